using System;

namespace Welrovo.Util
{
    /// <summary>
    /// Log levels as bit flags, so several can be switched on at once, for example
    /// ERROR | EXCEPT | CRITICAL.
    /// </summary>
    [Flags]
    public enum LogLevel
    {
        NONE = 0,
        DEBUG = 1,
        INFO = 2,
        WARNING = 4,
        ERROR = 8,
        EXCEPT = 16,
        CRITICAL = 32,
        ALL = DEBUG | INFO | WARNING | ERROR | EXCEPT | CRITICAL
    }

    /// <summary>
    /// Writes the game's log through UnityEngine.Debug. A message is written only when its level
    /// is in CurrentLogLevels; all levels are on until something narrows them.
    /// </summary>
    public static class LoggerHelper
    {
        public static LogLevel CurrentLogLevels = LogLevel.ALL;

        /// <summary>
        /// isShowStack and user are accepted for the callers; UnityEngine.Debug already records
        /// where each line came from.
        /// </summary>
        public static void Debug(object message, bool isShowStack = false, int user = 0)
        {
            if ((CurrentLogLevels & LogLevel.DEBUG) != 0)
                UnityEngine.Debug.Log(message);
        }

        public static void Info(object message, bool isShowStack = false)
        {
            if ((CurrentLogLevels & LogLevel.INFO) != 0)
                UnityEngine.Debug.Log(message);
        }

        public static void Warning(object message, bool isShowStack = false)
        {
            if ((CurrentLogLevels & LogLevel.WARNING) != 0)
                UnityEngine.Debug.LogWarning(message);
        }

        public static void Error(object message, bool isShowStack = false)
        {
            if ((CurrentLogLevels & LogLevel.ERROR) != 0)
                UnityEngine.Debug.LogError(message);
        }

        public static void Except(Exception ex)
        {
            if ((CurrentLogLevels & LogLevel.EXCEPT) != 0)
                UnityEngine.Debug.LogError(ex);
        }

        /// <summary>
        /// Nothing is held open: every line has already been handed to UnityEngine.Debug.
        /// </summary>
        public static void Release()
        {
        }
    }
}
