// Stand-in for Unity's UnityEngine.Debug: the log goes to standard output (warnings and errors with a
// prefix) unless unityLogger.logEnabled is off; the draw calls draw nothing. The start plays a release
// player, so isDebugBuild is false.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static readonly Logger unityLogger = new Logger();
        public static bool isDebugBuild => false;

        static void Write(string prefix, object message)
        {
            if (unityLogger.logEnabled) Console.WriteLine(prefix + (message ?? "Null"));
        }

        public static void Log(object message) => Write("", message);
        public static void LogWarning(object message) => Write("Warning: ", message);
        public static void LogError(object message) => Write("Error: ", message);
        public static void LogErrorFormat(string format, params object[] args) => Write("Error: ", string.Format(format, args));
        public static void LogException(Exception exception) => Write("Exception: ", exception);

        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }

        public sealed class Logger
        {
            public bool logEnabled { get; set; } = true;
        }
    }
}
