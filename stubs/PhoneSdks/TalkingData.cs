// Stand-in for the TalkingData game analytics plugin (TalkingDataGA, TDGAAccount, TDGAMission,
// TDGAVirtualCurrency): each call is recorded in PhoneSdkCalls.Log and does nothing else.
using System.Collections.Generic;

public static class PhoneSdkCalls
{
    public static readonly List<string> Log = new List<string>();
    internal static void Add(string call, params object[] args) => Log.Add(call + "(" + string.Join(", ", args) + ")");
}

public static class TalkingDataGA
{
    public static void OnStart(string appId, string channelId) => PhoneSdkCalls.Add("TalkingDataGA.OnStart", appId, channelId);
    public static void OnEnd() => PhoneSdkCalls.Add("TalkingDataGA.OnEnd");
}

public class TDGAAccount
{
    readonly string accountId;
    TDGAAccount(string accountId) { this.accountId = accountId; }

    public static TDGAAccount SetAccount(string accountId)
    {
        PhoneSdkCalls.Add("TDGAAccount.SetAccount", accountId);
        return new TDGAAccount(accountId);
    }
    public void SetAccountName(string accountName) => PhoneSdkCalls.Add("TDGAAccount.SetAccountName", accountId, accountName);
    public void SetGameServer(string gameServer) => PhoneSdkCalls.Add("TDGAAccount.SetGameServer", accountId, gameServer);
    public void SetLevel(int level) => PhoneSdkCalls.Add("TDGAAccount.SetLevel", accountId, level);
}

public static class TDGAMission
{
    public static void OnBegin(string missionId) => PhoneSdkCalls.Add("TDGAMission.OnBegin", missionId);
    public static void OnCompleted(string missionId) => PhoneSdkCalls.Add("TDGAMission.OnCompleted", missionId);
    public static void OnFailed(string missionId, string cause) => PhoneSdkCalls.Add("TDGAMission.OnFailed", missionId, cause);
}

public static class TDGAVirtualCurrency
{
    public static void OnReward(double amount, string reason) => PhoneSdkCalls.Add("TDGAVirtualCurrency.OnReward", amount, reason);
}
