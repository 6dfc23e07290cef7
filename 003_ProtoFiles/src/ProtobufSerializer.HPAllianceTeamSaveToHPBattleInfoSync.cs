/*
 * Converts several message types to and from the protocol buffer wire format, inside a partial
 * TypeModel class. Each Write first rejects subclasses, then emits the known fields in
 * field-number order, omits some fields when they hold default values, and ends with any extension
 * data the object carries. Each Read merges wire data into the object it is given, or into a new
 * instance created on the first field it meets, and registers that instance with the reader. It
 * reads field headers until the message ends, dispatches on the field number and keeps unknown
 * fields as extension data. Nested messages are framed by StartSubItem/EndSubItem and delegated to
 * the overload for their type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
	/// <summary>
	/// Merges an HPAllianceTeamSave from the reader into obj, or into a new instance when obj is
	/// null. Fields 1, 2 and 3 are repeated ints, and each accepts both the packed and the unpacked
	/// encoding.
	/// </summary>
	private static ProtoFiles.HPAllianceTeamSave Read(ProtoFiles.HPAllianceTeamSave obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or the enclosing sub-item, which
		// ends the loop; any positive field number goes to the switch.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			// The target is created only when the first field arrives, so a caller that passes
			// null gets an instance only if it is needed here or at the end. NoteObject registers
			// the new instance with the reader before any of its fields are filled.
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamSave tmpObj10 = new global::ProtoFiles.HPAllianceTeamSave();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj10, reader);
				obj = tmpObj10;
			}
			// Values are appended to the list already held by obj.IdList, so several occurrences
			// of field 1 add to the list and do not replace it.
			List<int> list7 = obj.IdList;
			if (list7 == null) {
				list7 = new List<int>();
			}
			// A wire type other than String means the unpacked form, in which every element has
			// its own header. TryReadFieldHeader consumes the next header only when it repeats the
			// same field number. For example, the headers 1,1,1,2 add three ints, and the loop
			// stops with field 2 left for the outer switch.
			if (reader.WireType != global::ProtoBuf.WireType.String) {
				int num99 = reader.FieldNumber;
				do {
					list7.Add(reader.ReadInt32());
				} while (reader.TryReadFieldHeader(num99));
			} else {
				// The String wire type means the packed form: one length-prefixed block of
				// varints. StartSubItem limits reading to that block, and HasSubValue stays true
				// while bytes remain, so a block holding 3, 5 and 7 adds three ints. EndSubItem
				// then restores the outer limit.
				global::ProtoBuf.SubItemToken token37 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list7.Add(reader.ReadInt32());
				global::ProtoBuf.ProtoReader.EndSubItem(token37, reader);
			}
		} continue;
		// Same packed-or-unpacked handling as field 1, applied to PosList.
		case 2: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamSave tmpObj11 = new global::ProtoFiles.HPAllianceTeamSave();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj11, reader);
				obj = tmpObj11;
			}
			List<int> list8 = obj.PosList;
			if (list8 == null) {
				list8 = new List<int>();
			}
			if (reader.WireType != global::ProtoBuf.WireType.String) {
				int num100 = reader.FieldNumber;
				do {
					list8.Add(reader.ReadInt32());
				} while (reader.TryReadFieldHeader(num100));
			} else {
				global::ProtoBuf.SubItemToken token38 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list8.Add(reader.ReadInt32());
				global::ProtoBuf.ProtoReader.EndSubItem(token38, reader);
			}
		} continue;
		// Same packed-or-unpacked handling as field 1, applied to IndexList.
		case 3: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamSave tmpObj12 = new global::ProtoFiles.HPAllianceTeamSave();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj12, reader);
				obj = tmpObj12;
			}
			List<int> list9 = obj.IndexList;
			if (list9 == null) {
				list9 = new List<int>();
			}
			if (reader.WireType != global::ProtoBuf.WireType.String) {
				int num101 = reader.FieldNumber;
				do {
					list9.Add(reader.ReadInt32());
				} while (reader.TryReadFieldHeader(num101));
			} else {
				global::ProtoBuf.SubItemToken token39 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) list9.Add(reader.ReadInt32());
				global::ProtoBuf.ProtoReader.EndSubItem(token39, reader);
			}
		} continue;
		// Field numbers this type does not know are stored through AppendExtensionData rather than
		// skipped, so they can be written out again by a Write that appends extension data.
		default: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamSave tmpObj13 = new global::ProtoFiles.HPAllianceTeamSave();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj13, reader);
				obj = tmpObj13;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		// When the input holds no fields at all, the loop never runs a case, so this block still
		// returns a registered, empty instance rather than null.
		if (obj == null) {
			global::ProtoFiles.HPAllianceTeamSave tmpObj14 = new global::ProtoFiles.HPAllianceTeamSave();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj14, reader);
			obj = tmpObj14;
		}
		return obj;
	}
	/// <summary>
	/// Writes an HPAllianceTeamUnit. Fields 1, 6 and 7 are always emitted, even when zero. Field 2
	/// is emitted only for a non-empty string, and fields 3, 4, 5, 8, 9 and 10 only when they are
	/// nonzero, so a reader sees an omitted field as untouched.
	/// </summary>
	private static void Write(ProtoFiles.HPAllianceTeamUnit obj, global::ProtoBuf.ProtoWriter writer)
	{
		// The exact-type check throws through ThrowUnexpectedSubtype for any derived instance,
		// because this method writes only the fields of the declared type.
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamUnit)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamUnit), obj.GetType());
		int num101 = obj.Id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num101, writer);
		string val9 = obj.Name;
		// Both null and "" are left off the wire; on reading, the missing field 2 leaves Name at
		// whatever the target already held.
		if (val9 != null) {
			if (val9 != "")
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(val9, writer);
			}
		}
		int val10 = obj.Level;
		if (val10 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(val10, writer);
		}
		int val11 = obj.FightValue;
		if (val11 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(val11, writer);
		}
		int val12 = obj.ItemId;
		if (val12 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(val12, writer);
		}
		// Pos and Index carry no zero check, so a zero value still produces a header followed by a
		// single 0 byte.
		int num102 = obj.Pos;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num102, writer);
		int num103 = obj.Index;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num103, writer);
		int val13 = obj.Flag;
		if (val13 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(val13, writer);
		}
		int val14 = obj.InspireNum;
		if (val14 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(val14, writer);
		}
		int val15 = obj.TotalInspireNum;
		if (val15 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(val15, writer);
		}
		// Extension data collected by an earlier Read is appended after all known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an HPAllianceTeamUnit field by field. Each case overwrites its property, so when a
	/// field number repeats on the wire, the last value read wins.
	/// </summary>
	private static ProtoFiles.HPAllianceTeamUnit Read(ProtoFiles.HPAllianceTeamUnit obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj17 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj17, reader);
				obj = tmpObj17;
			}
			int num99 = reader.ReadInt32();
			obj.Id = num99;
		} continue;
		case 2: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj18 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj18, reader);
				obj = tmpObj18;
			}
			// Only a non-null result replaces Name; otherwise the existing value is kept.
			string val12 = reader.ReadString();
			if (val12 != null) {
				obj.Name = val12;
			}
		} continue;
		case 3: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj19 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj19, reader);
				obj = tmpObj19;
			}
			int num100 = reader.ReadInt32();
			obj.Level = num100;
		} continue;
		case 4: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj20 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj20, reader);
				obj = tmpObj20;
			}
			int num101 = reader.ReadInt32();
			obj.FightValue = num101;
		} continue;
		case 5: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj21 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj21, reader);
				obj = tmpObj21;
			}
			int num102 = reader.ReadInt32();
			obj.ItemId = num102;
		} continue;
		case 6: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj22 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj22, reader);
				obj = tmpObj22;
			}
			int num103 = reader.ReadInt32();
			obj.Pos = num103;
		} continue;
		case 7: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj23 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj23, reader);
				obj = tmpObj23;
			}
			int num104 = reader.ReadInt32();
			obj.Index = num104;
		} continue;
		case 8: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj24 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj24, reader);
				obj = tmpObj24;
			}
			int num105 = reader.ReadInt32();
			obj.Flag = num105;
		} continue;
		case 9: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj25 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj25, reader);
				obj = tmpObj25;
			}
			int num106 = reader.ReadInt32();
			obj.InspireNum = num106;
		} continue;
		case 10: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj26 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj26, reader);
				obj = tmpObj26;
			}
			int num107 = reader.ReadInt32();
			obj.TotalInspireNum = num107;
		} continue;
		default: {
			if (obj == null) {
				global::ProtoFiles.HPAllianceTeamUnit tmpObj27 = new global::ProtoFiles.HPAllianceTeamUnit();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj27, reader);
				obj = tmpObj27;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPAllianceTeamUnit tmpObj28 = new global::ProtoFiles.HPAllianceTeamUnit();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj28, reader);
			obj = tmpObj28;
		}
		return obj;
	}
	/// <summary>
	/// Writes an HPArenaDefenderList, whose only known field is PlayerId; it is emitted as field 1
	/// even when it is zero.
	/// </summary>
	private static void Write(ProtoFiles.HPArenaDefenderList obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPArenaDefenderList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPArenaDefenderList), obj.GetType());
		int val7 = obj.PlayerId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads PlayerId from field 1 and sends every other field number to extension data.
	/// </summary>
	private static ProtoFiles.HPArenaDefenderList Read(ProtoFiles.HPArenaDefenderList obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			if (obj == null) {
				global::ProtoFiles.HPArenaDefenderList tmpObj5 = new global::ProtoFiles.HPArenaDefenderList();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj5, reader);
				obj = tmpObj5;
			}
			int num99 = reader.ReadInt32();
			obj.PlayerId = num99;
		} continue;
		default: {
			if (obj == null) {
				global::ProtoFiles.HPArenaDefenderList tmpObj6 = new global::ProtoFiles.HPArenaDefenderList();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj6, reader);
				obj = tmpObj6;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPArenaDefenderList tmpObj7 = new global::ProtoFiles.HPArenaDefenderList();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj7, reader);
			obj = tmpObj7;
		}
		return obj;
	}
	/// <summary>
	/// Writes HPArenaDefenderListSyncS. Self goes out as nested message 1 only when it is set. Each
	/// Defender entry is written as its own field-2 message, so a null or empty list writes nothing
	/// for field 2.
	/// </summary>
	private static void Write(ProtoFiles.HPArenaDefenderListSyncS obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPArenaDefenderListSyncS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPArenaDefenderListSyncS), obj.GetType());
		global::ProtoFiles.ArenaItemInfo val8 = obj.Self;
		if (val8 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			// StartSubItem opens a length-prefixed frame for the nested object, and EndSubItem
			// closes it once the nested Write has finished. The two calls must stay paired around
			// the Write.
			global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem(val8, writer);
			Write(val8, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token12, writer);
		}
		List<global::ProtoFiles.ArenaItemInfo> val9 = obj.Defender;
		if (val9 != null) {
			List<global::ProtoFiles.ArenaItemInfo> tmpList8 = val9;
			foreach (global::ProtoFiles.ArenaItemInfo item9 in tmpList8) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem(item9, writer);
				Write(item9, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token13, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads HPArenaDefenderListSyncS, merging Self and appending to Defender.
	/// </summary>
	private static ProtoFiles.HPArenaDefenderListSyncS Read(ProtoFiles.HPArenaDefenderListSyncS obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			if (obj == null) {
				global::ProtoFiles.HPArenaDefenderListSyncS tmpObj24 = new global::ProtoFiles.HPArenaDefenderListSyncS();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj24, reader);
				obj = tmpObj24;
			}
			global::ProtoBuf.SubItemToken token19 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
			// Passing the current Self merges the incoming fields into the existing object rather
			// than replacing it. The property is reassigned only when the nested Read returns a
			// non-null object.
			global::ProtoFiles.ArenaItemInfo val29 = Read(obj.Self, reader);
			global::ProtoBuf.ProtoReader.EndSubItem(token19, reader);
			if (val29 != null) obj.Self = val29;
		} continue;
		case 2: {
			if (obj == null) {
				global::ProtoFiles.HPArenaDefenderListSyncS tmpObj25 = new global::ProtoFiles.HPArenaDefenderListSyncS();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj25, reader);
				obj = tmpObj25;
			}
			List<global::ProtoFiles.ArenaItemInfo> list25 = obj.Defender;
			if (list25 == null) {
				list25 = new List<global::ProtoFiles.ArenaItemInfo>();
			}
			// The current field number is saved so that TryReadFieldHeader can keep reading
			// back-to-back field-2 elements in one pass.
			int num100 = reader.FieldNumber;
			do {
				List<global::ProtoFiles.ArenaItemInfo> list26 = list25;
				global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// Each element is read into a fresh object (null is passed in) and appended in
				// wire order.
				global::ProtoFiles.ArenaItemInfo item26 = Read((global::ProtoFiles.ArenaItemInfo)null, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token20, reader);
				list26.Add(item26);
			} while (reader.TryReadFieldHeader(num100));
		} continue;
		default: {
			if (obj == null) {
				global::ProtoFiles.HPArenaDefenderListSyncS tmpObj26 = new global::ProtoFiles.HPArenaDefenderListSyncS();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj26, reader);
				obj = tmpObj26;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPArenaDefenderListSyncS tmpObj27 = new global::ProtoFiles.HPArenaDefenderListSyncS();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj27, reader);
			obj = tmpObj27;
		}
		return obj;
	}
	/// <summary>
	/// Writes HPArenaMercenaryList. Both fields are omitted when zero, so an all-zero object writes
	/// only its extension data.
	/// </summary>
	private static void Write(ProtoFiles.HPArenaMercenaryList obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPArenaMercenaryList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPArenaMercenaryList), obj.GetType());
		int num79 = obj.RoleItemId;
		if (num79 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num79, writer);
		}
		int num80 = obj.MercenaryId;
		if (num80 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num80, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads RoleItemId from field 1 and MercenaryId from field 2; a missing field leaves that
	/// property unchanged.
	/// </summary>
	private static ProtoFiles.HPArenaMercenaryList Read(ProtoFiles.HPArenaMercenaryList obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			if (obj == null) {
				global::ProtoFiles.HPArenaMercenaryList tmpObj35 = new global::ProtoFiles.HPArenaMercenaryList();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj35, reader);
				obj = tmpObj35;
			}
			int num99 = reader.ReadInt32();
			obj.RoleItemId = num99;
		} continue;
		case 2: {
			if (obj == null) {
				global::ProtoFiles.HPArenaMercenaryList tmpObj36 = new global::ProtoFiles.HPArenaMercenaryList();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj36, reader);
				obj = tmpObj36;
			}
			int num100 = reader.ReadInt32();
			obj.MercenaryId = num100;
		} continue;
		default: {
			if (obj == null) {
				global::ProtoFiles.HPArenaMercenaryList tmpObj37 = new global::ProtoFiles.HPArenaMercenaryList();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj37, reader);
				obj = tmpObj37;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPArenaMercenaryList tmpObj38 = new global::ProtoFiles.HPArenaMercenaryList();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj38, reader);
			obj = tmpObj38;
		}
		return obj;
	}
	/// <summary>
	/// HPArenaRankingList has no known fields, so writing it emits only its extension data.
	/// </summary>
	private static void Write(ProtoFiles.HPArenaRankingList obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPArenaRankingList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPArenaRankingList), obj.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With only a default case, every incoming field is kept as extension data. The instance is
	/// still created when the input is empty.
	/// </summary>
	private static ProtoFiles.HPArenaRankingList Read(ProtoFiles.HPArenaRankingList obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		default: {
			if (obj == null) {
				global::ProtoFiles.HPArenaRankingList tmpObj39 = new global::ProtoFiles.HPArenaRankingList();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj39, reader);
				obj = tmpObj39;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPArenaRankingList tmpObj40 = new global::ProtoFiles.HPArenaRankingList();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj40, reader);
			obj = tmpObj40;
		}
		return obj;
	}
	/// <summary>
	/// Writes HPArenaRankingListRet in the same shape as HPArenaDefenderListSyncS: optional Self as
	/// field 1, then one field-2 message per RankInfo entry.
	/// </summary>
	private static void Write(ProtoFiles.HPArenaRankingListRet obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPArenaRankingListRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPArenaRankingListRet), obj.GetType());
		global::ProtoFiles.ArenaItemInfo val8 = obj.Self;
		if (val8 != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token12 = global::ProtoBuf.ProtoWriter.StartSubItem(val8, writer);
			Write(val8, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token12, writer);
		}
		List<global::ProtoFiles.ArenaItemInfo> val9 = obj.RankInfo;
		if (val9 != null) {
			List<global::ProtoFiles.ArenaItemInfo> tmpList8 = val9;
			foreach (global::ProtoFiles.ArenaItemInfo item8 in tmpList8) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoWriter.StartSubItem(item8, writer);
				Write(item8, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token13, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads HPArenaRankingListRet. Self is merged into the existing object, while each RankInfo
	/// element is a new object appended in wire order.
	/// </summary>
	private static ProtoFiles.HPArenaRankingListRet Read(ProtoFiles.HPArenaRankingListRet obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			if (obj == null) {
				global::ProtoFiles.HPArenaRankingListRet tmpObj36 = new global::ProtoFiles.HPArenaRankingListRet();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj36, reader);
				obj = tmpObj36;
			}
			global::ProtoBuf.SubItemToken token31 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
			// Self is reassigned only when the nested Read returns a non-null object.
			global::ProtoFiles.ArenaItemInfo val29 = Read(obj.Self, reader);
			global::ProtoBuf.ProtoReader.EndSubItem(token31, reader);
			if (val29 != null) obj.Self = val29;
		} continue;
		case 2: {
			if (obj == null) {
				global::ProtoFiles.HPArenaRankingListRet tmpObj37 = new global::ProtoFiles.HPArenaRankingListRet();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj37, reader);
				obj = tmpObj37;
			}
			List<global::ProtoFiles.ArenaItemInfo> list37 = obj.RankInfo;
			if (list37 == null) {
				list37 = new List<global::ProtoFiles.ArenaItemInfo>();
			}
			// Consecutive field-2 headers are consumed inside this loop, so a run of N rank
			// entries is read in one visit to case 2.
			int num100 = reader.FieldNumber;
			do {
				List<global::ProtoFiles.ArenaItemInfo> list38 = list37;
				global::ProtoBuf.SubItemToken token32 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::ProtoFiles.ArenaItemInfo item38 = Read((global::ProtoFiles.ArenaItemInfo)null, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token32, reader);
				list38.Add(item38);
			} while (reader.TryReadFieldHeader(num100));
		} continue;
		default: {
			if (obj == null) {
				global::ProtoFiles.HPArenaRankingListRet tmpObj38 = new global::ProtoFiles.HPArenaRankingListRet();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj38, reader);
				obj = tmpObj38;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPArenaRankingListRet tmpObj39 = new global::ProtoFiles.HPArenaRankingListRet();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj39, reader);
			obj = tmpObj39;
		}
		return obj;
	}
	/// <summary>
	/// Writes HPAssembleFinish, whose only known field is PlayerId, emitted unconditionally as
	/// field 1.
	/// </summary>
	private static void Write(ProtoFiles.HPAssembleFinish obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAssembleFinish)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAssembleFinish), obj.GetType());
		int val7 = obj.PlayerId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads PlayerId from field 1; every other field number is kept as extension data.
	/// </summary>
	private static ProtoFiles.HPAssembleFinish Read(ProtoFiles.HPAssembleFinish obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			if (obj == null) {
				global::ProtoFiles.HPAssembleFinish tmpObj5 = new global::ProtoFiles.HPAssembleFinish();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj5, reader);
				obj = tmpObj5;
			}
			int num99 = reader.ReadInt32();
			obj.PlayerId = num99;
		} continue;
		default: {
			if (obj == null) {
				global::ProtoFiles.HPAssembleFinish tmpObj6 = new global::ProtoFiles.HPAssembleFinish();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj6, reader);
				obj = tmpObj6;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPAssembleFinish tmpObj7 = new global::ProtoFiles.HPAssembleFinish();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj7, reader);
			obj = tmpObj7;
		}
		return obj;
	}
	/// <summary>
	/// Writes HPAttackPush with all four fields always present, zero included. Fields 2 and 3 are
	/// 64-bit and are written with WriteInt64, so any large CurrBossHp or SelfHarm value is kept at
	/// full width.
	/// </summary>
	private static void Write(ProtoFiles.HPAttackPush obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAttackPush)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAttackPush), obj.GetType());
		int num64 = obj.Harm;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num64, writer);
		long num65 = obj.CurrBossHp;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(num65, writer);
		long num66 = obj.SelfHarm;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(num66, writer);
		int num67 = obj.SelfAttacksTimes;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(num67, writer);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads HPAttackPush. The readers match the widths used by Write: ReadInt32 for fields 1 and
	/// 4, and ReadInt64 for fields 2 and 3.
	/// </summary>
	private static ProtoFiles.HPAttackPush Read(ProtoFiles.HPAttackPush obj, global::ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
		case 1: {
			if (obj == null) {
				global::ProtoFiles.HPAttackPush tmpObj30 = new global::ProtoFiles.HPAttackPush();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj30, reader);
				obj = tmpObj30;
			}
			int num99 = reader.ReadInt32();
			obj.Harm = num99;
		} continue;
		case 2: {
			if (obj == null) {
				global::ProtoFiles.HPAttackPush tmpObj31 = new global::ProtoFiles.HPAttackPush();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj31, reader);
				obj = tmpObj31;
			}
			// Reading this field with ReadInt32 instead would not keep values beyond the 32-bit
			// range, so the width here must stay matched to WriteInt64.
			long num100 = reader.ReadInt64();
			obj.CurrBossHp = num100;
		} continue;
		case 3: {
			if (obj == null) {
				global::ProtoFiles.HPAttackPush tmpObj32 = new global::ProtoFiles.HPAttackPush();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj32, reader);
				obj = tmpObj32;
			}
			long num101 = reader.ReadInt64();
			obj.SelfHarm = num101;
		} continue;
		case 4: {
			if (obj == null) {
				global::ProtoFiles.HPAttackPush tmpObj33 = new global::ProtoFiles.HPAttackPush();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj33, reader);
				obj = tmpObj33;
			}
			int num102 = reader.ReadInt32();
			obj.SelfAttacksTimes = num102;
		} continue;
		default: {
			if (obj == null) {
				global::ProtoFiles.HPAttackPush tmpObj34 = new global::ProtoFiles.HPAttackPush();
				global::ProtoBuf.ProtoReader.NoteObject(tmpObj34, reader);
				obj = tmpObj34;
			}
			reader.AppendExtensionData(obj);
		} continue;
		}
		if (obj == null) {
			global::ProtoFiles.HPAttackPush tmpObj35 = new global::ProtoFiles.HPAttackPush();
			global::ProtoBuf.ProtoReader.NoteObject(tmpObj35, reader);
			obj = tmpObj35;
		}
		return obj;
	}
	/// <summary>
	/// Writes HPBattleInfoSync as one length-prefixed field-1 message per battleInfo entry, in list
	/// order. A null list writes only the extension data.
	/// </summary>
	private static void Write(ProtoFiles.HPBattleInfoSync obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPBattleInfoSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPBattleInfoSync), obj.GetType());
		List<global::ProtoFiles.BattleInfo> val7 = obj.battleInfo;
		if (val7 != null) {
			List<global::ProtoFiles.BattleInfo> tmpList6 = val7;
			// Each element is framed on its own, so a reader can rebuild the list by appending one
			// element per field-1 header.
			foreach (global::ProtoFiles.BattleInfo item6 in tmpList6) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token10 = global::ProtoBuf.ProtoWriter.StartSubItem(item6, writer);
				Write(item6, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token10, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
