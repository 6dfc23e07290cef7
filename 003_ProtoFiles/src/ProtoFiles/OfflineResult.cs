/*
 * Protobuf contract with four required int fields, two optional int fields and an optional nested
 * BattleAward message. The serializer always writes fields 1 to 4 and writes fields 5 and 6 only
 * when they are non-zero. It writes field 7 as a length-prefixed sub-message only when it is not
 * null.
 */
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"OfflineResult")]
  public class OfflineResult : ProtoBuf.IExtensible {
    public OfflineResult() {}

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mapId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int mapId { get; set; }

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"useTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int useTime { get; set; }

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"winTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int winTimes { get; set; }

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"loseTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int loseTimes { get; set; }

    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fromLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int fromLevel { get; set; }

    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"upToLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int upToLevel { get; set; }

    /// <summary>
    /// Decoding passes the current award to the nested read and keeps the old one if that read
    /// returns null.
    /// </summary>
    [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"award", DataFormat = ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue(null)]
    public BattleAward award { get; set; }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
