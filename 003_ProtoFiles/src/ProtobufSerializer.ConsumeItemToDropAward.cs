/*
 * Encodes and decodes ConsumeItem, CS16PlayerInfo, CSPlayerInfo, CSPlayerVSInfo, CSRewardCheck and
 * the dailyRefreshType enum in the protobuf wire format, and writes DropAward, through static
 * Write/Read overloads on the partial ProtobufSerializer type model. Each Write checks the exact
 * runtime type and emits each field as a header plus value in field-number order. It then re-emits
 * any unknown fields kept from an earlier read. Each Read loops over field headers until the
 * reader reports the end, creates its object on the first field seen, and stores unrecognised
 * fields as extension data. Nested messages are framed with paired StartSubItem/EndSubItem calls
 * and recurse into the matching overload.
 */
using System;
using ProtoBuf.Meta;
using ProtoFiles;
using ProtoBuf;

public sealed partial class ProtobufSerializer : TypeModel
{
	// specific
	private static void Write(ConsumeItem embedded, ProtoWriter dest)
	{
		// Rejects derived types, because only the members of ConsumeItem itself are encoded below
		// and a subclass's extra data would otherwise be lost without notice;
		// ThrowUnexpectedSubtype is called instead.
		if (embedded.GetType() != typeof(ConsumeItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ConsumeItem), embedded.GetType());
		{ // Type
			var value = embedded.Type;
			// Type, Id and ItemId are written even when zero, unlike Count below; a Type of 5
			// costs one header byte for field 1 plus one varint byte for the value.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // Id
			var value = embedded.Id;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// Id is the only 64-bit member here; it shares the Variant wire type with the Int32
			// fields, so Read must use ReadInt64 for field 2 to match.
			ProtoWriter.WriteInt64(value, dest);
		}
		{ // ItemId
			var value = embedded.ItemId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // Count
			var value = embedded.Count;
			// A zero Count produces no field 4 at all; on read the member then keeps whatever
			// value the instance already holds, so zero round-trips only if that starting value is
			// zero.
			if (value != (int)0) // implicit zero
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}
		// Unknown fields captured by Read's default branch are replayed after the known fields, so
		// data this code does not model survives a read-then-write pass.
		ProtoWriter.AppendExtensionData(embedded, dest);
	}
	/// <summary>
	/// Merges into the passed instance when it is non-null, otherwise builds a new one; a field
	/// number seen twice simply overwrites, so the last occurrence wins.
	/// </summary>
	private static ConsumeItem Read(ConsumeItem instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 at the end of the message or of the current sub-item, which
		// ends the loop; fields may arrive in any order.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: // Type
				{
					// The object is created only once a field arrives and is registered with the
					// reader through NoteObject at once; the same guard sits in every branch
					// because any field may come first.
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ConsumeItem(), source);
					int value = source.ReadInt32();
					instance.Type = value;
					break;
				}
				case 2: // Id
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ConsumeItem(), source);
					long value = source.ReadInt64();
					instance.Id = value;
					break;
				}
				case 3: // ItemId
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ConsumeItem(), source);
					int value = source.ReadInt32();
					instance.ItemId = value;
					break;
				}
				case 4: // Count
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ConsumeItem(), source);
					int value = source.ReadInt32();
					instance.Count = value;
					break;
				}
				default:
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ConsumeItem(), source);
					// Field numbers with no case here are stored on the instance rather than
					// skipped, which is what AppendExtensionData in Write later replays.
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		// Covers input with no fields: the loop never runs and a fresh ConsumeItem is returned, so
		// the result is never null.
		if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new ConsumeItem(), source);
		return instance;
	}
	private static void Write(CS16PlayerInfo embedded, ProtoWriter dest)
	{
		if (embedded.GetType() != typeof(CS16PlayerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CS16PlayerInfo), embedded.GetType());
		{ // ServerName
			var value = embedded.ServerName;
			// Null strings are left out entirely, while an empty string is still written as a
			// zero-length field; CSPlayerInfo.ServerName instead skips both.
			if (value != null) // CanContainNull
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}
		{ // PlayerName
			var value = embedded.PlayerName;
			if (value != null) // CanContainNull
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}
		{ // RoleItemId
			var value = embedded.RoleItemId;
			// RoleItemId, PlayerLevel, Index and FightValue are written on every call, zero
			// included.
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // PlayerLevel
			var value = embedded.PlayerLevel;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // Index
			var value = embedded.Index;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // PlayerIdentify
			var value = embedded.PlayerIdentify;
			if (value != null) // CanContainNull
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}
		{ // FightValue
			var value = embedded.FightValue;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(embedded, dest);
	}
	private static CS16PlayerInfo Read(CS16PlayerInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: // ServerName
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					string value = source.ReadString();
					// The null guard means a null result leaves the current ServerName untouched,
					// which matters when merging into an existing instance.
					if (value != null) instance.ServerName = value;
					break;
				}
				case 2: // PlayerName
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					string value = source.ReadString();
					if (value != null) instance.PlayerName = value;
					break;
				}
				case 3: // RoleItemId
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					int value = source.ReadInt32();
					instance.RoleItemId = value;
					break;
				}
				case 4: // PlayerLevel
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					int value = source.ReadInt32();
					instance.PlayerLevel = value;
					break;
				}
				case 5: // Index
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					int value = source.ReadInt32();
					instance.Index = value;
					break;
				}
				case 6: // PlayerIdentify
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					string value = source.ReadString();
					if (value != null) instance.PlayerIdentify = value;
					break;
				}
				case 7: // FightValue
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					int value = source.ReadInt32();
					instance.FightValue = value;
					break;
				}
				default:
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CS16PlayerInfo(), source);
		return instance;
	}
	private static void Write(CSPlayerInfo embedded, ProtoWriter dest)
	{
		if (embedded.GetType() != typeof(CSPlayerInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSPlayerInfo), embedded.GetType());
		{ // PlayerIdentify
			var value = embedded.PlayerIdentify;
			if (value != null) // CanContainNull
			{
				// PlayerIdentify is field 1 here but field 6 in CS16PlayerInfo, and ServerName is
				// 5 here but 1 there, so the two messages cannot be read as each other.
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}
		{ // PlayerName
			var value = embedded.PlayerName;
			if (value != null) // CanContainNull
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}
		{ // PlayerItemId
			var value = embedded.PlayerItemId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // PlayerLevel
			var value = embedded.PlayerLevel;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // ServerName
			var value = embedded.ServerName;
			if (value != null) // CanContainNull
			{
				// An empty ServerName is treated like null and produces no field 5, so a reader
				// cannot tell "" from null and keeps the instance's existing value for both.
				if (value != (string)"") // implicit default
				{
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(embedded, dest);
	}
	private static CSPlayerInfo Read(CSPlayerInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: // PlayerIdentify
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerInfo(), source);
					string value = source.ReadString();
					if (value != null) instance.PlayerIdentify = value;
					break;
				}
				case 2: // PlayerName
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerInfo(), source);
					string value = source.ReadString();
					if (value != null) instance.PlayerName = value;
					break;
				}
				case 3: // PlayerItemId
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerInfo(), source);
					int value = source.ReadInt32();
					instance.PlayerItemId = value;
					break;
				}
				case 4: // PlayerLevel
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerInfo(), source);
					int value = source.ReadInt32();
					instance.PlayerLevel = value;
					break;
				}
				case 5: // ServerName
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerInfo(), source);
					string value = source.ReadString();
					// Any string the reader returns is stored, including an empty one, even though
					// Write never emits an empty ServerName.
					if (value != null) instance.ServerName = value;
					break;
				}
				default:
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerInfo(), source);
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerInfo(), source);
		return instance;
	}
	private static void Write(CSPlayerVSInfo embedded, ProtoWriter dest)
	{
		if (embedded.GetType() != typeof(CSPlayerVSInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSPlayerVSInfo), embedded.GetType());
		{ // VsIdentify
			var value = embedded.VsIdentify;
			if (value != null) // CanContainNull
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}
		{ // BattleId
			var value = embedded.BattleId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // BattleStage
			var value = embedded.BattleStage;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		{ // Player1
			var value = embedded.Player1;
			if (value != null) // CanContainNull
			{
				// WireType.String marks a length-delimited field; StartSubItem opens the frame,
				// the recursive Write fills it, and EndSubItem closes it, so the three calls must
				// stay together and in this order.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				var token = ProtoWriter.StartSubItem(value, dest);
				// Resolves to the Write overload for Player1's declared type, including its own
				// exact-type check.
				Write(value, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		{ // Player2
			var value = embedded.Player2;
			if (value != null) // CanContainNull
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				var token = ProtoWriter.StartSubItem(value, dest);
				Write(value, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		{ // WinnerPlayer
			var value = embedded.WinnerPlayer;
			if (value != null) // CanContainNull
			{
				// Like CSPlayerInfo.ServerName, WinnerPlayer is omitted when null or empty.
				if (value != (string)"") // implicit default
				{
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					ProtoWriter.WriteString(value, dest);
				}
			}
		}
		{ // BattleGroup
			var value = embedded.BattleGroup;
			// BattleGroup is written on every call, even when zero, after the optional
			// WinnerPlayer, keeping fields in number order.
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(value, dest);
		}
		ProtoWriter.AppendExtensionData(embedded, dest);
	}
	private static CSPlayerVSInfo Read(CSPlayerVSInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: // VsIdentify
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					string value = source.ReadString();
					if (value != null) instance.VsIdentify = value;
					break;
				}
				case 2: // BattleId
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					int value = source.ReadInt32();
					instance.BattleId = value;
					break;
				}
				case 3: // BattleStage
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					int value = source.ReadInt32();
					instance.BattleStage = value;
					break;
				}
				case 4: // Player1
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					// The current Player1 is passed in so a sub-message merges into it; if field 4
					// appears twice, the second merges into the result of the first.
					var prevVal = instance.Player1;
					// StartSubItem limits the reader to the sub-message, so the nested Read loop
					// stops at its end instead of consuming the parent's remaining fields.
					var token = ProtoReader.StartSubItem(source);
					var newVal = Read(prevVal, source);
					ProtoReader.EndSubItem(token, source);
					// Only a non-null result replaces Player1, so an existing value is never
					// cleared by this branch.
					if (newVal != null) instance.Player1 = newVal;
					break;
				}
				case 5: // Player2
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					var prevVal = instance.Player2;
					var token = ProtoReader.StartSubItem(source);
					var newVal = Read(prevVal, source);
					ProtoReader.EndSubItem(token, source);
					if (newVal != null) instance.Player2 = newVal;
					break;
				}
				case 6: // WinnerPlayer
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					string value = source.ReadString();
					if (value != null) instance.WinnerPlayer = value;
					break;
				}
				case 7: // BattleGroup
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					int value = source.ReadInt32();
					instance.BattleGroup = value;
					break;
				}
				default:
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSPlayerVSInfo(), source);
		return instance;
	}
	private static void Write(CSRewardCheck embedded, ProtoWriter dest)
	{
		// Same exact-type rule as the other writers; this message has a single string field plus
		// any extension data.
		if (embedded.GetType() != typeof(CSRewardCheck)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CSRewardCheck), embedded.GetType());
		{ // ServerIdentify
			var value = embedded.ServerIdentify;
			if (value != null) // CanContainNull
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}
		ProtoWriter.AppendExtensionData(embedded, dest);
	}
	private static CSRewardCheck Read(CSRewardCheck instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1: // ServerIdentify
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSRewardCheck(), source);
					string value = source.ReadString();
					// A null result leaves the current ServerIdentify in place, as in the other
					// string branches.
					if (value != null) instance.ServerIdentify = value;
					break;
				}
				default:
				{
					if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSRewardCheck(), source);
					source.AppendExtensionData(instance);
					break;
				}
			}
		}
		if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new CSRewardCheck(), source);
		return instance;
	}
	/// <summary>
	/// Writes the enum as field 1 with its numeric value; for example 3 emits the field-1 Variant
	/// header followed by the varint 3.
	/// </summary>
	private static void Write(dailyRefreshType value, ProtoWriter dest)
	{
		// The header goes out before the value is checked, so an out-of-range value fails after
		// the header is already in dest.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Only values 1 to 9 are accepted, each mapped to the same integer; 0, negatives and
		// anything above 9 fall through to ThrowEnumException.
		if (value == (dailyRefreshType)1) ProtoWriter.WriteInt32((int)1, dest);
		else if (value == (dailyRefreshType)2) ProtoWriter.WriteInt32((int)2, dest);
		else if (value == (dailyRefreshType)3) ProtoWriter.WriteInt32((int)3, dest);
		else if (value == (dailyRefreshType)4) ProtoWriter.WriteInt32((int)4, dest);
		else if (value == (dailyRefreshType)5) ProtoWriter.WriteInt32((int)5, dest);
		else if (value == (dailyRefreshType)6) ProtoWriter.WriteInt32((int)6, dest);
		else if (value == (dailyRefreshType)7) ProtoWriter.WriteInt32((int)7, dest);
		else if (value == (dailyRefreshType)8) ProtoWriter.WriteInt32((int)8, dest);
		else if (value == (dailyRefreshType)9) ProtoWriter.WriteInt32((int)9, dest);
		else ProtoWriter.ThrowEnumException(dest, value);
	}
	private static dailyRefreshType Read(dailyRefreshType value, ProtoReader source)
	{
		// No field header is read here, so the caller must already have consumed the header that
		// Write emits.
		int wireValue = source.ReadInt32();
		switch(wireValue)
		{
			case 1: value = (dailyRefreshType)1; break;
			case 2: value = (dailyRefreshType)2; break;
			case 3: value = (dailyRefreshType)3; break;
			case 4: value = (dailyRefreshType)4; break;
			case 5: value = (dailyRefreshType)5; break;
			case 6: value = (dailyRefreshType)6; break;
			case 7: value = (dailyRefreshType)7; break;
			case 8: value = (dailyRefreshType)8; break;
			case 9: value = (dailyRefreshType)9; break;
			// A wire value of 0, a negative one or one such as 10 goes to ThrowEnumException
			// rather than becoming an undefined enum value.
			default: source.ThrowEnumException(typeof(dailyRefreshType), wireValue); break;
		}
		return value;
	}
	private static void Write(DropAward embedded, ProtoWriter dest)
	{
		if (embedded.GetType() != typeof(DropAward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DropAward), embedded.GetType());
		{ // equip
			// Each element gets its own field-1 header and sub-item rather than one packed block,
			// so a list of three equips yields three field-1 entries; a null or empty list writes
			// nothing, and the reader cannot tell the two apart.
			var list = embedded.equip;
			if (list != null) // CanContainNull
			{
				foreach (var item in list)
				{
					var value = item;
					// ref type, can be null: DropAward.Equip
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					var token = ProtoWriter.StartSubItem(value, dest);
					// Resolves to the Write overload for the element type, which applies that
					// type's exact-type check to every element.
					Write(value, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		{ // detailEquip
			// detailEquip follows the same per-element pattern as field 2, after every equip
			// entry, so the lists appear grouped by field number.
			var list = embedded.detailEquip;
			if (list != null) // CanContainNull
			{
				foreach (var item in list)
				{
					var value = item;
					// ref type, can be null: DropAward.DetailEquip
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					var token = ProtoWriter.StartSubItem(value, dest);
					Write(value, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		{ // treasure
			// treasure entries go out as field 3, each framed as its own sub-message.
			var list = embedded.treasure;
			if (list != null) // CanContainNull
			{
				foreach (var item in list)
				{
					var value = item;
					// ref type, can be null: DropAward.Treasure
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					var token = ProtoWriter.StartSubItem(value, dest);
					Write(value, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		{ // item
			// The loop variable item names one element, while embedded.item is the whole list;
			// their entries are written as field 4.
			var list = embedded.item;
			if (list != null) // CanContainNull
			{
				foreach (var item in list)
				{
					var value = item;
					// ref type, can be null: DropAward.Item
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					var token = ProtoWriter.StartSubItem(value, dest);
					Write(value, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Extension data comes after all four lists, so unknown fields stay at the end of the
		// encoded DropAward.
		ProtoWriter.AppendExtensionData(embedded, dest);
	}
}
