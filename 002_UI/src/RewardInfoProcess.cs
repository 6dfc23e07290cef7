/*
 * Applies a reward packet to the cached player info, player state and role info, then refreshes
 * the main UI. Each numeric field in RewardInfo replaces the cached value only when it is
 * non-zero, so a zero field means no change and is never written. A VIP level change also shows a
 * green floating text. Each item in ShowItems pops a reward string unless one of three pages has
 * isInCircle set.
 */
using System.Text;
using Welrovo.Game;
using Welrovo.Util;
using ProtoFiles;
using UI;
using UnityEngine;
using UI.Activity_RoulettePage;
using UI.xingyunluopan;
using UI.qimendunjia;

public class RewardInfoProcess : PacketProcess
{
    public RewardInfoProcess()
    {
    }

    public override void Process(object o)
    {
        StringBuilder stringBuilder = new StringBuilder();
        if (o is ProtoFiles.RewardInfo)
        {
            RewardInfo rewardInfo = (ProtoFiles.RewardInfo)o;
            PlayerInfo pInfo = new PlayerInfo();
            HPPlayerStateSync playerState = new HPPlayerStateSync();
            playerState = ServerDataManager.instance.PlayerStateInfo;
            pInfo = ServerDataManager.instance.mUserPlayerInfo;
            // Values are replaced, not added: Coin 500 in the packet sets the cached coin to 500,
            // while Coin 0 keeps the old amount.
            if (rewardInfo.Coin != (long)0)
            {
                pInfo.Coin = rewardInfo.Coin;
            }
            // Player state is written back to ServerDataManager only in this branch, right after
            // its change.
            if (rewardInfo.BossFightTimes != 0)
            {
                playerState.BossFightTimes = rewardInfo.BossFightTimes;
                ServerDataManager.instance.PlayerStateInfo = playerState;
            }

            if (rewardInfo.Gold != 0)
            {
                pInfo.Gold = rewardInfo.Gold;
            }
            if (rewardInfo.VipLevel != 0)
            {
                pInfo.VipLevel = rewardInfo.VipLevel;
                // Clears the builder, then composes the localized VIP label followed by the level
                // number, e.g. the label then 5.
                stringBuilder.Length = 0;
                stringBuilder.Append(common.getLanguageString("@VipLevel"));
                stringBuilder.Append(rewardInfo.VipLevel);
                UIManager.Instance.ShowFloatText(stringBuilder.ToString(), Color.green);
            }
            if (rewardInfo.SmeltValue != 0)
            {
                pInfo.SmeltValue = rewardInfo.SmeltValue;
            }
            if (rewardInfo.ReputationValue != 0)
            {
                pInfo.ReputationValue = rewardInfo.ReputationValue;
            }
            if (rewardInfo.HonorValue != 0)
            {
                pInfo.HonorValue = rewardInfo.HonorValue;
            }
            // The role's Exp is replaced and the role info stored back; the level is not touched
            // here.
            if (rewardInfo.Exp != 0)
            {
                RoleInfo rInfo = new RoleInfo();
                rInfo = ServerDataManager.instance.mUserRoleInfo;
                rInfo.Exp = rewardInfo.Exp;
                ServerDataManager.instance.mUserRoleInfo = rInfo;
            }
            foreach (var v in rewardInfo.ShowItems)
            {
                // If any of the three pages has isInCircle set, none of the items in ShowItems is
                // popped.
                if (!UI_RoulettePage.isInCircle && !UI_xingyunluopanpage.isInCircle && !UI_qimendunjiapage.isInCircle)
                {
                    UIManager.Instance.PopRewardString(v);
                }
            }
            // Stored back after all edits so the RefreshMainUI listeners below read the updated
            // player info.
            ServerDataManager.instance.mUserPlayerInfo = pInfo;
            EventDispatcher.TriggerEvent(Events.UIEvents.RefreshMainUI);
        }
    }
}
