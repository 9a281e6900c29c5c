/*
 * Command that, when started, unlocks its serialized achievement through the Steam stats and
 * achievements singleton.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "DALRINIX/Create UnlockAchievementCommand", fileName = "UnlockAchievementCommand")]
public class UnlockAchievementCommand : CommandSO
{
    [SerializeField]
    private SteamStatsAndAchievementsDALRINIX.Achievement _achievmentID;

    public override void Start()
    {
        SteamStatsAndAchievementsDALRINIX.instance.UnlockAchievement(_achievmentID);
    }
}
