/*
 * Converts a set of message classes to and from the protocol buffer wire format through
 * protobuf-net's low-level ProtoWriter and ProtoReader, as overloads inside a partial TypeModel.
 * Each Write checks the runtime type, writes every known field as a field header plus a value in
 * field-number order, and ends by re-emitting any stored extension data. Each Read loops over
 * field headers until the reader reports the end of the current message, dispatches on the field
 * number, and sends unknown numbers into the instance's extension data. Nested and repeated
 * message fields are framed with StartSubItem/EndSubItem tokens and handed to the Read or Write
 * overload that C# overload resolution picks from the element's static type. Read creates its
 * instance lazily and registers it with NoteObject, so a caller-supplied instance is merged into
 * rather than replaced.
 */
using System;
using System.Collections;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
  

    /// <summary>
    /// Decodes HPBattleInfoSync, whose only known field is the repeated BattleInfo message at field
    /// 1; any other field number becomes extension data, and the result is never null.
    /// </summary>
    private static global::ProtoFiles.HPBattleInfoSync Read(global::ProtoFiles.HPBattleInfoSync instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, which
        // ends the loop; a positive value is the field number of the next record.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    // The instance is created only when the first field arrives, so a non-null
                    // instance passed in by the caller is filled in place; NoteObject registers
                    // the new object with the reader before any nested data is read.
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleInfoSync(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<global::ProtoFiles.BattleInfo> cfgLv;
                    if(instance.battleInfo == null)
                    {
                        cfgLv = new List<global::ProtoFiles.BattleInfo>();

                    }
                    else
                    {
                        // When the instance already holds a list, decoded elements are appended to
                        // it, so earlier contents are kept.
                        cfgLv = instance.battleInfo;
                    }
                    // The field number is captured so the do-while below can consume consecutive
                    // elements of this repeated field without going back through the outer switch;
                    // for example three back-to-back field-1 records are read in one visit to this
                    // case, and a later, separate field-1 record enters case 1 again.
                    int fieldNumberLv = source.FieldNumber;
                    do
			        {
				        // StartSubItem reads the element's length prefix and limits the reader to
				        // those bytes; the returned token must be handed to EndSubItem in matching
				        // order, or the reader's position for the parent message goes wrong.
				        global::ProtoBuf.SubItemToken tokenLv = global::ProtoBuf.ProtoReader.StartSubItem(source);
				        // Null is passed so the BattleInfo overload creates a fresh object for
				        // every element instead of merging into a previous one.
				        global::ProtoFiles.BattleInfo itemLv = Read((global::ProtoFiles.BattleInfo)null, source);
				        global::ProtoBuf.ProtoReader.EndSubItem(tokenLv, source);
				        cfgLv.Add(itemLv);
			        }while(source.TryReadFieldHeader(fieldNumberLv));
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleInfoSync(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unknown field numbers are kept in the instance's extension data instead of
                    // being dropped, so the matching Write can send them on unchanged through
                    // AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
            }
        
        // Input with no fields at all still produces a new, registered instance, so callers never
        // receive null from this method.
        if (instance == null) { instance = new global::ProtoFiles.HPBattleInfoSync(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBattleNextInfo: fields 1 and 2 are always written, while fields 3 and 4 are
    /// written only when they hold a non-default value.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBattleNextInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass instance throws, because this method knows
        // only the base class's fields and would silently drop the rest.
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBattleNextInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBattleNextInfo), ((object)instance).GetType());
        int valueLv = instance.battleType;
        // battleType is written even when it is 0, so field 1 is always present on the wire.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        // battleArgs, like battleType, is written unconditionally as field 2.
        int valueLv_1 = instance.battleArgs;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_1, dest);
        string valueLv_2 = instance.name;
        // A null name and an empty name are both omitted from the output; the reader then leaves
        // its name untouched, so both arrive as whatever default the receiving object has.
        if(valueLv_2 == null)
        {

        }
        else if(valueLv_2 != "")
        {
            // Strings use the length-delimited wire type, which WriteString fills with the UTF-8
            // byte count followed by the bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
	        global::ProtoBuf.ProtoWriter.WriteString(valueLv_2, dest);
        }
        else
        {

        }
        int valueLv_3 = instance.waitTime;
        // A waitTime of 0 writes nothing, which saves the header and value bytes; the reader sees
        // no field 4 and keeps its default.
        if (valueLv_3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_3, dest);
        }
        else
        {

        }
        // Extension data captured by an earlier Read is appended after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBattleNextInfo field by field; each case overwrites the matching member, so if a
    /// field number repeats, the last value wins.
    /// </summary>
    private static global::ProtoFiles.HPBattleNextInfo Read(global::ProtoFiles.HPBattleNextInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleNextInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Varint values are decoded as 32-bit signed integers, matching the WriteInt32
                    // used on the write side.
                    instance.battleType = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleNextInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.battleArgs = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleNextInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadString's result is checked before assigning, so a null result leaves an
                    // existing name in place.
                    string readStringLv = source.ReadString();
                    if (readStringLv != null) instance.name = readStringLv;
                    break;
                case 4:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleNextInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // waitTime is read only when present; since Write omits 0, a missing field 4
                    // means the member keeps its initial value.
                    instance.waitTime = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleNextInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Any field number other than 1 to 4 is preserved as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBattleNextInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBattleRequest with no default skipping: for example battleType 0 and battleArgs 5
    /// still produce two records, field 1 with value 0 and field 2 with value 5.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBattleRequest instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBattleRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBattleRequest), ((object)instance).GetType());
        int valueLv = instance.battleType;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        int valueLv_1 = instance.battleArgs;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_1, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBattleRequest; fields 1 and 2 set battleType and battleArgs, and anything else
    /// goes to extension data.
    /// </summary>
    private static global::ProtoFiles.HPBattleRequest Read(global::ProtoFiles.HPBattleRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.battleType = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.battleArgs = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBattleRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBattleRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBossHarmRank: a repeated BossRankItem list as field 1, followed by CurrBossHp,
    /// SelfHarm and SelfAttacksTimes, which are always written.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBossHarmRank instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBossHarmRank)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBossHarmRank), ((object)instance).GetType());
        IList<global::ProtoFiles.BossRankItem> valueLv = instance.BossRankItem;
        // A null list writes nothing for field 1, and so does an empty one, since its loop never
        // runs.
        if (valueLv == null)
        {

        }
        else
        {
            IEnumerator enumeratorLv;
                // The list is walked through the non-generic IEnumerator, so each Current is cast
                // back to BossRankItem below.
                enumeratorLv = valueLv.GetEnumerator();
            try
            {
                while(enumeratorLv.MoveNext())
                {
                    var objLv = (global::ProtoFiles.BossRankItem)(enumeratorLv.Current);
		            // A header is written for every element, so N items produce N separate field-1
		            // records rather than one packed block.
		            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
		            // StartSubItem reserves room for the element's length prefix, and EndSubItem
		            // fills it in once the element's bytes are known; the two must stay paired
		            // around the nested Write.
		            global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(objLv, dest);
            
                // Overload resolution on the static type sends this call to the BossRankItem Write
                // overload, not back into this method.
                Write(objLv, dest);
                ProtoWriter.EndSubItem(token, dest);
                

                }
            }
            finally
            {
                // The enumerator is disposed in finally, so it is released even when a nested
                // Write throws partway through the list.
                if(enumeratorLv is IDisposable dispLv) dispLv.Dispose();        
            }




        }
        
        // CurrBossHp is a 64-bit value written as a varint; values beyond the 32-bit range are
        // kept intact.
        long valueLv_1 = instance.CurrBossHp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt64(valueLv_1, dest);
        // SelfHarm is written as field 3 with the same 64-bit varint encoding, even when it is 0.
        long valueLv_2 = instance.SelfHarm;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt64(valueLv_2, dest);
        // SelfAttacksTimes is written as a 32-bit varint, field 4, unconditionally.
        int valueLv_3 = instance.SelfAttacksTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_3, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBossHarmRank; field 1 collects BossRankItem elements with the same
    /// consecutive-element loop used for BattleInfo, and fields 2 to 4 set the scalar members.
    /// </summary>
    private static global::ProtoFiles.HPBossHarmRank Read(global::ProtoFiles.HPBossHarmRank instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossHarmRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<global::ProtoFiles.BossRankItem> cfgLv;
                    if(instance.BossRankItem == null)
                    {
                        cfgLv = new List<global::ProtoFiles.BossRankItem>();

                    }
                    else
                    {
                        // An existing BossRankItem list receives the decoded elements after its
                        // current items.
                        cfgLv = instance.BossRankItem;
                    }
                    // The captured number lets the do-while keep reading consecutive field-1
                    // elements before returning to the switch.
                    int fieldNumberLv = source.FieldNumber;
                    do
			        {
				        global::ProtoBuf.SubItemToken tokenLv = global::ProtoBuf.ProtoReader.StartSubItem(source);
				        // Each element comes from the BossRankItem Read overload with null, so
				        // each one is a new object.
				        global::ProtoFiles.BossRankItem itemLv = Read((global::ProtoFiles.BossRankItem)null, source);
				        global::ProtoBuf.ProtoReader.EndSubItem(tokenLv, source);
				        cfgLv.Add(itemLv);
			        }while(source.TryReadFieldHeader(fieldNumberLv));
                    break;
                case 2:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossHarmRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // ReadInt64 matches the WriteInt64 used for CurrBossHp, so large health values
                    // round-trip.
                    instance.CurrBossHp = source.ReadInt64();
                    break;
                case 3:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossHarmRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.SelfHarm = source.ReadInt64();
                    break;
                case 4:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossHarmRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.SelfAttacksTimes = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossHarmRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBossHarmRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBossStatePush: State is always written, while StartTime and ActivityBossId are
    /// written only when non-zero.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBossStatePush instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBossStatePush)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBossStatePush), ((object)instance).GetType());
        int valueLv = instance.State;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        long valueLv_1 = instance.StartTime;
        // default(Int64) is 0, so a StartTime of 0 is left out; for example State 2 with StartTime
        // 0 and ActivityBossId 7 writes only fields 1 and 3.
        if (valueLv_1 != default(global::System.Int64))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(valueLv_1, dest);
        }
        else
        {

        }
        int valueLv_2 = instance.ActivityBossId;
        // An ActivityBossId of 0 is omitted in the same way.
        if (valueLv_2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_2, dest);
        }
        else
        {

        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBossStatePush; a missing StartTime or ActivityBossId leaves that member at its
    /// current value.
    /// </summary>
    private static global::ProtoFiles.HPBossStatePush Read(global::ProtoFiles.HPBossStatePush instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.State = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.StartTime = source.ReadInt64();
                    break;
                case 3:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.ActivityBossId = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBossStatePush(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBossVitalitySyncS with both 32-bit fields always written, including zeros.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBossVitalitySyncS instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBossVitalitySyncS)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBossVitalitySyncS), ((object)instance).GetType());
        int valueLv = instance.CurBossVitality;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        int valueLv_1 = instance.OpenBossVitality;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_1, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBossVitalitySyncS; fields 1 and 2 map to CurBossVitality and OpenBossVitality.
    /// </summary>
    private static global::ProtoFiles.HPBossVitalitySyncS Read(global::ProtoFiles.HPBossVitalitySyncS instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossVitalitySyncS(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.CurBossVitality = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossVitalitySyncS(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.OpenBossVitality = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossVitalitySyncS(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBossVitalitySyncS(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBossWipe as a single always-written mapId in field 1, plus any extension data.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBossWipe instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBossWipe)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBossWipe), ((object)instance).GetType());
        int valueLv = instance.mapId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBossWipe; only field 1 is known, everything else is preserved as extension data.
    /// </summary>
    private static global::ProtoFiles.HPBossWipe Read(global::ProtoFiles.HPBossWipe instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossWipe(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.mapId = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossWipe(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBossWipe(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBossWipeRet: mapId is always written, fromLevel and upToLevel only when non-zero,
    /// and award only when it is not null.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBossWipeRet instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBossWipeRet)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBossWipeRet), ((object)instance).GetType());
        int valueLv = instance.mapId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        int valueLv_1 = instance.fromLevel;
        // A fromLevel of 0 is omitted; for example fromLevel 0 and upToLevel 4 write field 3 but
        // not field 2.
        if (valueLv_1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_1, dest);
        }
        else
        {

        }
        int valueLv_2 = instance.upToLevel;
        if (valueLv_2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_2, dest);
        }
        else
        {

        }
        // award is a nested message, written as a length-delimited field 4 through the BattleAward
        // overload.
        global::ProtoFiles.BattleAward valueLv_3 = instance.award;
        if (valueLv_3 == null)
        {

        }
        else
        {
            // The header must come before StartSubItem so that the length prefix follows the field
            // tag on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
		    global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(valueLv_3, dest);
            
                Write(valueLv_3, dest);
                ProtoWriter.EndSubItem(token, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBossWipeRet; field 4 is a nested BattleAward read within its own length-limited
    /// sub-item.
    /// </summary>
    private static global::ProtoFiles.HPBossWipeRet Read(global::ProtoFiles.HPBossWipeRet instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossWipeRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.mapId = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossWipeRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.fromLevel = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossWipeRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.upToLevel = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossWipeRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // The current award is passed to the BattleAward Read overload so that a
                    // repeated or partial field 4 is merged into the existing object.
                    var objLv = instance.award;
                    global::ProtoBuf.SubItemToken tokenLv = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var valueLv_3 = Read(objLv, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tokenLv, source);
                    // award is assigned only when the nested Read returns a non-null object.
                    if (valueLv_3 != null) instance.award = valueLv_3;
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBossWipeRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBossWipeRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBuybeastRet, which has no known fields, so only stored extension data is written.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBuybeastRet instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBuybeastRet)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuybeastRet), ((object)instance).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBuybeastRet; with no known fields there is no switch, and every record goes to
    /// extension data.
    /// </summary>
    private static global::ProtoFiles.HPBuybeastRet Read(global::ProtoFiles.HPBuybeastRet instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Each header read here is followed by AppendExtensionData, which consumes that field's
        // value so the loop moves on.
        while((fieldNumber = source.ReadFieldHeader()) > 0)  {
                    if (instance == null) { instance = new global::ProtoFiles.HPBuybeastRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBuybeastRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBuyBossFightTimes as a single times value in field 1, written even when it is 0.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBuyBossFightTimes instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBuyBossFightTimes)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyBossFightTimes), ((object)instance).GetType());
        int valueLv = instance.times;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBuyBossFightTimes; field 1 sets times and other numbers are kept as extension
    /// data.
    /// </summary>
    private static global::ProtoFiles.HPBuyBossFightTimes Read(global::ProtoFiles.HPBuyBossFightTimes instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBuyBossFightTimes(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.times = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBuyBossFightTimes(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBuyBossFightTimes(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBuyBossFightTimesRet with zero skipping on both fields: bossFightTimes 0 and
    /// bossFightBuyTimes 3 write only field 2.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBuyBossFightTimesRet instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBuyBossFightTimesRet)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyBossFightTimesRet), ((object)instance).GetType());
        int valueLv = instance.bossFightTimes;
        if (valueLv != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        }
        else
        {

        }
        int valueLv_1 = instance.bossFightBuyTimes;
        if (valueLv_1 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_1, dest);
        }
        else
        {

        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBuyBossFightTimesRet; a field left out by the writer keeps the member's existing
    /// value.
    /// </summary>
    private static global::ProtoFiles.HPBuyBossFightTimesRet Read(global::ProtoFiles.HPBuyBossFightTimesRet instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new global::ProtoFiles.HPBuyBossFightTimesRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.bossFightTimes = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null) { instance = new global::ProtoFiles.HPBuyBossFightTimesRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    instance.bossFightBuyTimes = source.ReadInt32();
                    break;
                default:
                    if (instance == null) { instance = new global::ProtoFiles.HPBuyBossFightTimesRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBuyBossFightTimesRet(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBuyChallengeTimes, which has no known fields; the output is only its extension
    /// data and may be empty.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBuyChallengeTimes instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBuyChallengeTimes)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyChallengeTimes), ((object)instance).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes HPBuyChallengeTimes by storing every incoming field as extension data, and returns a
    /// new instance even for empty input.
    /// </summary>
    private static global::ProtoFiles.HPBuyChallengeTimes Read(global::ProtoFiles.HPBuyChallengeTimes instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)  {
                    if (instance == null) { instance = new global::ProtoFiles.HPBuyChallengeTimes(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
            }
        
        if (instance == null) { instance = new global::ProtoFiles.HPBuyChallengeTimes(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes HPBuyChallengeTimesRet with SurplusChallengeTimes as field 1 and NextBuyPrice as
    /// field 2, both always written.
    /// </summary>
    private static void Write(global::ProtoFiles.HPBuyChallengeTimesRet instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(global::ProtoFiles.HPBuyChallengeTimesRet)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBuyChallengeTimesRet), ((object)instance).GetType());
        int valueLv = instance.SurplusChallengeTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv, dest);
        int valueLv_1 = instance.NextBuyPrice;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
	    global::ProtoBuf.ProtoWriter.WriteInt32(valueLv_1, dest);
        // Extension data is appended last, after the two known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
