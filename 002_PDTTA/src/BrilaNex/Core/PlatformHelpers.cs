namespace BrilaNex.Core
{
    /// <summary>
    /// Names the platform the build runs on, for tags such as the newsletter subscription's.
    /// </summary>
    public static class PlatformHelpers
    {
        public static string GetPlatformString()
        {
#if UNITY_SWITCH
            return "Switch";
#elif UNITY_ANDROID
            return "Android";
#elif UNITY_IOS
            return "iOS";
#elif UNITY_WEBGL
            return "WebGL";
#else
            return "PC";
#endif
        }
    }
}
