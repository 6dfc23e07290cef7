using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Open state of a dropped treasure (DropAward.Treasure.state). The battle log treats
    /// state 2 as a box found empty, so Empty is 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TreasureOpenEnum")]
    public enum TreasureOpenEnum
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Empty", Value = 2)]
        Empty = 2
    }
}
