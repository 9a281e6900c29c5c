// Stand-in for Steamworks.NET: the Steam client that runs beside the game on a player's machine.
// SteamAPI.Init starts it (the start calls it where the scene's SteamManager object would); it then
// keeps the achievements in memory, and StoreStats succeeds, prints which achievements it stored and
// raises the stored callbacks. Stopped (SteamManager.Initialized = false, as a test may set), the
// calls answer as the API does without a client (false, 0) and no callback fires. Either way it
// knows no hardware (unknown) and opens no overlay.

/// <summary>The scene object that starts Steam; here SteamAPI.Init starts it.</summary>
public static class SteamManager
{
    static bool _initialized;

    /// <summary>Stopping the client drops its achievements and callbacks; setting the state it
    /// already has changes nothing.</summary>
    public static bool Initialized
    {
        get => _initialized;
        set
        {
            if (!value) Steamworks.SteamUserStats.Reset();
            _initialized = value;
        }
    }
}

namespace Steamworks
{
    public static class SteamAPI
    {
        /// <summary>Starts a fresh client: no achievements, no callbacks.</summary>
        public static bool Init()
        {
            SteamUserStats.Reset();
            SteamManager.Initialized = true;
            return true;
        }
    }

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

    /// <summary>A registered handler for one Steam callback type; only the running client calls it.</summary>
    public sealed class Callback<T>
    {
        public delegate void DispatchDelegate(T param);

        static readonly System.Collections.Generic.List<Callback<T>> _registered = new System.Collections.Generic.List<Callback<T>>();

        readonly DispatchDelegate _func;

        Callback(DispatchDelegate func) { _func = func; }

        public static Callback<T> Create(DispatchDelegate func)
        {
            var callback = new Callback<T>(func);
            _registered.Add(callback);
            return callback;
        }

        internal static void Dispatch(T param)
        {
            foreach (Callback<T> callback in _registered.ToArray()) callback._func(param);
        }

        internal static void Clear() => _registered.Clear();
    }

    public static class SteamUserStats
    {
        static readonly System.Collections.Generic.Dictionary<string, bool> _achievements =
            new System.Collections.Generic.Dictionary<string, bool>();
        static readonly System.Collections.Generic.List<string> _unstored = new System.Collections.Generic.List<string>();

        internal static void Reset()
        {
            _achievements.Clear();
            _unstored.Clear();
            Callback<UserStatsReceived_t>.Clear();
            Callback<UserStatsStored_t>.Clear();
            Callback<UserAchievementStored_t>.Clear();
        }

        /// <summary>No stat has a value yet: 0, read only with a client.</summary>
        public static bool GetStat(string pchName, out int pData)
        {
            pData = 0;
            return SteamManager.Initialized;
        }

        /// <summary>Unlocks the achievement locally; StoreStats sends it.</summary>
        public static bool SetAchievement(string pchName)
        {
            if (!SteamManager.Initialized) return false;
            if (!_achievements.TryGetValue(pchName, out bool achieved) || !achieved) _unstored.Add(pchName);
            _achievements[pchName] = true;
            return true;
        }

        /// <summary>Sends the stats and achievements: the stored callbacks follow (at once here).</summary>
        public static bool StoreStats()
        {
            if (!SteamManager.Initialized) return false;
            ulong gameId = (ulong)new CGameID(SteamUtils.GetAppID());
            string[] unlocked = _unstored.ToArray();
            _unstored.Clear();
            if (unlocked.Length > 0) System.Console.WriteLine("[Steam] stored achievements: " + string.Join(", ", unlocked));
            Callback<UserStatsStored_t>.Dispatch(new UserStatsStored_t { m_nGameID = gameId, m_eResult = EResult.k_EResultOK });
            foreach (string name in unlocked)
            {
                Callback<UserAchievementStored_t>.Dispatch(new UserAchievementStored_t { m_nGameID = gameId, m_rgchAchievementName = name });
            }
            return true;
        }

        public static bool ResetAllStats(bool bAchievementsToo)
        {
            if (!SteamManager.Initialized) return false;
            if (bAchievementsToo) _achievements.Clear();
            return true;
        }
    }

    public static class SteamUtils
    {
        public static AppId_t GetAppID() => new AppId_t();

        public static ESteamHardwareType IsRunningOnSteamHardware() => ESteamHardwareType.k_ESteamHardwareType_Unknown;

        public static bool ShowFloatingGamepadTextInput(EFloatingGamepadTextInputMode eKeyboardMode, int nTextFieldXPosition,
            int nTextFieldYPosition, int nTextFieldWidth, int nTextFieldHeight) => false;
    }
}
