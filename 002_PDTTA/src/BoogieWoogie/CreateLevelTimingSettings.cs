/*
 * Holds one shared asset of timing values for level creation: delays in milliseconds between
 * stages such as targets, crossings, tile and lane updates and entrance spawns, plus one duration
 * in seconds for path tween segments.
 */
using BrilaNex.Core.Singleton;
using UnityEngine;
namespace BoogieWoogie
{
    [CreateAssetMenu(menuName = "DALRINIX/BW_CreateLevelTimings", fileName = "BW_CreateLevelTimings")]
    public class CreateLevelTimingSettings : SingletonScriptableObject<CreateLevelTimingSettings>
    {
        public int msBetweenTargetsMoveIn;
        public int msBetweenCrossingsMoveIn;
        public int msBetweenTargetsAndCrossings;
        public int msBetweenSquareTileUpdates;
        public int msBetweenLaneUpdates;
        public int msBetweenEntranceSpawns;
        public int msBetweenLaneTileUpdates;
        public float sBetweenPathTweenSegments;
        public int msBeforeTargetsAndCrossingsComeIn;
    }
}
