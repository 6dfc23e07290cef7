/*
 * Serialization routines for a set of coin-purchase and battle bet/award messages, written as
 * paired Write and Read overloads on the ProtobufSerializer type model. Each Write first rejects
 * any runtime subtype. It then emits the known fields in ascending field-number order and ends by
 * replaying preserved unknown fields. Each Read loops over field headers until the reader reports
 * the end of the current message, creates its target lazily and registers it with NoteObject.
 * Unknown fields are stored as extension data on Read and re-emitted by Write, so a round trip
 * keeps fields these routines do not name. Which fields are omitted when zero, null or empty
 * differs per message, and an absent field leaves the receiving instance's value untouched.
 */
using ProtoBuf.Meta;
using System;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Merges the current message into obj, or into a new instance when obj is null, and never
	/// returns null. Field 1 fills Type, and every other field number is kept as extension data.
	/// </summary>
	private static ProtoFiles.OPBuyCoin Read(ProtoFiles.OPBuyCoin obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
		// which ends the loop. Fields may arrive in any order, and a repeated field number simply
		// overwrites the earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				// The instance is created only when the first field arrives, and NoteObject
				// registers it with the reader before any value is assigned. A caller that passes
				// an existing object gets its fields updated in place instead.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoin(), source);
				int num10 = source.ReadInt32();
				obj.Type = num10;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoin(), source);
				// Unrecognized fields are stored on obj through IExtensible rather than discarded,
				// so the type must implement that interface or the cast throws. Write later emits
				// them again.
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		// A message with no fields at all still yields a fresh, registered instance instead of
		// null.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoin(), source);
		return obj;
	}

	/// <summary>
	/// Fields 1 to 4 are always emitted, even when 0, while field 5 is omitted when it is 0.
	/// Example: with every property 0, the writer emits four two-byte pairs (0x08 0x00, 0x10 0x00,
	/// 0x18 0x00, 0x20 0x00) and nothing for CoinNums.
	/// </summary>
	private static void Write(ProtoFiles.OPBuyCoinRet obj, ProtoBuf.ProtoWriter target)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
		// before any byte is written, because this writer handles no subtype fields.
		if (((object) obj).GetType() != typeof(ProtoFiles.OPBuyCoinRet))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPBuyCoinRet), ((object) obj).GetType());
		}
		
		int num = obj.Coin;
		// With the Variant wire type, WriteInt32 encodes a negative value as a ten-byte varint, so
		// negative numbers take more space than small positive ones.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num, target);
		
		int num3 = obj.CoinPrice;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num3, target);
		

		int num3_1 = obj.CanBuyNums;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num3_1, target);
		

		int num4 = obj.Type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num4, target);
		
		int num42 = obj.CoinNums;
		// Zero is skipped here, so on Read a missing field 5 leaves CoinNums at whatever the
		// receiving instance already held; it is not reset to 0.
		if (num42 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, target);
			ProtoBuf.ProtoWriter.WriteInt32(num42, target);
		}
		// Runs last, so any unknown fields captured by Read follow the known fields in the output.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	/// <summary>
	/// Mirrors the writer above, mapping fields 1 to 5 back onto the same properties. Any field
	/// absent from the stream, such as CoinNums when it was sent as 0, keeps the value the instance
	/// already had.
	/// </summary>
	private static ProtoFiles.OPBuyCoinRet Read(ProtoFiles.OPBuyCoinRet obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoinRet(), source);
				int num9 = source.ReadInt32();
				obj.Coin = num9;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoinRet(), source);
				int num9 = source.ReadInt32();
				obj.CoinPrice = num9;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoinRet(), source);
				int num9 = source.ReadInt32();
				obj.CanBuyNums = num9;
			}
			break;
			case 4: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoinRet(), source);
				int num10 = source.ReadInt32();
				obj.Type = num10;
			}
			break;
			case 5: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoinRet(), source);
				int num10 = source.ReadInt32();
				obj.CoinNums = num10;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoinRet(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPBuyCoinRet(), source);
		return obj;
	}

	/// <summary>
	/// Version is always written. The two identifier strings are written only when they are
	/// non-null and non-empty, so a null and an empty string both reach the reader as an absent
	/// field.
	/// </summary>
	private static void Write(ProtoFiles.OPCSBattleArrayInfo obj, ProtoBuf.ProtoWriter target)
	{
		if (((object) obj).GetType() != typeof(ProtoFiles.OPCSBattleArrayInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleArrayInfo), ((object) obj).GetType());
		}
		
		int num = obj.Version;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num, target);
		
		// Because empty strings are skipped along with null ones, a round trip cannot tell an
		// empty PlayerIdentify from an unset one.
		if (obj.PlayerIdentify != null && !obj.PlayerIdentify.Equals(""))
		{
			string num4 = obj.PlayerIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num4, target);
		}
		
		if (obj.ViewIdentify != null && !obj.ViewIdentify.Equals(""))
		{
			string num2 = obj.ViewIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num2, target);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	/// <summary>
	/// Fields 1 to 3 fill Version, PlayerIdentify and ViewIdentify; other field numbers are
	/// preserved as extension data.
	/// </summary>
	private static ProtoFiles.OPCSBattleArrayInfo Read(ProtoFiles.OPCSBattleArrayInfo obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfo(), source);
				int num10 = source.ReadInt32();
				obj.Version = num10;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfo(), source);
				string s = source.ReadString();
				// The null check keeps the existing value if the reader yields no string.
				// Otherwise the last occurrence of field 2 wins.
				if (s != null) obj.PlayerIdentify = s;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfo(), source);
				string s2 = source.ReadString();
				if (s2 != null) obj.ViewIdentify = s2;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfo(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfo(), source);
		return obj;
	}

	/// <summary>
	/// Unlike in the request message, PlayerIdentify here is skipped only when null, so an empty
	/// string is still sent as field 1 with zero length. ResultOK is always written as a varint
	/// boolean.
	/// </summary>
	private static void Write(ProtoFiles.OPCSBattleArrayInfoRet obj, ProtoBuf.ProtoWriter target)
	{
		if (((object) obj).GetType() != typeof(ProtoFiles.OPCSBattleArrayInfoRet))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleArrayInfoRet), ((object) obj).GetType());
		}
		
		if (obj.PlayerIdentify != null)
		{
			string num6 = obj.PlayerIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num6, target);
		}
		
		bool num2 = obj.ResultOK;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteBoolean(num2, target);
		
		// The nested snapshot is written as a length-prefixed sub-message. StartSubItem opens it,
		// the PlayerSnapshotInfo overload of Write fills the body, and EndSubItem closes it with
		// its length. These three calls must stay paired and in this order.
		if (obj.PlayerInfo != null)
		{
			ProtoFiles.PlayerSnapshotInfo num10 = obj.PlayerInfo;
			// WireType.String is the length-delimited wire type, which is used for nested messages
			// as well as for text.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, target);
			ProtoBuf.SubItemToken val = ProtoBuf.ProtoWriter.StartSubItem((object) num10, target);
			Write(num10, target);
			ProtoBuf.ProtoWriter.EndSubItem(val, target);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	private static ProtoFiles.OPCSBattleArrayInfoRet Read(ProtoFiles.OPCSBattleArrayInfoRet obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfoRet(), source);
				string s4 = source.ReadString();
				if (s4 != null) obj.PlayerIdentify = s4;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfoRet(), source);
				bool b2 = source.ReadBoolean();
				obj.ResultOK = b2;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfoRet(), source);
				// The current PlayerInfo is passed into the nested Read, so a repeated field 3 or
				// a pre-filled object is merged into rather than replaced. When PlayerInfo is
				// null, the nested Read receives null.
				ProtoFiles.PlayerSnapshotInfo val = obj.PlayerInfo;
				// StartSubItem bounds the reader to the sub-message's length, so the nested Read
				// loop stops at that boundary. EndSubItem then returns to the outer message.
				ProtoBuf.SubItemToken val2 = ProtoBuf.ProtoReader.StartSubItem(source);
				val = Read(val, source);
				ProtoBuf.ProtoReader.EndSubItem(val2, source);
				ProtoFiles.PlayerSnapshotInfo val3 = val;
				if (val3 != null) obj.PlayerInfo = val3;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfoRet(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleArrayInfoRet(), source);
		return obj;
	}

	/// <summary>
	/// PlayerIdentify is dropped when it is null or empty, and BetStage is always sent. BetPlayer
	/// is dropped only when null, so an empty BetPlayer still goes out as a zero-length field 3.
	/// </summary>
	private static void Write(ProtoFiles.OPCSBattleBetPlayer obj, ProtoBuf.ProtoWriter target)
	{
		if (((object) obj).GetType() != typeof(ProtoFiles.OPCSBattleBetPlayer))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleBetPlayer), ((object) obj).GetType());
		}
		
		if (obj.PlayerIdentify != null && !obj.PlayerIdentify.Equals(""))
		{
			string num4 = obj.PlayerIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num4, target);
		}
		
		int num7 = obj.BetStage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num7, target);
		
		if (obj.BetPlayer != null)
		{
			string num5 = obj.BetPlayer;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num5, target);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	/// <summary>
	/// Fields 1 to 3 fill PlayerIdentify, BetStage and BetPlayer; other numbers are preserved as
	/// extension data. Null strings from the reader leave the current values in place.
	/// </summary>
	private static ProtoFiles.OPCSBattleBetPlayer Read(ProtoFiles.OPCSBattleBetPlayer obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayer(), source);
				string s8 = source.ReadString();
				if (s8 != null) obj.PlayerIdentify = s8;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayer(), source);
				int num10 = source.ReadInt32();
				obj.BetStage = num10;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayer(), source);
				string s7 = source.ReadString();
				if (s7 != null) obj.BetPlayer = s7;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayer(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayer(), source);
		return obj;
	}

	/// <summary>
	/// Each field follows its own omission rule. PlayerIdentify is skipped only when null, BattleId
	/// when 0, and BetPlayer when null or empty, while BetStage and BetSucc are always sent.
	/// Example: BattleId 0, BetStage 2 and BetSucc true emit fields 3 and 4 (0x18 0x02, 0x20 0x01)
	/// and no field 2.
	/// </summary>
	private static void Write(ProtoFiles.OPCSBattleBetPlayerRet obj, ProtoBuf.ProtoWriter target)
	{
		if (((object) obj).GetType() != typeof(ProtoFiles.OPCSBattleBetPlayerRet))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleBetPlayerRet), ((object) obj).GetType());
		}
		
		if (obj.PlayerIdentify != null)
		{
			string num7 = obj.PlayerIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num7, target);
		}
		
		int num = obj.BattleId;
		// A zero BattleId is not written, so a reader that reuses an instance keeps that
		// instance's previous BattleId instead of receiving 0.
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
			ProtoBuf.ProtoWriter.WriteInt32(num, target);
		}
		
		int num5 = obj.BetStage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num5, target);
		
		bool flag = obj.BetSucc;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteBoolean(flag, target);
		
		if (obj.BetPlayer != null && !obj.BetPlayer.Equals(""))
		{
			string num8 = obj.BetPlayer;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num8, target);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	/// <summary>
	/// The integer and boolean cases assign whatever they read. The string cases keep the old value
	/// when the reader yields null, and fields absent from the stream keep the instance's prior
	/// values.
	/// </summary>
	private static ProtoFiles.OPCSBattleBetPlayerRet Read(ProtoFiles.OPCSBattleBetPlayerRet obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayerRet(), source);
				string s6 = source.ReadString();
				if (s6 != null) obj.PlayerIdentify = s6;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayerRet(), source);
				int num10 = source.ReadInt32();
				obj.BattleId = num10;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayerRet(), source);
				int num10 = source.ReadInt32();
				obj.BetStage = num10;
			}
			break;
			case 4: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayerRet(), source);
				bool b2 = source.ReadBoolean();
				obj.BetSucc = b2;
			}
			break;
			case 5: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayerRet(), source);
				string s6 = source.ReadString();
				if (s6 != null) obj.BetPlayer = s6;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayerRet(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleBetPlayerRet(), source);
		return obj;
	}

	/// <summary>
	/// BattleId and RankType are always sent, even when 0, so the receiver always gets explicit
	/// values for both. Only PlayerIdentify can be left out, when it is null or empty.
	/// </summary>
	private static void Write(ProtoFiles.OPCSBattleFetchAward obj, ProtoBuf.ProtoWriter target)
	{
		if (((object) obj).GetType() != typeof(ProtoFiles.OPCSBattleFetchAward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleFetchAward), ((object) obj).GetType());
		}
		
		if (obj.PlayerIdentify != null && !obj.PlayerIdentify.Equals(""))
		{
			string num6 = obj.PlayerIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num6, target);
		}
		
		int num4 = obj.BattleId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num4, target);
		
		int num = obj.RankType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num, target);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	/// <summary>
	/// Fills PlayerIdentify, BattleId and RankType from fields 1 to 3. If obj was supplied and
	/// PlayerIdentify was omitted by the writer, obj keeps its current identifier.
	/// </summary>
	private static ProtoFiles.OPCSBattleFetchAward Read(ProtoFiles.OPCSBattleFetchAward obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAward(), source);
				string s4 = source.ReadString();
				if (s4 != null) obj.PlayerIdentify = s4;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAward(), source);
				int num10 = source.ReadInt32();
				obj.BattleId = num10;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAward(), source);
				int num10 = source.ReadInt32();
				obj.RankType = num10;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAward(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAward(), source);
		return obj;
	}

	/// <summary>
	/// Fields 2 to 6 are written unconditionally, with the two booleans as one-byte varints of 0 or
	/// 1. Only PlayerIdentify, when null, is left out.
	/// </summary>
	private static void Write(ProtoFiles.OPCSBattleFetchAwardRet obj, ProtoBuf.ProtoWriter target)
	{
		if (((object) obj).GetType() != typeof(ProtoFiles.OPCSBattleFetchAwardRet))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleFetchAwardRet), ((object) obj).GetType());
		}
		
		if (obj.PlayerIdentify != null)
		{
			string num7 = obj.PlayerIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num7, target);
		}
		
		int num6 = obj.BattleId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num6, target);
		
		int num4 = obj.RankType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num4, target);
		
		int num2 = obj.FinalStage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num2, target);
		
		bool num8 = obj.FetchSucc;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteBoolean(num8, target);
		
		bool num9 = obj.Drawed;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteBoolean(num9, target);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	/// <summary>
	/// Fields 5 and 6 are read as booleans into FetchSucc and Drawed. If either appears more than
	/// once in the stream, the last value wins.
	/// </summary>
	private static ProtoFiles.OPCSBattleFetchAwardRet Read(ProtoFiles.OPCSBattleFetchAwardRet obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
				string s6 = source.ReadString();
				if (s6 != null) obj.PlayerIdentify = s6;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
				int num10 = source.ReadInt32();
				obj.BattleId = num10;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
				int num10 = source.ReadInt32();
				obj.RankType = num10;
			}
			break;
			case 4: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
				int num10 = source.ReadInt32();
				obj.FinalStage = num10;
			}
			break;
			case 5: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
				bool b4 = source.ReadBoolean();
				obj.FetchSucc = b4;
			}
			break;
			case 6: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
				bool b2 = source.ReadBoolean();
				obj.Drawed = b2;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchAwardRet(), source);
		return obj;
	}

	/// <summary>
	/// The field layout matches the OPCSBattleFetchAward writer, except that field 3 carries
	/// BetStage instead of RankType. The bytes alone therefore do not show which of the two
	/// messages they hold; that depends on the type the caller reads them as.
	/// </summary>
	private static void Write(ProtoFiles.OPCSBattleFetchBetAward obj, ProtoBuf.ProtoWriter target)
	{
		if (((object) obj).GetType() != typeof(ProtoFiles.OPCSBattleFetchBetAward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleFetchBetAward), ((object) obj).GetType());
		}
		
		if (obj.PlayerIdentify != null && !obj.PlayerIdentify.Equals(""))
		{
			string num6 = obj.PlayerIdentify;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, target);
			ProtoBuf.ProtoWriter.WriteString(num6, target);
		}
		
		int num4 = obj.BattleId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num4, target);
		
		int num = obj.BetStage;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, target);
		ProtoBuf.ProtoWriter.WriteInt32(num, target);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, target);
	}

	/// <summary>
	/// Reads back the three fields of the writer above. A PlayerIdentify that was sent as null or
	/// empty arrives absent and leaves the instance's current value in place.
	/// </summary>
	private static ProtoFiles.OPCSBattleFetchBetAward Read(ProtoFiles.OPCSBattleFetchBetAward obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			case 1: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchBetAward(), source);
				string s4 = source.ReadString();
				if (s4 != null) obj.PlayerIdentify = s4;
			}
			break;
			case 2: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchBetAward(), source);
				int num10 = source.ReadInt32();
				obj.BattleId = num10;
			}
			break;
			case 3: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchBetAward(), source);
				int num10 = source.ReadInt32();
				obj.BetStage = num10;
			}
			break;
			default: {
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchBetAward(), source);
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
			}
			break;
		}
		// Ensures a non-null result even when the stream or sub-message holds no fields at all.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ProtoFiles.OPCSBattleFetchBetAward(), source);
		return obj;
	}
}
