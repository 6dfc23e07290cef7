/*
 * Protobuf contract that pairs a required NoticeType with an optional Count and a repeated list of
 * string parameters. The serializer writes Count only when it is non-zero and writes each Params
 * entry as its own field 3 record.
 */
using System.Collections.Generic;
using System.Diagnostics;
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"NoticeItem")]
  [DebuggerDisplay("{base.DebuggerDisplayText}")]
  public class NoticeItem : ProtoBuf.IExtensible {
    public NoticeItem() {}

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NoticeType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public NoticeType NoticeType { get; set; }

    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    [System.ComponentModel.DefaultValue(0)]
    public int Count { get; set; }

    /// <summary>
    /// Never null. Decoding adds each field 3 string to this list in arrival order.
    /// </summary>
    private readonly List<string> _Params = new List<string>();
    [ProtoBuf.ProtoMember(3, Name=@"Params", DataFormat = ProtoBuf.DataFormat.Default)]
    public List<string> Params {
      get { return _Params; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
