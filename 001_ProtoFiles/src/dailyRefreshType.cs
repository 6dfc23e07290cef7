using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// Daily refresh kinds. The serializer accepts the wire values 1 to 9 by number only;
    /// no caller names a member.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"dailyRefreshType")]
    public enum dailyRefreshType
    {
    }
}
