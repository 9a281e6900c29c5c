/*
 * Lookup key that pairs an event type name with a level index and compares by value, so a freshly
 * built instance finds a dictionary entry.
 */
using System;

namespace BrilaNex.Core.Tutorials
{
    [Serializable]
    public class TutorialCondition
    {
        public string GameEventType;
        public int LevelIndex;

        public override bool Equals(object obj)
        {
            return obj is TutorialCondition other
                   && GameEventType == other.GameEventType
                   && LevelIndex == other.LevelIndex;
        }

        public override int GetHashCode()
        {
            // A null event type contributes 0, so a null type with LevelIndex 3 hashes to 3.
            return ((GameEventType != null ? GameEventType.GetHashCode() : 0) * 397) ^ LevelIndex;
        }
    }
}
