// Stand-in for UnityEngine's Time and Debug, written from this project's calls. Every clock
// follows EngineLoop's clock; Debug writes to the console with the level first.
using System;

namespace UnityEngine
{
    public static class Time
    {
        public static float time => EngineLoop.Time;

        public static float deltaTime => EngineLoop.DeltaTime;

        /// <summary>
        /// Unity smooths this over recent frames; here it is the plain frame delta.
        /// </summary>
        public static float smoothDeltaTime => EngineLoop.DeltaTime;

        public static int frameCount => EngineLoop.FrameCount;

        /// <summary>
        /// Unity's is real time that ignores timeScale; here it is the same clock as time.
        /// </summary>
        public static float realtimeSinceStartup => EngineLoop.Time;

        public static float timeSinceLevelLoad => EngineLoop.Time - EngineLoop.LevelLoadTime;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Write("Log", message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write("Log", string.Format(format, args));
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            Write("Warning", string.Format(format, args));
        }

        public static void LogError(object message)
        {
            Write("Error", message);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write("Error", string.Format(format, args));
        }

        public static void LogException(Exception exception)
        {
            Write("Exception", exception);
        }

        private static void Write(string level, object message)
        {
            Console.WriteLine(level + ": " + message);
        }
    }
}
