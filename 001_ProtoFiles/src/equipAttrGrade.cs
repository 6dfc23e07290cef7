using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Grade of an equipment attribute. EquipManager.getAttrGrade documents 1 as white and 3 as
    /// purple and returns ATTR_ORANGE for ids above 1000, the godly attributes; 4 is the next
    /// free value.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"equipAttrGrade")]
    public enum equipAttrGrade
    {
        [global::ProtoBuf.ProtoEnum(Name = @"ATTR_WHITE", Value = 1)]
        ATTR_WHITE = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ATTR_PURPLE", Value = 3)]
        ATTR_PURPLE = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"ATTR_ORANGE", Value = 4)]
        ATTR_ORANGE = 4
    }
}
