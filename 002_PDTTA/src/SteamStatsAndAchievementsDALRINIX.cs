/*
 * Keeps this game's Steam stats and achievements in step with the Steam client through Steamworks.
 * When enabled with Steam running, it caches the app id, registers three callbacks and reads the
 * painting-click stat into a local field. UnlockAchievement marks an achievement and raises a
 * store flag, and Update then calls StoreStats every frame until one call succeeds. The callbacks
 * ignore results for other games, re-read the stat after stats are received or a store is partly
 * rejected, and log achievement progress.
 */
using UnityEngine;
using Steamworks;

internal class SteamStatsAndAchievementsDALRINIX : MonoSingleton<SteamStatsAndAchievementsDALRINIX>
{
    private int _paintingClicksCompRGB;
    /// <summary>
    /// Cached copy of STAT_NR_OF_PAINTING_CLICKS_COMPRGB. The setter changes only this field, and
    /// nothing in this class sends the value back to Steam.
    /// </summary>
    public int PaintingClicksCompRGB { 
        get => _paintingClicksCompRGB; 
        set => _paintingClicksCompRGB = value;  
    }
    /// <summary>
    /// Members are sent by name through ToString, so each name must match an achievement API name,
    /// and renaming a member changes what gets unlocked. The int values are not used here.
    /// </summary>
    public enum Achievement : int
    {
        // Complete Rainbow Game : 12
        ACH_COMPRGB_VISIT,
        ACH_COMPRGB_THE_FIRST_DAY, 
        ACH_COMPRGB_THE_SECOND_DAY,
        ACH_COMPRGB_THE_THIRD_DAY,
        ACH_COMPRGB_THE_FOURTH_DAY,
        ACH_COMPRGB_THE_FIFTH_DAY,
        ACH_COMPRGB_THE_SIXTH_DAY,
        ACH_COMPRGB_THE_SEVENTH_DAY,
        ACH_COMPRGB_COUNTER_COMPOSITION,
        ACH_COMPRGB_THE_DIAMOND,
        ACH_COMPRGB_THE_SPLIT,
        ACH_COMPRGB_COMPLETED,
        // BW Game : 12
        ACH_BW_VISIT,
        ACH_BW_WHITE_BLOCKS, 
        ACH_BW_RED_BLOCKS,
        ACH_BW_SIBLINGS, 
        ACH_BW_PLAZAS,
        ACH_BW_TUNNELS,
        ACH_BW_NIGHT,
        ACH_BW_BROADWAY,
        ACH_BW_VICTORY,
        ACH_BW_BETRAYAL,
        ACH_BW_NIGHTMARE,
        ACH_BW_COMPLETED,
        // NYC Game : 9
        ACH_NYC_VISIT,
        ACH_NYC_CROSSING_BORDERS, 
        ACH_NYC_HOME_NO_LONGER,
        ACH_NYC_SILENCE,
        ACH_NYC_BACK_TO_REALITY,
        ACH_NYC_I_LOVE_THE_RAIN,
        ACH_NYC_WINTER_IS_COMING,
        ACH_NYC_CHANGING_PERSPECTIVES,
        ACH_NYC_COMPLETED,
        // HIDDEN
        ACH_COMPRGB_PERFECT_SCORE, 
        ACH_COMPRGB_REBEL,
        ACH_COMPRGB_TOUCH_LOVER,
        ACH_COMPRGB_TOUCH_OBSESSED,
        ACH_NYC_CENTRAL_PARK_LOVER, 
        ACH_NYC_NIGHT_LOVER,
        ACH_NYC_RAIN_LOVER,
        ACH_COMPRGB_DEEP_THINKER,
        ACH_QUOTE_LOVER
    }

    public enum Stat : int
    {
        STAT_NR_OF_PAINTING_CLICKS_COMPRGB,
    }

    /// <summary>
    /// Set in OnEnable and compared with the game id of each incoming callback.
    /// </summary>
    private CGameID m_GameID;
    private bool m_bStatsValid;
    /// <summary>
    /// Raised by UnlockAchievement and lowered by Update only after StoreStats succeeds.
    /// </summary>
    private bool m_bStoreStats;
    private float m_flGameFeetTraveled;
    private float m_ulTickCountGameStart;
    private double m_flGameDurationSeconds;
    private int m_nTotalGamesPlayed;
    private int m_nTotalNumWins;
    private int m_nTotalNumLosses;
    private float m_flTotalFeetTraveled;
    private float m_flMaxFeetTraveled;
    private float m_flAverageSpeed;
    protected Callback<UserStatsReceived_t> m_UserStatsReceived;
    protected Callback<UserStatsStored_t> m_UserStatsStored;
    protected Callback<UserAchievementStored_t> m_UserAchievementStored;

