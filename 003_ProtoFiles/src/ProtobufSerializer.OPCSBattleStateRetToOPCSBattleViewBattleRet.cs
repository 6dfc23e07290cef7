/*
 * Serializes the battle-state, battle-array and view-battle messages for protobuf-net through
 * static Read and Write overloads on a TypeModel subclass; overload resolution on the parameter
 * type picks the routine, so nested messages are handled by passing the property's value. Every
 * Read loops over field headers until the current message ends, creates its target lazily, routes
 * known tags to properties and hands other tags to the extension object. Every Write rejects
 * subtypes, emits each field in tag order, then appends stored extension data. StartSubItem and
 * EndSubItem must pair on the shared reader or writer.
 */
using ProtoBuf;
using ProtoBuf.Meta;
    public sealed partial class ProtobufSerializer : TypeModel {
        /// <summary>
        /// Merges the next message into field0 when field0 is non-null, and otherwise builds a new
        /// OPCSBattleStateRet. It never returns null. Tags 6 and 7 recurse into the CloseState and
        /// OpenState overloads below.
        /// </summary>
        private static global::ProtoFiles.OPCSBattleStateRet Read(global::ProtoFiles.OPCSBattleStateRet field0, global::ProtoBuf.ProtoReader protoReader) {
            int num;
            // ReadFieldHeader returns the tag number of the next field, or 0 at the end of the
            // stream or of the enclosing sub-item, which ends the loop. The wire type it read
            // stays in the reader for the Read call that follows.
            while ((num = protoReader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            // The target is created on the first field rather than up front, and
                            // NoteObject records it with the reader before its fields are filled.
                            // The same three steps repeat in every case of every Read overload
                            // here, so whichever tag comes first creates the object.
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // A null result keeps the current value, so a string property never
                            // becomes null through this path. If tag 1 appears twice, the later
                            // string wins.
                            string newval0 = protoReader.ReadString();
                            if ((newval0 != null)) {
                                field0.PlayerIdentify = newval0;
                            }
                            continue;
                        }
                    case 2: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // Reads a varint. Like every scalar tag here, a repeated occurrence
                            // overwrites the earlier value. For example, the bytes 0x10 0xAC 0x02
                            // set ConnectedCsServer to 300.
                            field0.ConnectedCsServer = protoReader.ReadInt32();
                            continue;
                        }
                    case 3: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // State is read the same way as ConnectedCsServer. A negative value
                            // arrives as a ten-byte varint and is narrowed back to int.
                            field0.State = protoReader.ReadInt32();
                            continue;
                        }
                    case 4: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval1 = protoReader.ReadString();
                            if ((newval1 != null)) {
                                field0.CsDesc = newval1;
                            }
                            continue;
                        }
                    case 5: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval2 = protoReader.ReadString();
                            if ((newval2 != null)) {
                                field0.ServerNames = newval2;
                            }
                            continue;
                        }
                    case 6: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // StartSubItem consumes the length prefix and limits the reader to
                            // that many bytes, so the nested Read loop stops at the end of the
                            // CloseState body. The token must go back to EndSubItem, which
                            // restores the outer limit. Passing the current closeState means a
                            // second tag 6 merges into the same object instead of replacing it.
                            SubItemToken token = ProtoReader.StartSubItem(protoReader);
                            global::ProtoFiles.OPCSBattleStateRet.CloseState newval3 = Read(field0.closeState, protoReader);
                            ProtoReader.EndSubItem(token, protoReader);
                            // The CloseState overload never returns null, so this always stores
                            // its result. When a closeState already existed, that result is the
                            // same object.
                            if (((object)newval3) != null) {
                                field0.closeState = newval3;
                            }
                            continue;
                        }
                    case 7: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // Same sub-item handling as tag 6. The type of field0.openState routes
                            // the call to the OpenState overload.
                            SubItemToken token = ProtoReader.StartSubItem(protoReader);
                            global::ProtoFiles.OPCSBattleStateRet.OpenState newval4 = Read(field0.openState, protoReader);
                            ProtoReader.EndSubItem(token, protoReader);
                            if (((object)newval4) != null) {
                                field0.openState = newval4;
                            }
                            continue;
                        }
                    // A tag not declared above is copied, through IExtensible, into this message's
                    // extension object so a later Write can emit it again. The object is still
                    // created first so the data has somewhere to go.
                    default: {
                            if (((object)field0) == null) {
                                field0 = new global::ProtoFiles.OPCSBattleStateRet();
                                ProtoReader.NoteObject(field0, protoReader);
                            }
                            protoReader.AppendExtensionData(field0);
                            continue;
                        }
                }
            }
            // Reached when the input holds no fields at all, such as a zero-length body. A fresh
            // instance with all defaults is returned, so callers never receive null.
            if (((object)field0) == null) {
                global::ProtoFiles.OPCSBattleStateRet newobj = new global::ProtoFiles.OPCSBattleStateRet();
                ProtoReader.NoteObject(newobj, protoReader);
                field0 = newobj;
            }
            return field0;
        }
        
        /// <summary>
        /// Writes CloseState's fields in tag order. The exact type test rejects any subclass
        /// through ThrowUnexpectedSubtype. A null instance throws NullReferenceException at
        /// GetType, so callers must pass a non-null CloseState.
        /// </summary>
        private static void Write(global::ProtoFiles.OPCSBattleStateRet.CloseState instance2, global::ProtoBuf.ProtoWriter protoWriter2) {
            if ((((object)instance2).GetType() != typeof(global::ProtoFiles.OPCSBattleStateRet.CloseState))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleStateRet.CloseState), ((object)instance2).GetType());
            }
            // Tags 1 to 4 are written unconditionally. For example, BattleId 5 becomes 0x08 0x05,
            // and even a 0 costs two bytes.
            int valueToWrite = instance2.BattleId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter2);
            ProtoWriter.WriteInt32(valueToWrite, protoWriter2);
            // Booleans travel as varint 0 or 1, so SignUp true is written as 0x10 0x01, and false
            // is still sent as 0x10 0x00.
            bool valueToWrite2 = instance2.SignUp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter2);
            ProtoWriter.WriteBoolean(valueToWrite2, protoWriter2);
            int valueToWrite3 = instance2.SignUpCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, protoWriter2);
            ProtoWriter.WriteInt32(valueToWrite3, protoWriter2);
            int valueToWrite4 = instance2.LatestBattleId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, protoWriter2);
            ProtoWriter.WriteInt32(valueToWrite4, protoWriter2);
            // Nested players are skipped when null. WireType.String marks a length-delimited
            // field, with tag byte (5 << 3) | 2 = 0x2A. StartSubItem reserves the length prefix
            // and EndSubItem fills it in once the CSPlayerInfo overload of Write has produced the
            // body, so these three calls must stay in this order.
            if ((instance2.WinTop1Player != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, protoWriter2);
                SubItemToken token = ProtoWriter.StartSubItem(instance2.WinTop1Player, protoWriter2);
                Write(instance2.WinTop1Player, protoWriter2);
                ProtoWriter.EndSubItem(token, protoWriter2);
            }
            if ((instance2.WinTop2Player != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, protoWriter2);
                SubItemToken token = ProtoWriter.StartSubItem(instance2.WinTop2Player, protoWriter2);
                Write(instance2.WinTop2Player, protoWriter2);
                ProtoWriter.EndSubItem(token, protoWriter2);
            }
            if ((instance2.LoseTop1Player != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, protoWriter2);
                SubItemToken token = ProtoWriter.StartSubItem(instance2.LoseTop1Player, protoWriter2);
                Write(instance2.LoseTop1Player, protoWriter2);
                ProtoWriter.EndSubItem(token, protoWriter2);
            }
            // Extension data goes out after all known fields, so undeclared tags picked up on read
            // reappear at the end of the message.
            ProtoWriter.AppendExtensionData(((global::ProtoFiles.OPCSBattleStateRet.CloseState)(instance2)), protoWriter2);
        }
        
        /// <summary>
        /// Called from the OPCSBattleStateRet reader inside a sub-item, so ReadFieldHeader returns
        /// 0 at the end of the nested body rather than at the end of the stream.
        /// </summary>
        private static global::ProtoFiles.OPCSBattleStateRet.CloseState Read(global::ProtoFiles.OPCSBattleStateRet.CloseState field0, global::ProtoBuf.ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.BattleId = protoReader.ReadInt32();
                            continue;
                        }
                    case 2: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // Reads the varint produced by WriteBoolean, where 0 means false and 1
                            // means true.
                            field0.SignUp = protoReader.ReadBoolean();
                            continue;
                        }
                    case 3: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.SignUpCount = protoReader.ReadInt32();
                            continue;
                        }
                    case 4: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.LatestBattleId = protoReader.ReadInt32();
                            continue;
                        }
                    case 5: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // Same sub-item pattern as the outer reader: the existing
                            // WinTop1Player is passed in, so a repeated tag 5 merges into it. Tags
                            // 6 and 7 do the same for WinTop2Player and LoseTop1Player.
                            SubItemToken token = ProtoReader.StartSubItem(protoReader);
                            global::ProtoFiles.CSPlayerInfo newval0 = Read(field0.WinTop1Player, protoReader);
                            ProtoReader.EndSubItem(token, protoReader);
                            if (((object)newval0) != null) {
                                field0.WinTop1Player = newval0;
                            }
                            continue;
                        }
                    case 6: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            SubItemToken token = ProtoReader.StartSubItem(protoReader);
                            global::ProtoFiles.CSPlayerInfo newval1 = Read(field0.WinTop2Player, protoReader);
                            ProtoReader.EndSubItem(token, protoReader);
                            if (((object)newval1) != null) {
                                field0.WinTop2Player = newval1;
                            }
                            continue;
                        }
                    case 7: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            SubItemToken token = ProtoReader.StartSubItem(protoReader);
                            global::ProtoFiles.CSPlayerInfo newval2 = Read(field0.LoseTop1Player, protoReader);
                            ProtoReader.EndSubItem(token, protoReader);
                            if (((object)newval2) != null) {
                                field0.LoseTop1Player = newval2;
                            }
                            continue;
                        }
                    // Undeclared tags inside CloseState go to CloseState's own extension object,
                    // not to the outer message's.
                    default: {
                            if (((object)field0) == null) {
                                field0 = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                                ProtoReader.NoteObject(field0, protoReader);
                            }
                            protoReader.AppendExtensionData(field0);
                            continue;
                        }
                }
            }
            // An empty nested body still yields a CloseState with default values. A tag 6 with
            // length 0 therefore makes closeState non-null on the outer message.
            if (((object)field0) == null) {
                global::ProtoFiles.OPCSBattleStateRet.CloseState newobj = new global::ProtoFiles.OPCSBattleStateRet.CloseState();
                ProtoReader.NoteObject(newobj, protoReader);
                field0 = newobj;
            }
            return field0;
        }
        
        /// <summary>
        /// Writes OpenState. BattleId and Stage are always sent, while tags 3 to 6 are sent only
        /// when non-zero. This still round-trips because a missing tag leaves the reader's value at
        /// 0.
        /// </summary>
        private static void Write(global::ProtoFiles.OPCSBattleStateRet.OpenState instance3, global::ProtoBuf.ProtoWriter protoWriter3) {
            if ((((object)instance3).GetType() != typeof(global::ProtoFiles.OPCSBattleStateRet.OpenState))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleStateRet.OpenState), ((object)instance3).GetType());
            }
            int valueToWrite = instance3.BattleId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, protoWriter3);
            ProtoWriter.WriteInt32(valueToWrite, protoWriter3);
            int valueToWrite2 = instance3.Stage;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter3);
            ProtoWriter.WriteInt32(valueToWrite2, protoWriter3);
            int valueToWrite3 = instance3.LsGoingStage;
            // For example, LsGoingStage 2 is written as 0x18 0x02, while 0 writes nothing at all.
            if ((valueToWrite3 != default(int))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, protoWriter3);
                ProtoWriter.WriteInt32(valueToWrite3, protoWriter3);
            }
            int valueToWrite4 = instance3.LsGoingGroup;
            if ((valueToWrite4 != default(int))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, protoWriter3);
                ProtoWriter.WriteInt32(valueToWrite4, protoWriter3);
            }
            int valueToWrite5 = instance3.CsGoingStage;
            if ((valueToWrite5 != default(int))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, protoWriter3);
                ProtoWriter.WriteInt32(valueToWrite5, protoWriter3);
            }
            int valueToWrite6 = instance3.CsGoingGroup;
            if ((valueToWrite6 != default(int))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, protoWriter3);
                ProtoWriter.WriteInt32(valueToWrite6, protoWriter3);
            }
            ProtoWriter.AppendExtensionData(((global::ProtoFiles.OPCSBattleStateRet.OpenState)(instance3)), protoWriter3);
        }
        
        /// <summary>
        /// Mirror of the OpenState writer: each of tags 1 to 6 maps to one int property, a repeated
        /// tag overwrites, and undeclared tags go to the extension object.
        /// </summary>
        private static global::ProtoFiles.OPCSBattleStateRet.OpenState Read(global::ProtoFiles.OPCSBattleStateRet.OpenState field0, global::ProtoBuf.ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.OpenState newobj = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.BattleId = protoReader.ReadInt32();
                            continue;
                        }
                    case 2: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.OpenState newobj = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.Stage = protoReader.ReadInt32();
                            continue;
                        }
                    case 3: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.OpenState newobj = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.LsGoingStage = protoReader.ReadInt32();
                            continue;
                        }
                    case 4: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.OpenState newobj = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.LsGoingGroup = protoReader.ReadInt32();
                            continue;
                        }
                    case 5: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.OpenState newobj = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.CsGoingStage = protoReader.ReadInt32();
                            continue;
                        }
                    case 6: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleStateRet.OpenState newobj = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.CsGoingGroup = protoReader.ReadInt32();
                            continue;
                        }
                    default: {
                            if (((object)field0) == null) {
                                field0 = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                                ProtoReader.NoteObject(field0, protoReader);
                            }
                            protoReader.AppendExtensionData(field0);
                            continue;
                        }
                }
            }
            // A zero-length openState body ends here and yields an OpenState whose six ints are
            // all 0.
            if (((object)field0) == null) {
                global::ProtoFiles.OPCSBattleStateRet.OpenState newobj = new global::ProtoFiles.OPCSBattleStateRet.OpenState();
                ProtoReader.NoteObject(newobj, protoReader);
                field0 = newobj;
            }
            return field0;
        }
        
        /// <summary>
        /// Writes the battle-array request. Each string is written only when it is neither null nor
        /// empty, and the second comparison with default(string) tests null again, so "" and null
        /// are the two cases skipped.
        /// </summary>
        private static void Write(global::ProtoFiles.OPCSBattleUpdateBattleArray instance4, global::ProtoBuf.ProtoWriter protoWriter4) {
            if ((((object)instance4).GetType() != typeof(global::ProtoFiles.OPCSBattleUpdateBattleArray))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleUpdateBattleArray), ((object)instance4).GetType());
            }
            string valueToWrite = instance4.PlayerIdentify;
            if ((valueToWrite != null)) {
                if (((valueToWrite != "") && (valueToWrite != default(string)))) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, protoWriter4);
                    ProtoWriter.WriteString(valueToWrite, protoWriter4);
                }
            }
            string valueToWrite2 = instance4.PlayerName;
            if ((valueToWrite2 != null)) {
                if (((valueToWrite2 != "") && (valueToWrite2 != default(string)))) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, protoWriter4);
                    ProtoWriter.WriteString(valueToWrite2, protoWriter4);
                }
            }
            string valueToWrite3 = instance4.ServerName;
            if ((valueToWrite3 != null)) {
                if (((valueToWrite3 != "") && (valueToWrite3 != default(string)))) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, protoWriter4);
                    ProtoWriter.WriteString(valueToWrite3, protoWriter4);
                }
            }
            // PlayerLevel and PlayerItem are skipped at 0, matching their DefaultValue, so a
            // reader that finds no tag 4 or 5 keeps 0.
            int valueToWrite4 = instance4.PlayerLevel;
            if ((valueToWrite4 != default(int))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, protoWriter4);
                ProtoWriter.WriteInt32(valueToWrite4, protoWriter4);
            }
            int valueToWrite5 = instance4.PlayerItem;
            if ((valueToWrite5 != default(int))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, protoWriter4);
                ProtoWriter.WriteInt32(valueToWrite5, protoWriter4);
            }
            // The byte array is written whenever it is non-null. A zero-length array is still
            // written, as 0x32 0x00: tag byte (6 << 3) | 2 followed by a length of 0.
            byte[] valueToWrite6 = instance4.BattleArrayObject;
            if ((valueToWrite6 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, protoWriter4);
                ProtoWriter.WriteBytes(valueToWrite6, protoWriter4);
            }
            // Appends any undeclared tags read earlier into this request, after all known fields.
            ProtoWriter.AppendExtensionData(((global::ProtoFiles.OPCSBattleUpdateBattleArray)(instance4)), protoWriter4);
        }
        
        /// <summary>
        /// Reads the battle-array request. The string tags keep their current value on a null read,
        /// and tag 6 goes through AppendBytes instead of a plain assignment.
        /// </summary>
        private static global::ProtoFiles.OPCSBattleUpdateBattleArray Read(global::ProtoFiles.OPCSBattleUpdateBattleArray field0, global::ProtoBuf.ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArray newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval0 = protoReader.ReadString();
                            if ((newval0 != null)) {
                                field0.PlayerIdentify = newval0;
                            }
                            continue;
                        }
                    case 2: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArray newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval1 = protoReader.ReadString();
                            if ((newval1 != null)) {
                                field0.PlayerName = newval1;
                            }
                            continue;
                        }
                    case 3: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArray newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval2 = protoReader.ReadString();
                            if ((newval2 != null)) {
                                field0.ServerName = newval2;
                            }
                            continue;
                        }
                    case 4: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArray newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.PlayerLevel = protoReader.ReadInt32();
                            continue;
                        }
                    case 5: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArray newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.PlayerItem = protoReader.ReadInt32();
                            continue;
                        }
                    case 6: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArray newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // AppendBytes adds the new chunk to the end of the array already held.
                            // With no array, it returns just the chunk. If tag 6 arrives twice,
                            // with 3 bytes and then 2 bytes, the property ends up holding 5 bytes.
                            // Merging into an instance that already has bytes therefore extends
                            // them rather than replacing them.
                            byte[] newval3 = ProtoReader.AppendBytes(field0.BattleArrayObject, protoReader);
                            if ((newval3 != null)) {
                                field0.BattleArrayObject = newval3;
                            }
                            continue;
                        }
                    default: {
                            if (((object)field0) == null) {
                                field0 = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                                ProtoReader.NoteObject(field0, protoReader);
                            }
                            protoReader.AppendExtensionData(field0);
                            continue;
                        }
                }
            }
            if (((object)field0) == null) {
                global::ProtoFiles.OPCSBattleUpdateBattleArray newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArray();
                ProtoReader.NoteObject(newobj, protoReader);
                field0 = newobj;
            }
            return field0;
        }
        
        /// <summary>
        /// Writes the reply: the identity only when non-empty, and ResultOK on every call, so false
        /// is sent as 0x10 0x00.
        /// </summary>
        private static void Write(global::ProtoFiles.OPCSBattleUpdateBattleArrayRet instance5, global::ProtoBuf.ProtoWriter protoWriter5) {
            if ((((object)instance5).GetType() != typeof(global::ProtoFiles.OPCSBattleUpdateBattleArrayRet))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleUpdateBattleArrayRet), ((object)instance5).GetType());
            }
            string valueToWrite = instance5.PlayerIdentify;
            if ((valueToWrite != null)) {
                if (((valueToWrite != "") && (valueToWrite != default(string)))) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, protoWriter5);
                    ProtoWriter.WriteString(valueToWrite, protoWriter5);
                }
            }
            bool valueToWrite2 = instance5.ResultOK;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter5);
            ProtoWriter.WriteBoolean(valueToWrite2, protoWriter5);
            ProtoWriter.AppendExtensionData(((global::ProtoFiles.OPCSBattleUpdateBattleArrayRet)(instance5)), protoWriter5);
        }
        
        /// <summary>
        /// Reads the reply. A message carrying only tag 2 leaves PlayerIdentify at its "" default.
        /// </summary>
        private static global::ProtoFiles.OPCSBattleUpdateBattleArrayRet Read(global::ProtoFiles.OPCSBattleUpdateBattleArrayRet field0, global::ProtoBuf.ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArrayRet newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArrayRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval0 = protoReader.ReadString();
                            if ((newval0 != null)) {
                                field0.PlayerIdentify = newval0;
                            }
                            continue;
                        }
                    case 2: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleUpdateBattleArrayRet newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArrayRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // The last tag 2 in the input decides ResultOK. An absent tag leaves
                            // it false.
                            field0.ResultOK = protoReader.ReadBoolean();
                            continue;
                        }
                    default: {
                            if (((object)field0) == null) {
                                field0 = new global::ProtoFiles.OPCSBattleUpdateBattleArrayRet();
                                ProtoReader.NoteObject(field0, protoReader);
                            }
                            protoReader.AppendExtensionData(field0);
                            continue;
                        }
                }
            }
            if (((object)field0) == null) {
                global::ProtoFiles.OPCSBattleUpdateBattleArrayRet newobj = new global::ProtoFiles.OPCSBattleUpdateBattleArrayRet();
                ProtoReader.NoteObject(newobj, protoReader);
                field0 = newobj;
            }
            return field0;
        }
        
        /// <summary>
        /// Writes the view request under three different rules: PlayerIdentify only when non-empty,
        /// VsIdentify whenever non-null even if empty, and TurnIndex always.
        /// </summary>
        private static void Write(global::ProtoFiles.OPCSBattleViewBattle instance6, global::ProtoBuf.ProtoWriter protoWriter6) {
            if ((((object)instance6).GetType() != typeof(global::ProtoFiles.OPCSBattleViewBattle))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleViewBattle), ((object)instance6).GetType());
            }
            string valueToWrite = instance6.PlayerIdentify;
            if ((valueToWrite != null)) {
                if (((valueToWrite != "") && (valueToWrite != default(string)))) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, protoWriter6);
                    ProtoWriter.WriteString(valueToWrite, protoWriter6);
                }
            }
            // An empty VsIdentify is sent as 0x12 0x00, so the reader gets "" rather than the
            // class default of null.
            string valueToWrite2 = instance6.VsIdentify;
            if ((valueToWrite2 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, protoWriter6);
                ProtoWriter.WriteString(valueToWrite2, protoWriter6);
            }
            int valueToWrite3 = instance6.TurnIndex;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, protoWriter6);
            ProtoWriter.WriteInt32(valueToWrite3, protoWriter6);
            ProtoWriter.AppendExtensionData(((global::ProtoFiles.OPCSBattleViewBattle)(instance6)), protoWriter6);
        }
        
        /// <summary>
        /// Reads the view request. VsIdentify stays null unless tag 2 is present, because that
        /// property has no initializer.
        /// </summary>
        private static global::ProtoFiles.OPCSBattleViewBattle Read(global::ProtoFiles.OPCSBattleViewBattle field0, global::ProtoBuf.ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleViewBattle newobj = new global::ProtoFiles.OPCSBattleViewBattle();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval0 = protoReader.ReadString();
                            if ((newval0 != null)) {
                                field0.PlayerIdentify = newval0;
                            }
                            continue;
                        }
                    case 2: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleViewBattle newobj = new global::ProtoFiles.OPCSBattleViewBattle();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval1 = protoReader.ReadString();
                            if ((newval1 != null)) {
                                field0.VsIdentify = newval1;
                            }
                            continue;
                        }
                    case 3: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleViewBattle newobj = new global::ProtoFiles.OPCSBattleViewBattle();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // TurnIndex is read as a varint. When the writer sent 0, which it
                            // always does, this sets 0 explicitly.
                            field0.TurnIndex = protoReader.ReadInt32();
                            continue;
                        }
                    default: {
                            if (((object)field0) == null) {
                                field0 = new global::ProtoFiles.OPCSBattleViewBattle();
                                ProtoReader.NoteObject(field0, protoReader);
                            }
                            protoReader.AppendExtensionData(field0);
                            continue;
                        }
                }
            }
            if (((object)field0) == null) {
                global::ProtoFiles.OPCSBattleViewBattle newobj = new global::ProtoFiles.OPCSBattleViewBattle();
                ProtoReader.NoteObject(newobj, protoReader);
                field0 = newobj;
            }
            return field0;
        }
        
        /// <summary>
        /// Writes the view reply. PlayerIdentify is sent whenever non-null, including the empty
        /// string, ResultOK is always sent, and Result is sent whenever non-null, even when empty.
        /// </summary>
        private static void Write(global::ProtoFiles.OPCSBattleViewBattleRet instance7, global::ProtoBuf.ProtoWriter protoWriter7) {
            if ((((object)instance7).GetType() != typeof(global::ProtoFiles.OPCSBattleViewBattleRet))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.OPCSBattleViewBattleRet), ((object)instance7).GetType());
            }
            string valueToWrite = instance7.PlayerIdentify;
            if ((valueToWrite != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, protoWriter7);
                ProtoWriter.WriteString(valueToWrite, protoWriter7);
            }
            bool valueToWrite2 = instance7.ResultOK;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, protoWriter7);
            ProtoWriter.WriteBoolean(valueToWrite2, protoWriter7);
            byte[] valueToWrite3 = instance7.Result;
            if ((valueToWrite3 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, protoWriter7);
                ProtoWriter.WriteBytes(valueToWrite3, protoWriter7);
            }
            ProtoWriter.AppendExtensionData(((global::ProtoFiles.OPCSBattleViewBattleRet)(instance7)), protoWriter7);
        }
        
        /// <summary>
        /// Reads the view reply. With no tag 1, PlayerIdentify stays null, because this class has
        /// no "" initializer.
        /// </summary>
        private static global::ProtoFiles.OPCSBattleViewBattleRet Read(global::ProtoFiles.OPCSBattleViewBattleRet field0, global::ProtoBuf.ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleViewBattleRet newobj = new global::ProtoFiles.OPCSBattleViewBattleRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            string newval0 = protoReader.ReadString();
                            if ((newval0 != null)) {
                                field0.PlayerIdentify = newval0;
                            }
                            continue;
                        }
                    case 2: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleViewBattleRet newobj = new global::ProtoFiles.OPCSBattleViewBattleRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            field0.ResultOK = protoReader.ReadBoolean();
                            continue;
                        }
                    case 3: {
                            if (((object)field0) == null) {
                                global::ProtoFiles.OPCSBattleViewBattleRet newobj = new global::ProtoFiles.OPCSBattleViewBattleRet();
                                ProtoReader.NoteObject(newobj, protoReader);
                                field0 = newobj;
                            }
                            // As with BattleArrayObject, repeated tag 3 chunks are concatenated
                            // onto the current Result array, so 4 bytes followed by 4 bytes leaves
                            // 8.
                            byte[] newval3 = ProtoReader.AppendBytes(field0.Result, protoReader);
                            if ((newval3 != null)) {
                                field0.Result = newval3;
                            }
                            continue;
                        }
                    default: {
                            if (((object)field0) == null) {
                                field0 = new global::ProtoFiles.OPCSBattleViewBattleRet();
                                ProtoReader.NoteObject(field0, protoReader);
                            }
                            protoReader.AppendExtensionData(field0);
                            continue;
                        }
                }
            }
            // A reply with no fields still comes back as an instance, with PlayerIdentify null,
            // ResultOK false and Result null.
            if (((object)field0) == null) {
                global::ProtoFiles.OPCSBattleViewBattleRet newobj = new global::ProtoFiles.OPCSBattleViewBattleRet();
                ProtoReader.NoteObject(newobj, protoReader);
                field0 = newobj;
            }
            return field0;
        }
    }
