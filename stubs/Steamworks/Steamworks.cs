// Stand-in for Steamworks.NET: no Steam client runs here, so SteamManager is never initialized, the
// calls answer as the API does without a client (false, 0, unknown hardware) and no callback fires.

/// <summary>The scene object that starts Steam; here Steam never starts.</summary>
public static class SteamManager
{
    public static bool Initialized => false;
}

namespace Steamworks
{
    public struct AppId_t
    {
        public uint m_AppId;
    }

    public struct CGameID
    {
        readonly ulong _gameId;

        public CGameID(AppId_t appId) { _gameId = appId.m_AppId; }

        public static explicit operator ulong(CGameID id) => id._gameId;
    }

    public enum EResult
    {
        k_EResultOK = 1,
        k_EResultInvalidParam = 8,
    }

    public enum ESteamHardwareType
    {
        k_ESteamHardwareType_Unknown = 0,
    }

    public enum EFloatingGamepadTextInputMode
    {
        k_EFloatingGamepadTextInputModeModeEmail = 2,
    }

    public struct UserStatsReceived_t
    {
        public ulong m_nGameID;
        public EResult m_eResult;
    }

    public struct UserStatsStored_t
    {
        public ulong m_nGameID;
        public EResult m_eResult;
    }

    public struct UserAchievementStored_t
    {
        public ulong m_nGameID;
        public string m_rgchAchievementName;
        public uint m_nCurProgress;
        public uint m_nMaxProgress;
    }

    /// <summary>A registered handler for one Steam callback type; without a client it is never called.</summary>
    public sealed class Callback<T>
    {
        public delegate void DispatchDelegate(T param);

        readonly DispatchDelegate _func;

        Callback(DispatchDelegate func) { _func = func; }

        public static Callback<T> Create(DispatchDelegate func) => new Callback<T>(func);
    }

    public static class SteamUserStats
    {
        public static bool GetStat(string pchName, out int pData)
        {
            pData = 0;
            return false;
        }

        public static bool SetAchievement(string pchName) => false;

        public static bool StoreStats() => false;

        public static bool ResetAllStats(bool bAchievementsToo) => false;
    }

    public static class SteamUtils
    {
        public static AppId_t GetAppID() => new AppId_t();

        public static ESteamHardwareType IsRunningOnSteamHardware() => ESteamHardwareType.k_ESteamHardwareType_Unknown;

        public static bool ShowFloatingGamepadTextInput(EFloatingGamepadTextInputMode eKeyboardMode, int nTextFieldXPosition,
            int nTextFieldYPosition, int nTextFieldWidth, int nTextFieldHeight) => false;
    }
}
