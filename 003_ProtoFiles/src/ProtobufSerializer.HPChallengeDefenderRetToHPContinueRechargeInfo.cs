#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Builds or fills an HPChallengeDefenderRet from the reader's current message. Field 1 is a
    /// varint result, fields 2 and 3 are length-prefixed nested messages, and anything else is kept
    /// as extension data. When obj is passed in non-null, fields are written into that instance
    /// instead of a new one.
    /// </summary>
    private static global::ProtoFiles.HPChallengeDefenderRet Read(global::ProtoFiles.HPChallengeDefenderRet obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, and a value of 0 or less ends the loop at
        // the end of the current message or sub-item, so input with no fields never enters the
        // loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created lazily on the first field seen and registered with
                    // the reader through NoteObject; every case repeats this because any field
                    // number can arrive first.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChallengeDefenderRet(), reader);
                    // ChallengeResult is a plain varint, and a repeated field 1 overwrites the
                    // earlier value, so the last one wins.
                    obj.ChallengeResult = (int)reader.ReadInt32();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChallengeDefenderRet(), reader);
                    // The current Self value is handed to the nested Read overload for its type so
                    // that it can be filled, and only a non-null result replaces Self afterwards.
                    var tmp15 = obj.Self;
                    // StartSubItem reads the length prefix and confines the nested Read to those
                    // bytes; the token goes back to EndSubItem after the call, so the outer loop
                    // resumes right after the nested message.
                    SubItemToken _tk14 = ProtoReader.StartSubItem(reader);
                    var tmp13 = Read(tmp15, reader);
                    ProtoReader.EndSubItem(_tk14, reader);
                    var tmp12 = tmp13;
                    if (tmp12 != null)
                    {
                        obj.Self = tmp12;
                    }
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChallengeDefenderRet(), reader);
                    // Field 3 follows the same pattern as field 2, with Defender as the value
                    // passed in and, when the result is non-null, replaced.
                    var tmp30 = obj.Defender;
                    SubItemToken _tk29 = ProtoReader.StartSubItem(reader);
                    var tmp28 = Read(tmp30, reader);
                    ProtoReader.EndSubItem(_tk29, reader);
                    var tmp27 = tmp28;
                    if (tmp27 != null)
                    {
                        obj.Defender = tmp27;
                    }
                    continue;
                // Unknown field numbers are stored in the object's extension data, which lets a
                // later Write re-emit them through AppendExtensionData. The break only leaves the
                // switch; the while loop then reads the next header.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChallengeDefenderRet(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the input had no fields at all: an empty message yields a new instance, and
        // a passed-in instance comes back unchanged.
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChallengeDefenderRet(), reader);
        return obj;
    }

    /// <summary>
    /// Emits Name as field 1 with the length-delimited wire type and skips it entirely when null.
    /// For example, Name "ab" becomes header byte 0x0A ((1 &lt;&lt; 3) | 2), length 0x02, then the
    /// two UTF-8 bytes.
    /// </summary>
    private static void Write(global::ProtoFiles.HPChangeRoleName obj, ProtoWriter writer)
    {
        // GetType is compared exactly, so an instance of a class derived from HPChangeRoleName
        // makes ThrowUnexpectedSubtype throw before anything is written.
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPChangeRoleName)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPChangeRoleName), ((ProtoBuf.IExtensible)obj).GetType());
        var escopedValue = obj.Name;
        if (escopedValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(escopedValue, writer);
        }
        // Re-emits any unknown fields captured by the matching Read, after the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: field 1 is read as a string into Name and other fields go to
    /// extension data. A repeated field 1 overwrites Name, so the last one wins.
    /// </summary>
    private static global::ProtoFiles.HPChangeRoleName Read(global::ProtoFiles.HPChangeRoleName obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeRoleName(), reader);
                    {
                        var normVal16 = reader.ReadString();
                        // A null string from the reader leaves the existing Name in place instead
                        // of clearing it.
                        if (normVal16 != null) obj.Name = normVal16;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeRoleName(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeRoleName(), reader);
        return obj;
    }

    /// <summary>
    /// Uses the same layout as HPChangeRoleName: one optional string field 1 mapped to Name, plus
    /// pass-through extension data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPChangeRoleNameRet obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPChangeRoleNameRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPChangeRoleNameRet), ((ProtoBuf.IExtensible)obj).GetType());
        var escopedValue = obj.Name;
        if (escopedValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(escopedValue, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads HPChangeRoleNameRet with the same field handling as the HPChangeRoleName reader; a
    /// later field 1 overwrites an earlier one.
    /// </summary>
    private static global::ProtoFiles.HPChangeRoleNameRet Read(global::ProtoFiles.HPChangeRoleNameRet obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeRoleNameRet(), reader);
                    {
                        var normVal29 = reader.ReadString();
                        if (normVal29 != null) obj.Name = normVal29;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeRoleNameRet(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeRoleNameRet(), reader);
        return obj;
    }

    /// <summary>
    /// Writes Signature as string field 1 only when it is non-null, then any retained unknown
    /// fields.
    /// </summary>
    private static void Write(global::ProtoFiles.HPChangeSignature obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPChangeSignature)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPChangeSignature), ((ProtoBuf.IExtensible)obj).GetType());
        var escopedValue = obj.Signature;
        if (escopedValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(escopedValue, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into Signature, ignoring null strings, and routes every other field number to
    /// extension data.
    /// </summary>
    private static global::ProtoFiles.HPChangeSignature Read(global::ProtoFiles.HPChangeSignature obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeSignature(), reader);
                    {
                        var normVal42 = reader.ReadString();
                        if (normVal42 != null) obj.Signature = normVal42;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeSignature(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeSignature(), reader);
        return obj;
    }

    /// <summary>
    /// Version is written as varint field 1 even when it is 0, unlike the zero-skipping fields of
    /// HPChatMsg below; Version 7 becomes the bytes 0x08 0x07.
    /// </summary>
    private static void Write(global::ProtoFiles.HPChangeSignatureRet obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPChangeSignatureRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPChangeSignatureRet), ((ProtoBuf.IExtensible)obj).GetType());
        {
            var writeVal = obj.Version;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, 
            writer);
            // WriteInt32 on a negative value emits the sign-extended ten-byte varint that protobuf
            // uses for int32, so negative values take far more space on the wire than small
            // positive ones.
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads varint field 1 into Version; a message without field 1 leaves Version as the new or
    /// passed-in instance already holds it.
    /// </summary>
    private static global::ProtoFiles.HPChangeSignatureRet Read(global::ProtoFiles.HPChangeSignatureRet obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeSignatureRet(), reader);
                    {
                        var newVal53 = (int)reader.ReadInt32();
                        obj.Version = newVal53;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeSignatureRet(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChangeSignatureRet(), reader);
        return obj;
    }

    /// <summary>
    /// Writes nine fields in number order. Fields 1, 2, 4 and 5 are always emitted and fields 3 and
    /// 6 only when non-null. Field 7 is emitted only when non-null and non-empty, and fields 8 and
    /// 9 only when non-zero. For a zero TitleId or PlayerType, a reader therefore sees no header
    /// and keeps whatever its instance already holds.
    /// </summary>
    private static void Write(global::ProtoFiles.HPChatMsg obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPChatMsg)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPChatMsg), ((ProtoBuf.IExtensible)obj).GetType());
        {
            var writeVal = obj.Type;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        {
            var writeVal = obj.PlayerId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        var escopedValue = obj.Name;
        if (escopedValue != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(escopedValue, writer);
        }
        {
            // Level 300 is written as header 0x20 (field 4, varint) followed by 0xAC 0x02, the
            // two-byte varint of 300.
            var writeVal = obj.Level;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        {
            var writeVal = obj.RoleItemId;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        // ChatMsg is length-delimited field 6 with header byte 0x32, and a null ChatMsg writes
        // nothing.
        var escopedValue28 = obj.ChatMsg;
        if (escopedValue28 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(escopedValue28, writer);
        }
        var escopedValue32 = obj.Area;
        // Area is dropped when null or empty, so a reader sees no field 7 in either case.
        if (escopedValue32 != null && escopedValue32 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(escopedValue32, writer);
        }
        {
            var writeVal = obj.TitleId;
            // A TitleId of 0 produces no bytes for field 8; only non-zero values reach the wire,
            // and PlayerType below follows the same rule for field 9.
            if (writeVal != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, 
                writer);
                ProtoWriter.WriteInt32(writeVal, writer);
            }
        }
        {
            var writeVal = obj.PlayerType;
            if (writeVal != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, 
                writer);
                ProtoWriter.WriteInt32(writeVal, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Accepts fields in any order and any count. Each case assigns its property, so a repeated
    /// number overwrites the earlier value, and the string cases assign only when the reader
    /// returns non-null.
    /// </summary>
    private static global::ProtoFiles.HPChatMsg Read(global::ProtoFiles.HPChatMsg obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var newVal63 = (int)reader.ReadInt32();
                        obj.Type = newVal63;
                    }
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var newVal68 = (int)reader.ReadInt32();
                        obj.PlayerId = newVal68;
                    }
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var normVal73 = reader.ReadString();
                        if (normVal73 != null) obj.Name = normVal73;
                    }
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var newVal76 = (int)reader.ReadInt32();
                        obj.Level = newVal76;
                    }
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var newVal79 = (int)reader.ReadInt32();
                        obj.RoleItemId = newVal79;
                    }
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var normVal83 = reader.ReadString();
                        if (normVal83 != null) obj.ChatMsg = normVal83;
                    }
                    continue;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var normVal87 = reader.ReadString();
                        if (normVal87 != null) obj.Area = normVal87;
                    }
                    continue;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var newVal90 = (int)reader.ReadInt32();
                        obj.TitleId = newVal90;
                    }
                    continue;
                case 9:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    {
                        var newVal93 = (int)reader.ReadInt32();
                        obj.PlayerType = newVal93;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPChatMsg(), reader);
        return obj;
    }

    /// <summary>
    /// Writes each element of Params as its own field 1 entry, a length-prefixed nested message, in
    /// list order. A null list writes nothing, and so does an empty one, because the loop body
    /// never runs.
    /// </summary>
    private static void Write(global::ProtoFiles.HPClientSetting obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPClientSetting)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPClientSetting), ((ProtoBuf.IExtensible)obj).GetType());
        var escopedValue98 = obj.Params;
        if (escopedValue98 != null)
        {
            var list95 = escopedValue98;
            foreach (var item90 in list95)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // Each element gets its own StartSubItem/EndSubItem pair and therefore its own
                // length prefix; Write(item90, writer) resolves to the overload for the element
                // type.
                SubItemToken _tk94 = ProtoWriter.StartSubItem(item90, writer);
                Write(item90, writer);
                ProtoWriter.EndSubItem(_tk94, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 carries Params elements, and the inner do/while reads a run of consecutive field 1
    /// entries in one pass.
    /// </summary>
    private static global::ProtoFiles.HPClientSetting Read(global::ProtoFiles.HPClientSetting obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPClientSetting(), reader);
                    var normVal108 = obj.Params;
                    if (normVal108 == null) normVal108 = new List<global::ProtoFiles.Params>();
                    // refFieldNumber remembers the number of the header just read, so
                    // TryReadFieldHeader consumes further headers only while they match. For a
                    // stream with fields 1, 1, 4, the loop reads two elements and leaves the
                    // header for 4 to the outer while loop.
                    int refFieldNumber = reader.FieldNumber;
                    do
                    {
                    List<global::ProtoFiles.Params> dedSeqObj101 = normVal108;
                        global::ProtoFiles.Params dedSeqElm101;
                        SubItemToken _tk107 = ProtoReader.StartSubItem(reader);
                        // default(...) passes null, so the nested Read gets no existing element to
                        // fill for each entry.
                        var dedRetVal102 = Read(default(global::ProtoFiles.Params), reader);
                        ProtoReader.EndSubItem(_tk107, reader);
                        dedSeqElm101 = dedRetVal102;
                        dedSeqObj101.Add(dedSeqElm101);
                    } while (reader.TryReadFieldHeader(refFieldNumber));
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPClientSetting(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPClientSetting(), reader);
        return obj;
    }

    /// <summary>
    /// The message has no declared fields, so only the exact-type check runs and previously
    /// captured unknown fields are written back.
    /// </summary>
    private static void Write(global::ProtoFiles.HPCloseFirstRecharge obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPCloseFirstRecharge)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCloseFirstRecharge), ((ProtoBuf.IExtensible)obj).GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// With no known fields, every header in the input goes to extension data, and an empty input
    /// still returns a fresh instance.
    /// </summary>
    private static global::ProtoFiles.HPCloseFirstRecharge Read(global::ProtoFiles.HPCloseFirstRecharge obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCloseFirstRecharge(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCloseFirstRecharge(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the five int properties as varint fields 1 to 5 in order, each even when its value is
    /// 0, so every output carries all five headers.
    /// </summary>
    private static void Write(global::ProtoFiles.HPCommendationTribe obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPCommendationTribe)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCommendationTribe), ((ProtoBuf.IExtensible)obj).GetType());
        {
            var writeVal = obj.curStage;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        {
            var writeVal = obj.leftCount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        {
            var writeVal = obj.costGold;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        {
            var writeVal = obj.curLuckyValue;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        {
            var writeVal = obj.leftTime;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, 
            writer);
            ProtoWriter.WriteInt32(writeVal, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 5 into the five int properties in the same order as the writer; fields
    /// that are absent keep the values the new or passed-in instance already holds.
    /// </summary>
    private static global::ProtoFiles.HPCommendationTribe Read(global::ProtoFiles.HPCommendationTribe obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribe(), reader);
                    {
                        var newVal116 = (int)reader.ReadInt32();
                        obj.curStage = newVal116;
                    }
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribe(), reader);
                    {
                        var newVal119 = (int)reader.ReadInt32();
                        obj.leftCount = newVal119;
                    }
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribe(), reader);
                    {
                        var newVal122 = (int)reader.ReadInt32();
                        obj.costGold = newVal122;
                    }
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribe(), reader);
                    {
                        var newVal125 = (int)reader.ReadInt32();
                        obj.curLuckyValue = newVal125;
                    }
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribe(), reader);
                    {
                        var newVal128 = (int)reader.ReadInt32();
                        obj.leftTime = newVal128;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribe(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribe(), reader);
        return obj;
    }

    /// <summary>
    /// rewards is a single string written as field 1 when non-null, and its contents are passed
    /// through without interpretation here.
    /// </summary>
    private static void Write(global::ProtoFiles.HPCommendationTribeLuck obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPCommendationTribeLuck)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCommendationTribeLuck), ((ProtoBuf.IExtensible)obj).GetType());
        var escopedValue131 = obj.rewards;
        if (escopedValue131 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(escopedValue131, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into rewards, skipping null strings, and sends other numbers to extension
    /// data.
    /// </summary>
    private static global::ProtoFiles.HPCommendationTribeLuck Read(global::ProtoFiles.HPCommendationTribeLuck obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribeLuck(), reader);
                    {
                        var normVal134 = reader.ReadString();
                        if (normVal134 != null) obj.rewards = normVal134;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribeLuck(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPCommendationTribeLuck(), reader);
        return obj;
    }

    /// <summary>
    /// Writes AttrInfo as one nested field 1 when present, then each ConsumeItem as a separate
    /// nested field 2 entry, in list order.
    /// </summary>
    private static void Write(global::ProtoFiles.HPConsumeInfo obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPConsumeInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPConsumeInfo), ((ProtoBuf.IExtensible)obj).GetType());
        var escopedValue138 = obj.AttrInfo;
        if (escopedValue138 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The token from StartSubItem must reach the EndSubItem call after the nested Write,
            // which closes the length-prefixed region for field 1.
            SubItemToken _tk139 = ProtoWriter.StartSubItem(escopedValue138, writer);
            Write(escopedValue138, writer);
            ProtoWriter.EndSubItem(_tk139, writer);
        }
        var escopedValue143 = obj.ConsumeItem;
        if (escopedValue143 != null)
        {
            var list141 = escopedValue143;
            foreach (var item136 in list141)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken _tk142 = ProtoWriter.StartSubItem(item136, writer);
                Write(item136, writer);
                ProtoWriter.EndSubItem(_tk142, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 fills the existing AttrInfo through the nested reader, in the same way Self and
    /// Defender are filled above; runs of field 2 are collected element by element, as for Params
    /// in HPClientSetting.
    /// </summary>
    private static global::ProtoFiles.HPConsumeInfo Read(global::ProtoFiles.HPConsumeInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPConsumeInfo(), reader);
                    var tmp150 = obj.AttrInfo;
                    SubItemToken _tk149 = ProtoReader.StartSubItem(reader);
                    var tmp148 = Read(tmp150, reader);
                    ProtoReader.EndSubItem(_tk149, reader);
                    var tmp147 = tmp148;
                    // A null result from the nested Read leaves AttrInfo untouched.
                    if (tmp147 != null)
                    {
                        obj.AttrInfo = tmp147;
                    }
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPConsumeInfo(), reader);
                    var normVal162 = obj.ConsumeItem;
                    if (normVal162 == null) normVal162 = new List<global::ProtoFiles.ConsumeItem>();
                    // Uses the same run-reading rule as HPClientSetting: consecutive field 2
                    // headers are consumed here, and the first non-matching header is left for the
                    // outer loop.
                    int refFieldNumber = reader.FieldNumber;
                    do
                    {
                    List<global::ProtoFiles.ConsumeItem> dedSeqObj157 = normVal162;
                        global::ProtoFiles.ConsumeItem dedSeqElm157;
                        SubItemToken _tk161 = ProtoReader.StartSubItem(reader);
                        var dedRetVal158 = Read(default(global::ProtoFiles.ConsumeItem), reader);
                        ProtoReader.EndSubItem(_tk161, reader);
                        dedSeqElm157 = dedRetVal158;
                        dedSeqObj157.Add(dedSeqElm157);
                    } while (reader.TryReadFieldHeader(refFieldNumber));
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPConsumeInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPConsumeInfo(), reader);
        return obj;
    }

    /// <summary>
    /// HPContinueRechargeInfo has no declared fields, so writing it emits only its retained unknown
    /// fields after the type check.
    /// </summary>
    private static void Write(global::ProtoFiles.HPContinueRechargeInfo obj, ProtoWriter writer)
    {
        if (((ProtoBuf.IExtensible)obj).GetType() != typeof(global::ProtoFiles.HPContinueRechargeInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPContinueRechargeInfo), ((ProtoBuf.IExtensible)obj).GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every incoming field is unknown here and lands in extension data, so fields that this
    /// serializer does not map still survive a round trip.
    /// </summary>
    private static global::ProtoFiles.HPContinueRechargeInfo Read(global::ProtoFiles.HPContinueRechargeInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPContinueRechargeInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::ProtoFiles.HPContinueRechargeInfo(), reader);
        return obj;
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
