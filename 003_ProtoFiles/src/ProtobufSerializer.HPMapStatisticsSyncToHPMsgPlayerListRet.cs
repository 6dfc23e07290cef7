/*
 * Converts a fixed set of message types to and from the protocol buffer wire format, as static
 * Read and Write overloads on a TypeModel subclass that work through ProtoReader and ProtoWriter.
 * Each Write checks that the object's runtime type is exactly the declared type, emits the known
 * fields in ascending field number, then appends any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the current message or sub-message ends, creates the
 * object the first time it needs one, registers it with the reader, and keeps unrecognised fields
 * as extension data. Repeated message fields are handled by wrapping a call to the element type's
 * own Read or Write overload in a sub-item token pair, so the overloads call one another by static
 * parameter type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Fills an HPMapStatisticsSync from the reader's current message. It has ten int32 fields,
	/// numbered 1 to 10, and each is read as a varint and assigned directly; a field that appears
	/// twice keeps the last value read. A caller may pass an existing instance to merge into, or
	/// null to have one created.
	/// </summary>
	private static ProtoFiles.HPMapStatisticsSync Read(ProtoFiles.HPMapStatisticsSync value, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order because each header is dispatched by its
		// number; for example, the bytes 0x08 0x05 decode as field 1, wire type varint, value 5,
		// which sets mapId to 5.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				// The instance is created lazily inside each branch. NoteObject is called straight
				// after construction so the reader can track the new object for reference handling
				// before any of its fields are set.
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				// ReadInt32 accepts the sign-extended ten-byte varint that a negative int32 is
				// written as, so negative values come back unchanged.
				int mapId = source.ReadInt32();
				value.mapId = mapId;
				break;
			case 2:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int fightTimes = source.ReadInt32();
				value.fightTimes = fightTimes;
				break;
			case 3:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int averageTime = source.ReadInt32();
				value.averageTime = averageTime;
				break;
			case 4:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int winRate = source.ReadInt32();
				value.winRate = winRate;
				break;
			case 5:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int equipRate = source.ReadInt32();
				value.equipRate = equipRate;
				break;
			case 6:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int expRate = source.ReadInt32();
				value.expRate = expRate;
				break;
			case 7:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int coinRate = source.ReadInt32();
				value.coinRate = coinRate;
				break;
			case 8:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int equipRatio = source.ReadInt32();
				value.equipRatio = equipRatio;
				break;
			case 9:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int expRatio = source.ReadInt32();
				value.expRatio = expRatio;
				break;
			case 10:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				int coinRatio = source.ReadInt32();
				value.coinRatio = coinRatio;
				break;
			// A field number not listed above, such as 11, is not dropped. AppendExtensionData
			// copies its raw bytes into the object's extension storage, so they can be written out
			// again together with the object.
			default:
				if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		// This is reached when the message had no fields and no instance was passed in. Creating
		// one here means Read never returns null, so an empty sub-message becomes an object whose
		// members all hold their defaults.
		if (value == null) { value = new ProtoFiles.HPMapStatisticsSync(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes HPMissionBonusC as field 1, a varint holding Id, followed by any preserved extension
	/// fields. Id is written even when it is 0, so this field is present in every output; for
	/// example, Id 300 becomes 0x08 0xAC 0x02.
	/// </summary>
	private static void Write(ProtoFiles.HPMissionBonusC value, ProtoWriter dest)
		{
		// Only the exact type is accepted. An instance of a derived type throws here rather than
		// being written with just the base type's fields, since this method writes no members that
		// a subtype adds.
		if (value.GetType() != typeof(ProtoFiles.HPMissionBonusC)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMissionBonusC), value.GetType());
			int id = value.Id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// WriteInt32 encodes a negative value by sign-extending it to 64 bits, so -1 takes ten
			// bytes on the wire rather than one.
			ProtoWriter.WriteInt32(id, dest);
			// Extension data goes after the known fields. Because Read accepts fields in any
			// order, this position does not change how the message decodes.
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// Uses the same loop shape as the other Read overloads, with one known field. Every other
	/// field number is kept as extension data.
	/// </summary>
	private static ProtoFiles.HPMissionBonusC Read(ProtoFiles.HPMissionBonusC value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMissionBonusC(); ProtoReader.NoteObject(value, source); }
				int id = source.ReadInt32();
				value.Id = id;
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMissionBonusC(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMissionBonusC(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Emits Id, Tag and Day as fields 1, 2 and 3 in that order, all as varints, and skips none of
	/// them when they hold default values.
	/// </summary>
	private static void Write(ProtoFiles.HPMissionInfo value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMissionInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMissionInfo), value.GetType());
			int id = value.Id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
			bool tag = value.Tag;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// A bool is written as a varint 0 or 1. With Tag true, the field's bytes are 0x10
			// 0x01: field 2 shifted left by three, plus wire type 0.
			ProtoWriter.WriteBoolean(tag, dest);
			int day = value.Day;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(day, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}
	private static ProtoFiles.HPMissionInfo Read(ProtoFiles.HPMissionInfo value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMissionInfo(); ProtoReader.NoteObject(value, source); }
				int id = source.ReadInt32();
				value.Id = id;
				break;
			case 2:
				if (value == null) { value = new ProtoFiles.HPMissionInfo(); ProtoReader.NoteObject(value, source); }
				bool tag = source.ReadBoolean();
				value.Tag = tag;
				break;
			case 3:
				if (value == null) { value = new ProtoFiles.HPMissionInfo(); ProtoReader.NoteObject(value, source); }
				int day = source.ReadInt32();
				value.Day = day;
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMissionInfo(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMissionInfo(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes Type as field 1, with the same exact-type check and trailing extension data as the
	/// other single-field writers.
	/// </summary>
	private static void Write(ProtoFiles.HPMissionListC value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMissionListC)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMissionListC), value.GetType());
			int type = value.Type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(type, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}
	private static ProtoFiles.HPMissionListC Read(ProtoFiles.HPMissionListC value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMissionListC(); ProtoReader.NoteObject(value, source); }
				int type = source.ReadInt32();
				value.Type = type;
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMissionListC(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMissionListC(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes each HPMissionInfo in Infos as its own field-1 entry, because message elements are
	/// never packed into one block. A null list and an empty list both produce no field-1 bytes.
	/// </summary>
	private static void Write(ProtoFiles.HPMissionListS value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMissionListS)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMissionListS), value.GetType());
			var infos = value.Infos;
        if (infos != null) { var list = infos;
            // StartSubItem and EndSubItem bracket the nested Write so that the element's byte
            // length precedes its content, as the length-delimited String wire type requires. The
            // header byte here is 0x0A, which is field 1 with wire type 2. The call Write(item,
            // dest) resolves to the HPMissionInfo overload.
            foreach (ProtoFiles.HPMissionInfo item in list) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); var token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); } }
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// Decodes Infos entries as nested HPMissionInfo sub-messages. Any other field number is kept
	/// as extension data.
	/// </summary>
	private static ProtoFiles.HPMissionListS Read(ProtoFiles.HPMissionListS value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMissionListS(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<ProtoFiles.HPMissionInfo> infos = value.Infos;
				if (infos == null)
				{
					infos = new System.Collections.Generic.List<ProtoFiles.HPMissionInfo>();
				}
				// FieldNumber still holds the number of the header just consumed, here 1. It is
				// saved so the do-while below keeps reading elements only while the next header
				// has this same number.
				int repeatedField = source.FieldNumber;
				// The do-while consumes a run of adjacent field-1 entries in one pass.
				// TryReadFieldHeader advances only when the next header matches and otherwise
				// leaves that header for the outer loop. A field-1 entry that comes after some
				// other field re-enters case 1 and starts a new run.
				do
				{
					System.Collections.Generic.List<ProtoFiles.HPMissionInfo> list = infos;
					// StartSubItem reads the element's length prefix and limits the reader to that
					// many bytes, so the nested Read's header loop stops at the element's end
					// instead of running on into the following fields. EndSubItem then restores
					// the outer limit.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing null makes the element Read construct a new HPMissionInfo for each
					// entry, so no two elements share an instance.
					ProtoFiles.HPMissionInfo item = Read((ProtoFiles.HPMissionInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(repeatedField));
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMissionListS(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMissionListS(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes ActiveCfgId, IsTodayRewardGot and LeftDays as varint fields 1, 2 and 3. A false flag
	/// is written as 0x10 0x00 rather than omitted.
	/// </summary>
	private static void Write(ProtoFiles.HPMonthCardInfoRet value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMonthCardInfoRet)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMonthCardInfoRet), value.GetType());
			int activeCfgId = value.ActiveCfgId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(activeCfgId, dest);
			bool isTodayRewardGot = value.IsTodayRewardGot;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isTodayRewardGot, dest);
			int leftDays = value.LeftDays;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(leftDays, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// Restores the three HPMonthCardInfoRet fields by number. If a field is absent from the input,
	/// that member keeps whatever value it had on the instance passed in, or its default on a new
	/// one.
	/// </summary>
	private static ProtoFiles.HPMonthCardInfoRet Read(ProtoFiles.HPMonthCardInfoRet value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMonthCardInfoRet(); ProtoReader.NoteObject(value, source); }
				int activeCfgId = source.ReadInt32();
				value.ActiveCfgId = activeCfgId;
				break;
			case 2:
				if (value == null) { value = new ProtoFiles.HPMonthCardInfoRet(); ProtoReader.NoteObject(value, source); }
				bool isTodayRewardGot = source.ReadBoolean();
				value.IsTodayRewardGot = isTodayRewardGot;
				break;
			case 3:
				if (value == null) { value = new ProtoFiles.HPMonthCardInfoRet(); ProtoReader.NoteObject(value, source); }
				int leftDays = source.ReadInt32();
				value.LeftDays = leftDays;
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMonthCardInfoRet(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMonthCardInfoRet(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Follows the same repeated-message pattern as the HPMissionListS writer, applied to the
	/// MountInfo elements of MountsInfo under field 1.
	/// </summary>
	private static void Write(ProtoFiles.HPMountsInfoSync value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMountsInfoSync)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMountsInfoSync), value.GetType());
			var mountsInfo = value.MountsInfo;
        if (mountsInfo != null) { var list = mountsInfo;
            foreach (ProtoFiles.MountInfo item in list) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); var token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); } }
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// Uses the same run-based element loop as the HPMissionListS reader. Each MountInfo is decoded
	/// by its own Read overload inside a sub-item.
	/// </summary>
	private static ProtoFiles.HPMountsInfoSync Read(ProtoFiles.HPMountsInfoSync value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMountsInfoSync(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<ProtoFiles.MountInfo> mountsInfo = value.MountsInfo;
				if (mountsInfo == null)
				{
					mountsInfo = new System.Collections.Generic.List<ProtoFiles.MountInfo>();
				}
				int repeatedField = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<ProtoFiles.MountInfo> list = mountsInfo;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProtoFiles.MountInfo item = Read((ProtoFiles.MountInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(repeatedField));
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMountsInfoSync(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMountsInfoSync(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes each MsgBoxUnit in MsgBoxUnits as a separate length-delimited field-1 entry. Nothing
	/// is written for a null or empty list.
	/// </summary>
	private static void Write(ProtoFiles.HPMsgBoxInfo value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMsgBoxInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMsgBoxInfo), value.GetType());
			var msgBoxUnits = value.MsgBoxUnits;
        if (msgBoxUnits != null) { var list = msgBoxUnits;
            foreach (ProtoFiles.MsgBoxUnit item in list) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); var token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); } }
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// Reads MsgBoxUnit elements in runs of consecutive field-1 headers, each bounded by its own
	/// sub-item length.
	/// </summary>
	private static ProtoFiles.HPMsgBoxInfo Read(ProtoFiles.HPMsgBoxInfo value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMsgBoxInfo(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<ProtoFiles.MsgBoxUnit> msgBoxUnits = value.MsgBoxUnits;
				if (msgBoxUnits == null)
				{
					msgBoxUnits = new System.Collections.Generic.List<ProtoFiles.MsgBoxUnit>();
				}
				int repeatedField = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<ProtoFiles.MsgBoxUnit> list = msgBoxUnits;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProtoFiles.MsgBoxUnit item = Read((ProtoFiles.MsgBoxUnit)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(repeatedField));
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMsgBoxInfo(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMsgBoxInfo(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes PlayerId as field 1. A PlayerId of 0 still produces the two bytes 0x08 0x00.
	/// </summary>
	private static void Write(ProtoFiles.HPMsgList value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMsgList)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMsgList), value.GetType());
			int playerId = value.PlayerId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(playerId, dest);
			ProtoWriter.AppendExtensionData(value, dest);
		}
	private static ProtoFiles.HPMsgList Read(ProtoFiles.HPMsgList value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMsgList(); ProtoReader.NoteObject(value, source); }
				int playerId = source.ReadInt32();
				value.PlayerId = playerId;
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMsgList(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMsgList(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes each FriendMsg in FriendMsgs as a separate length-delimited field-1 entry, in list
	/// order.
	/// </summary>
	private static void Write(ProtoFiles.HPMsgListInfo value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMsgListInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMsgListInfo), value.GetType());
			var friendMsgs = value.FriendMsgs;
        if (friendMsgs != null) { var list = friendMsgs;
            foreach (ProtoFiles.FriendMsg item in list) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); var token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); } }
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// Reads FriendMsg elements the same way as the other repeated readers. Element order on the
	/// wire becomes add order.
	/// </summary>
	private static ProtoFiles.HPMsgListInfo Read(ProtoFiles.HPMsgListInfo value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMsgListInfo(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<ProtoFiles.FriendMsg> friendMsgs = value.FriendMsgs;
				if (friendMsgs == null)
				{
					friendMsgs = new System.Collections.Generic.List<ProtoFiles.FriendMsg>();
				}
				int repeatedField = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<ProtoFiles.FriendMsg> list = friendMsgs;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ProtoFiles.FriendMsg item = Read((ProtoFiles.FriendMsg)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(repeatedField));
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMsgListInfo(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMsgListInfo(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// HPMsgPlayerList has no known fields, so after the type check only its stored extension data,
	/// if any, is written.
	/// </summary>
	private static void Write(ProtoFiles.HPMsgPlayerList value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMsgPlayerList)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMsgPlayerList), value.GetType());
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// The switch has no case besides default, so every field found is kept as extension data. An
	/// empty message still returns a new instance.
	/// </summary>
	private static ProtoFiles.HPMsgPlayerList Read(ProtoFiles.HPMsgPlayerList value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			default:
				if (value == null) { value = new ProtoFiles.HPMsgPlayerList(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMsgPlayerList(); ProtoReader.NoteObject(value, source); }
			return value;
	}
	/// <summary>
	/// Writes version as field 1, then each itemInfo element as a length-delimited field 2 with
	/// header byte 0x12: 2 shifted left by three, plus wire type 2. version is emitted even when it
	/// is 0, while a null or empty itemInfo adds nothing.
	/// </summary>
	private static void Write(ProtoFiles.HPMsgPlayerListRet value, ProtoWriter dest)
		{
		if (value.GetType() != typeof(ProtoFiles.HPMsgPlayerListRet)) TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPMsgPlayerListRet), value.GetType());
			int version = value.version;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(version, dest);
			var itemInfo = value.itemInfo;
        if (itemInfo != null) { var list = itemInfo;
            foreach (ProtoFiles.MsgPlayerItemInfo item in list) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); var token = ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoWriter.EndSubItem(token, dest); } }
			ProtoWriter.AppendExtensionData(value, dest);
		}
	/// <summary>
	/// Field 1 and runs of field 2 may interleave in any order. The saved repeatedField here is 2,
	/// so the inner do-while continues only through consecutive field-2 headers; a version field in
	/// between sends control back to the outer loop.
	/// </summary>
	private static ProtoFiles.HPMsgPlayerListRet Read(ProtoFiles.HPMsgPlayerListRet value, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (value == null) { value = new ProtoFiles.HPMsgPlayerListRet(); ProtoReader.NoteObject(value, source); }
				int version = source.ReadInt32();
				value.version = version;
				break;
			case 2:
				if (value == null) { value = new ProtoFiles.HPMsgPlayerListRet(); ProtoReader.NoteObject(value, source); }
				System.Collections.Generic.List<ProtoFiles.MsgPlayerItemInfo> itemInfo = value.itemInfo;
				if (itemInfo == null)
				{
					itemInfo = new System.Collections.Generic.List<ProtoFiles.MsgPlayerItemInfo>();
				}
				int repeatedField = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<ProtoFiles.MsgPlayerItemInfo> list = itemInfo;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each MsgPlayerItemInfo is decoded by its own Read overload, which is given
					// null so that every element is a new object.
					ProtoFiles.MsgPlayerItemInfo item = Read((ProtoFiles.MsgPlayerItemInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(repeatedField));
				break;
			default:
				if (value == null) { value = new ProtoFiles.HPMsgPlayerListRet(); ProtoReader.NoteObject(value, source); }
				source.AppendExtensionData(value);
				break;
		}
		if (value == null) { value = new ProtoFiles.HPMsgPlayerListRet(); ProtoReader.NoteObject(value, source); }
			return value;
	}
}
