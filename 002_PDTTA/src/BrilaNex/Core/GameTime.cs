using UnityEngine;

namespace BrilaNex.Core
{
    /// <summary>
    /// Game time that stops while the game is paused (menu open, focus lost): the deltas are zero
    /// then, so anything advanced by them, such as manually updated tweens, holds still.
    /// </summary>
    public static class GameTime
    {
        public static bool isPaused { get; set; }

        public static float deltaTime => isPaused ? 0f : Time.deltaTime;

        public static float unscaledDeltaTime => isPaused ? 0f : Time.unscaledDeltaTime;
    }
}
