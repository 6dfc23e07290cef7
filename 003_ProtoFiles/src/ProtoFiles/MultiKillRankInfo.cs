/*
 * Protobuf contract for one ranking row: six required fields and an optional Reputation. On write,
 * the serializer skips a null PlayerName and a zero Reputation. On read, a field missing from the
 * data keeps the value the object already had.
 */
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"MultiKillRankInfo")]
  public class MultiKillRankInfo : ProtoBuf.IExtensible {
    public MultiKillRankInfo() {}

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int Rank { get; set; }

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlayerId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int PlayerId { get; set; }

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RoleItemId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int RoleItemId { get; set; }

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PlayerName", DataFormat = ProtoBuf.DataFormat.Default)]
    public string PlayerName { get; set; }

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MultiKillQty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int MultiKillQty { get; set; }

    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"CampId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int CampId { get; set; }

    /// <summary>
    /// Optional with DefaultValue(0), so a value of 0 is not written. After a round trip, a stored
    /// 0 and a never-set value look the same.
    /// </summary>
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Reputation", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int Reputation { get; set; }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
