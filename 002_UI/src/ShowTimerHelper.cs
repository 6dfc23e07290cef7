/// <summary>
/// Formats a number of seconds as an "hh:mm:ss" string, through a shared static instance. Hours and
/// then minutes are taken off by integer division, and each part under 10 gets a leading zero. For
/// example, 3725 gives 1 hour with 125 left, then 2 minutes with 5 left, so the result is
/// "01:02:05". Hours are not capped, so 360000 seconds gives "100:00:00".
/// </summary>
public class ShowTimerHelper
{
    public static readonly ShowTimerHelper instance = new ShowTimerHelper();
    public string ShowTimerStr(int tempTime)
    {
        string tempStr = string.Empty;
        int hour = 0;
        int min = 0;
        int sec = 0;
        string hourStr = string.Empty;
        string minStr = string.Empty;
        string secStr = string.Empty;
        if (tempTime >= 3600)
        {
            hour = tempTime / 3600;
            tempTime = tempTime - hour * 3600;
            if (hour >= 10)
            {
                hourStr = hour.ToString();
            }
            else
            {
                hourStr = string.Format("0{0}", hour);
            }
        }
        else
        {
            hourStr = "00";
        }
        if (tempTime >= 60)
        {
            min = tempTime / 60;
            tempTime = tempTime - min * 60;
            if (min >= 10)
            {
                minStr = min.ToString();
            }
            else
            {
                minStr = string.Format("0{0}", min);
            }
        }
        else
        {
            minStr = "00";
        }
        if (tempTime >= 10)
        {
            secStr = tempTime.ToString();
        }
        else
        {
            secStr = string.Format("0{0}", tempTime);
        }
        tempStr = string.Format("{0}:{1}:{2}", hourStr, minStr, secStr);
        return tempStr;
    }
}
