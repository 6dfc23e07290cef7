/*
 * Serializes and deserializes a series of message types with protobuf-net. Each type has a static
 * Write overload that emits fields through ProtoWriter and a static Read overload that rebuilds
 * them from ProtoReader, chosen at compile time by the argument's static type. Write checks the
 * exact runtime type, emits known fields in ascending field number, then appends retained unknown
 * fields. Read loops over field headers until the reader reports the end of the current message,
 * switches on the field number and keeps unmatched numbers as extension data. List messages of
 * nested types call the element type's overloads between paired StartSubItem and EndSubItem calls.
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
	/// No field is declared for this message, so after the type check the only bytes written are
	/// unknown fields the object kept from an earlier Read.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSetContinueSearchMode obj, ProtoWriter writer)
	{
		// Compares runtime types for equality, not assignability, so an instance of a derived
		// class goes to ThrowUnexpectedSubtype instead of being written with this layout.
		if (obj.GetType() != typeof(global::ProtoFiles.HPSetContinueSearchMode)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSetContinueSearchMode), obj.GetType());
		// Runs after any known fields, so retained unknown fields always trail them in the output.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The obj argument lets a caller merge input into an existing instance; passing null makes the
	/// method create one.
	/// </summary>
	private static global::ProtoFiles.HPSetContinueSearchMode Read(global::ProtoFiles.HPSetContinueSearchMode obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader yields 0 at the end of the input or of the enclosing sub-item, which
		// ends the loop; each positive value is a field number.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				// Creation waits until a field actually arrives, and NoteObject registers the new
				// instance with the reader before any of its content is read.
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetContinueSearchMode(), reader);
			}
			switch (field)
			{
			default:
				// Every field number is unknown to this type, so each one is kept in the object's
				// extension data rather than dropped, and Write emits it again.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// With an empty payload the loop body never runs and obj is still null here; creating it
		// now means the method never returns null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetContinueSearchMode(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Same body as the request above: nothing but retained extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSetContinueSearchModeRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSetContinueSearchModeRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSetContinueSearchModeRet), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With zero-length input the fallback after the loop supplies a fresh instance.
	/// </summary>
	private static global::ProtoFiles.HPSetContinueSearchModeRet Read(global::ProtoFiles.HPSetContinueSearchModeRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetContinueSearchModeRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetContinueSearchModeRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// No field is declared, so a value sent under any field number survives only as extension data
	/// and is echoed back by this Write.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSetIsAutoStart obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSetIsAutoStart)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSetIsAutoStart), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every header read here lands in the default branch.
	/// </summary>
	private static global::ProtoFiles.HPSetIsAutoStart Read(global::ProtoFiles.HPSetIsAutoStart obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetIsAutoStart(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetIsAutoStart(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Carries no declared fields; only the exact-type check and retained extension data apply.
	/// </summary>
	private static void Write(global::ProtoFiles.HPSetMultiEliteBattleState obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSetMultiEliteBattleState)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSetMultiEliteBattleState), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// An instance comes back even from empty input, through the fallback after the loop.
	/// </summary>
	private static global::ProtoFiles.HPSetMultiEliteBattleState Read(global::ProtoFiles.HPSetMultiEliteBattleState obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetMultiEliteBattleState(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSetMultiEliteBattleState(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPShieldList obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPShieldList)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPShieldList), obj.GetType());
		// A null list and an empty list both produce no bytes for field 1, so after a round trip
		// the reader cannot tell them apart.
		List<int> shieldPlayerId = obj.ShieldPlayerId;
		if (shieldPlayerId != null)
		{
			foreach (int current in shieldPlayerId)
			{
				// Each element gets its own header: field 1 with wire type Variant is the byte
				// 0x08, so entries 5 and 7 go out as 08 05 08 07.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				// Negative ids are sign-extended to 64 bits in the varint encoding and take ten
				// bytes each.
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPShieldList Read(global::ProtoFiles.HPShieldList obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPShieldList(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// Entries are appended to the list already on obj, so reading into a populated
				// instance adds to its ids instead of replacing them.
				List<int> shieldPlayerId = obj.ShieldPlayerId;
				if (shieldPlayerId == null)
				{
					shieldPlayerId = new List<int>();
				}
				// Wire type String on this field means the packed form: one header, a length, then
				// the varints back to back, so 5 and 7 arrive as 0A 02 05 07.
				if (reader.WireType != WireType.String)
				{
					// The number is captured so the loop keeps consuming consecutive headers for
					// the same field; the first header for another field stops it and is handled
					// by the outer while.
					int fieldNumber = reader.FieldNumber;
					do
					{
						shieldPlayerId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem bounds the reader to the declared length, HasSubValue turns
					// false at that bound, and EndSubItem then restores the outer limit.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						shieldPlayerId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPShieldList(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPShopListSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPShopListSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPShopListSync), obj.GetType());
		// Each ShopItem becomes its own field 1 occurrence; a null or empty list writes nothing
		// for the field.
		List<global::ProtoFiles.ShopItem> shopItems = obj.ShopItems;
		if (shopItems != null)
		{
			foreach (global::ProtoFiles.ShopItem current in shopItems)
			{
				// Nested elements use wire type String, header 0x0A for field 1, because each
				// ShopItem is length-prefixed.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem reserves room for the length before the element's bytes are known
				// and EndSubItem fills it in afterwards, so these three calls must stay in this
				// order.
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				// Overload resolution picks the ShopItem Write from the static type of current.
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPShopListSync Read(global::ProtoFiles.HPShopListSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPShopListSync(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// New elements are appended after any ShopItems already on obj.
				List<global::ProtoFiles.ShopItem> shopItems = obj.ShopItems;
				if (shopItems == null)
				{
					shopItems = new List<global::ProtoFiles.ShopItem>();
				}
				// There is no packed branch here, unlike the integer lists: nested messages are
				// never packed, so every element arrives under its own header.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null gives each element a fresh ShopItem instead of merging into an
					// existing one.
					global::ProtoFiles.ShopItem item = Read((global::ProtoFiles.ShopItem)null, reader);
					ProtoReader.EndSubItem(token, reader);
					shopItems.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPShopListSync(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSingleRechargeAwards obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSingleRechargeAwards)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSingleRechargeAwards), obj.GetType());
		// AwardCfgId goes out even when it is 0, as 08 00; a value of 300 becomes 08 AC 02.
		int awardCfgId = obj.AwardCfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(awardCfgId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSingleRechargeAwards Read(global::ProtoFiles.HPSingleRechargeAwards obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeAwards(), reader);
			}
			switch (field)
			{
			case 1:
				// A repeated field 1 simply overwrites the property, so the last occurrence on the
				// wire wins.
				obj.AwardCfgId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeAwards(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSingleRechargeAwardsRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSingleRechargeAwardsRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSingleRechargeAwardsRet), obj.GetType());
		// Both fields are written whatever their values, field 1 before field 2; Read below
		// accepts them in either order.
		int gotAwardCfgId = obj.GotAwardCfgId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gotAwardCfgId, writer);
		int surplusTime = obj.SurplusTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(surplusTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSingleRechargeAwardsRet Read(global::ProtoFiles.HPSingleRechargeAwardsRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeAwardsRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.GotAwardCfgId = reader.ReadInt32();
				break;
			case 2:
				// If field 2 never arrives, SurplusTime keeps whatever value the instance already
				// held.
				obj.SurplusTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeAwardsRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSingleRechargeInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSingleRechargeInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSingleRechargeInfo), obj.GetType());
		// Empty request body: only retained extension data is written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSingleRechargeInfo Read(global::ProtoFiles.HPSingleRechargeInfo obj, ProtoReader reader)
	{
		int field;
		// Any header here is unknown and goes to the extension store.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeInfo(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSingleRechargeInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSingleRechargeInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSingleRechargeInfoRet), obj.GetType());
		// Two repeated fields precede a scalar: every CanGetAwardCfgId entry under field 1, then
		// every GotAwardCfgId entry under field 2, then SurplusTime under field 3.
		List<int> canGetAwardCfgId = obj.CanGetAwardCfgId;
		if (canGetAwardCfgId != null)
		{
			foreach (int current in canGetAwardCfgId)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		List<int> gotAwardCfgId = obj.GotAwardCfgId;
		if (gotAwardCfgId != null)
		{
			// Entries go out in list order and Read appends them in wire order, so order survives
			// a round trip.
			foreach (int current2 in gotAwardCfgId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current2, writer);
			}
		}
		// Written even when 0, unlike an empty list, which leaves no trace.
		int surplusTime = obj.SurplusTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(surplusTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSingleRechargeInfoRet Read(global::ProtoFiles.HPSingleRechargeInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<int> canGetAwardCfgId = obj.CanGetAwardCfgId;
				if (canGetAwardCfgId == null)
				{
					canGetAwardCfgId = new List<int>();
				}
				// Each list accepts packed or unpacked input on its own, so a sender may pack
				// field 1 and not field 2.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						canGetAwardCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						canGetAwardCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
			{
				List<int> gotAwardCfgId = obj.GotAwardCfgId;
				if (gotAwardCfgId == null)
				{
					gotAwardCfgId = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					// This loop watches for field 2 only, so an interleaved field 1 header breaks
					// it and the outer loop dispatches that header to case 1.
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
				}
				break;
			}
			case 3:
				// The switch does not depend on arrival order, so SurplusTime may come before,
				// after or between the list entries.
				obj.SurplusTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSingleRechargeInfoRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillCarry obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillCarry)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillCarry), obj.GetType());
		// Field order is scalar, list, scalar. With RoleId 4, SkillId [10, 11] and SkillBagId 2
		// the body is 08 04 10 0A 10 0B 18 02.
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		List<int> skillId = obj.SkillId;
		if (skillId != null)
		{
			foreach (int current in skillId)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		int skillBagId = obj.SkillBagId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillBagId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillCarry Read(global::ProtoFiles.HPSkillCarry obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillCarry(), reader);
			}
			switch (field)
			{
			case 1:
				// Missing scalar fields leave the instance's existing values untouched; repeats
				// overwrite.
				obj.RoleId = reader.ReadInt32();
				break;
			case 2:
			{
				List<int> skillId = obj.SkillId;
				if (skillId == null)
				{
					skillId = new List<int>();
				}
				// A packed field 2 arrives with header 0x12, whose wire type is String, which
				// selects the else branch.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						skillId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						skillId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 3:
				// Field 3 may arrive before field 2; each case reads only its own value.
				obj.SkillBagId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillCarry(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillCarryRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillCarryRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillCarryRet), obj.GetType());
		// Only RoleId is written, always, so even role 0 is sent as 08 00.
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillCarryRet Read(global::ProtoFiles.HPSkillCarryRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillCarryRet(), reader);
			}
			switch (field)
			{
			case 1:
				// The last field 1 occurrence decides RoleId.
				obj.RoleId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillCarryRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillChangeOrder obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillChangeOrder)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillChangeOrder), obj.GetType());
		// No declared fields; the body is only retained extension data.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillChangeOrder Read(global::ProtoFiles.HPSkillChangeOrder obj, ProtoReader reader)
	{
		int field;
		// Every header goes to the default branch and is kept as extension data.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillChangeOrder(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillChangeOrder(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillChangeOrderRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillChangeOrderRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillChangeOrderRet), obj.GetType());
		// Body consists solely of extension data carried over from an earlier Read.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillChangeOrderRet Read(global::ProtoFiles.HPSkillChangeOrderRet obj, ProtoReader reader)
	{
		int field;
		// Empty input ends the loop at once and the fallback below creates the instance.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillChangeOrderRet(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillChangeOrderRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillEnhanceOpen obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillEnhanceOpen)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillEnhanceOpen), obj.GetType());
		// No declared fields; only the exact-type check does work besides echoing extension data.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillEnhanceOpen Read(global::ProtoFiles.HPSkillEnhanceOpen obj, ProtoReader reader)
	{
		int field;
		// All fields are unknown to this type.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillEnhanceOpen(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillEnhanceOpen(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillEnhanceOpenState obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillEnhanceOpenState)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillEnhanceOpenState), obj.GetType());
		bool isOpen = obj.IsOpen;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteBoolean emits a varint 1 or 0, and since the field is written unconditionally false
		// still takes two bytes, 08 00.
		ProtoWriter.WriteBoolean(isOpen, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillEnhanceOpenState Read(global::ProtoFiles.HPSkillEnhanceOpenState obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillEnhanceOpenState(), reader);
			}
			switch (field)
			{
			case 1:
				// Each field 1 occurrence replaces the previous flag.
				obj.IsOpen = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillEnhanceOpenState(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillInfo obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillInfo), obj.GetType());
		int roleId = obj.RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		// Three separate lists go to fields 2, 3 and 4; entries of SkillId2 are tagged 0x18 and
		// those of SkillId3 0x20, which keeps each entry tied to its list on the wire.
		List<int> skillId1 = obj.SkillId1;
		if (skillId1 != null)
		{
			foreach (int current in skillId1)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		List<int> skillId2 = obj.SkillId2;
		if (skillId2 != null)
		{
			foreach (int current2 in skillId2)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current2, writer);
			}
		}
		List<int> skillId3 = obj.SkillId3;
		if (skillId3 != null)
		{
			foreach (int current3 in skillId3)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current3, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillInfo Read(global::ProtoFiles.HPSkillInfo obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillInfo(), reader);
			}
			switch (field)
			{
			case 1:
				obj.RoleId = reader.ReadInt32();
				break;
			case 2:
			{
				List<int> skillId1 = obj.SkillId1;
				if (skillId1 == null)
				{
					skillId1 = new List<int>();
				}
				// The three list cases differ only in field number and target list, so a change to
				// packed handling in one belongs in all three.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						skillId1.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						skillId1.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 3:
			{
				List<int> skillId2 = obj.SkillId2;
				if (skillId2 == null)
				{
					skillId2 = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					// fieldNumber2 holds 3, so a header for field 2 or 4 ends this loop.
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						skillId2.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						skillId2.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, reader);
				}
				break;
			}
			case 4:
			{
				List<int> skillId3 = obj.SkillId3;
				if (skillId3 == null)
				{
					skillId3 = new List<int>();
				}
				if (reader.WireType != WireType.String)
				{
					// fieldNumber3 holds 4, so the loop stops at the first header for any other
					// field.
					int fieldNumber3 = reader.FieldNumber;
					do
					{
						skillId3.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber3));
				}
				else
				{
					SubItemToken token3 = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						skillId3.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token3, reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillInfo(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillInfoSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillInfoSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillInfoSync), obj.GetType());
		// Each SkillInfo is written as its own length-prefixed field 1 occurrence.
		List<global::ProtoFiles.SkillInfo> skillInfos = obj.SkillInfos;
		if (skillInfos != null)
		{
			foreach (global::ProtoFiles.SkillInfo current in skillInfos)
			{
				// Header 0x0A: field 1 with wire type String.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				// The element body comes from the SkillInfo overload of Write, chosen at compile
				// time from the element's static type.
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillInfoSync Read(global::ProtoFiles.HPSkillInfoSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillInfoSync(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.SkillInfo> skillInfos = obj.SkillInfos;
				if (skillInfos == null)
				{
					skillInfos = new List<global::ProtoFiles.SkillInfo>();
				}
				// Nested messages are never packed, so only the repeated-header loop is needed.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A null target gives each element a new SkillInfo; EndSubItem restores the
					// outer limit before the next header is read.
					global::ProtoFiles.SkillInfo item = Read((global::ProtoFiles.SkillInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					skillInfos.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillInfoSync(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillLevelup obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillLevelup)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillLevelup), obj.GetType());
		// Three ints are always written in order 1, 2, 3; with SkillId 100, ItemId 5 and ItemCount
		// 1 the body is 08 64 10 05 18 01.
		int skillId = obj.SkillId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillId, writer);
		int itemId = obj.ItemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int itemCount = obj.ItemCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemCount, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillLevelup Read(global::ProtoFiles.HPSkillLevelup obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillLevelup(), reader);
			}
			switch (field)
			{
			case 1:
				// Each case assigns straight to its property, so fields missing from the input
				// keep the instance's existing values.
				obj.SkillId = reader.ReadInt32();
				break;
			case 2:
				obj.ItemId = reader.ReadInt32();
				break;
			case 3:
				obj.ItemCount = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillLevelup(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkillLevelupRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkillLevelupRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkillLevelupRet), obj.GetType());
		// The flag goes first as field 1 and the skill id as field 2, both written whether or not
		// they hold zero or false.
		bool isLevelup = obj.IsLevelup;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isLevelup, writer);
		int skillId = obj.SkillId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(skillId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkillLevelupRet Read(global::ProtoFiles.HPSkillLevelupRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillLevelupRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.IsLevelup = reader.ReadBoolean();
				break;
			case 2:
				obj.SkillId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkillLevelupRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkipArenaFight obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkipArenaFight)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkipArenaFight), obj.GetType());
		// No declared fields; only retained extension data is written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkipArenaFight Read(global::ProtoFiles.HPSkipArenaFight obj, ProtoReader reader)
	{
		int field;
		// Every header is unknown here and goes to the extension store.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkipArenaFight(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkipArenaFight(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSkipArenaFightRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSkipArenaFightRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSkipArenaFightRet), obj.GetType());
		// Unlike the other scalars in this group, waitTime is skipped when 0, so a zero value
		// produces no bytes at all.
		int waitTime = obj.waitTime;
		if (waitTime != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(waitTime, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSkipArenaFightRet Read(global::ProtoFiles.HPSkipArenaFightRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkipArenaFightRet(), reader);
			}
			switch (field)
			{
			case 1:
				// When field 1 is absent, waitTime keeps the value the instance already had, so a
				// sent 0 and a missing field read the same.
				obj.waitTime = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSkipArenaFightRet(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSnowfieldBuyPhyc obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldBuyPhyc)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldBuyPhyc), obj.GetType());
		// Body is only retained extension data.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSnowfieldBuyPhyc Read(global::ProtoFiles.HPSnowfieldBuyPhyc obj, ProtoReader reader)
	{
		int field;
		// Every header is unknown to this type.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldBuyPhyc(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldBuyPhyc(), reader);
		}
		return obj;
	}

	private static void Write(global::ProtoFiles.HPSnowfieldExchange obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPSnowfieldExchange)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPSnowfieldExchange), obj.GetType());
		// No declared fields; the type check and extension data are all this Write does.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPSnowfieldExchange Read(global::ProtoFiles.HPSnowfieldExchange obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldExchange(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPSnowfieldExchange(), reader);
		}
		// Never null: either the instance created on the first header or the one made by the
		// fallback above.
		return obj;
	}
}
