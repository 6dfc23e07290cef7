using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Equipment state. Unlike slot and quality it starts at 0, as the serializer maps it.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"equipStatus")]
    public enum equipStatus
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Status_Ready", Value = 0)]
        Status_Ready = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Status_Equiped", Value = 1)]
        Status_Equiped = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Status_Synthesized", Value = 2)]
        Status_Synthesized = 2
    }
}
