using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Listed among the serializer's known types; no caller names a member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"equipAutoSell")]
    public enum equipAutoSell
    {
    }
}
