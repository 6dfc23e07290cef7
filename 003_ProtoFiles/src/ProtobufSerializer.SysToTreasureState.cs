/*
 * Converts a set of message types and enums to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader through static Write and Read overloads on the
 * partial ProtobufSerializer. Each message Write checks the exact runtime type, then emits its
 * fields in field-number order, framing nested messages with StartSubItem/EndSubItem and calling
 * the matching overload for them. Each message Read loops over field headers, dispatches on the
 * field number, creates the target instance lazily, and stores unrecognised fields as extension
 * data, which the Write of that message appends again at its end. Nesting runs TeamRoundInfo to
 * TbPlayerVSInfo to TbPlayerInfo, and TimeLimitPurchase to TimeLimitItem. Enum overloads map
 * between members and raw integers: the enum Read expects the caller to have already consumed the
 * field header, while the enum Write emits a field-1 header itself.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads one varint as an int and maps the raw numbers 1 to 4 onto members; the reader must
        /// already sit just past the field header. Raw 0, 5 or any negative number has no case and
        /// goes to the default branch.
        /// </summary>
        private static global::ProtoFiles.sys Read(global::ProtoFiles.sys value, global::ProtoBuf.ProtoReader source)
        {
            var raw = source.ReadInt32();
            switch (raw)
            {
                case 1: return global::ProtoFiles.sys.DATA_WRAPPER;
                case 2: return global::ProtoFiles.sys.KEY_EXCHANGE;
                case 3: return global::ProtoFiles.sys.HEART_BEAT;
                case 4: return global::ProtoFiles.sys.ERROR_CODE;
                // ThrowEnumException reports the raw number together with the enum type, so the
                // incoming value is returned only if that call does not throw.
                default: source.ThrowEnumException(typeof(global::ProtoFiles.sys), raw); return value;
            }
        }
    
        /// <summary>
        /// Emits PlayId, Name, KillCount and Record as fields 1 to 4. The int fields are always
        /// written, zero included: PlayId = 0 still costs two bytes, header 0x08 ((1 &lt;&lt; 3) |
        /// varint type 0) followed by 0x00. The caller supplies any framing around this message.
        /// </summary>
        private static void Write(global::ProtoFiles.TbPlayerInfo obj, ProtoWriter dest)
        {
            // Only the exact type is accepted, so a derived instance throws here rather than being
            // written with just these four fields. A null obj also fails on this line, because
            // GetType is called on it.
            if (((object)obj).GetType() != typeof(global::ProtoFiles.TbPlayerInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.TbPlayerInfo), ((object)obj).GetType());
            var playId = obj.PlayId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(playId, dest);
            var name = obj.Name;
            // A null Name writes nothing for field 2, so a reader merging into an existing object
            // keeps its old Name. An empty string is still written, as a header plus a zero
            // length.
            if (name != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(name, dest);
            }

            var killCount = obj.KillCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(killCount, dest);
            var record = obj.Record;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(record, dest);
            // Writes out again any unknown fields that Read's default branch stored on this
            // object, after the known fields, so they survive a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Merges into obj when one is passed in, or builds a new one, and reads until
        /// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item. Fields
        /// may arrive in any order and may repeat, and for scalars the last value wins: field 3
        /// carrying 5 and then 7 leaves KillCount at 7.
        /// </summary>
        private static global::ProtoFiles.TbPlayerInfo Read(global::ProtoFiles.TbPlayerInfo obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created when the first field arrives, and NoteObject
                            // registers it with the reader so that reference tracking can resolve
                            // it. Every case repeats this block because any field can come first.
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.PlayId = val2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var name = source.ReadString();
                            // Name is assigned only when the read value is non-null, so an
                            // existing Name is replaced only by a string actually read from the
                            // stream.
                            if (name != null) obj.Name = name;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.KillCount = val2;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.Record = val2;
                            continue;
                        }
                    // Any field number other than 1 to 4 is captured as extension data on obj.
                    // This consumes that field's payload, so the next ReadFieldHeader starts at a
                    // real header instead of in the middle of the skipped field.
                    default:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            source.AppendExtensionData(obj);
                            continue;
                        }
                }
            }

            // For a message with no fields, including a zero-length sub-item, the loop never runs;
            // this block still produces an instance, so the method does not return null.
            if (obj == null)
            {
                var val = new global::ProtoFiles.TbPlayerInfo();
                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                obj = val;
            }

            return obj;
        }

        /// <summary>
        /// Writes the two players as fields 1 and 2, each as a length-delimited sub-message
        /// (WireType.String) whose body comes from the TbPlayerInfo overload. A null player is left
        /// out entirely.
        /// </summary>
        private static void Write(global::ProtoFiles.TbPlayerVSInfo obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::ProtoFiles.TbPlayerVSInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.TbPlayerVSInfo), ((object)obj).GetType());
            var val = obj.LeftPlayer;
            if (val != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The token from StartSubItem has to go to the matching EndSubItem, which closes
                // the sub-message and settles its length. Nested start and end calls must stay
                // balanced in this order.
                global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
            }

            var val3 = obj.RightPlayer;
            if (val3 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(val2, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Passes the current LeftPlayer or RightPlayer into the nested Read, so a repeated field 1
        /// or 2 merges into the same player. For example, a first field 1 carrying PlayId 3,
        /// followed by a second carrying only KillCount 9, leaves PlayId 3 and KillCount 9.
        /// </summary>
        private static global::ProtoFiles.TbPlayerVSInfo Read(global::ProtoFiles.TbPlayerVSInfo obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerVSInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = obj.LeftPlayer;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // span, which is why the nested Read's header loop stops at the span's
                            // end. EndSubItem then gives the outer message back its own limit.
                            var val3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var val4 = Read(val2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(val3, source);
                            var val5 = val4;
                            if (val5 != null) obj.LeftPlayer = val5;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerVSInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = obj.RightPlayer;
                            var val3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var val4 = Read(val2, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(val3, source);
                            var val5 = val4;
                            if (val5 != null) obj.RightPlayer = val5;
                            continue;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TbPlayerVSInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            source.AppendExtensionData(obj);
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                var val = new global::ProtoFiles.TbPlayerVSInfo();
                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                obj = val;
            }

            return obj;
        }

        /// <summary>
        /// RoundId and IsWin are always written, IsWin as a varint 0 or 1. The team names are
        /// written only when non-null. Each VsInfo element gets its own field-5 header and
        /// sub-message, in list order, so a null list and an empty list both produce no field 5.
        /// </summary>
        private static void Write(global::ProtoFiles.TeamRoundInfo obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::ProtoFiles.TeamRoundInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.TeamRoundInfo), ((object)obj).GetType());
            var roundId = obj.RoundId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(roundId, dest);
            var isWin = obj.IsWin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isWin, dest);
            var leftTeamName = obj.LeftTeamName;
            if (leftTeamName != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(leftTeamName, dest);
            }

            var rightTeamName = obj.RightTeamName;
            if (rightTeamName != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(rightTeamName, dest);
            }

            var vsInfo = obj.VsInfo;
            if (vsInfo != null)
            {
                var list = vsInfo;
                // Repeated, non-packed encoding: a list of two elements becomes two field-5
                // entries, each a header, a length and a TbPlayerVSInfo body.
                foreach (var item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Follows the same header loop as the other message reads: RoundId, IsWin and the team
        /// names are set field by field, and field 5 is read element by element into a list.
        /// </summary>
        private static global::ProtoFiles.TeamRoundInfo Read(global::ProtoFiles.TeamRoundInfo obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TeamRoundInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.RoundId = val2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TeamRoundInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val3 = source.ReadBoolean();
                            obj.IsWin = val3;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TeamRoundInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var leftTeamName = source.ReadString();
                            if (leftTeamName != null) obj.LeftTeamName = leftTeamName;
                            continue;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TeamRoundInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var rightTeamName = source.ReadString();
                            if (rightTeamName != null) obj.RightTeamName = rightTeamName;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TeamRoundInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var list = obj.VsInfo;
                            // When obj.VsInfo already holds a list, the elements read here are
                            // appended to it rather than replacing its contents.
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<global::ProtoFiles.TbPlayerVSInfo>();
                            }

                            // The current field number (5) is kept so that TryReadFieldHeader
                            // consumes the next header only if it carries that same number, and
                            // otherwise leaves it for the outer loop. Adjacent elements are
                            // therefore read in this inner loop, while a field-5 entry that
                            // appears after some other field comes back through case 5.
                            var val4 = source.FieldNumber;
                            do
                            {
                                var list2 = list;
                                var val5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element starts from null, so every entry becomes a new
                                // TbPlayerVSInfo and nothing is merged between elements, unlike
                                // the single LeftPlayer and RightPlayer fields.
                                var val6 = Read((global::ProtoFiles.TbPlayerVSInfo)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(val5, source);
                                list2.Add(val6);
                            } while (source.TryReadFieldHeader(val4));

                            continue;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TeamRoundInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            source.AppendExtensionData(obj);
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                var val = new global::ProtoFiles.TeamRoundInfo();
                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                obj = val;
            }

            return obj;
        }

        /// <summary>
        /// Writes id, buyTimes and leftBuyTimes as fields 1 to 3, always, zero included. WriteInt32
        /// encodes a negative value as a ten-byte varint, so a value of -1 takes eleven bytes with
        /// its header.
        /// </summary>
        private static void Write(global::ProtoFiles.TimeLimitItem obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::ProtoFiles.TimeLimitItem)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.TimeLimitItem), ((object)obj).GetType());
            var id = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            var buyTimes = obj.buyTimes;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(buyTimes, dest);
            var leftBuyTimes = obj.leftBuyTimes;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(leftBuyTimes, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Assigns the three ints directly to the lower-case members; extra fields go to extension
        /// data, and an empty message still yields a new instance.
        /// </summary>
        private static global::ProtoFiles.TimeLimitItem Read(global::ProtoFiles.TimeLimitItem obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TimeLimitItem();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.id = val2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TimeLimitItem();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.buyTimes = val2;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TimeLimitItem();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.leftBuyTimes = val2;
                            continue;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TimeLimitItem();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            source.AppendExtensionData(obj);
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                var val = new global::ProtoFiles.TimeLimitItem();
                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                obj = val;
            }

            return obj;
        }

        /// <summary>
        /// leftTime is always written first as field 1, and then each timeLimitItems entry follows
        /// as its own field-2 sub-message; a null list writes no field 2.
        /// </summary>
        private static void Write(global::ProtoFiles.TimeLimitPurchase obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::ProtoFiles.TimeLimitPurchase)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.TimeLimitPurchase), ((object)obj).GetType());
            var leftTime = obj.leftTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(leftTime, dest);
            var timeLimitItems = obj.timeLimitItems;
            if (timeLimitItems != null)
            {
                var list = timeLimitItems;
                foreach (var item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(val, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads leftTime and the repeated field 2, which is decoded the same way as
        /// TeamRoundInfo's field 5.
        /// </summary>
        private static global::ProtoFiles.TimeLimitPurchase Read(global::ProtoFiles.TimeLimitPurchase obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TimeLimitPurchase();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val2 = source.ReadInt32();
                            obj.leftTime = val2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TimeLimitPurchase();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var list = obj.timeLimitItems;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<global::ProtoFiles.TimeLimitItem>();
                            }

                            // Adjacent field-2 entries are read in one pass, and each produces a
                            // new TimeLimitItem from a null start.
                            var val3 = source.FieldNumber;
                            do
                            {
                                var list2 = list;
                                var val4 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                var val5 = Read((global::ProtoFiles.TimeLimitItem)null, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(val4, source);
                                list2.Add(val5);
                            } while (source.TryReadFieldHeader(val3));

                            continue;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TimeLimitPurchase();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            source.AppendExtensionData(obj);
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                var val = new global::ProtoFiles.TimeLimitPurchase();
                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                obj = val;
            }

            return obj;
        }

        /// <summary>
        /// TitleIds is written unpacked, one varint per element, each with its own field-1 header,
        /// before TitleId as field 2. For TitleIds [7, 9] and TitleId 0 the bytes are 08 07 08 09
        /// 10 00.
        /// </summary>
        private static void Write(global::ProtoFiles.TitleInfo obj, ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::ProtoFiles.TitleInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.TitleInfo), ((object)obj).GetType());
            var titleIds = obj.TitleIds;
            if (titleIds != null)
            {
                var list = titleIds;
                foreach (var item in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                }
            }

            var titleId = obj.TitleId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(titleId, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes field 1 in either packed or unpacked form, so it can read its own output as well
        /// as packed input from other writers; TitleId is read as a plain int.
        /// </summary>
        private static global::ProtoFiles.TitleInfo Read(global::ProtoFiles.TitleInfo obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TitleInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var list = obj.TitleIds;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<int>();
                            }

                            // An unpacked entry has wire type Variant and is followed by more
                            // headers with the same number. A packed entry has wire type String
                            // and carries one length and a run of varints: [7, 9] packed is 0A 02
                            // 07 09, while unpacked it is 08 07 08 09.
                            if (source.WireType != global::ProtoBuf.WireType.String)
                            {
                                var val = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(val));
                            }
                            else
                            {
                                var val2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue stays true while bytes remain inside the packed
                                // span, and each pass reads one Variant value from it; EndSubItem
                                // then closes the span.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }

                                global::ProtoBuf.ProtoReader.EndSubItem(val2, source);
                            }

                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TitleInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            var val3 = source.ReadInt32();
                            obj.TitleId = val3;
                            continue;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                var val = new global::ProtoFiles.TitleInfo();
                                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                                obj = val;
                            }

                            source.AppendExtensionData(obj);
                            continue;
                        }
                }
            }

            if (obj == null)
            {
                var val = new global::ProtoFiles.TitleInfo();
                global::ProtoBuf.ProtoReader.NoteObject(val, source);
                obj = val;
            }

            return obj;
        }

        /// <summary>
        /// Writes its own field-1 header and then the member's numeric value, so the output is
        /// header 0x08 followed by (int)value for any of the twenty named members. A value with no
        /// named member, such as one cast from an arbitrary int, goes to the default branch.
        /// </summary>
        private static void Write(global::ProtoFiles.toolType value, ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::ProtoFiles.toolType.NORMAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.NORMAL, dest);
                    break;
                case global::ProtoFiles.toolType.FRAGMENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.FRAGMENT, dest);
                    break;
                case global::ProtoFiles.toolType.GEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.GEM, dest);
                    break;
                case global::ProtoFiles.toolType.HAMMER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.HAMMER, dest);
                    break;
                case global::ProtoFiles.toolType.TREASURE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.TREASURE, dest);
                    break;
                case global::ProtoFiles.toolType.KEY:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.KEY, dest);
                    break;
                case global::ProtoFiles.toolType.ELITE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.ELITE, dest);
                    break;
                case global::ProtoFiles.toolType.GIFT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.GIFT, dest);
                    break;
                case global::ProtoFiles.toolType.GEM_PACKAGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.GEM_PACKAGE, dest);
                    break;
                case global::ProtoFiles.toolType.WORDS_EXCHANGE_NORMAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.WORDS_EXCHANGE_NORMAL, dest);
                    break;
                case global::ProtoFiles.toolType.WORDS_EXCHANGE_SPECIAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.WORDS_EXCHANGE_SPECIAL, dest);
                    break;
                case global::ProtoFiles.toolType.BOSS_CHALLENGE_TIMES:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.BOSS_CHALLENGE_TIMES, dest);
                    break;
                case global::ProtoFiles.toolType.LUCK_TREASURE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.LUCK_TREASURE, dest);
                    break;
                case global::ProtoFiles.toolType.SOUL_STONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.SOUL_STONE, dest);
                    break;
                case global::ProtoFiles.toolType.ELITE_MAP_BOOK:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.ELITE_MAP_BOOK, dest);
                    break;
                case global::ProtoFiles.toolType.ALLOANCE_VITALITY_PILL:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.ALLOANCE_VITALITY_PILL, dest);
                    break;
                case global::ProtoFiles.toolType.COMMON_GODLY_EXP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.COMMON_GODLY_EXP, dest);
                    break;
                case global::ProtoFiles.toolType.REPUTATION_GODLY_EXP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.REPUTATION_GODLY_EXP, dest);
                    break;
                case global::ProtoFiles.toolType.SUIT_FRAGMENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.SUIT_FRAGMENT, dest);
                    break;
                case global::ProtoFiles.toolType.EQUIP_EXCHANGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.toolType.EQUIP_EXCHANGE, dest);
                    break;
                default:
                    {
                        // ThrowEnumException reports the unnamed value to the writer; the field
                        // header has already been written by the time this branch runs.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps the raw numbers 0 to 15 and 17 to 20 onto members. The raw value 16 has no case, so
        /// it takes the default branch along with 21 and any negative number.
        /// </summary>
        private static global::ProtoFiles.toolType Read(global::ProtoFiles.toolType value, ProtoReader source)
        {
            var raw = source.ReadInt32();
            switch (raw)
            {
                case 0: return global::ProtoFiles.toolType.NORMAL;
                case 1: return global::ProtoFiles.toolType.FRAGMENT;
                case 2: return global::ProtoFiles.toolType.GEM;
                case 3: return global::ProtoFiles.toolType.HAMMER;
                case 4: return global::ProtoFiles.toolType.TREASURE;
                case 5: return global::ProtoFiles.toolType.KEY;
                case 6: return global::ProtoFiles.toolType.ELITE;
                case 7: return global::ProtoFiles.toolType.GIFT;
                case 8: return global::ProtoFiles.toolType.GEM_PACKAGE;
                case 9: return global::ProtoFiles.toolType.WORDS_EXCHANGE_NORMAL;
                case 10: return global::ProtoFiles.toolType.WORDS_EXCHANGE_SPECIAL;
                case 11: return global::ProtoFiles.toolType.BOSS_CHALLENGE_TIMES;
                case 12: return global::ProtoFiles.toolType.LUCK_TREASURE;
                case 13: return global::ProtoFiles.toolType.SOUL_STONE;
                case 14: return global::ProtoFiles.toolType.ELITE_MAP_BOOK;
                case 15: return global::ProtoFiles.toolType.ALLOANCE_VITALITY_PILL;
                case 17: return global::ProtoFiles.toolType.COMMON_GODLY_EXP;
                case 18: return global::ProtoFiles.toolType.REPUTATION_GODLY_EXP;
                case 19: return global::ProtoFiles.toolType.SUIT_FRAGMENT;
                case 20: return global::ProtoFiles.toolType.EQUIP_EXCHANGE;
                default: source.ThrowEnumException(typeof(global::ProtoFiles.toolType), raw); return value;
            }
        }

        /// <summary>
        /// Handles only the three named members, after writing a field-1 header; any other value
        /// reaches ThrowEnumException.
        /// </summary>
        private static void Write(global::ProtoFiles.treasureState value, ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case global::ProtoFiles.treasureState.TREASURE_OPEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.treasureState.TREASURE_OPEN, dest);
                    break;
                case global::ProtoFiles.treasureState.TREASURE_DISCARD:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.treasureState.TREASURE_DISCARD, dest);
                    break;
                case global::ProtoFiles.treasureState.TREASURE_LUCKY_OPEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoFiles.treasureState.TREASURE_LUCKY_OPEN, dest);
                    break;
                default:
                    {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps raw 1, 2 and 3 onto the three members; raw 0 has no case here, so a zero on the
        /// wire throws through the default branch.
        /// </summary>
        private static global::ProtoFiles.treasureState Read(global::ProtoFiles.treasureState value, ProtoReader source)
        {
            var raw = source.ReadInt32();
            switch (raw)
            {
                case 1: return global::ProtoFiles.treasureState.TREASURE_OPEN;
                case 2: return global::ProtoFiles.treasureState.TREASURE_DISCARD;
                case 3: return global::ProtoFiles.treasureState.TREASURE_LUCKY_OPEN;
                default: source.ThrowEnumException(typeof(global::ProtoFiles.treasureState), raw); return value;
            }
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
