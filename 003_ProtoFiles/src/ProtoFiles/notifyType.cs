/*
 * Protobuf enum whose only member has the value 1.
 */
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"notifyType")]
  public enum notifyType {
    Type1 = 1
  }
}
