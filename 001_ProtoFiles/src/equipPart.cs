using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Equipment slots. Members and wire values are the ones the serializer's equipPart
    /// Write and Read map, 1 to 10; 0 is not a member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"equipPart")]
    public enum equipPart
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Weapon", Value = 1)]
        Part_Weapon = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Cap", Value = 2)]
        Part_Cap = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Chest", Value = 3)]
        Part_Chest = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Belt", Value = 4)]
        Part_Belt = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Gloves", Value = 5)]
        Part_Gloves = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Trousers", Value = 6)]
        Part_Trousers = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Shoes", Value = 7)]
        Part_Shoes = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Necklace", Value = 8)]
        Part_Necklace = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Ring", Value = 9)]
        Part_Ring = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"Part_Ornament", Value = 10)]
        Part_Ornament = 10
    }
}
