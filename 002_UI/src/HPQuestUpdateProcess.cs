/*
 * Passes quest progress updates to QuestUpdate listeners; other types are ignored.
 */
using ProtoFiles;
using Welrovo.Util;
using Welrovo.Game;

public class HPQuestUpdateProcess : PacketProcess
{
    public override void Process(object o)
    {
        if (o is HPQuestUpdate)
        {
            HPQuestUpdate msg = (HPQuestUpdate)o;
            EventDispatcher.TriggerEvent<HPQuestUpdate>(Events.AchievementEvents.QuestUpdate, msg);
        }
    }
}
