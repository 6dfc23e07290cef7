/*
 * Protobuf enum with three members numbered 0, 1 and 2.
 */
using ProtoBuf;

namespace ProtoFiles {
  [ProtoBuf.ProtoContract(Name=@"MultiEliteBattleState")]
  public enum MultiEliteBattleState {
    None = 0,
    Started = 1,
    Ended = 2
  }
}
