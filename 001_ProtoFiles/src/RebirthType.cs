using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Rebirth choice sent as HPRebirth.Type. The values are not in the serializer; they
    /// start at 1 like the other enums here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RebirthType")]
    public enum RebirthType
    {
        [global::ProtoBuf.ProtoEnum(Name = @"NORMAL", Value = 1)]
        NORMAL = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ENHANCED", Value = 2)]
        ENHANCED = 2
    }
}
