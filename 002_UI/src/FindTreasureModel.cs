/*
 * Stores find-treasure search counts and remaining time, and publishes the red point under model
 * id 10.
 */
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using ActivityEvents = Welrovo.Util.Events.ActivityEvents;

public class FindTreasureModel : BaseActivityModel
{
    public List<int> LeftSearchTimes;
    public List<int> RewardId;
    public int LeftTime;

    public FindTreasureModel(){
        
    }

    public void setInfo(HPFindTreasureInfoRet info)
    {
        LeftSearchTimes = info.LeftSearchTimes;
        LeftTime = info.LeftTime;
        EventDispatcher.TriggerEvent(ActivityEvents.UpdateFindTreasureInfo);
        checkRed();
    }

    public void setRewardInfo(HPFindTreasureLightRet info)
    {
        // A claim reply only records the rewards and then asks for the full info again, instead of
        // adjusting the counts here.
        RewardId = info.RewardId;
        AcitivityService.Instance.getFindTreasureInfo();
    }

    private void checkRed()
    {
        bool showred = false;
        // Only the first entry of LeftSearchTimes decides the red point, so the list needs at
        // least one item.
        if (LeftSearchTimes[0] > 0)
        {
            showred = true;
        }
        EventDispatcher.TriggerEvent<int, bool>(ActivityEvents.ShowRedPoint, 10, showred);
    }
}