    private void OnEnable()
    {
        if (!SteamManager.Initialized)
            return;

        // Cache the GameID for use in the Callbacks
        m_GameID = new CGameID(SteamUtils.GetAppID());

        m_UserStatsReceived = Callback<UserStatsReceived_t>.Create(OnUserStatsReceived);
        m_UserStatsStored = Callback<UserStatsStored_t>.Create(OnUserStatsStored);
        m_UserAchievementStored = Callback<UserAchievementStored_t>.Create(OnAchievementStored);

        // Stats are marked valid here without waiting for OnUserStatsReceived, so Update can store
        // immediately.
        m_bStatsValid = true;
        SteamUserStats.GetStat(Stat.STAT_NR_OF_PAINTING_CLICKS_COMPRGB.ToString(), out _paintingClicksCompRGB);
    }

    private void OnDisable() {
        Debug.Log("why?");
    }
    private void Update()
    {

        if (!SteamManager.Initialized)
            return;
        if (!m_bStatsValid)
            return;

        // Retries on every frame while storing keeps failing.
        if (m_bStoreStats)
        {
            bool bSuccess = SteamUserStats.StoreStats();

            //If this failed, we never sent anything to the server, try
            //again later.
            m_bStoreStats = !bSuccess;
        }
    }

    public void ResetAchievementsDebug()
    {
        // Passing true resets achievements as well as stats.
        SteamUserStats.ResetAllStats(true);
    }

    public void AddDistanceTraveled(float flDistance)
    {
        // Only adds to a local total, which nothing in this class reads or stores.
        m_flGameFeetTraveled += flDistance;
    }

    public void UnlockAchievement(Achievement achievement)
    {
        if (!SteamManager.Initialized)
            return;

        // The next Update sends this to the server through StoreStats.
        SteamUserStats.SetAchievement(achievement.ToString());

        // Also stores the state of the stats and achievements (which is a potentially time consuming process, so only store the state when we really need to)
        m_bStoreStats = true;
    }

    private void OnUserStatsReceived(UserStatsReceived_t pCallback)
    {
        if (!SteamManager.Initialized)
            return;
        // Results for other app ids are ignored.
        if ((ulong)m_GameID == pCallback.m_nGameID)
        {
            if (EResult.k_EResultOK == pCallback.m_eResult)
            {
                Debug.Log("Received stats and achievements from Steam\n");

                m_bStatsValid = true;
                // Re-reading here replaces any local change made through PaintingClicksCompRGB.
                SteamUserStats.GetStat(Stat.STAT_NR_OF_PAINTING_CLICKS_COMPRGB.ToString(), out _paintingClicksCompRGB);
            }
            else
            {
                Debug.Log("RequestStats - failed, " + pCallback.m_eResult);
            }
        }
    }

    private void OnUserStatsStored(UserStatsStored_t pCallback)
    {
        // we may get callbacks for other games' stats arriving, ignore them
        if ((ulong)m_GameID == pCallback.m_nGameID)
        {
            if (EResult.k_EResultOK == pCallback.m_eResult)
            {
                Debug.Log("StoreStats - success");
            }
            else if (EResult.k_EResultInvalidParam == pCallback.m_eResult)
            {
                // One or more stats we set broke a constraint. They've been reverted,
                // and we should re-iterate the values now to keep in sync.
                Debug.Log("StoreStats - some failed to validate");
                // Fake up a callback here so that we re-load the values.
                UserStatsReceived_t callback = new UserStatsReceived_t();
                // The synthetic result carries OK and this game's id, so it passes both checks in
                // OnUserStatsReceived and re-reads the stat.
                callback.m_eResult = EResult.k_EResultOK;
                callback.m_nGameID = (ulong)m_GameID;
                OnUserStatsReceived(callback);
            }
            else
            {
                Debug.Log("StoreStats - failed, " + pCallback.m_eResult);
            }
        }
    }

    private void OnAchievementStored(UserAchievementStored_t pCallback)
    {
        // we may get callbacks for other games' stats arriving, ignore them
        if ((ulong)m_GameID == pCallback.m_nGameID)
        {
            // A max progress of 0 marks a full unlock. Otherwise the callback reports progress as
            // current and max values.
            if (0 == pCallback.m_nMaxProgress)
            {
                Debug.Log("Achievement '" + pCallback.m_rgchAchievementName + "' unlocked!");
            }
            else
            {
                Debug.Log("Achievement '" + pCallback.m_rgchAchievementName +
                        "' progress callback, (" + pCallback.m_nCurProgress + "," +
                        pCallback.m_nMaxProgress + ")");
            }
        }
    }
}
