/*
 * Holds three private static values: a byte table decoded from Base64 once, when the type is
 * initialized, an order table and a key. Data() passes all three to the helper it calls and
 * returns what that yields, doing the work again on each call. IsPopulated is a readonly field set
 * to true, so the null branch in Data() is never taken.
 */
using System;
namespace UnityEngine.Purchasing.Security {
    public class AppleStoreKitTestTangle {
        private static byte[] data = System.Convert.FromBase64String(@"9ImfVAnXHvBx2T4/G5vhAjkn8S5LHBp4XnlcT0BjzwHPvkRIQEhfQUTycdkiT421RKzcGYTYgfNsvRGACOw3QMTzdHSEOR6RpKackz6B2k2uJqlSr0QhhGwnij9BvANC5zM9dVvKn84xJND0F/pDqdGHv6OKxyQgVaZAwTEsh8i7xDuuTlMnb1u+e/hItk1NSktLzXlfT0ocVGxISLZNRZo/Wbu5IKWEK9A4sCnDzQFxjfTCeUNPQWJPSExMTkpKeURPQGPPAc8Bz75ESEBIX0EaPSY7LAIgPXnLSL5ESEhCTElKy0hISftJqXW4oaArQnAFggYnifoW/tzz8OEUAz3ipibQsvrDHNamVGHxFmOYOtZ8Dn7yD3nLSj15y0sV6UpLSEtLSEh5RE9AY88Bz75ESEhCTEl5FnhYeUZPShxCeUBPShxNT1pLHBp4XnlcT0Bjz3x7enwTXkR9eXl6e354fnx7enwTAtryQ7HoaHeBKJBtgRdWPHeT2pIpP34bpbblUBRFXGbDRrzAgZ5iVJ6tMeHm4STuiJMhZC+FhmBCGWWqQ0VBGj0mOywCID14WHlGT0ocTUIubPDiJXos5JGL0zEBRqCFiG5Ej3hYeUZPShxNQkVBGj0mOywCID14eFPYyfD2rEWCdfJHDStvs01g/wB5FnhYeUZPShxNSkVBGj0mOywCIIYtdSTJEHrFg39PY1hSxACHQbYvVFpISLZNTHlKSEi2eUdPShxURkgaPSY7LAIgPXlXXkR7eXl9eXh4fouyrxZbiEtKSElI6nJ5cHlGT0ocxag4kgMMumRQ30ofyO8Npzw+EhpFQRo9JjssAiA9eEJ5QE9KHE1PWkl5y0hDS8tISEmSNtl1ZTpGkt5va3lET0BjzwHPvkRISEhMSUrLSEYq4t7TYopjkZn7qJwTRHBSJi5h4GU8rwX4W5q0qlYXRDTxEZ7pNa02TUpFQRo9JjssAiA9eFh5Rk9KHE3MMQGHiYxbWCNGRedmTIMmMy02aaL+Cch0znQ5GJiNFMTslTYjEVOXPXhYeUZPShxNQ0VBGj0mOywCID2JDmECohOIYkAfZezjQEoye3iVocLlvNb5QHHqJzKCbxlDU6jAmDs/hjHlFPN3FhliFWDFlIueY16Wa/2N4EL6hitGsv31vpLNF2GiDkS4pFelYthM7nQG");
        private static int[] order = new int[] { 32, 5, 23, 21, 17, 41, 22, 29, 34, 30, 12, 31, 20, 33, 32, 41, 31, 29, 41, 43, 26, 21, 35, 26, 31, 34, 36, 28, 35, 35, 31, 35, 32, 33, 40, 39, 36, 38, 42, 39, 42, 43, 42, 43, 44 };
        private static int key = 73;

        public static readonly bool IsPopulated = true;

        public static byte[] Data() {
        	if (IsPopulated == false)
        		return null;
            // The result depends on all three values together, so changing the table, the order or
            // the key alone changes what callers get.
            return Obfuscator.DeObfuscate(data, order, key);
        }
    }
}
