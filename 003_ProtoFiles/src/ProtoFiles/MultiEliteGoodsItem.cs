/*
 * Protobuf contract for a goods entry with an int Id, an Item string and two int score fields, all
 * four marked required. The serializer always writes the three ints and writes Item only when it
 * is non-null. Unknown fields are kept in the extension object so they are written back out.
 */
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"MultiEliteGoodsItem")]
  public class MultiEliteGoodsItem : ProtoBuf.IExtensible {
    public MultiEliteGoodsItem() {}

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int Id { get; set; }

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Item", DataFormat = ProtoBuf.DataFormat.Default)]
    public string Item { get; set; }

    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NeedScore", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int NeedScore { get; set; }

    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"HistoryScore", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int HistoryScore { get; set; }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
