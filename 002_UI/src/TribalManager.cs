/*
 * Static state shared by the tribal reward panel in UI_BuLuoDeJiaJiang: the viewed tier, the tier
 * that can be drawn now, lucky-value figures, remaining draws and a config table keyed 1 to
 * totalSize that the panel refills on each entry. TribalCfgInfo is a plain per-tier record.
 */
using Welrovo.Util;
using System.Collections.Generic;
using ProtoBuf;
using ProtoFiles;
using Welrovo.GameData;
public class TribalManager
{
    /// <summary>
    /// 1-based index of the tier being viewed; the arrow handlers clamp it into 1..totalSize.
    /// </summary>
    public static int currentIndex = 1;
    public static float currentLuckyValue = 0;
    public static int currentState = 1;
    public static int totalConsume = 0;
    public static int leftTimes = 0;
    public static int consumeScore = 0;
    public static int maxLuckyValue = 0;
    public static int trueLuckyValue = 0;
    public static int remainTime = 0;
    public static int fScrollViewWidth = 0;
    public static int totalSize = 5;
    public static bool isLevelComplete = false;
    public static Dictionary<int, TribeAwardData> idCfgDic = new Dictionary<int, TribeAwardData>();
    public static string rewardsStr = string.Empty;
}

public class TribalCfgInfo
{
    public int id;
    public float luckyValue = 0;
    public int score = 0;
    public string awardsStr = string.Empty;
    public TribalCfgInfo(int id,string awardsStr,int luckyValue,int score)
    {
        this.id = id;
        this.luckyValue = luckyValue;
        this.score = score;
        this.awardsStr = awardsStr;
    }

   
}
