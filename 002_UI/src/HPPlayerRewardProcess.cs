/*
 * Hands a reward message to RewardInfoProcess and, during a fortune gift claim, reports the gold
 * gained to the gift UI.
 */
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using UI.Activity_mammonGift;

class HPPlayerRewardProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (!(o is HPPlayerReward)) return;

        HPPlayerReward msg = (HPPlayerReward)o;
        LoggerHelper.Debug(msg);
        if (msg.Rewards != null)
        {
            RewardInfoProcess process = new RewardInfoProcess();
            process.Process(msg.Rewards);

        }
        if (msg.Rewards != null)
        {
            int gold = msg.Rewards.Gold;
            // The difference uses the stored Gold as it stands after RewardInfoProcess has run.
            // For example, a reward Gold of 500 against a stored 300 reports 200.
            int goldnum = gold - ServerDataManager.instance.mUserPlayerInfo.Gold;
            // Fires once per claim, because the flag is cleared right after; a zero Gold value
            // neither fires nor clears it.
            if (gold != 0 && UI_mammonGift.isGetGift)
            {
                EventDispatcher.TriggerEvent<int>(Events.UIEvents.GetGiftRecv, goldnum);
                UI_mammonGift.isGetGift = false;
            }
        }

    }
}
