/*
 * Keeps the latest rank-gift reply in info and raises the rankGift event after each store, so
 * listeners read fresh data.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class RankGiftModel : BaseActivityModel
{
    public HPRankGiftRet info;
    public RankGiftModel()
    {

    }

    public void SetInfo(HPRankGiftRet info)
    {
        this.info = info;
        EventDispatcher.TriggerEvent(Events.ActivityEvents.rankGift);
    }
}
