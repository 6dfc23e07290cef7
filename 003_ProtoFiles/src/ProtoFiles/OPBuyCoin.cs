/*
 * Protobuf contract with a single required int field. The serializer always writes it, even when
 * it is zero, and then appends any stored extension data.
 */
using System;
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"OPBuyCoin")]
  public class OPBuyCoin : ProtoBuf.IExtensible {
    public OPBuyCoin() {}

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int Type { get; set; }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
