/*
 * Protobuf contract for one battle outcome: a nested BattleInfo message, a win flag, a BattleLevel
 * enum, five int counters, repeated RoomMember entries and an Awards string. Fields 1 to 8 and 10
 * are marked required, and field 9 is repeated with no required flag. The serializer's Read fills
 * an instance field by field and stores any field number it does not know through the extension
 * object held here.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"MultiEliteBattleResult")]
  public class MultiEliteBattleResult : ProtoBuf.IExtensible {
    public MultiEliteBattleResult() {}

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BattleInfo", DataFormat = ProtoBuf.DataFormat.Default)]
    public BattleInfo BattleInfo { get; set; }

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsWin", DataFormat = ProtoBuf.DataFormat.Default)]
    public bool IsWin { get; set; }

    /// <summary>
    /// Sent as a plain varint. The serializer's Read accepts only raw values 1 to 4 and rejects
    /// others before casting.
    /// </summary>
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public BattleLevel Level { get; set; }

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"BattleRound", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int BattleRound { get; set; }

    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"LeftBloodRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int LeftBloodRate { get; set; }

    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"BattleScore", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int BattleScore { get; set; }

    [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"AddExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int AddExp { get; set; }

    [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"AddScore", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int AddScore { get; set; }

    /// <summary>
    /// Read-only, so decoding appends into this same list. It starts empty and is never null.
    /// </summary>
    private readonly List<RoomMember> _RoomMember = new List<RoomMember>();
    [ProtoBuf.ProtoMember(9, Name=@"RoomMember", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<RoomMember> RoomMember {
      get { return _RoomMember; }
    }

    [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Awards", DataFormat = ProtoBuf.DataFormat.Default)]
    public string Awards { get; set; }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
