/*
 * Encodes and decodes a set of protocol message classes to and from the protobuf wire format, with
 * one static Write and one static Read for each type, inside a TypeModel subclass. Each Write
 * checks the exact runtime type, writes the known fields in field-number order, then writes out
 * any unknown fields kept from an earlier read. Each Read loops over field headers until the
 * reader reports none, creates the target object when none was passed in, and registers it with
 * the reader through NoteObject. Messages that contain other messages hand each element to the
 * matching Read or Write overload inside a length-delimited sub-item.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf.Meta;
using System;
using ProtoBuf;
using pb = global::ProtoBuf;
sealed public partial class ProtobufSerializer : TypeModel {
/// <summary>
/// Writes the days count as field 1, each entry of GotAwardCfgId as its own field-2 varint
/// (unpacked, one header per element), and SurplusTime as field 3. Integer fields are written even
/// when zero, so a zero still costs two bytes. A header byte is the field number shifted left three
/// bits ORed with the wire type: field 3 varint gives 3&lt;&lt;3|0 = 0x18. A null or empty list
/// writes nothing for field 2. The subtype check makes a derived instance throw instead of being
/// encoded with the base layout.
/// </summary>
static void Write(global::ProtoFiles.HPContinueRechargeInfoRet obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPContinueRechargeInfoRet))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPContinueRechargeInfoRet), obj.GetType());}var __FIELD_0=obj.ContinueRechargedays; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_0, dest);if(obj.GotAwardCfgId!=null){var listValue=obj.GotAwardCfgId; foreach(var item in listValue){global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)item, dest);}}var __FIELD_2=obj.SurplusTime; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_2, dest);ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// Reads until ReadFieldHeader returns 0, which marks the end of the message or sub-item. Field 2
/// accepts both repeated-int encodings. When the wire type is String, the elements are packed in
/// one length-prefixed block and read until HasSubValue reports it drained. Otherwise the first
/// varint is read, and TryReadFieldHeader(2) keeps consuming field-2 headers that follow
/// immediately. Any other field number goes to AppendExtensionData, so it is written back out by a
/// later Write.
/// </summary>
static global::ProtoFiles.HPContinueRechargeInfoRet Read(global::ProtoFiles.HPContinueRechargeInfoRet obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPContinueRechargeInfoRet();pb::ProtoReader.NoteObject(obj, source);}obj.ContinueRechargedays=(System.Int32)source.ReadInt32();break;case 2:if(obj==null){obj=new global::ProtoFiles.HPContinueRechargeInfoRet();pb::ProtoReader.NoteObject(obj, source);}var __value=obj.GotAwardCfgId; if(__value==null) __value=new global::System.Collections.Generic.List<global::System.Int32>();if(source.WireType==pb::WireType.String){var len = pb::ProtoReader.StartSubItem(source); while(pb::ProtoReader.HasSubValue(pb::WireType.Variant, source)) __value.Add((global::System.Int32)source.ReadInt32()); pb::ProtoReader.EndSubItem(len, source);}else{var item = (global::System.Int32)source.ReadInt32(); __value.Add(item); while(source.TryReadFieldHeader(2)) __value.Add((global::System.Int32)source.ReadInt32());}break;case 3:if(obj==null){obj=new global::ProtoFiles.HPContinueRechargeInfoRet();pb::ProtoReader.NoteObject(obj, source);}obj.SurplusTime=(System.Int32)source.ReadInt32(); break;default: if(obj==null){obj=new global::ProtoFiles.HPContinueRechargeInfoRet();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
// An empty payload never enters the switch, so this creates a default instance; a call that passes
// null therefore still gets an object back.
if(obj==null){obj=new global::ProtoFiles.HPContinueRechargeInfoRet();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Writes EliteId, MinFightValue and IsAutoStart as fields 1 to 3, all varints and all
/// unconditional; the boolean goes out as a single varint 0 or 1.
/// </summary>
static void Write(global::ProtoFiles.HPCreateEliteRoom obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPCreateEliteRoom))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCreateEliteRoom), obj.GetType());}var __FIELD_0=obj.EliteId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_0, dest);var __FIELD_1=obj.MinFightValue; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_1, dest);var __FIELD_2=obj.IsAutoStart; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean((System.Boolean)__FIELD_2, dest);ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// Each case repeats the lazy construction because any field may be the first one seen; later cases
/// find obj non-null and reuse it. A field that arrives twice is overwritten, so the last value
/// wins.
/// </summary>
static global::ProtoFiles.HPCreateEliteRoom Read(global::ProtoFiles.HPCreateEliteRoom obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPCreateEliteRoom();pb::ProtoReader.NoteObject(obj, source);}obj.EliteId=(System.Int32)source.ReadInt32(); break;case 2:if(obj==null){obj=new global::ProtoFiles.HPCreateEliteRoom();pb::ProtoReader.NoteObject(obj, source);}obj.MinFightValue=(System.Int32)source.ReadInt32(); break;case 3:if(obj==null){obj=new global::ProtoFiles.HPCreateEliteRoom();pb::ProtoReader.NoteObject(obj, source);}obj.IsAutoStart=(System.Boolean)source.ReadBoolean(); break;default: if(obj==null){obj=new global::ProtoFiles.HPCreateEliteRoom();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPCreateEliteRoom();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// This message has no known fields, so its encoding is only the preserved unknown fields, which is
/// zero bytes for an instance that was never read.
/// </summary>
static void Write(global::ProtoFiles.HPCreateTeam obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPCreateTeam))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCreateTeam), obj.GetType());}ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// Every field number is unknown here, so all of them are stored as extension data.
/// </summary>
static global::ProtoFiles.HPCreateTeam Read(global::ProtoFiles.HPCreateTeam obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){default: if(obj==null){obj=new global::ProtoFiles.HPCreateTeam();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPCreateTeam();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Type and BattleId are always written. PlayerIdentify is written as field 3 with wire type String
/// only when it is neither null nor empty, so null and an empty string produce identical bytes.
/// </summary>
static void Write(global::ProtoFiles.HPCS16PlayerInfo obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPCS16PlayerInfo))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCS16PlayerInfo), obj.GetType());}var __FIELD_0=obj.Type; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_0, dest);var __FIELD_1=obj.BattleId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_1, dest);{var __FIELD_2=obj.PlayerIdentify; if(__FIELD_2!=null&&__FIELD_2!=""){global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((System.String)__FIELD_2, dest);}}ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// PlayerIdentify is assigned only when ReadString returns non-null; otherwise the property keeps
/// its prior value.
/// </summary>
static global::ProtoFiles.HPCS16PlayerInfo Read(global::ProtoFiles.HPCS16PlayerInfo obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfo();pb::ProtoReader.NoteObject(obj, source);}obj.Type=(System.Int32)source.ReadInt32(); break;case 2:if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfo();pb::ProtoReader.NoteObject(obj, source);}obj.BattleId=(System.Int32)source.ReadInt32(); break;case 3:if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfo();pb::ProtoReader.NoteObject(obj, source);}global::System.String __value;if((__value=source.ReadString())!=null) obj.PlayerIdentify=__value; break;default: if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfo();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfo();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Each element of Players becomes its own field-1 record. After the header, StartSubItem opens the
/// length-prefixed frame, the CS16PlayerInfo Write overload emits the body, and EndSubItem
/// completes the length. The token pairs each Start with its End, so these three calls must stay in
/// this order.
/// </summary>
static void Write(global::ProtoFiles.HPCS16PlayerInfoRet obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPCS16PlayerInfoRet))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPCS16PlayerInfoRet), obj.GetType());}if(obj.Players!=null){var listValue=obj.Players; foreach(var item in listValue){global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token=global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write((global::ProtoFiles.CS16PlayerInfo)item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}{var __FIELD_1=obj.PlayerIdentify; if(__FIELD_1!=null&&__FIELD_1!=""){global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString((System.String)__FIELD_1, dest);}}ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// Each pass of the do/while decodes one length-delimited CS16PlayerInfo. StartSubItem limits the
/// reader to that element, and the nested Read is given null so it builds a fresh instance.
/// EndSubItem closes the window before the item is added. TryReadFieldHeader(num) then takes any
/// further field-1 records that follow directly, in the same pass.
/// </summary>
static global::ProtoFiles.HPCS16PlayerInfoRet Read(global::ProtoFiles.HPCS16PlayerInfoRet obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfoRet();pb::ProtoReader.NoteObject(obj, source);}var __dest = obj.Players; if(__dest==null) __dest = new global::System.Collections.Generic.List<global::ProtoFiles.CS16PlayerInfo>(); do{var len = pb::ProtoReader.StartSubItem(source); var __item = Read((global::ProtoFiles.CS16PlayerInfo)null, source); pb::ProtoReader.EndSubItem(len, source); __dest.Add(__item);} while(source.TryReadFieldHeader(num)); break;case 2:if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfoRet();pb::ProtoReader.NoteObject(obj, source);}global::System.String __value;if((__value=source.ReadString())!=null) obj.PlayerIdentify=__value; break;default: if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfoRet();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPCS16PlayerInfoRet();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Type and Value are plain varint fields 1 and 2, written unconditionally; a negative Int32 is
/// sign-extended and takes ten bytes on the wire.
/// </summary>
static void Write(global::ProtoFiles.HPDataNotify obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPDataNotify))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPDataNotify), obj.GetType());}var __FIELD_0=obj.Type; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_0, dest);var __FIELD_1=obj.Value; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_1, dest);ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// Mirrors Write: field 1 sets Type, field 2 sets Value, and anything else is kept as extension
/// data.
/// </summary>
static global::ProtoFiles.HPDataNotify Read(global::ProtoFiles.HPDataNotify obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPDataNotify();pb::ProtoReader.NoteObject(obj, source);}obj.Type=(System.Int32)source.ReadInt32(); break;case 2:if(obj==null){obj=new global::ProtoFiles.HPDataNotify();pb::ProtoReader.NoteObject(obj, source);}obj.Value=(System.Int32)source.ReadInt32(); break;default: if(obj==null){obj=new global::ProtoFiles.HPDataNotify();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPDataNotify();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Data is written as length-prefixed field 1 only when non-null. An empty array still writes a
/// header and a zero length, so it differs from null on the wire.
/// </summary>
static void Write(global::ProtoFiles.HPDataWarpper obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPDataWarpper))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPDataWarpper), obj.GetType());}if(obj.Data!=null){global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteBytes((System.Byte[])obj.Data, dest);}ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// AppendBytes receives the current obj.Data, so if field 1 appears more than once the later bytes
/// are joined onto the earlier ones instead of replacing them. The result is assigned back only
/// when non-null.
/// </summary>
static global::ProtoFiles.HPDataWarpper Read(global::ProtoFiles.HPDataWarpper obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPDataWarpper();pb::ProtoReader.NoteObject(obj, source);}global::System.Byte[] __value;if((__value=global::ProtoBuf.ProtoReader.AppendBytes(obj.Data, source))!=null) obj.Data=__value; break;default: if(obj==null){obj=new global::ProtoFiles.HPDataWarpper();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPDataWarpper();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// This message also carries no known fields and writes only preserved extension data.
/// </summary>
static void Write(global::ProtoFiles.HPDeleteAllMsg obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPDeleteAllMsg))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPDeleteAllMsg), obj.GetType());}ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// Reading drains every field into extension data; with no fields at all, control falls through to
/// the trailing construction.
/// </summary>
static global::ProtoFiles.HPDeleteAllMsg Read(global::ProtoFiles.HPDeleteAllMsg obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){default: if(obj==null){obj=new global::ProtoFiles.HPDeleteAllMsg();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPDeleteAllMsg();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// PlayerId goes out as field 1 varint: header 0x08 (1&lt;&lt;3|0) followed by the value, so 300
/// encodes as 0xAC 0x02.
/// </summary>
static void Write(global::ProtoFiles.HPDeleteOnePlayerMsg obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPDeleteOnePlayerMsg))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPDeleteOnePlayerMsg), obj.GetType());}var __FIELD_0=obj.PlayerId; global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_0, dest);ProtoWriter.AppendExtensionData(obj, dest);}
static global::ProtoFiles.HPDeleteOnePlayerMsg Read(global::ProtoFiles.HPDeleteOnePlayerMsg obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPDeleteOnePlayerMsg();pb::ProtoReader.NoteObject(obj, source);}obj.PlayerId=(System.Int32)source.ReadInt32(); break;default: if(obj==null){obj=new global::ProtoFiles.HPDeleteOnePlayerMsg();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPDeleteOnePlayerMsg();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Version is skipped when it equals 1, so 1 costs no bytes; Version 2 writes 0x08 0x02. Read does
/// not set Version when field 1 is absent, so after reading an empty message it holds whatever the
/// constructor leaves.
/// </summary>
static void Write(global::ProtoFiles.HPDoubleRecharge obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPDoubleRecharge))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPDoubleRecharge), obj.GetType());}{var __FIELD_0=obj.Version; if(__FIELD_0!=1){global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_0, dest);}}ProtoWriter.AppendExtensionData(obj, dest);}
static global::ProtoFiles.HPDoubleRecharge Read(global::ProtoFiles.HPDoubleRecharge obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPDoubleRecharge();pb::ProtoReader.NoteObject(obj, source);}obj.Version=(System.Int32)source.ReadInt32(); break;default: if(obj==null){obj=new global::ProtoFiles.HPDoubleRecharge();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPDoubleRecharge();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Items are written as nested ActivityRechargeItem sub-messages under field 1. LeftTimes (field 2)
/// and ActivityType (field 3) follow and are written even when zero.
/// </summary>
static void Write(global::ProtoFiles.HPDoubleRechargeRet obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPDoubleRechargeRet))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPDoubleRechargeRet), obj.GetType());}if(obj.Items!=null){var listValue=obj.Items; foreach(var item in listValue){global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token=global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write((global::ProtoFiles.ActivityRechargeItem)item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}var __FIELD_1=obj.LeftTimes; global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_1, dest);var __FIELD_2=obj.ActivityType; global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32((System.Int32)__FIELD_2, dest); ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// Uses the same repeated-message pattern as the player list: each field-1 record is framed by
/// StartSubItem/EndSubItem and decoded into a fresh ActivityRechargeItem by its own Read overload.
/// </summary>
static global::ProtoFiles.HPDoubleRechargeRet Read(global::ProtoFiles.HPDoubleRechargeRet obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPDoubleRechargeRet();pb::ProtoReader.NoteObject(obj, source);}var __dest = obj.Items; if(__dest==null) __dest = new global::System.Collections.Generic.List<global::ProtoFiles.ActivityRechargeItem>(); do{var len = pb::ProtoReader.StartSubItem(source); var __item = Read((global::ProtoFiles.ActivityRechargeItem)null, source); pb::ProtoReader.EndSubItem(len, source); __dest.Add(__item);} while(source.TryReadFieldHeader(num)); break;case 2:if(obj==null){obj=new global::ProtoFiles.HPDoubleRechargeRet();pb::ProtoReader.NoteObject(obj, source);}obj.LeftTimes=(System.Int32)source.ReadInt32(); break;case 3:if(obj==null){obj=new global::ProtoFiles.HPDoubleRechargeRet();pb::ProtoReader.NoteObject(obj, source);}obj.ActivityType=(System.Int32)source.ReadInt32(); break;default: if(obj==null){obj=new global::ProtoFiles.HPDoubleRechargeRet();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
if(obj==null){obj=new global::ProtoFiles.HPDoubleRechargeRet();pb::ProtoReader.NoteObject(obj, source);}return obj;}
/// <summary>
/// Only field 1 exists here: each EliteMapInfo is framed as a length-delimited sub-item with header
/// byte 0x0A (1&lt;&lt;3|2).
/// </summary>
static void Write(global::ProtoFiles.HPEliteMapInfoSync obj, ProtoWriter dest){if(object.ReferenceEquals(obj.GetType(), typeof(global::ProtoFiles.HPEliteMapInfoSync))!=true){ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPEliteMapInfoSync), obj.GetType());}if(obj.EliteMapInfos!=null){var listValue=obj.EliteMapInfos; foreach(var item in listValue){global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken token=global::ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write((global::ProtoFiles.EliteMapInfo)item, dest); global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}ProtoWriter.AppendExtensionData(obj, dest);}
/// <summary>
/// When no field-1 record is present this case never runs, and only unknown fields, if any, are
/// collected.
/// </summary>
static global::ProtoFiles.HPEliteMapInfoSync Read(global::ProtoFiles.HPEliteMapInfoSync obj, ProtoReader source){int num;while((num=source.ReadFieldHeader())>0){switch(num){case 1:if(obj==null){obj=new global::ProtoFiles.HPEliteMapInfoSync();pb::ProtoReader.NoteObject(obj, source);}var __dest = obj.EliteMapInfos; if(__dest==null) __dest = new global::System.Collections.Generic.List<global::ProtoFiles.EliteMapInfo>(); do{var len = pb::ProtoReader.StartSubItem(source); var __item = Read((global::ProtoFiles.EliteMapInfo)null, source); pb::ProtoReader.EndSubItem(len, source); __dest.Add(__item);} while(source.TryReadFieldHeader(num)); break;default: if(obj==null){obj=new global::ProtoFiles.HPEliteMapInfoSync();pb::ProtoReader.NoteObject(obj, source);}source.AppendExtensionData(obj); break;}}
// As in every Read here, a message with no fields still yields a new instance registered through
// NoteObject.
if(obj==null){obj=new global::ProtoFiles.HPEliteMapInfoSync();pb::ProtoReader.NoteObject(obj, source);}return obj;}
}
#pragma warning restore CS1591, CS0612, CS3021
