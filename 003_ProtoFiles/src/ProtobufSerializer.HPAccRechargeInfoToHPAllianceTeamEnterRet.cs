/*
 * Turns each of these message types into protobuf wire bytes and back, through a pair of static
 * Write and Read overloads per type on the shared TypeModel partial class. Write copies each
 * property into a local, writes the field header and then the value, and calls the matching Write
 * overload for each nested message. Read loops over field headers, switches on the field number
 * and calls the matching nested Read overload. The only state passed between calls is the
 * ProtoWriter or ProtoReader, and every nested call has to sit between its own StartSubItem and
 * EndSubItem. Field numbers a Read does not know are stored as extension data, and Write appends
 * that data again, so those fields survive a round trip.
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
	/// This message declares no fields of its own. Writing it therefore comes down to the
	/// exact-type check and re-emitting any unknown fields that were kept from an earlier read.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAccRechargeInfo obj, ProtoWriter writer)
	{
		// The comparison is against the exact runtime type, so an instance of a derived class goes
		// to ThrowUnexpectedSubtype instead of being written as the base message. Any fields the
		// subclass adds could not be represented on the wire.
		if (obj.GetType() != typeof(global::ProtoFiles.HPAccRechargeInfo)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAccRechargeInfo), obj.GetType());
		// Fields this code did not recognise when the object was read are kept on the object and
		// written back here, after the known fields. This is why a message from a newer schema
		// passes through unchanged.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every Read here follows the same pattern. If obj is non-null, incoming fields are merged
	/// into it. If obj is null, an instance is created lazily when the first field header arrives,
	/// or at the end if none arrive. The method never returns null.
	/// </summary>
	private static global::ProtoFiles.HPAccRechargeInfo Read(global::ProtoFiles.HPAccRechargeInfo obj, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or the end of the enclosing
		// sub-item, which ends the loop. Any positive value is a field number to dispatch on.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// The instance is created only once a field is actually present. NoteObject registers
			// it with the reader before any field is stored into it.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccRechargeInfo(), reader);
			}
			switch (field)
			{
			default:
				// Every field number is unknown to this message, so each one is stored as
				// extension data instead of being skipped.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// With empty input, for example a zero-length sub-item, the loop never runs and this
		// branch supplies a default-constructed instance. The caller always gets an object back.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccRechargeInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// AccRechargeGold (field 1) and SurplusTime (field 3) are written unconditionally, even when
	/// zero. GotAwardCfgId (field 2) is written as one varint entry per element.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAccRechargeInfoRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAccRechargeInfoRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAccRechargeInfoRet), obj.GetType());
		int accRechargeGold = obj.AccRechargeGold;
		// Because there is no default check, a value of 0 is still written as the two bytes 08 00:
		// tag (1<<3)|0 = 8, then the varint 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(accRechargeGold, writer);
		List<int> gotAwardCfgId = obj.GotAwardCfgId;
		// A null list and an empty list both produce no bytes for field 2, so a reader cannot tell
		// the two apart.
		if (gotAwardCfgId != null)
		{
			foreach (int current in gotAwardCfgId)
			{
				// Each element gets its own header. The list [3, 5] becomes 10 03 10 05, since the
				// tag for field 2 as a varint is (2<<3)|0 = 16 = 0x10.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		int surplusTime = obj.SurplusTime;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(surplusTime, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields may arrive in any order and may repeat. A later scalar value overwrites an earlier
	/// one, while list entries accumulate.
	/// </summary>
	private static global::ProtoFiles.HPAccRechargeInfoRet Read(global::ProtoFiles.HPAccRechargeInfoRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccRechargeInfoRet(), reader);
			}
			switch (field)
			{
			case 1:
				obj.AccRechargeGold = reader.ReadInt32();
				break;
			case 2:
			{
				List<int> gotAwardCfgId = obj.GotAwardCfgId;
				if (gotAwardCfgId == null)
				{
					gotAwardCfgId = new List<int>();
				}
				// A length-delimited wire type on this repeated int field means a packed block
				// from another encoder. Any other wire type means a single unpacked varint.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					// The first value belongs to the header already read. TryReadFieldHeader
					// consumes the next header only when it carries the same field number, so
					// adjacent repeats are read in one pass. A repeat that appears later re-enters
					// this case through the outer loop.
					do
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. For example, 12 02 03 05 opens a 2-byte window holding the varints 3
					// and 5.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// HasSubValue keeps returning true until the window opened by StartSubItem is
					// used up. EndSubItem then checks that the reader is exactly at the window's
					// end and restores the outer limit.
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 3:
				obj.SurplusTime = reader.ReadInt32();
				break;
			default:
				// Field numbers other than 1, 2 and 3 are stored as extension data, so they are
				// preserved rather than dropped.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAccRechargeInfoRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Id is the only field and is always written, so even Id = 0 produces the bytes 08 00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPActiveMountReq obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPActiveMountReq)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPActiveMountReq), obj.GetType());
		int id = obj.Id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Only field 1 is recognised. A repeated field 1 leaves the last value seen in Id.
	/// </summary>
	private static global::ProtoFiles.HPActiveMountReq Read(global::ProtoFiles.HPActiveMountReq obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPActiveMountReq(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Id = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPActiveMountReq(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This message has no declared fields. Like the other empty messages here, its bytes consist
	/// only of preserved extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAddFriend obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAddFriend)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAddFriend), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Any content is stored entirely as extension data. An empty sub-item still yields a new
	/// instance, never null.
	/// </summary>
	private static global::ProtoFiles.HPAddFriend Read(global::ProtoFiles.HPAddFriend obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAddFriend(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAddFriend(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Version is treated as an optional field whose default is 1, so that value is left off the
	/// wire to save space.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAFMainEnter obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAFMainEnter)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAFMainEnter), obj.GetType());
		int version = obj.Version;
		// For Version = 1 nothing is written and the message can be zero bytes long. For Version =
		// 2 the bytes are 08 02.
		if (version != 1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(version, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// When field 1 is absent, Version keeps whatever value the constructor or the merged-into
	/// object already held. The writer relies on the reader arriving back at 1 this way.
	/// </summary>
	private static global::ProtoFiles.HPAFMainEnter Read(global::ProtoFiles.HPAFMainEnter obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAFMainEnter(), reader);
			}
			switch (field)
			{
			case 1:
				// An explicit Version of 1 sent by another encoder is accepted here just like any
				// other value.
				obj.Version = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAFMainEnter(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The nested messages RankList, FightList and TeamFight are written only when non-null.
	/// BattleState and LeftTime are always written. The inspire counts are written only when
	/// non-zero.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAFMainEnterSync obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAFMainEnterSync)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAFMainEnterSync), obj.GetType());
		global::ProtoFiles.AllianceBattleState battleState = obj.BattleState;
		// The header is written before the switch, so the enum value must map to one of the listed
		// cases. Otherwise the default branch is taken right after a header that has no value.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Enum members are not written by their C# value but by an explicit wire number: 0 for
		// PREPARE, 101 to 110 for the WAIT/FIGHTING pairs in round order, and 201 for SHOW_TIME.
		// FS16_8_FIGHTING, for example, goes out as varint 104.
		switch (battleState)
		{
		case global::ProtoFiles.AllianceBattleState.PREPARE:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS32_16_WAIT:
			ProtoWriter.WriteInt32(101, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS32_16_FIGHTING:
			ProtoWriter.WriteInt32(102, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS16_8_WAIT:
			ProtoWriter.WriteInt32(103, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS16_8_FIGHTING:
			ProtoWriter.WriteInt32(104, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS8_4_WAIT:
			ProtoWriter.WriteInt32(105, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS8_4_FIGHTING:
			ProtoWriter.WriteInt32(106, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS4_2_WAIT:
			ProtoWriter.WriteInt32(107, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS4_2_FIGHTING:
			ProtoWriter.WriteInt32(108, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS2_1_WAIT:
			ProtoWriter.WriteInt32(109, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.FS2_1_FIGHTING:
			ProtoWriter.WriteInt32(110, writer);
			break;
		case global::ProtoFiles.AllianceBattleState.SHOW_TIME:
			ProtoWriter.WriteInt32(201, writer);
			break;
		default:
			// Any value outside the mapped members, such as an integer cast to the enum, goes to
			// ThrowEnumException together with the offending value.
			ProtoWriter.ThrowEnumException(writer, battleState);
			break;
		}
		global::ProtoFiles.AFRankList rankList = obj.RankList;
		// A null nested message writes nothing at all, not even a header. Field 3 is therefore
		// optional on the wire.
		if (rankList != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			// StartSubItem reserves space for the length prefix. EndSubItem fills it in once the
			// nested Write has finished, so the two calls must bracket the nested Write in this
			// order.
			SubItemToken token = ProtoWriter.StartSubItem(rankList, writer);
			Write(rankList, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		global::ProtoFiles.AFFightList fightList = obj.FightList;
		if (fightList != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(fightList, writer);
			Write(fightList, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		// LeftTime has no default check and always appears on the wire, including 0.
		int leftTime = obj.LeftTime;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(leftTime, writer);
		global::ProtoFiles.HPAllianceTeamFightRet teamFight = obj.TeamFight;
		if (teamFight != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token3 = ProtoWriter.StartSubItem(teamFight, writer);
			Write(teamFight, writer);
			ProtoWriter.EndSubItem(token3, writer);
		}
		int selfInspireNum = obj.SelfInspireNum;
		// Zero is treated as the default here, so SelfInspireNum = 0 produces no bytes. Field 8
		// works the same way.
		if (selfInspireNum != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(selfInspireNum, writer);
		}
		int totalSelfInspireNum = obj.TotalSelfInspireNum;
		if (totalSelfInspireNum != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalSelfInspireNum, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field numbers jump from 1 to 3 in this switch, so an incoming field 2, like any number above
	/// 8, lands in default and is kept as extension data.
	/// </summary>
	private static global::ProtoFiles.HPAFMainEnterSync Read(global::ProtoFiles.HPAFMainEnterSync obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAFMainEnterSync(), reader);
			}
			switch (field)
			{
			case 1:
				// The enum is decoded by a separate Read overload that takes the current value. It
				// is responsible for turning wire numbers such as 104 back into members.
				obj.BattleState = Read(obj.BattleState, reader);
				break;
			case 3:
			{
				// The nested message is length-prefixed. The nested Read sees end-of-message when
				// the window closes, and EndSubItem moves the outer reader back to the enclosing
				// message.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The existing RankList is passed in, so a second field 3 in the same stream
				// merges into the first object instead of replacing it.
				global::ProtoFiles.AFRankList aFRankList = Read(obj.RankList, reader);
				ProtoReader.EndSubItem(token, reader);
				// The nested Read never returns null, so in practice this assignment always runs.
				// It keeps the merged instance, which may be the object passed in.
				if (aFRankList != null)
				{
					obj.RankList = aFRankList;
				}
				break;
			}
			case 4:
			{
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				global::ProtoFiles.AFFightList aFFightList = Read(obj.FightList, reader);
				ProtoReader.EndSubItem(token2, reader);
				if (aFFightList != null)
				{
					obj.FightList = aFFightList;
				}
				break;
			}
			case 5:
				obj.LeftTime = reader.ReadInt32();
				break;
			case 6:
			{
				SubItemToken token3 = ProtoReader.StartSubItem(reader);
				// TeamFight is decoded by the HPAllianceTeamFightRet Read overload. A fresh
				// instance is created only when TeamFight was null beforehand.
				global::ProtoFiles.HPAllianceTeamFightRet hPAllianceTeamFightRet = Read(obj.TeamFight, reader);
				ProtoReader.EndSubItem(token3, reader);
				if (hPAllianceTeamFightRet != null)
				{
					obj.TeamFight = hPAllianceTeamFightRet;
				}
				break;
			}
			case 7:
				// Fields 7 and 8 may be absent, because the writer skips zeros. In that case the
				// properties keep their existing values.
				obj.SelfInspireNum = reader.ReadInt32();
				break;
			case 8:
				obj.TotalSelfInspireNum = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAFMainEnterSync(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Only a Write overload for this type appears here. It has no fields, so it emits nothing
	/// beyond preserved extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAlilianceShopRefresh obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAlilianceShopRefresh)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAlilianceShopRefresh), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each AllianceRanking goes out as its own length-prefixed field 1 entry. ShowTag, MaxPage and
	/// CurPage always follow, even when false or 0.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceJoinListS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceJoinListS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceJoinListS), obj.GetType());
		List<global::ProtoFiles.AllianceRanking> rankings = obj.Rankings;
		if (rankings != null)
		{
			// A null list writes nothing. Elements are written in list order, and the reader
			// appends them in that same order.
			foreach (global::ProtoFiles.AllianceRanking current in rankings)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		bool showTag = obj.ShowTag;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// A bool is written as a varint 0 or 1, so ShowTag = false still costs two bytes: 10 00.
		ProtoWriter.WriteBoolean(showTag, writer);
		int maxPage = obj.MaxPage;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(maxPage, writer);
		int curPage = obj.CurPage;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(curPage, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Repeated message field 1 is read only in unpacked form, one length-delimited entry per
	/// element. Fields 2 to 4 are single varints, and a later value wins.
	/// </summary>
	private static global::ProtoFiles.HPAllianceJoinListS Read(global::ProtoFiles.HPAllianceJoinListS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceJoinListS(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.AllianceRanking> rankings = obj.Rankings;
				if (rankings == null)
				{
					rankings = new List<global::ProtoFiles.AllianceRanking>();
				}
				int fieldNumber = reader.FieldNumber;
				// Each loop pass handles one element. The loop continues as long as the very next
				// header is field 1 again.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Null is passed instead of an existing element, so each entry is decoded into
					// its own new AllianceRanking and is never merged into a neighbour.
					global::ProtoFiles.AllianceRanking item = Read((global::ProtoFiles.AllianceRanking)null, reader);
					ProtoReader.EndSubItem(token, reader);
					rankings.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				obj.ShowTag = reader.ReadBoolean();
				break;
			case 3:
				obj.MaxPage = reader.ReadInt32();
				break;
			case 4:
				obj.CurPage = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceJoinListS(), reader);
		}
		return obj;
	}

	/// <summary>
	/// BattlePoint is always written, so a value of 0 still appears as 08 00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceJoinSetC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceJoinSetC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceJoinSetC), obj.GetType());
		int battlePoint = obj.BattlePoint;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(battlePoint, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Only BattlePoint is recognised. Fields that never arrive leave the property as the
	/// constructor set it.
	/// </summary>
	private static global::ProtoFiles.HPAllianceJoinSetC Read(global::ProtoFiles.HPAllianceJoinSetC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceJoinSetC(), reader);
			}
			switch (field)
			{
			case 1:
				obj.BattlePoint = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceJoinSetC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This request type has no declared fields, so its body holds only extension data.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceMemberC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceMemberC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceMemberC), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is unknown here and is stored as extension data.
	/// </summary>
	private static global::ProtoFiles.HPAllianceMemberC Read(global::ProtoFiles.HPAllianceMemberC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceMemberC(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceMemberC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// MemberList is the only field. Each AllianceMember is written through its own Write overload
	/// inside a length-prefixed field 1 entry.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceMemberS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceMemberS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceMemberS), obj.GetType());
		List<global::ProtoFiles.AllianceMember> memberList = obj.MemberList;
		if (memberList != null)
		{
			foreach (global::ProtoFiles.AllianceMember current in memberList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each field 1 entry decodes into a new AllianceMember. Adjacent entries are collected in a
	/// single pass of the inner loop.
	/// </summary>
	private static global::ProtoFiles.HPAllianceMemberS Read(global::ProtoFiles.HPAllianceMemberS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceMemberS(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.AllianceMember> memberList = obj.MemberList;
				if (memberList == null)
				{
					memberList = new List<global::ProtoFiles.AllianceMember>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A null target forces a separate instance per entry, so members never share
					// an object.
					global::ProtoFiles.AllianceMember item = Read((global::ProtoFiles.AllianceMember)null, reader);
					ProtoReader.EndSubItem(token, reader);
					memberList.Add(item);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceMemberS(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Only a null Notice is left out. An empty string is still written, as header 0A followed by
	/// length 00.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceNoticeC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceNoticeC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceNoticeC), obj.GetType());
		string notice = obj.Notice;
		if (notice != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(notice, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static global::ProtoFiles.HPAllianceNoticeC Read(global::ProtoFiles.HPAllianceNoticeC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceNoticeC(), reader);
			}
			switch (field)
			{
			case 1:
			{
				// ReadString yields a string for every field 1 entry, an empty one included. A
				// repeated field 1 keeps only the last value.
				string notice = reader.ReadString();
				if (notice != null)
				{
					obj.Notice = notice;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceNoticeC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// OperType and TargetId are both written unconditionally, in field order 1 then 2.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceOperC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceOperC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceOperC), obj.GetType());
		int operType = obj.OperType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(operType, writer);
		int targetId = obj.TargetId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(targetId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// The two fields may arrive in either order. Missing ones keep their current values.
	/// </summary>
	private static global::ProtoFiles.HPAllianceOperC Read(global::ProtoFiles.HPAllianceOperC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceOperC(), reader);
			}
			switch (field)
			{
			case 1:
				obj.OperType = reader.ReadInt32();
				break;
			case 2:
				obj.TargetId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceOperC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This message has no declared fields. Its body is whatever extension data was kept from an
	/// earlier read.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceRankingC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceRankingC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceRankingC), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is stored as extension data, and an empty body returns a default
	/// instance.
	/// </summary>
	private static global::ProtoFiles.HPAllianceRankingC Read(global::ProtoFiles.HPAllianceRankingC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceRankingC(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceRankingC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This is the same layout as the first two fields of HPAllianceJoinListS: repeated
	/// AllianceRanking in field 1 and a ShowTag that is always written in field 2.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceRankingS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceRankingS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceRankingS), obj.GetType());
		List<global::ProtoFiles.AllianceRanking> rankings = obj.Rankings;
		if (rankings != null)
		{
			foreach (global::ProtoFiles.AllianceRanking current in rankings)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		bool showTag = obj.ShowTag;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(showTag, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Rankings are read only in unpacked form. Field 2 overwrites ShowTag on each occurrence.
	/// </summary>
	private static global::ProtoFiles.HPAllianceRankingS Read(global::ProtoFiles.HPAllianceRankingS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceRankingS(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.AllianceRanking> rankings = obj.Rankings;
				if (rankings == null)
				{
					rankings = new List<global::ProtoFiles.AllianceRanking>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.AllianceRanking item = Read((global::ProtoFiles.AllianceRanking)null, reader);
					ProtoReader.EndSubItem(token, reader);
					rankings.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				obj.ShowTag = reader.ReadBoolean();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceRankingS(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This message has no declared fields, so only extension data is written.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceReportC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceReportC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceReportC), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Any content is stored as extension data, and a new instance is returned even for empty
	/// input.
	/// </summary>
	private static global::ProtoFiles.HPAllianceReportC Read(global::ProtoFiles.HPAllianceReportC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceReportC(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceReportC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Type (field 1) and Id (field 2) are required and always written, even when 0.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceShopBuyC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceShopBuyC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceShopBuyC), obj.GetType());
		int type = obj.Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(type, writer);
		int id = obj.Id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Both fields are plain int32 varints. Unknown numbers are stored as extension data.
	/// </summary>
	private static global::ProtoFiles.HPAllianceShopBuyC Read(global::ProtoFiles.HPAllianceShopBuyC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceShopBuyC(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Type = reader.ReadInt32();
				break;
			case 2:
				obj.Id = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceShopBuyC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This message has no declared fields, so only extension data goes out.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceShopC obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceShopC)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceShopC), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Every incoming field is stored as extension data.
	/// </summary>
	private static global::ProtoFiles.HPAllianceShopC Read(global::ProtoFiles.HPAllianceShopC obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceShopC(), reader);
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceShopC(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Items are written as repeated length-prefixed AllianceShopItem entries. LuckyScore and
	/// RefreshCost always follow.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceShopS obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceShopS)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceShopS), obj.GetType());
		List<global::ProtoFiles.AllianceShopItem> items = obj.Items;
		if (items != null)
		{
			foreach (global::ProtoFiles.AllianceShopItem current in items)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int luckyScore = obj.LuckyScore;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(luckyScore, writer);
		int refreshCost = obj.RefreshCost;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(refreshCost, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each field 1 entry becomes a new AllianceShopItem. Fields 2 and 3 may appear before or after
	/// the items.
	/// </summary>
	private static global::ProtoFiles.HPAllianceShopS Read(global::ProtoFiles.HPAllianceShopS obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceShopS(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.AllianceShopItem> items = obj.Items;
				if (items == null)
				{
					items = new List<global::ProtoFiles.AllianceShopItem>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A null target means every shop item is decoded into a fresh object.
					global::ProtoFiles.AllianceShopItem item = Read((global::ProtoFiles.AllianceShopItem)null, reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				obj.LuckyScore = reader.ReadInt32();
				break;
			case 3:
				obj.RefreshCost = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceShopS(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Tag is always written, while AllianceId is written only when non-zero. Tag = true with
	/// AllianceId = 0 therefore encodes as 08 01 and nothing more.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceSwitch obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceSwitch)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceSwitch), obj.GetType());
		bool tag = obj.Tag;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(tag, writer);
		int allianceId = obj.AllianceId;
		if (allianceId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(allianceId, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// When field 2 is absent, AllianceId keeps its prior value, because the writer treats 0 as the
	/// default.
	/// </summary>
	private static global::ProtoFiles.HPAllianceSwitch Read(global::ProtoFiles.HPAllianceSwitch obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceSwitch(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Tag = reader.ReadBoolean();
				break;
			case 2:
				obj.AllianceId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceSwitch(), reader);
		}
		return obj;
	}

	/// <summary>
	/// AllianceId is required here and is written even when 0. This differs from HPAllianceSwitch,
	/// where 0 is omitted.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamDetail obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamDetail)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamDetail), obj.GetType());
		int allianceId = obj.AllianceId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(allianceId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Only field 1 is recognised. Everything else goes into extension data.
	/// </summary>
	private static global::ProtoFiles.HPAllianceTeamDetail Read(global::ProtoFiles.HPAllianceTeamDetail obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamDetail(), reader);
			}
			switch (field)
			{
			case 1:
				obj.AllianceId = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamDetail(), reader);
		}
		return obj;
	}

	/// <summary>
	/// TeamList is written as repeated length-prefixed HPAllianceTeamUnit entries. The optional
	/// nested AllianceItemInfo is written only when non-null.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamDetailRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamDetailRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamDetailRet), obj.GetType());
		List<global::ProtoFiles.HPAllianceTeamUnit> teamList = obj.TeamList;
		if (teamList != null)
		{
			foreach (global::ProtoFiles.HPAllianceTeamUnit current in teamList)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoFiles.AllianceItemInfo allianceItemInfo = obj.AllianceItemInfo;
		if (allianceItemInfo != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(allianceItemInfo, writer);
			Write(allianceItemInfo, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// TeamList entries each decode into a new object. AllianceItemInfo is merged into any instance
	/// that is already present.
	/// </summary>
	private static global::ProtoFiles.HPAllianceTeamDetailRet Read(global::ProtoFiles.HPAllianceTeamDetailRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamDetailRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<global::ProtoFiles.HPAllianceTeamUnit> teamList = obj.TeamList;
				if (teamList == null)
				{
					teamList = new List<global::ProtoFiles.HPAllianceTeamUnit>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::ProtoFiles.HPAllianceTeamUnit item = Read((global::ProtoFiles.HPAllianceTeamUnit)null, reader);
					ProtoReader.EndSubItem(token, reader);
					teamList.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				// Passing the current AllianceItemInfo lets a repeated field 2 fill in more fields
				// on one object instead of replacing it.
				global::ProtoFiles.AllianceItemInfo allianceItemInfo = Read(obj.AllianceItemInfo, reader);
				ProtoReader.EndSubItem(token2, reader);
				if (allianceItemInfo != null)
				{
					obj.AllianceItemInfo = allianceItemInfo;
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
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamDetailRet(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This is the same rule as HPAFMainEnter: Version is omitted when it equals 1, and any other
	/// value is written as field 1.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamEnter obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamEnter)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamEnter), obj.GetType());
		int version = obj.Version;
		if (version != 1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(version, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// If the Version field is missing, the property keeps the value the writer assumed was the
	/// default.
	/// </summary>
	private static global::ProtoFiles.HPAllianceTeamEnter Read(global::ProtoFiles.HPAllianceTeamEnter obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamEnter(), reader);
			}
			switch (field)
			{
			case 1:
				obj.Version = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamEnter(), reader);
		}
		return obj;
	}

	/// <summary>
	/// TeamSize goes out unpacked, one field 1 varint per element. SelfTeamIndex is always written
	/// as field 2.
	/// </summary>
	private static void Write(global::ProtoFiles.HPAllianceTeamEnterRet obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::ProtoFiles.HPAllianceTeamEnterRet)) ThrowUnexpectedSubtype(typeof(global::ProtoFiles.HPAllianceTeamEnterRet), obj.GetType());
		List<int> teamSize = obj.TeamSize;
		if (teamSize != null)
		{
			foreach (int current in teamSize)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		int selfTeamIndex = obj.SelfTeamIndex;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(selfTeamIndex, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// TeamSize accepts both the unpacked entries this writer produces and a packed block from
	/// other encoders. SelfTeamIndex is a single varint, and the last value wins.
	/// </summary>
	private static global::ProtoFiles.HPAllianceTeamEnterRet Read(global::ProtoFiles.HPAllianceTeamEnterRet obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamEnterRet(), reader);
			}
			switch (field)
			{
			case 1:
			{
				List<int> teamSize = obj.TeamSize;
				if (teamSize == null)
				{
					teamSize = new List<int>();
				}
				// For example, 08 03 08 05 takes the branch below and reads 3 and then 5. The
				// packed form 0A 02 03 05 has wire type 2 and takes the else branch, giving the
				// same two values.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						teamSize.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// The packed block is read up to its length prefix. EndSubItem then returns
					// the reader to the outer message for field 2.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						teamSize.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			}
			case 2:
				obj.SelfTeamIndex = reader.ReadInt32();
				break;
			default:
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::ProtoFiles.HPAllianceTeamEnterRet(), reader);
		}
		return obj;
	}
}
