using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Equipment quality, 1 to 5, as the serializer's equipQuality Write and Read map them.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"equipQuality")]
    public enum equipQuality
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Quality_White", Value = 1)]
        Quality_White = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Quality_Green", Value = 2)]
        Quality_Green = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"Quality_Blue", Value = 3)]
        Quality_Blue = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"Quality_Purple", Value = 4)]
        Quality_Purple = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"Quality_Golden", Value = 5)]
        Quality_Golden = 5
    }
}
