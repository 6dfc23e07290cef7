/*
 * Static helpers for UI text: language lookups with optional string.Format filling, formatted text
 * looked up through a configured id, and conversions of numbers and second counts into display
 * strings.
 */
using System.Linq;
using System.Text;
using Welrovo.Util;
using Assets.Scripts.GameLogic;
using UI;
using GameLogic;
using ProtoFiles;

public class common
{

    /// <summary>
    /// Formats only when arguments are passed, so text containing braces comes back unchanged when
    /// there are no arguments; it reads GetInitString, while getLanguageString reads getString.
    /// </summary>
    public static string getInitLanguageString(string key, params object[] args)
    {
        if (args.Length > 0)
        {
            return fill(Welrovo.GameData.Language.instance.GetInitString(key), args);
        }
        return Welrovo.GameData.Language.instance.GetInitString(key);
    }

    public static string getLanguageString(string key, params object[] args)
    {
        if (args.Length > 0)
        {
            return fill(Welrovo.GameData.Language.instance.getString(key), args);
        }
        return Welrovo.GameData.Language.instance.getString(key);
    }

    /// <summary>
    /// Maps the key to an id through GameConfig.FreeTypeId; id 0 returns an empty string instead of
    /// calling FreeTypeData.
    /// </summary>
    public static string fillHtmlStr(string key, params object[] args)
    {
        int freeTypeID = GameConfig.FreeTypeId[key];
        if (freeTypeID != 0)
        {
            return Welrovo.GameData.FreeTypeData.GetContent(freeTypeID, args);
        }
        return string.Empty;
    }

    /// <summary>
    /// string.Format throws FormatException when the text refers to more arguments than were given.
    /// </summary>
    public static string fill(string val, params object[] args)
    {
        return string.Format(val, args);
    }

    #region 转换
    public static string getAttrName(int attrid)
    {
        return getLanguageString("@AttrName_" + attrid);
    }

    public static string ConvertIntToWan(int value)
    {
        if (value > 10000)
        {
            return string.Concat(value / 10000, getLanguageString("@wan"));
        }
        return value.ToString();
    }

    /// <summary>
    /// 以天，小时，分钟，秒这种格式进行输出
    /// </summary>
    /// <param name="totalseconds"></param>
    /// <returns></returns>
    public static string second2DateString(int totalseconds, bool withSecond = false)
    {
        // Each unit is appended only when it is nonzero. For example, 90061 gives 1 day, 1 hour, 1
        // minute and, with withSecond, 1 second. 3600 gives just 1 hour, and 0 gives an empty
        // string.
        StringBuilder result = new StringBuilder();
        int days = totalseconds / 86400;
        if (days > 0)
        {
            result.Append(days);
            result.Append(getLanguageString("@Days"));
        }

        totalseconds = totalseconds % 86400;
        int hours = totalseconds / 3600;
        if (hours > 0)
        {
            result.Append(hours);
            result.Append(getLanguageString("@Hour"));
        }

        totalseconds = totalseconds % 3600;
        int mins = totalseconds / 60;
        if (mins > 0)
        {
            result.Append(mins);
            result.Append(getLanguageString("@Minute"));
        }

        if (withSecond)
        {
            int seconds = totalseconds % 60;
            if (seconds > 0)
            {
                result.Append(seconds);
                result.Append(getLanguageString("@Second"));
            }
        }
        return result.ToString();
    }

    /// <summary>
    /// All three units are always printed and padded to two digits, and hours are not wrapped at
    /// 24: 3725 gives 01, 02 and 05, each followed by its unit text.
    /// </summary>
    public static string second2DateString2(long totalseconds)
    {
        StringBuilder result = new StringBuilder();
        long hours = totalseconds / 3600L;
        result.Append(hours.ToString().PadLeft(2, '0'));
        result.Append(getLanguageString("@Hour"));

        totalseconds = totalseconds % 3600L;
        long mins = totalseconds / 60L;
        result.Append(mins.ToString().PadLeft(2, '0'));
        result.Append(getLanguageString("@Minute"));

        long seconds = totalseconds % 60L;
        result.Append(seconds.ToString().PadLeft(2, '0'));
        result.Append(getLanguageString("@Second"));
        return result.ToString();
    }

    /// <summary>
    /// 以 时:分:秒这种格式进行输出
    /// </summary>
    /// <param name="totalseconds"></param>
    /// <returns></returns>
    public static string second2String(long totalseconds)
    {
        // Works like second2DateString2 but joins the units with colons: 3725 gives 01:02:05, and
        // 360000 gives 100:00:00 because PadLeft only widens a value.
        StringBuilder result = new StringBuilder();
        long hours = totalseconds / 3600L;
        result.Append(hours.ToString().PadLeft(2, '0'));
        result.Append(":");

        totalseconds = totalseconds % 3600L;
        long mins = totalseconds / 60L;
        result.Append(mins.ToString().PadLeft(2, '0'));
        result.Append(":");

        long seconds = totalseconds % 60L;
        result.Append(seconds.ToString().PadLeft(2, '0'));

        return result.ToString();
    }
    #endregion

}
