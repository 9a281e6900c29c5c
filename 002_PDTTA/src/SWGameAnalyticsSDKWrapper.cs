/*
 * Exposes static entry points for progression, design and business analytics events. Each body is
 * empty, so calls here record nothing and return at once.
 */
using UnityEngine;

public static class SWGameAnalyticsSDKWrapper
{
    public static void NewProgressionEvent(GAProgressionStatusWrapper progressionStatus, string progression01, string progression02, int score)
    {
    }

    public static void NewProgressionEvent(GAProgressionStatusWrapper progressionStatus, string progression01, string progression02, string progression03, int score)
    {
    }


    public static void NewProgressionEvent(GAProgressionStatusWrapper progressionStatus, string progression01, string progression02, string progression03)
    {
    }

    // LIMITED TIME GAMES
    public static void NewProgressionEventLimitedTimeDemo(GAProgressionStatusWrapper progressionStatus, string progression01, string progression02, int score)
    {
    }

    /// <summary>
    /// eventValue defaults to 0 when omitted.
    /// </summary>
    public static void NewDesignEvent(string eventName, float eventValue = 0)
    {
    }

    public static void NewBusinessEvent(string currency, int amount, string itemType, string itemId, string cartType)
    {
    }
}
