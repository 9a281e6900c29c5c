/*
 * Keeps a Base64-decoded byte table, an order table and a key as private statics. The byte table
 * is decoded once, at type initialization, while Data() runs the helper on every call. Data()
 * returns null only when IsPopulated is false, and that readonly field is set to true here, so
 * callers always get the helper's result.
 */
using System;
namespace UnityEngine.Purchasing.Security {
    public class AppleTangle
    {
        private static byte[] data = System.Convert.FromBase64String(@"DjgHDgtdFRsJCfcMDTgLCQn3OBV3SaCQ8dnCbpQsYxnYq7PsEyLLF4MRgdbxQ2T9D6MqOArgEDbwWAHbJkiu/09FdwBWOBcOC10VKwwQOB69MqX8BwYImgO5KR4mfN00BdNqHiKOQI7/BQkJDQ0IOGo5AzgBDgtduThQ5FIMOoRgu4cV1m17929WbbR6aWt8YWttKHt8aXxtZW1mfHsmOAUOASKOQI7/BQkJDQ0IC4oJCQhUOz5SOGo5AzgBDgtdDA4bCl1bORtB0H6XOxxtqX+cwSUKCwkICauKCWpkbSh7fGlmbGl6bCh8bXpleyhpF5nTFk9Y4w3lVnGMJeM+ql9EXeRmbChrZ2ZsYXxhZ2Z7KGduKH17bR44HA4LXQwLGwVJeHhkbShaZ2d8oNR2Kj3CLd3RB95j3KosKxn/qaQoS0k4igkqOAUOASKOQI7/BQkJCWFuYWtpfGFnZihJfXxgZ3phfHE5h3uJaM4TUwEnmrrwTED4aDCWHf0+kUQlcL/lhJPU+3+T+n7afzhHychrO3//Mg8kXuPSBykG0rJ7EUe9B5U1+yNBIBLA9sa9sQbRVhTewzVyOIoJfjgGDgtdFQcJCfcMDAsKCQ4LXRUGDB4MHCPYYU+cfgH2/GOFUa8NAXQfSF4ZFnzbv4MrM0+r3Wcs6uPZv3jXB03pL8L5ZXDl770fH4oJCA4BIo5Ajv9rbA0JOIn6OCIOo6t5mk9bXcmnJ0m78PPreMXuq0RkbShBZmsmOS44LA4LXQwDGxVJeHEoaXt7fWVteyhpa2tteHxpZmttTXYXRGNYnkmBzHxqAxiLSY87gok9Ojk8ODs+Uh8FOz04OjgxOjk8OLb8e5Pm2mwHw3FHPNCqNvFw92PAiBwj2GFPnH4B9vxjhSZIrv9PRXe/E7WbSiwaIs8HFb5FlFZrwEOIHzgZDgtdDAIbAkl4eGRtKEFmayY5LjgsDgtdDAMbFUl4eGRtKEttenwnOInLDgAjDgkNDQ8KCjiJvhKJuw0IC4oJBwg4igkCCooJCQjsmaEBWm1kYWlma20oZ2YofGBheyhrbXpsPSsdQx1RFbuc//6UlsdYsslQWHhkbShLbXp8YW5ha2l8YWdmKEl9OIoMsziKC6uoCwoJCgoJCjgFDgF8YGd6YXxxOR44HA4LXQwLGwVJeJ2WcgSsT4NT3B4/O8PMB0XGHGHZD+R1MYuDWyjbMMy5t5JHAmP3I/QAVjiKCRkOC10VKAyKCQA4igkMOG+HALwo/8OkJChneL43CTiEv0vHf38maXh4ZG0ma2dlJ2l4eGRta2kXjYuNE5E1Tz/6oZNIhiTcuZga0CQoa216fGFuYWtpfG0oeGdkYWtxACMOCQ0NDwoJHhZgfHx4ezInJ394ZG0oWmdnfChLSTgWHwU4Pjg8OtE+d8mPXdGvkbE6SvPQ3XmWdqlafGFuYWtpfG0oanEoaWZxKHhpenwMDhsKXVs5GzgZDgtdDAIbAkl4eDUubyiCO2L/BYrH1uOrJ/FbYlNsKGlmbChrbXp8YW5ha2l8YWdmKHjBEXr9VQbdd1eT+i0Lsl2HRVUF+Shnbih8YG0ofGBtZihpeHhkYWtpWKKC3dLs9NgBDz+4fX0p");
        /// <summary>
        /// Read together with the byte table above and the key below; the three are used only as
        /// one set in Data().
        /// </summary>
        private static int[] order = new int[] { 29,17,16,31,23,17,26,46,47,47,27,42,15,43,15,54,43,42,55,48,57,22,28,30,52,53,34,52,31,40,53,46,50,50,59,47,52,37,54,54,57,53,57,57,55,51,50,50,52,49,55,55,59,58,54,57,56,57,59,59,60 };
        private static int key = 8;

        public static readonly bool IsPopulated = true;

        public static byte[] Data() {
        	if (IsPopulated == false)
        		return null;
            // Each call passes the same static values, so repeated calls give matching output
            // unless the helper changes them.
            return Obfuscator.DeObfuscate(data, order, key);
        }
    }
}
