// Stand-in for the Bugly crash-report plugin (BuglyAgent, LogSeverity): each call is recorded in PhoneSdkCalls.Log and does nothing else.
public enum LogSeverity { LogWarning = 3 }

public static class BuglyAgent
{
    public static void ConfigDebugMode(bool enable) => PhoneSdkCalls.Add("BuglyAgent.ConfigDebugMode", enable);
    public static void ConfigDefault(string channel, string version, string user, long delay) => PhoneSdkCalls.Add("BuglyAgent.ConfigDefault", channel, version, user, delay);
    public static void InitWithAppId(string appId) => PhoneSdkCalls.Add("BuglyAgent.InitWithAppId", appId);
    public static void EnableExceptionHandler() => PhoneSdkCalls.Add("BuglyAgent.EnableExceptionHandler");
    public static void PrintLog(LogSeverity level, string message) => PhoneSdkCalls.Add("BuglyAgent.PrintLog", level, message);
}
