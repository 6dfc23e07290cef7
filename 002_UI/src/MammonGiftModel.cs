/*
 * Holds fortune-gift info, a draw result, gold gained and an over flag, with no methods of its
 * own.
 */
using ProtoBuf;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;

public class MammonGiftModel : BaseActivityModel
{
    public HPFortuneInfo info;
    public HPFortuneDraw FD;
    public int getGold;
    public bool isOver = false;

    public MammonGiftModel()
    {

    }
}
