/*
 * Keeps a Base64-decoded byte table, an order table and a key; Data() returns the helper's result
 * for them, and the null branch is unreachable because IsPopulated is true.
 */
using UnityEngine;
using UnityEngine.Purchasing.Security;

namespace UnityEngine.Purchasing.Security {
    public class GooglePlayTangle
    {
        private static byte[] data = System.Convert.FromBase64String(@"R09PR0xFUExBWVRBTkdMRURBVEFQTEFDRUhPTERFUg==");
        private static int[] order = new int[] { 8,9,4,13,5,9,10,7,8,13,11,12,13,13,14 };
        private static int key = 205;
        public static readonly bool IsPopulated = true;

        public static byte[] Data () {
            if (IsPopulated == false)
                return null;
            return Obfuscator.DeObfuscate(data, order, key);
        }
    }
}
