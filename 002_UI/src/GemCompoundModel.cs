/*
 * Holds the latest gem-compound info reply and raises the same info event from both the info
 * setter and the compound-result handler, so one listener refreshes for either reply.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class GemCompoundModel : BaseActivityModel
{
    public bool isOver = false;

    public ProtoFiles.HPGemCompoundInfoRet GemCompoundInfo { get; set; }

    public int GemCompoundId { get; set; }

    public GemCompoundModel()
    {

    }

    public void SetCmpoundInfo(HPGemCompoundInfoRet ret)
    {
        GemCompoundInfo = ret;
        // Reset to 0 whenever fresh info arrives.
        GemCompoundId = 0;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.GemCompoundInfoRet);
    }

    public void UpCmpoundInfo(HPGemCompoundRet ret)
    {
        EventDispatcher.TriggerEvent(Events.ActivityEvents.GemCompoundInfoRet);
    }
}
