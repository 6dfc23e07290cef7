/*
 * Converts several message types to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader. Each Write rejects subclasses, then emits fields in ascending
 * field-number order. A nested message is written as a length-delimited sub-item between
 * StartSubItem and EndSubItem, and stored extension data goes last. Each Read loops over field
 * headers, creates its target on the first field if none was passed in, and keeps unknown fields
 * as extension data. Nested values move through the Write and Read overloads picked by their
 * static type, so BattleInfo and Action reach the other writers and readers through their child
 * fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes id as field 1 and isGet as field 2 with no default check, so even 0 and false take
    /// space on the wire. Field 1 as a varint has tag (1&lt;&lt;3)|0 = 8, one byte, so id 0 costs
    /// two bytes in total. A negative id such as -1 is sign-extended to a ten-byte varint, as
    /// protobuf int32 requires.
    /// </summary>
    private static void Write(global::ProtoFiles.AwardsCfg obj, global::ProtoBuf.ProtoWriter dest)
    {
        // This writer knows only the fields of this exact type, so a subclass instance is refused
        // rather than written without its extra members.
        if ((object)obj.GetType() != (object)typeof(global::ProtoFiles.AwardsCfg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.AwardsCfg), obj.GetType());
        var val = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.isGet;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
        // Unknown fields that an earlier Read kept through AppendExtensionData are written back
        // after the known fields, so a read-then-write round trip does not drop them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Merges the message into obj when an instance is passed, or builds a new one when obj is
    /// null. The loop ends when ReadFieldHeader returns 0, which happens at the end of the input or
    /// at the end of the enclosing sub-item's length. When a field number repeats, the later value
    /// overwrites the earlier one.
    /// </summary>
    private static global::ProtoFiles.AwardsCfg Read(global::ProtoFiles.AwardsCfg obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch (num)
                {
                    case 1:
                        // The instance is created only when the first field arrives. NoteObject
                        // records it with the reader before any member is set, and each case
                        // repeats this step because fields may come in any order.
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.AwardsCfg();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val2 = source.ReadInt32();
                        obj.@id = val2;
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.AwardsCfg();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val3 = source.ReadBoolean();
                        obj.@isGet = val3;
                        break;
                    // A field number with no case here is kept as extension data instead of being
                    // discarded, so a later Write can emit it again.
                    default:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.AwardsCfg();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        source.AppendExtensionData(obj);
                        break;
                }
            }
        }

        // Empty input never enters the loop, so this step makes sure the caller still gets a fresh
        // instance with default members instead of null.
        if ((object)obj == null)
        {
            var val = new global::ProtoFiles.AwardsCfg();
            global::ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
        }

        return obj;
    }

    /// <summary>
    /// coin and exp are always written as fields 1 and 2. drop is written as field 3 only when it
    /// is not null, so a null drop leaves no trace on the wire, and a reader keeps whatever drop it
    /// already holds.
    /// </summary>
    private static void Write(global::ProtoFiles.BattleAward obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(global::ProtoFiles.BattleAward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.BattleAward), obj.GetType());
        var val = obj.coin;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        var val3 = obj.drop;
        if (val3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-delimited section, and its length prefix is settled only
            // when EndSubItem receives this token. The nested Write therefore has to run between
            // the two calls, and the pair must not be split or reordered.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads coin, exp and the nested drop using the same lazy-creation and merge rules as the
    /// other readers. Unknown fields go into extension data.
    /// </summary>
    private static global::ProtoFiles.BattleAward Read(global::ProtoFiles.BattleAward obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch (num)
                {
                    case 1:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleAward();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val2 = source.ReadInt32();
                        obj.@coin = val2;
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleAward();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val3 = source.ReadInt32();
                        obj.@exp = val3;
                        break;
                    case 3:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleAward();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        // The current drop is passed into the nested Read so that a field-3 entry
                        // merges into the existing child instead of replacing it. This follows
                        // protobuf's rule that repeated occurrences of a message field are merged.
                        var obj4 = obj.@drop;
                        // The token limits the nested Read to this sub-item's length, so its loop
                        // ends at the child's end and not at the end of the parent.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var obj5 = Read(obj4, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        var value = obj5;
                        // A null result leaves drop as it was rather than clearing it.
                        if (value != null) obj.@drop = value;

                        break;
                    default:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleAward();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        source.AppendExtensionData(obj);
                        break;
                }
            }
        }

        if ((object)obj == null)
        {
            var val = new global::ProtoFiles.BattleAward();
            global::ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
        }

        return obj;
    }

    /// <summary>
    /// battleType, battleRound, battleTime, waitTime and fightResult are always written. battleData
    /// (field 5) and award (field 7) are written only when not null, as length-delimited sub-items.
    /// mapId (field 8) is left out when it is 0. Fields are emitted in number order, so fightResult
    /// comes between the two nested messages.
    /// </summary>
    private static void Write(global::ProtoFiles.BattleInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(global::ProtoFiles.BattleInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.BattleInfo), obj.GetType());
        var val = obj.battleType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.battleRound;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        var val3 = obj.battleTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        var val4 = obj.waitTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        var val5 = obj.battleData;
        if (val5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(val5, dest);
            Write(val5, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        var val6 = obj.fightResult;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        var val7 = obj.award;
        if (val7 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
            Write(val7, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        var val8 = obj.mapId;
        // Example: mapId 0 writes nothing, and a reader keeps its own default for mapId. mapId 12
        // writes the tag (8<<3)|0 = 64, then the varint 12, for two bytes in total.
        if (val8 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills the eight known BattleInfo fields. Cases 5 and 7 read nested messages bounded by their
    /// own sub-item tokens, and any other field number becomes extension data.
    /// </summary>
    private static global::ProtoFiles.BattleInfo Read(global::ProtoFiles.BattleInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch (num)
                {
                    case 1:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val2 = source.ReadInt32();
                        obj.@battleType = val2;
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val3 = source.ReadInt32();
                        obj.@battleRound = val3;
                        break;
                    case 3:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val4 = source.ReadInt32();
                        obj.@battleTime = val4;
                        break;
                    case 4:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val5 = source.ReadInt32();
                        obj.@waitTime = val5;
                        break;
                    case 5:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        // The existing battleData is handed to the nested Read so that a repeated
                        // field 5 merges into one child instead of creating a second one.
                        var obj6 = obj.@battleData;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var obj7 = Read(obj6, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        var value = obj7;
                        // Only a non-null result replaces battleData, so a prior value is never
                        // cleared here.
                        if (value != null) obj.@battleData = value;

                        break;
                    case 6:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val8 = source.ReadInt32();
                        obj.@fightResult = val8;
                        break;
                    case 7:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var obj9 = obj.@award;
                        // A separate token bounds the award sub-item. Each nested message's Start
                        // and End calls must pair with their own token.
                        var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var obj10 = Read(obj9, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        var value2 = obj10;
                        // Same rule as battleData: only a non-null result is stored, and the
                        // current award stays otherwise.
                        if (value2 != null) obj.@award = value2;

                        break;
                    case 8:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val11 = source.ReadInt32();
                        obj.@mapId = val11;
                        break;
                    default:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        source.AppendExtensionData(obj);
                        break;
                }
            }
        }

        if ((object)obj == null)
        {
            var val = new global::ProtoFiles.BattleInfo();
            global::ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
        }

        return obj;
    }

    /// <summary>
    /// round, type and costTime are always written. skillId, buffId and avoidType are written only
    /// when they are not 0. active is written once as a sub-message when not null. Each element of
    /// passive gets its own field-8 header and sub-item, so a list of three writes three separate
    /// field-8 entries. A null or empty passive writes nothing for field 8.
    /// </summary>
    private static void Write(global::ProtoFiles.BattleInfo.Action obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(global::ProtoFiles.BattleInfo.Action)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.BattleInfo.Action), obj.GetType());
        var val = obj.round;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        var val3 = obj.costTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        var val4 = obj.skillId;
        // With a zero check, a skillId of 0 is indistinguishable on the wire from a missing
        // skillId. A reader sees neither, and keeps its own default.
        if (val4 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        }

        var val5 = obj.buffId;
        if (val5 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        }

        var val6 = obj.avoidType;
        if (val6 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        }

        var val7 = obj.active;
        if (val7 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
            Write(val7, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        var val8 = obj.passive;
        if (val8 != null)
        {
            // Elements are written in list order, and each is closed with its own EndSubItem
            // before the next header starts, so a reader gets one length-delimited block per
            // element.
            foreach (var obj2 in val8)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, dest);
                Write(obj2, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads an Action, including the repeated passive field. A run of consecutive field-8 entries
    /// is consumed inside a single case visit.
    /// </summary>
    private static global::ProtoFiles.BattleInfo.Action Read(global::ProtoFiles.BattleInfo.Action obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch (num)
                {
                    case 1:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val2 = source.ReadInt32();
                        obj.@round = val2;
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val3 = source.ReadInt32();
                        obj.@type = val3;
                        break;
                    case 3:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val4 = source.ReadInt32();
                        obj.@costTime = val4;
                        break;
                    case 4:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val5 = source.ReadInt32();
                        obj.@skillId = val5;
                        break;
                    case 5:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val6 = source.ReadInt32();
                        obj.@buffId = val6;
                        break;
                    case 6:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val7 = source.ReadInt32();
                        obj.@avoidType = val7;
                        break;
                    case 7:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        // As with the other nested fields, the current active object is passed in
                        // so that repeated field-7 entries merge into it.
                        var obj8 = obj.@active;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var obj9 = Read(obj8, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        var value = obj9;
                        if (value != null) obj.@active = value;

                        break;
                    case 8:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        // When passive already holds a list, the new elements are appended after
                        // its existing ones, because the list is neither cleared nor replaced.
                        var list = obj.@passive;
                        if (list == null) list = new global::System.Collections.Generic.List<global::ProtoFiles.BattleInfo.Person>();
                        // The field number of the header just read is saved so that the loop below
                        // can keep consuming entries that carry the same number.
                        var fieldNumber = source.FieldNumber;
                        do
                        {
                            var token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // null is passed so that each entry becomes a new Person instead of
                            // merging into a previous element.
                            var item = Read((global::ProtoFiles.BattleInfo.Person)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));

                        break;
                    default:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.Action();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        source.AppendExtensionData(obj);
                        break;
                }
            }
        }

        if ((object)obj == null)
        {
            var val = new global::ProtoFiles.BattleInfo.Action();
            global::ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
        }

        return obj;
    }

    /// <summary>
    /// effectType is always written as field 1. effectValue is written as field 2 only when it is
    /// not 0, so an effect with value 0 is encoded as effectType alone.
    /// </summary>
    private static void Write(global::ProtoFiles.BattleInfo.ActionEffect obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(global::ProtoFiles.BattleInfo.ActionEffect)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.BattleInfo.ActionEffect), obj.GetType());
        var val = obj.effectType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.effectValue;
        if (val2 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads effectType and effectValue. A missing field 2 leaves effectValue at whatever the
    /// instance already held, which is the default for a newly created object.
    /// </summary>
    private static global::ProtoFiles.BattleInfo.ActionEffect Read(global::ProtoFiles.BattleInfo.ActionEffect obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch (num)
                {
                    case 1:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.ActionEffect();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val2 = source.ReadInt32();
                        obj.@effectType = val2;
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.ActionEffect();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val3 = source.ReadInt32();
                        obj.@effectValue = val3;
                        break;
                    default:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.ActionEffect();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        source.AppendExtensionData(obj);
                        break;
                }
            }
        }

        if ((object)obj == null)
        {
            var val = new global::ProtoFiles.BattleInfo.ActionEffect();
            global::ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
        }

        return obj;
    }

    /// <summary>
    /// buffId and buffRound are both written with no default check, so every BuffInfo produces at
    /// least two tag-and-value pairs, even when both are 0.
    /// </summary>
    private static void Write(global::ProtoFiles.BattleInfo.BuffInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(global::ProtoFiles.BattleInfo.BuffInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.BattleInfo.BuffInfo), obj.GetType());
        var val = obj.buffId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.buffRound;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads buffId and buffRound with the same lazy-creation rule. Extension data keeps any other
    /// field numbers.
    /// </summary>
    private static global::ProtoFiles.BattleInfo.BuffInfo Read(global::ProtoFiles.BattleInfo.BuffInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            {
                switch (num)
                {
                    case 1:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.BuffInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val2 = source.ReadInt32();
                        obj.@buffId = val2;
                        break;
                    case 2:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.BuffInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        var val3 = source.ReadInt32();
                        obj.@buffRound = val3;
                        break;
                    default:
                        if ((object)obj == null)
                        {
                            var val = new global::ProtoFiles.BattleInfo.BuffInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(val, source);
                            obj = val;
                        }

                        source.AppendExtensionData(obj);
                        break;
                }
            }
        }

        if ((object)obj == null)
        {
            var val = new global::ProtoFiles.BattleInfo.BuffInfo();
            global::ProtoBuf.ProtoReader.NoteObject(val, source);
            obj = val;
        }

        return obj;
    }

    /// <summary>
    /// type, id, itemId, pos, level, hp, mp and state are always written. name is written only when
    /// it is not null. playerId, flag, curHp and curMp are written only when they are not 0. Fields
    /// go out in order 1 to 13, and every tag fits in one byte because field numbers up to 15 do.
    /// Field 13 as a varint, for example, has tag (13&lt;&lt;3)|0 = 104.
    /// </summary>
    private static void Write(global::ProtoFiles.BattleInfo.Character obj, global::ProtoBuf.ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(global::ProtoFiles.BattleInfo.Character)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.BattleInfo.Character), obj.GetType());
        var val = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        var val2 = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        var val3 = obj.itemId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        var val4 = obj.pos;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        var val5 = obj.level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        var val6 = obj.name;
        // default(string) is null, so only a null name is skipped. An empty string is still
        // written, as field 6 with length 0.
        if (val6 != default(string))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            // WriteString encodes the text as UTF-8 with a length prefix, so the byte count can
            // exceed the character count for non-ASCII names.
            global::ProtoBuf.ProtoWriter.WriteString(val6, dest);
        }

        var val7 = obj.hp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
        var val8 = obj.mp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
        var val9 = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
        var val10 = obj.playerId;
        if (val10 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
        }

        var val11 = obj.flag;
        if (val11 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
        }

        var val12 = obj.curHp;
        // A curHp of 0 is left out, so a receiver cannot tell a zero current HP from an unset one.
        // It keeps its own default for curHp.
        if (val12 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
        }

        var val13 = obj.curMp;
        if (val13 != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
        }

        // Extension data goes after field 13. Unknown fields kept from an earlier read therefore
        // follow all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
