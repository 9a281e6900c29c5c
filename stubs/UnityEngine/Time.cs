// Stand-in for Unity's UnityEngine.Time: a fixed step per frame of the engine stand-in, scaled by
// timeScale.
namespace UnityEngine
{
    public static class Time
    {
        const float Step = 0.02f;

        public static float timeScale { get; set; } = 1f;
        public static float deltaTime => Step * timeScale;
        public static float unscaledDeltaTime => Step;
        public static float fixedDeltaTime { get; set; } = Step;
        public static float time { get; private set; }
        public static float unscaledTime { get; private set; }
        /// <summary>
        /// This steps only once per frame. Unity's value measures real time, even in the middle of
        /// a frame.
        /// </summary>
        public static float realtimeSinceStartup => unscaledTime;
        public static int frameCount { get; private set; }

        internal static void Advance()
        {
            frameCount++;
            time += deltaTime;
            unscaledTime += Step;
        }

        internal static void Reset()
        {
            frameCount = 0;
            time = 0;
            unscaledTime = 0;
            timeScale = 1f;
        }
    }
}
