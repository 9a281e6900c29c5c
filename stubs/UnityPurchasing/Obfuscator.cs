// Stand-in for Unity IAP's Obfuscator: it decodes no hidden data and refuses every call.
using System;

namespace UnityEngine.Purchasing.Security
{
    public static class Obfuscator
    {
        public static byte[] DeObfuscate(byte[] data, int[] order, int key) =>
            throw new NotSupportedException("The stand-in decodes no hidden data.");
    }
}
