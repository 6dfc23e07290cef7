/*
 * Protobuf enum with seven members numbered 1 through 7.
 */
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"NoticeType")]
  public enum NoticeType {
    Type1 = 1,
    Type2 = 2,
    Type3 = 3,
    Type4 = 4,
    Type5 = 5,
    Type6 = 6,
    Type7 = 7
  }
}
