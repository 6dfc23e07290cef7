/*
 * Passes the quest list reply, which also holds achievement quests, to listeners. Switches on the
 * achievement red dot when any quest has state 2.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

/// <summary>
/// 获得任务列表返回，成就任务也在这里
/// </summary>
public class HPGetQuestListProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPGetQuestListRet)
        {
            HPGetQuestListRet msg = (HPGetQuestListRet)o;
            EventDispatcher.TriggerEvent<HPGetQuestListRet>(Events.AchievementEvents.GetQuestListRet, msg);

            // The scan stops at the first quest in state 2. The red dot is only switched on here,
            // so an empty list, or one with no such quest, leaves it as it was.
            for (int i = 0; i < msg.QuestList.Count; i++)
            {
                if (msg.QuestList[i].QuestState == 2)
                {
                    RedPointMgr.SetRedIcon(RedType.chengjiu,true);
                    break;
                }
            }
        }
    }
}
