/*
 * Converts five alliance-related message types (AllianceInfo, AllianceItemInfo, AllianceMember,
 * AllianceRanking, AllianceShopItem) to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write/Read pair. Write emits fields in ascending
 * field-number order and then appends any stored extension data. Read loops over incoming field
 * headers in whatever order they arrive, creates the target instance lazily, and parks unknown
 * fields as extension data so a later Write can emit them again. The pairs share no state; they
 * only have to agree on each field's number and wire type.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoFiles;

  public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes an AllianceInfo as fields 1 to 7, all varint-encoded Int32 values. Fields 1 to 5
    /// are written unconditionally, even when zero, so a reader always sees them. Fields 6 and 7
    /// are written only when non-zero.
    /// </summary>
    private static void Write(AllianceInfo a,  global::ProtoBuf.ProtoWriter b)
    {
      // Only the exact AllianceInfo type is accepted; a subclass instance throws instead of being
      // written with a partial field set. The argument must be non-null, because GetType is called
      // on it before anything is written.
      if(((object)a).GetType() != typeof(AllianceInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AllianceInfo), ((object)a).GetType());
      {
        global::System.Int32 x0 = a.Id;
                // The field header is one varint computed as (field number << 3) | wire type, so
                // field 1 with Variant becomes the single byte 0x08. For example, Id = 5 is
                // written as 08 05. A negative Int32 is sign-extended to 64 bits under varint
                // encoding, so Id = -1 takes ten bytes after the header.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.AllianceId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.PlayerId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Contribution;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Postion;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Zero is skipped here. An AutoFight of 0 therefore produces no bytes, and reading the
      // message back leaves AutoFight at whatever a freshly constructed AllianceInfo holds.
      if(a.AutoFight != default(global::System.Int32)) {
        global::System.Int32 x0 = a.AutoFight;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Same zero-skip rule as AutoFight. A TotalVitality of 250 is written as header 0x38 (7 <<
      // 3) followed by FA 01.
      if(a.TotalVitality != default(global::System.Int32)) {
        global::System.Int32 x0 = a.TotalVitality;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Writes any extension data the instance carries, i.e. fields that Read did not recognise
      // and stored through its default branch. This keeps unknown fields intact across a
      // read-then-write round trip. It comes last, so those fields follow the known ones in the
      // output.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Deserializes into the passed instance when one is given, so fields present in the stream
    /// overwrite its values and absent fields keep their current values. When null is passed, a new
    /// AllianceInfo is created. The return value is the populated object and must be used by the
    /// caller, because a may have been replaced.
    /// </summary>
    private static AllianceInfo Read(AllianceInfo a,  global::ProtoBuf.ProtoReader b)
    {
      int fieldNumber;
      // Reads headers until ReadFieldHeader returns 0, which ends the current message. Fields can
      // arrive in any order. If a field number repeats, the later value overwrites the earlier
      // one, so 08 01 08 02 yields Id = 2.
      while((fieldNumber = b.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1: {
          // The instance is created on the first field of any kind and registered with the reader
          // through NoteObject before any property is set. Every case repeats this check because
          // any field can be the first to arrive.
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Id = y0;
                    break;
        }
        case 2: {
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.AllianceId = y0;
                    break;
        }
        case 3: {
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.PlayerId = y0;
                    break;
        }
        case 4: {
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Contribution = y0;
                    break;
        }
        case 5: {
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Postion = y0;
                    break;
        }
        case 6: {
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.AutoFight = y0;
                    break;
        }
        case 7: {
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.TotalVitality = y0;
                    break;
        }
        // A field number outside 1 to 7 is not dropped. Its data is stored as extension data on
        // the instance, which Write later appends to the output.
        default:
          if(a == null) {
            AllianceInfo x = new AllianceInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          b.AppendExtensionData(a);
          break;
      }
            // Covers an empty message, where the loop body never runs. With a null input, the
            // caller still receives a new AllianceInfo rather than null.
            if(a == null) {
        AllianceInfo x = new AllianceInfo();
                global::ProtoBuf.ProtoReader.NoteObject(x, b);
        a = x;
      }
      return a;
    }
    /// <summary>
    /// Serializes an AllianceItemInfo. Its string fields 2 and 4 use length-delimited encoding.
    /// Ints 1, 3, 5 and 6 are always written, and ints 7 to 9 only when non-zero.
    /// </summary>
    private static void Write(AllianceItemInfo a,  global::ProtoBuf.ProtoWriter b)
    {
      // Exact-type check as in the other Write methods. A null argument fails on GetType before
      // any output is produced.
      if(((object)a).GetType() != typeof(AllianceItemInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AllianceItemInfo), ((object)a).GetType());
      {
        global::System.Int32 x0 = a.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // A null Name writes nothing, while an empty string still writes header and length: 0x12 (2
      // << 3 | 2) followed by 0x00. Name = "ab" becomes 12 02 61 62, the length counting UTF-8
      // bytes rather than characters.
      if(a.Name != null) {
        global::System.String x1 = a.Name;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(x1, b);
            }
      {
        global::System.Int32 x0 = a.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Same null rule as Name, with header 0x22 for field 4. On read, a missing CaptainName
      // leaves the property at its constructed or passed-in value.
      if(a.CaptainName != null) {
        global::System.String x1 = a.CaptainName;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(x1, b);
            }
      {
        global::System.Int32 x0 = a.Vitality;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.MemSize;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Result, LastResult and BuffTimes follow the zero-skip rule, so a value of 0 is
      // indistinguishable on the wire from the field never being set.
      if(a.Result != default(global::System.Int32)) {
        global::System.Int32 x0 = a.Result;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      if(a.LastResult != default(global::System.Int32)) {
        global::System.Int32 x0 = a.LastResult;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      if(a.BuffTimes != default(global::System.Int32)) {
        global::System.Int32 x0 = a.BuffTimes;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Unknown fields captured by Read's default branch are written back here, after field 9.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Same merge-or-create behaviour as the AllianceInfo reader. It also handles string fields,
    /// whose payload is a length-prefixed UTF-8 run read in a single call.
    /// </summary>
    private static AllianceItemInfo Read(AllianceItemInfo a,  global::ProtoBuf.ProtoReader b)
    {
      int fieldNumber;
      // Iteration stops only when ReadFieldHeader reports 0. A stream of just 18 07 sets Level to
      // 7 and leaves every other property unchanged.
      while((fieldNumber = b.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Id = y0;
                    break;
        }
        case 2: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.String x0;
          x0 = b.ReadString();
                    // A null string result leaves Name as it was, so merging into an existing
                    // instance never clears its Name through this path.
                    if(x0 != null) a.Name = x0;
                    break;
        }
        case 3: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y1;
          y1 = b.ReadInt32();
                    a.Level = y1;
                    break;
        }
        case 4: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.String x0;
          x0 = b.ReadString();
                    // CaptainName is guarded the same way as Name, so a non-null value already on
                    // a passed-in instance survives a null read.
                    if(x0 != null) a.CaptainName = x0;
                    break;
        }
        case 5: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Vitality = y0;
                    break;
        }
        case 6: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.MemSize = y0;
                    break;
        }
        case 7: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Result = y0;
                    break;
        }
        case 8: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.LastResult = y0;
                    break;
        }
        case 9: {
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.BuffTimes = y0;
                    break;
        }
        // Fields numbered 10 and above, or any other unlisted number, land in extension data
        // instead of being discarded.
        default:
          if(a == null) {
            AllianceItemInfo x = new AllianceItemInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          b.AppendExtensionData(a);
          break;
      }
            // Guarantees a non-null result even when the message body holds no fields at all.
            if(a == null) {
        AllianceItemInfo x = new AllianceItemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(x, b);
        a = x;
      }
      return a;
    }
    /// <summary>
    /// Serializes an AllianceMember with field numbers 1 to 12. Here Level is field 1 and Id is
    /// field 6, which is a different layout from AllianceInfo and AllianceItemInfo. Fields 1 to 8
    /// are always written (Name only when non-null), and fields 9 to 12 only when non-zero.
    /// </summary>
    private static void Write(AllianceMember a,  global::ProtoBuf.ProtoWriter b)
    {
      // Only the exact AllianceMember type passes; a null argument fails on GetType.
      if(((object)a).GetType() != typeof(AllianceMember)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AllianceMember), ((object)a).GetType());
      {
        global::System.Int32 x0 = a.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // A null Name skips field 2 entirely, while an empty Name emits 12 00.
      if(a.Name != null) {
        global::System.String x1 = a.Name;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(x1, b);
            }
      {
        global::System.Int32 x0 = a.BattlePoint;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Contribution;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Postion;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        // HasReported is always written, even when false: false becomes 38 00 and true becomes 38
        // 01, because WriteBoolean emits a one-byte varint of 0 or 1.
        global::System.Boolean x0 = a.HasReported;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteBoolean(x0, b);
            }
      {
        global::System.Int32 x0 = a.Profession;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // From here on, zero values are omitted. AutoFight = 0 produces nothing, and AutoFight = 2
      // produces 48 02.
      if(a.AutoFight != default(global::System.Int32)) {
        global::System.Int32 x0 = a.AutoFight;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Field 10 takes header byte 0x50 (10 << 3). Like field 11 (0x58) and field 12 (0x60), its
      // header still fits in one byte because field numbers up to 15 do.
      if(a.RoleItemId != default(global::System.Int32)) {
        global::System.Int32 x0 = a.RoleItemId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // LeftLogoutTime is omitted when zero, so a reader cannot tell a stored 0 from an absent
      // field.
      if(a.LeftLogoutTime != default(global::System.Int32)) {
        global::System.Int32 x0 = a.LeftLogoutTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      if(a.TotalVitality != default(global::System.Int32)) {
        global::System.Int32 x0 = a.TotalVitality;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Unrecognised fields kept from an earlier Read are emitted after field 12.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Merges fields into the passed AllianceMember or into a new one created on demand. Field
    /// numbers must match Write's layout, e.g. field 6 is Id here, not field 1.
    /// </summary>
    private static AllianceMember Read(AllianceMember a,  global::ProtoBuf.ProtoReader b)
    {
      int fieldNumber;
      // The loop ends when ReadFieldHeader returns 0. Any of the twelve known fields may appear
      // zero or more times, with the last occurrence winning.
      while((fieldNumber = b.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Level = y0;
                    break;
        }
        case 2: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.String x0;
          x0 = b.ReadString();
                    // A null result from ReadString leaves the existing Name untouched.
                    if(x0 != null) a.Name = x0;
                    break;
        }
        case 3: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.BattlePoint = y0;
                    break;
        }
        case 4: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Contribution = y0;
                    break;
        }
        case 5: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Postion = y0;
                    break;
        }
        case 6: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Id = y0;
                    break;
        }
        case 7: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Boolean y1;
          // Any non-zero varint is read as true by ReadBoolean, so a sender writing 38 02 still
          // yields HasReported = true.
          y1 = b.ReadBoolean();
                    a.HasReported = y1;
                    break;
        }
        case 8: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Profession = y0;
                    break;
        }
        case 9: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.AutoFight = y0;
                    break;
        }
        case 10: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.RoleItemId = y0;
                    break;
        }
        case 11: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.LeftLogoutTime = y0;
                    break;
        }
        case 12: {
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.TotalVitality = y0;
                    break;
        }
        // Unknown field numbers are stored on the instance for Write to append later.
        default:
          if(a == null) {
            AllianceMember x = new AllianceMember();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          b.AppendExtensionData(a);
          break;
      }
            // With an empty message and a null input, returns a new AllianceMember holding its
            // default property values.
            if(a == null) {
        AllianceMember x = new AllianceMember();
                global::ProtoBuf.ProtoReader.NoteObject(x, b);
        a = x;
      }
      return a;
    }
    /// <summary>
    /// Serializes an AllianceRanking. Its five Int32 fields (1, 2, 3, 6 and 7) are all written
    /// unconditionally, and the two string fields 4 and 5 are written only when non-null.
    /// </summary>
    private static void Write(AllianceRanking a,  global::ProtoBuf.ProtoWriter b)
    {
      // The exact-type check rejects subclasses. A null argument throws before any header is
      // written.
      if(((object)a).GetType() != typeof(AllianceRanking)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AllianceRanking), ((object)a).GetType());
      {
        global::System.Int32 x0 = a.Sort;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // A null Name omits field 4, and an empty Name writes 22 00.
      if(a.Name != null) {
        global::System.String x1 = a.Name;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(x1, b);
            }
      // A null HandName omits field 5 (header 0x2A); otherwise its UTF-8 bytes are written with a
      // length prefix.
      if(a.HandName != null) {
        global::System.String x1 = a.HandName;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(x1, b);
            }
      {
        // Written even when zero. For example, CurrnetPop = 0 and MaxPoj = 30 give 30 00 38 1E.
        global::System.Int32 x0 = a.CurrnetPop;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.MaxPoj;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Any extension data stored on the instance is emitted after field 7.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an AllianceRanking into the given instance or a newly created one. Because Write
    /// always emits fields 1, 2, 3, 6 and 7, a message produced by Write sets all five ints.
    /// </summary>
    private static AllianceRanking Read(AllianceRanking a,  global::ProtoBuf.ProtoReader b)
    {
      int fieldNumber;
      // Ends at the header value 0. Reading Sort twice, as 08 03 08 04, leaves Sort = 4.
      while((fieldNumber = b.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1: {
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Sort = y0;
                    break;
        }
        case 2: {
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Id = y0;
                    break;
        }
        case 3: {
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Level = y0;
                    break;
        }
        case 4: {
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.String x0;
          x0 = b.ReadString();
                    // A null string result keeps the existing Name.
                    if(x0 != null) a.Name = x0;
                    break;
        }
        case 5: {
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.String x0;
          x0 = b.ReadString();
                    // HandName follows the same null guard as Name.
                    if(x0 != null) a.HandName = x0;
                    break;
        }
        case 6: {
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.CurrnetPop = y0;
                    break;
        }
        case 7: {
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.MaxPoj = y0;
                    break;
        }
        // Fields other than 1 to 7 are preserved as extension data rather than ignored.
        default:
          if(a == null) {
            AllianceRanking x = new AllianceRanking();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          b.AppendExtensionData(a);
          break;
      }
            // An empty message still yields an instance, never null.
            if(a == null) {
        AllianceRanking x = new AllianceRanking();
                global::ProtoBuf.ProtoReader.NoteObject(x, b);
        a = x;
      }
      return a;
    }
    /// <summary>
    /// Serializes an AllianceShopItem as four Int32 varint fields, all written even when zero. For
    /// example, Type = 1, Id = 2, RemTime = 0 and Contribution = 300 produce the nine bytes 08 01
    /// 10 02 18 00 20 AC 02, followed by any extension data.
    /// </summary>
    private static void Write(AllianceShopItem a,  global::ProtoBuf.ProtoWriter b)
    {
      // As in the other Write methods, only the exact type is accepted, and a null argument fails
      // on GetType.
      if(((object)a).GetType() != typeof(AllianceShopItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(AllianceShopItem), ((object)a).GetType());
      {
        global::System.Int32 x0 = a.Type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        global::System.Int32 x0 = a.Id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        // RemTime is written even at 0, as 18 00, unlike the zero-skipped fields of the other
        // types.
        global::System.Int32 x0 = a.RemTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      {
        // A Contribution of 300 is encoded as AC 02: the low seven bits 0x2C with the continuation
        // bit set, followed by 0x02 for the remaining bits.
        global::System.Int32 x0 = a.Contribution;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(x0, b);
            }
      // Trailing extension data from a previous Read is appended after field 4.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Populates the passed AllianceShopItem, or a new one created on the first field. The caller
    /// must use the returned reference, since a null input is replaced.
    /// </summary>
    private static AllianceShopItem Read(AllianceShopItem a,  global::ProtoBuf.ProtoReader b)
    {
      int fieldNumber;
      // Processes fields until ReadFieldHeader returns 0. Decoding 20 AC 02 alone sets only
      // Contribution = 300 and leaves the other three properties unchanged.
      while((fieldNumber = b.ReadFieldHeader()) > 0) switch(fieldNumber)
      {
        case 1: {
          if(a == null) {
            AllianceShopItem x = new AllianceShopItem();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Type = y0;
                    break;
        }
        case 2: {
          if(a == null) {
            AllianceShopItem x = new AllianceShopItem();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Id = y0;
                    break;
        }
        case 3: {
          if(a == null) {
            AllianceShopItem x = new AllianceShopItem();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.RemTime = y0;
                    break;
        }
        case 4: {
          if(a == null) {
            AllianceShopItem x = new AllianceShopItem();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          global::System.Int32 y0;
          y0 = b.ReadInt32();
                    a.Contribution = y0;
                    break;
        }
        // Any field number other than 1 to 4 is kept as extension data for later re-emission by
        // Write.
        default:
          if(a == null) {
            AllianceShopItem x = new AllianceShopItem();
                        global::ProtoBuf.ProtoReader.NoteObject(x, b);
            a = x;
          }
          b.AppendExtensionData(a);
          break;
      }
            // Reached when the message has no fields. It ensures the method never returns null,
            // even for a zero-length message.
            if(a == null) {
        AllianceShopItem x = new AllianceShopItem();
                global::ProtoBuf.ProtoReader.NoteObject(x, b);
        a = x;
      }
      return a;
    }
  }

#pragma warning restore CS1591, CS0612, CS3021
