/*
 * Converts a set of ProtoFiles request and response classes to and from the protobuf wire format
 * through protobuf-net's ProtoWriter and ProtoReader. Each type has a Write that emits its known
 * fields in ascending field number and then re-emits any unknown fields kept from an earlier read.
 * Each type also has a Read that loops over field headers until the current message or sub-item
 * ends. Nested messages and list elements go to the Write/Read overload for their own static type,
 * bracketed by StartSubItem/EndSubItem so both sides agree on length boundaries. A Write and its
 * Read must keep the same field numbers and wire types for data to round-trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Write/Read for the keyed types that no other piece covers, made from each type's ProtoMember
/// attributes in the same form as the other pieces: an optional field is written only when it
/// differs from its default, a required one always; nested messages go out length-prefixed
/// between StartSubItem and EndSubItem; lists are written unpacked and read in either form.
/// </summary>
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes cfgId as field 1 with no default check, so 0 still costs two bytes: the tag 0x08,
	/// which is (1 &lt;&lt; 3) | 0 for a varint, followed by 0x00. The caller must pass a non-null
	/// obj, since GetType is called on it first.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRouletteCreditsExchange obj, ProtoWriter writer)
	{
		// Compares the exact runtime type, so an instance of a derived class goes to
		// ThrowUnexpectedSubtype instead of being written with only this type's fields.
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteCreditsExchange)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteCreditsExchange), obj.GetType());
		int cfgId = obj.cfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(cfgId, writer);
		// Emits, after the known fields, any fields that a previous Read stored on obj because it
		// had no case for their number, so they survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Merges into obj when one is passed and otherwise builds a new instance. Even an input with
	/// no fields yields an object rather than null, because of the check after the loop.
	/// </summary>
	private static global::ProtoFiles.HPRouletteCreditsExchange Read(global::ProtoFiles.HPRouletteCreditsExchange obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 once the current message, or the enclosing sub-item's length,
		// is used up, and that ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created at the first field and registered with the reader through
			// NoteObject, so it exists before the switch assigns anything to it.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteCreditsExchange(), reader);
			}
			switch (field)
			{
			case 1:
				obj.cfgId = reader.ReadInt32();
				break;
			// Field numbers with no case are kept on obj as extension data rather than skipped,
			// which is what the matching Write re-emits.
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// Reached only when the input held no fields at all, for example a zero-length sub-item.
		// An empty object is still returned.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteCreditsExchange(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteCreditsExchangeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteCreditsExchangeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteCreditsExchangeRet), obj.GetType());
		// curCredits is written as field 1 regardless of its value, in the same shape as the
		// request type above.
		int curCredits = obj.curCredits;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curCredits, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into curCredits; any other number goes to extension data.
	/// </summary>
	private static global::ProtoFiles.HPRouletteCreditsExchangeRet Read(global::ProtoFiles.HPRouletteCreditsExchangeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteCreditsExchangeRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.curCredits = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteCreditsExchangeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This type has no known fields, so its encoding is only whatever unknown fields it retained;
	/// a freshly made instance writes zero bytes.
	/// </summary>
	private static void Write(global::ProtoFiles.HPRouletteGossipInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteGossipInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteGossipInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteGossipInfo Read(global::ProtoFiles.HPRouletteGossipInfo obj, ProtoReader reader)
	{
		// The switch below has only a default branch, so every field present in the input is
		// stored as extension data.
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipInfo(), reader);
			}
			switch (field)
			{
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteGossipInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteGossipInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteGossipInfoRet), obj.GetType());
		// Each element becomes its own length-prefixed field-1 record (the unpacked form). A null
		// list and an empty list both write nothing, so the two look the same on the wire.
		List<global::ProtoFiles.AwardsCfg> awardsCfg = obj.awardsCfg;
		if (awardsCfg != null)
		{
			foreach (global::ProtoFiles.AwardsCfg current in awardsCfg)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem reserves the length prefix and EndSubItem, given the same token,
				// fills it once the nested Write is done. The pair must enclose exactly one
				// element's Write.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		// needGold, refreshGold and leftTime follow as fields 2, 3 and 4 with no default check;
		// the tag byte for field 4 is (4 << 3) | 0 = 0x20.
		int needGold = obj.needGold;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(needGold, writer);
		int refreshGold = obj.refreshGold;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(refreshGold, writer);
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteGossipInfoRet Read(global::ProtoFiles.HPRouletteGossipInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.AwardsCfg> awardsCfg = obj.awardsCfg;
				if (awardsCfg == null)
				{
					awardsCfg = new List<global::ProtoFiles.AwardsCfg>();
				}
				// The outer loop has already read this element's header, so the do-while reads an
				// element before testing. The field number is kept so the test can keep taking
				// records that follow directly with the same number.
				int fieldNumber = reader.FieldNumber;
				do
				{
					// StartSubItem reads the length prefix and bounds the nested Read to it, so
					// that Read's header loop stops at the end of this element instead of running
					// into the parent's fields.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed as the existing instance, so no earlier element is offered to
					// the nested Read to merge into.
					global::ProtoFiles.AwardsCfg item = Read((global::ProtoFiles.AwardsCfg)null, reader);
					ProtoReader.EndSubItem(token, reader);
					awardsCfg.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				// Fields 2 to 4 are plain varints; a repeated occurrence simply overwrites the
				// earlier value.
				obj.needGold = reader.ReadInt32();
				break;
			case 3:
				obj.refreshGold = reader.ReadInt32();
				break;
			case 4:
				obj.leftTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipInfoRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteGossipRefresh obj, ProtoWriter writer)
	{
		// No known fields: only retained extension data is written.
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteGossipRefresh)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteGossipRefresh), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteGossipRefresh Read(global::ProtoFiles.HPRouletteGossipRefresh obj, ProtoReader reader)
	{
		// Every incoming field is kept as extension data, since no number has its own case.
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipRefresh(), reader);
			}
			switch (field)
			{
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipRefresh(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteGossipRotate obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteGossipRotate)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteGossipRotate), obj.GetType());
		// times is written as field 1 even when it is 0.
		int times = obj.times;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteGossipRotate Read(global::ProtoFiles.HPRouletteGossipRotate obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipRotate(), reader);
			}
			switch (field)
			{
			case 1:
				// Field 1 sets times; a second occurrence overwrites the first.
				obj.times = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipRotate(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteGossipRotateRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteGossipRotateRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteGossipRotateRet), obj.GetType());
		// The nested message is written only when the reference is non-null; its body and length
		// come from the AwardsCfg Write between the two sub-item calls.
		global::ProtoFiles.AwardsCfg awardsCfg = obj.awardsCfg;
		if (awardsCfg != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(awardsCfg, writer);
			Write(awardsCfg, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int needGold = obj.needGold;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(needGold, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteGossipRotateRet Read(global::ProtoFiles.HPRouletteGossipRotateRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipRotateRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The current value is handed to the nested Read as the instance to fill, so a
				// second field-1 record works on what the first one produced, as that Read
				// decides.
				global::ProtoFiles.AwardsCfg awardsCfg = Read(obj.awardsCfg, reader);
				ProtoReader.EndSubItem(token, reader);
				// The property is replaced only when the nested Read returns non-null; otherwise
				// the earlier value stays.
				if (awardsCfg != null)
				{
					obj.awardsCfg = awardsCfg;
				}
				break;
			}
			case 2:
				// needGold is field 2 here, the same number it has in HPRouletteGossipInfoRet.
				obj.needGold = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteGossipRotateRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteInfo), obj.GetType());
		// No known fields: only retained extension data is written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteInfo Read(global::ProtoFiles.HPRouletteInfo obj, ProtoReader reader)
	{
		int field;
		// Every incoming field is stored as extension data.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteInfo(), reader);
			}
			switch (field)
			{
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteInfoRet), obj.GetType());
		// Four int32 varints in field order 1 to 4. For example, curCredits = 300 becomes tag 0x08
		// then 0xAC 0x02: the low seven bits 0x2C with the continuation bit, then 300 >> 7 = 2. A
		// negative int32 takes ten bytes as a varint.
		int curCredits = obj.curCredits;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curCredits, writer);
		int rouletteLeftTimes = obj.rouletteLeftTimes;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rouletteLeftTimes, writer);
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		int todayAccRechargeNum = obj.todayAccRechargeNum;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(todayAccRechargeNum, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteInfoRet Read(global::ProtoFiles.HPRouletteInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteInfoRet(), reader);
			}
			switch (field)
			{
			// Each case maps one field number to one property; the order of fields in the input
			// does not matter.
			case 1:
				obj.curCredits = reader.ReadInt32();
				break;
			case 2:
				obj.rouletteLeftTimes = reader.ReadInt32();
				break;
			case 3:
				obj.leftTime = reader.ReadInt32();
				break;
			case 4:
				obj.todayAccRechargeNum = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteInfoRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteMoneyInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteMoneyInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteMoneyInfo), obj.GetType());
		// No known fields: only retained extension data is written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteMoneyInfo Read(global::ProtoFiles.HPRouletteMoneyInfo obj, ProtoReader reader)
	{
		int field;
		// Every incoming field is stored as extension data.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyInfo(), reader);
			}
			switch (field)
			{
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteMoneyInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteMoneyInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteMoneyInfoRet), obj.GetType());
		// rouletteLeftTimes is field 1 in this type, while HPRouletteInfoRet uses field 2 for a
		// property of the same name, so each Write must stay paired with its own Read.
		int rouletteLeftTimes = obj.rouletteLeftTimes;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rouletteLeftTimes, writer);
		int leftTime = obj.leftTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		int yuanBaoCount = obj.yuanBaoCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(yuanBaoCount, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteMoneyInfoRet Read(global::ProtoFiles.HPRouletteMoneyInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				// Field numbers 1 to 3 match the order used by the Write above.
				obj.rouletteLeftTimes = reader.ReadInt32();
				break;
			case 2:
				obj.leftTime = reader.ReadInt32();
				break;
			case 3:
				obj.yuanBaoCount = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyInfoRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteMoneyRotate obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteMoneyRotate)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteMoneyRotate), obj.GetType());
		// times is written as field 1 with no default check.
		int times = obj.times;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteMoneyRotate Read(global::ProtoFiles.HPRouletteMoneyRotate obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyRotate(), reader);
			}
			switch (field)
			{
			case 1:
				// Field 1 sets times; unknown numbers go to extension data.
				obj.times = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyRotate(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteMoneyRotateRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteMoneyRotateRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteMoneyRotateRet), obj.GetType());
		// Each value gets its own field-1 header (unpacked), so [3, 5] becomes 08 03 08 05. A null
		// or empty list writes nothing.
		List<int> awardsCfgId = obj.awardsCfgId;
		if (awardsCfgId != null)
		{
			foreach (int current in awardsCfgId)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		// rouletteLeftTimes follows as field 2, with no default check.
		int rouletteLeftTimes = obj.rouletteLeftTimes;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rouletteLeftTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteMoneyRotateRet Read(global::ProtoFiles.HPRouletteMoneyRotateRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyRotateRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<int> awardsCfgId = obj.awardsCfgId;
				if (awardsCfgId == null)
				{
					awardsCfgId = new List<int>();
				}
				// A length-delimited wire type on field 1 means the sender packed the values into
				// one record; any other wire type is the unpacked form this type's Write produces.
				// Accepting both lets either encoding of the same list decode the same way.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						// The first value belongs to the header the outer loop already read; later
						// values come only while the next header repeats field 1.
						awardsCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed form: [3, 5] arrives as 0A 02 03 05. The sub-item bounds those two
					// value bytes, and HasSubValue returns false once they are consumed.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						awardsCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
				// Field 2 is a single varint; a repeated occurrence overwrites it.
				obj.rouletteLeftTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteMoneyRotateRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteRotate obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteRotate)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteRotate), obj.GetType());
		// times is written as field 1 even when it is 0.
		int times = obj.times;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(times, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteRotate Read(global::ProtoFiles.HPRouletteRotate obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteRotate(), reader);
			}
			switch (field)
			{
			case 1:
				// Field 1 sets times; other numbers are kept as extension data.
				obj.times = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteRotate(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPRouletteRotateRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPRouletteRotateRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPRouletteRotateRet), obj.GetType());
		// The list uses the same unpacked field-1 layout as HPRouletteMoneyRotateRet. Here
		// curCredits takes field 2 and rouletteLeftTimes moves to field 3.
		List<int> awardsCfgId = obj.awardsCfgId;
		if (awardsCfgId != null)
		{
			foreach (int current in awardsCfgId)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		int curCredits = obj.curCredits;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curCredits, writer);
		int rouletteLeftTimes = obj.rouletteLeftTimes;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(rouletteLeftTimes, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPRouletteRotateRet Read(global::ProtoFiles.HPRouletteRotateRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteRotateRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<int> awardsCfgId = obj.awardsCfgId;
				if (awardsCfgId == null)
				{
					awardsCfgId = new List<int>();
				}
				// Both packed and unpacked field-1 input are accepted, as in
				// HPRouletteMoneyRotateRet.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						awardsCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed values are read until the sub-item's length is used up.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						awardsCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
				// Fields 2 and 3 are read as varints into curCredits and rouletteLeftTimes,
				// matching the Write's numbering.
				obj.curCredits = reader.ReadInt32();
				break;
			case 3:
				obj.rouletteLeftTimes = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPRouletteRotateRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSeeMercenaryInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSeeMercenaryInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSeeMercenaryInfo), obj.GetType());
		// PlayerId and MercenaryId go out as fields 1 and 2, each written even when 0.
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		int mercenaryId = obj.MercenaryId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(mercenaryId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSeeMercenaryInfo Read(global::ProtoFiles.HPSeeMercenaryInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeMercenaryInfo(), reader);
			}
			switch (field)
			{
			case 1:
				// Each id is read from its own field number; a repeated field overwrites the
				// earlier value.
				obj.PlayerId = reader.ReadInt32();
				break;
			case 2:
				obj.MercenaryId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeMercenaryInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSeeMercenaryInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSeeMercenaryInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSeeMercenaryInfoRet), obj.GetType());
		// Three message-typed fields in order: a single RoleInfo as field 1, then each
		// RoleRingInfo as field 2 and each EquipInfo as field 3. Each gets its own length-prefixed
		// record, and nulls are skipped.
		global::ProtoFiles.RoleInfo mercenaryInfo = obj.MercenaryInfo;
		if (mercenaryInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(mercenaryInfo, writer);
			Write(mercenaryInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		List<global::ProtoFiles.RoleRingInfo> ringInfos = obj.RingInfos;
		if (ringInfos != null)
		{
			foreach (global::ProtoFiles.RoleRingInfo current in ringInfos)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// Each element opens its own sub-item, and EndSubItem must receive the token from
				// that same element's StartSubItem.
				SubItemToken token2 = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token2, writer);
			}
		}
		List<global::ProtoFiles.EquipInfo> equipInfo = obj.EquipInfo;
		if (equipInfo != null)
		{
			foreach (global::ProtoFiles.EquipInfo current2 in equipInfo)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token3 = ProtoWriter.StartSubItem(current2, writer);
				Write(current2, writer);
				ProtoWriter.EndSubItem(token3, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSeeMercenaryInfoRet Read(global::ProtoFiles.HPSeeMercenaryInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeMercenaryInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing MercenaryInfo is handed to the nested Read as the instance to fill;
				// it is replaced only by a non-null result.
				global::ProtoFiles.RoleInfo roleInfo = Read(obj.MercenaryInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				if (roleInfo != null)
				{
					obj.MercenaryInfo = roleInfo;
				}
				break;
			}
			case 2:
			{
				List<global::ProtoFiles.RoleRingInfo> ringInfos = obj.RingInfos;
				if (ringInfos == null)
				{
					ringInfos = new List<global::ProtoFiles.RoleRingInfo>();
				}
				// Reads one RoleRingInfo per field-2 record and keeps going while the next header
				// is also field 2; each element is bounded by its own sub-item.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.RoleRingInfo item = Read((global::ProtoFiles.RoleRingInfo)null, reader);
					ProtoReader.EndSubItem(token2, reader);
					ringInfos.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				List<global::ProtoFiles.EquipInfo> equipInfo = obj.EquipInfo;
				if (equipInfo == null)
				{
					equipInfo = new List<global::ProtoFiles.EquipInfo>();
				}
				// Same pattern for field 3, with its own saved field number so the two lists'
				// loops do not take each other's records.
				int fieldNumber2 = reader.FieldNumber;
				do
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.EquipInfo item2 = Read((global::ProtoFiles.EquipInfo)null, reader);
					ProtoReader.EndSubItem(token3, reader);
					equipInfo.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber2));
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeMercenaryInfoRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSeeOtherPlayerInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSeeOtherPlayerInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSeeOtherPlayerInfo), obj.GetType());
		// PlayerId is field 1 with no default check.
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSeeOtherPlayerInfo Read(global::ProtoFiles.HPSeeOtherPlayerInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeOtherPlayerInfo(), reader);
			}
			switch (field)
			{
			case 1:
				// Field 1 sets PlayerId; other numbers are kept as extension data.
				obj.PlayerId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeOtherPlayerInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSeeOtherPlayerInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSeeOtherPlayerInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSeeOtherPlayerInfoRet), obj.GetType());
		// PlayerInfo is written as a length-prefixed field 1 only when it is non-null.
		global::ProtoFiles.PlayerSnapshotInfo playerInfo = obj.PlayerInfo;
		if (playerInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(playerInfo, writer);
			Write(playerInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// The three flags are varints written even when false; IsFriend = true encodes as 0x10
		// 0x01, where 0x10 is (2 << 3) | 0.
		bool isFriend = obj.IsFriend;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isFriend, writer);
		bool isShield = obj.IsShield;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isShield, writer);
		bool isSendAllow = obj.IsSendAllow;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isSendAllow, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSeeOtherPlayerInfoRet Read(global::ProtoFiles.HPSeeOtherPlayerInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeOtherPlayerInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The current PlayerInfo is handed to the nested Read as the instance to fill, and
				// it is replaced only when that call returns non-null.
				global::ProtoFiles.PlayerSnapshotInfo playerSnapshotInfo = Read(obj.PlayerInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				if (playerSnapshotInfo != null)
				{
					obj.PlayerInfo = playerSnapshotInfo;
				}
				break;
			}
			case 2:
				// ReadBoolean reads the varint for each of fields 2 to 4.
				obj.IsFriend = reader.ReadBoolean();
				break;
			case 3:
				obj.IsShield = reader.ReadBoolean();
				break;
			case 4:
				obj.IsSendAllow = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeeOtherPlayerInfoRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSeePlayerMsg obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSeePlayerMsg)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSeePlayerMsg), obj.GetType());
		// PlayerId is field 1 with no default check.
		int playerId = obj.PlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSeePlayerMsg Read(global::ProtoFiles.HPSeePlayerMsg obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeePlayerMsg(), reader);
			}
			switch (field)
			{
			case 1:
				// Field 1 sets PlayerId; anything else goes to extension data.
				obj.PlayerId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeePlayerMsg(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSeePlayerMsgRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSeePlayerMsgRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSeePlayerMsgRet), obj.GetType());
		// Each MsgInfo is its own length-prefixed field-1 record; a null or empty list writes
		// nothing.
		List<global::ProtoFiles.MsgInfo> msg = obj.Msg;
		if (msg != null)
		{
			foreach (global::ProtoFiles.MsgInfo current in msg)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSeePlayerMsgRet Read(global::ProtoFiles.HPSeePlayerMsgRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeePlayerMsgRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.MsgInfo> msg = obj.Msg;
				if (msg == null)
				{
					msg = new List<global::ProtoFiles.MsgInfo>();
				}
				// Reads MsgInfo records while the following headers stay on field 1, each bounded
				// by its own sub-item.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.MsgInfo item = Read((global::ProtoFiles.MsgInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					msg.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSeePlayerMsgRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSendChat obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSendChat)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSendChat), obj.GetType());
		// ChatType is written as field 1 always; ChatMsg follows as field 2, length-prefixed UTF-8
		// text with tag 0x12, and is left out only when null.
		int chatType = obj.ChatType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(chatType, writer);
		string chatMsg = obj.ChatMsg;
		if (chatMsg != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(chatMsg, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSendChat Read(global::ProtoFiles.HPSendChat obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSendChat(), reader);
			}
			switch (field)
			{
			case 1:
				obj.ChatType = reader.ReadInt32();
				break;
			case 2:
			{
				// ChatMsg is overwritten only when ReadString gives a non-null value.
				string chatMsg = reader.ReadString();
				if (chatMsg != null)
				{
					obj.ChatMsg = chatMsg;
				}
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSendChat(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSendMessage obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSendMessage)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSendMessage), obj.GetType());
		// Same layout as HPSendChat: an int32 as field 1 regardless of value, then the string as
		// field 2 only when it is non-null.
		int targetId = obj.TargetId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetId, writer);
		string message = obj.Message;
		if (message != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(message, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSendMessage Read(global::ProtoFiles.HPSendMessage obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSendMessage(), reader);
			}
			switch (field)
			{
			case 1:
				obj.TargetId = reader.ReadInt32();
				break;
			case 2:
			{
				// Message is assigned only for a non-null read; a repeated field 2 overwrites the
				// earlier text.
				string message = reader.ReadString();
				if (message != null)
				{
					obj.Message = message;
				}
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSendMessage(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSendMsgToOthers obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSendMsgToOthers)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSendMsgToOthers), obj.GetType());
		// RecvPlayerId is field 1 with no default check, and Content is field 2, omitted when
		// null.
		int recvPlayerId = obj.RecvPlayerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(recvPlayerId, writer);
		string content = obj.Content;
		if (content != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(content, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSendMsgToOthers Read(global::ProtoFiles.HPSendMsgToOthers obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSendMsgToOthers(), reader);
			}
			switch (field)
			{
			case 1:
				// Field 1 sets RecvPlayerId; unknown numbers are kept for the Write above to
				// re-emit.
				obj.RecvPlayerId = reader.ReadInt32();
				break;
			case 2:
			{
				// Content changes only when ReadString returns non-null, so a null result keeps
				// the earlier value.
				string content = reader.ReadString();
				if (content != null)
				{
					obj.Content = content;
				}
				break;
			}
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSendMsgToOthers(), reader);
		}
		return obj;
	}
}
