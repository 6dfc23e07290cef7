/*
 * Converts enum values and message objects to and from the protobuf wire format through paired
 * static Write and Read overloads on the partial ProtobufSerializer type model. Each message Write
 * checks the exact runtime type, writes fields in ascending number order with ProtoWriter, and
 * ends by appending any extension data stored on the object. Each message Read loops over field
 * headers until none remain. When the caller passed null, it creates the target object on the
 * first field, and it routes unknown field numbers into extension data so a later Write can send
 * them again. Enum values travel as varints mapped through explicit if/switch tables, and a value
 * outside those tables reaches ThrowEnumException on both sides.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using ProtoBuf.Serializers;
using ProtoFiles;

public sealed partial class ProtobufSerializer : TypeModel {
	
	/// <summary>
	/// Writes a FightGroup as a varint under field 1. The wire numbers run opposite to the group
	/// sizes, so GROUP_32 becomes 1 and GROUP_2 becomes 5. A value outside the five named members
	/// reaches ThrowEnumException instead of a number.
	/// </summary>
	private static void Write(FightGroup value,ProtoWriter writer){
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		if(value == FightGroup.GROUP_32){ProtoWriter.WriteInt32(1,writer);}
		else if(value == FightGroup.GROUP_16){ProtoWriter.WriteInt32(2,writer);}
		else if(value == FightGroup.GROUP_8){ProtoWriter.WriteInt32(3,writer);}
		else if(value == FightGroup.GROUP_4){ProtoWriter.WriteInt32(4,writer);}
		else if(value == FightGroup.GROUP_2){ProtoWriter.WriteInt32(5,writer);}
		else{ProtoWriter.ThrowEnumException(writer,value);}
	}
	/// <summary>
	/// Reads the varint at the reader's current field and maps it back through the same table that
	/// Write uses. For example, wire 3 yields GROUP_8. Any number outside 1 to 5 goes to
	/// ThrowEnumException.
	/// </summary>
	private static FightGroup Read(FightGroup value,ProtoReader reader){
		FightGroup result = default(FightGroup);
		int number = reader.ReadInt32();
		switch (number){
		case 1:
		result = FightGroup.GROUP_32;
		break;
		case 2:
		result = FightGroup.GROUP_16;
		break;
		case 3:
		result = FightGroup.GROUP_8;
		break;
		case 4:
		result = FightGroup.GROUP_4;
		break;
		case 5:
		result = FightGroup.GROUP_2;
		break;
		default:
		reader.ThrowEnumException(typeof(FightGroup),number);
		break;
		}
		return result;
	}
	/// <summary>
	/// FriendChatMsgType uses wire numbers 0, 2 and 3, and no member maps to 1. LEAVE_MSG is 0, yet
	/// it is still sent, because the field header here is written unconditionally.
	/// </summary>
	private static void Write(FriendChatMsgType value,ProtoWriter writer){
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		if(value == FriendChatMsgType.LEAVE_MSG){ProtoWriter.WriteInt32(0,writer);}
		else if(value == FriendChatMsgType.SYSTEM_MSG){ProtoWriter.WriteInt32(2,writer);}
		else if(value == FriendChatMsgType.PLAYER_MSG){ProtoWriter.WriteInt32(3,writer);}
		else{ProtoWriter.ThrowEnumException(writer,value);}
	}
	/// <summary>
	/// Mirrors the table in the Write above: wire 2 gives SYSTEM_MSG, while a 1, a negative number
	/// or anything above 3 falls to ThrowEnumException.
	/// </summary>
	private static FriendChatMsgType Read(FriendChatMsgType value,ProtoReader reader){
		FriendChatMsgType result = default(FriendChatMsgType);
		int number = reader.ReadInt32();
		switch (number){
		case 0:
		result = FriendChatMsgType.LEAVE_MSG;
		break;
		case 2:
		result = FriendChatMsgType.SYSTEM_MSG;
		break;
		case 3:
		result = FriendChatMsgType.PLAYER_MSG;
		break;
		default:
		reader.ThrowEnumException(typeof(FriendChatMsgType),number);
		break;
		}
		return result;
	}
	
	/// <summary>
	/// Serialises a FriendItem as fields 1 to 6. The exact-type check rejects derived classes,
	/// because this writer knows only FriendItem's own members.
	/// </summary>
	private static void Write(FriendItem value,ProtoWriter writer){
		if(value.GetType() != typeof(FriendItem)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FriendItem), value.GetType());
		}
		// Integer fields are written even when zero, so a receiver always sees PlayerId, Level,
		// RoleId, FightValue and ArenaRank on the wire.
		int playerId = value.PlayerId;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		ProtoWriter.WriteInt32(playerId,writer);
		int level = value.Level;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
		ProtoWriter.WriteInt32(level,writer);
		string name = value.Name;
		// A null Name omits field 3 entirely, while an empty string is still written as a
		// zero-length string.
		if(name != null){
			ProtoWriter.WriteFieldHeader(3,WireType.String,writer);
			ProtoWriter.WriteString(name,writer);
		}
		int roleId = value.RoleId;
		ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
		ProtoWriter.WriteInt32(roleId,writer);
		int fightValue = value.FightValue;
		ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
		ProtoWriter.WriteInt32(fightValue,writer);
		int arenaRank = value.ArenaRank;
		ProtoWriter.WriteFieldHeader(6,WireType.Variant,writer);
		ProtoWriter.WriteInt32(arenaRank,writer);
		// Re-emits the unknown fields that an earlier Read captured on this object, so fields this
		// model does not know round-trip unchanged.
		ProtoWriter.AppendExtensionData(value,writer);
	}
	/// <summary>
	/// Deserialises into the given FriendItem or, when value is null, into a new one created on the
	/// first field seen. The loop ends when ReadFieldHeader returns zero at the end of this
	/// message, and fields may arrive in any order.
	/// </summary>
	private static FriendItem Read(FriendItem value,ProtoReader reader){
		int field;
		while((field = reader.ReadFieldHeader()) > 0){
			if(field == 1){
				int number;
				FriendItem instance;
				
				// Creates the target lazily and registers it with the reader through NoteObject
				// before the first assignment. Every branch repeats this block because any field
				// number may be the first one read.
				if(value == null){
					instance = new FriendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.PlayerId = number;
			}
			else if(field == 2){
				int number;
				FriendItem instance;
				
				if(value == null){
					instance = new FriendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.Level = number;
			}
			else if(field == 3){
				FriendItem instance;
				
				if(value == null){
					instance = new FriendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				string name = reader.ReadString();
				// Only a non-null string replaces Name, so an existing Name stays when the reader
				// yields null.
				if(name != null){
					value.Name = name;
				}
			}
			else if(field == 4){
				int number;
				FriendItem instance;
				
				if(value == null){
					instance = new FriendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.RoleId = number;
			}
			else if(field == 5){
				int number;
				FriendItem instance;
				
				if(value == null){
					instance = new FriendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.FightValue = number;
			}
			else if(field == 6){
				int number;
				FriendItem instance;
				
				if(value == null){
					instance = new FriendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.ArenaRank = number;
			}else{
				FriendItem instance;
				
				if(value == null){
					instance = new FriendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
			}
		}
		// An empty message never enters the loop, so a default FriendItem is created here and the
		// method does not return null.
		if(value == null){
			FriendItem instance;
			instance = new FriendItem();
			ProtoReader.NoteObject(instance,reader);
			value = instance;
		}
		return value;
	}
	
	/// <summary>
	/// Serialises a FriendMsg. Fields 1 to 6 follow the same pattern as FriendItem, with integers
	/// always written and null strings skipped, while fields 7 and 8 are sent only when they hold a
	/// value.
	/// </summary>
	private static void Write(FriendMsg value,ProtoWriter writer){
		if(value.GetType() != typeof(FriendMsg)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FriendMsg), value.GetType());
		}
		int senderId = value.SenderId;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		ProtoWriter.WriteInt32(senderId,writer);
		int receiveId = value.ReceiveId;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
		ProtoWriter.WriteInt32(receiveId,writer);
		string senderName = value.SenderName;
		if(senderName != null){
			ProtoWriter.WriteFieldHeader(3,WireType.String,writer);
			ProtoWriter.WriteString(senderName,writer);
		}
		string receiveName = value.ReceiveName;
		if(receiveName != null){
			ProtoWriter.WriteFieldHeader(4,WireType.String,writer);
			ProtoWriter.WriteString(receiveName,writer);
		}
		// MsgType is written inline with the same mapping as Write(FriendChatMsgType), but under
		// field number 5 instead of 1.
		FriendChatMsgType msgType = value.MsgType;
		ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
		if(msgType == FriendChatMsgType.LEAVE_MSG){ProtoWriter.WriteInt32(0,writer);}
		else if(msgType == FriendChatMsgType.SYSTEM_MSG){ProtoWriter.WriteInt32(2,writer);}
		else if(msgType == FriendChatMsgType.PLAYER_MSG){ProtoWriter.WriteInt32(3,writer);}
		else{ProtoWriter.ThrowEnumException(writer,msgType);}
		string message = value.Message;
		if(message != null){
			ProtoWriter.WriteFieldHeader(6,WireType.String,writer);
			ProtoWriter.WriteString(message,writer);
		}
		string area = value.Area;
		// Unlike the other strings, Area is skipped when it is empty as well as when it is null,
		// so a receiver cannot tell an empty Area from a missing one.
		if(area != null && area != ""){
			ProtoWriter.WriteFieldHeader(7,WireType.String,writer);
			ProtoWriter.WriteString(area,writer);
		}
		int titleId = value.TitleId;
		// A TitleId of 0 is not written, so on reading TitleId keeps whatever value the target
		// object already holds.
		if(titleId != 0){
			ProtoWriter.WriteFieldHeader(8,WireType.Variant,writer);
			ProtoWriter.WriteInt32(titleId,writer);
		}
		ProtoWriter.AppendExtensionData(value,writer);
	}
	/// <summary>
	/// msgType is declared outside the loop and starts at the enum default. It is copied onto the
	/// object only inside the field 5 branch, so a message without field 5 leaves MsgType
	/// untouched.
	/// </summary>
	private static FriendMsg Read(FriendMsg value,ProtoReader reader){
		FriendChatMsgType msgType = default(FriendChatMsgType);
		int field;
		while((field = reader.ReadFieldHeader()) > 0){
			if(field == 1){
				int number;
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.SenderId = number;
			}
			else if(field == 2){
				int number;
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.ReceiveId = number;
			}
			else if(field == 3){
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				string senderName = reader.ReadString();
				if(senderName != null){
					value.SenderName = senderName;
				}
			}
			else if(field == 4){
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				string receiveName = reader.ReadString();
				if(receiveName != null){
					value.ReceiveName = receiveName;
				}
			}
			else if(field == 5){
				int number;
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				// For example, wire value 3 sets PLAYER_MSG before the assignment below, while
				// wire 1 has no case and goes to ThrowEnumException.
				switch ((number = reader.ReadInt32())){
				case 0:
				msgType = FriendChatMsgType.LEAVE_MSG;
				break;
				case 2:
				msgType = FriendChatMsgType.SYSTEM_MSG;
				break;
				case 3:
				msgType = FriendChatMsgType.PLAYER_MSG;
				break;
				default:
				reader.ThrowEnumException(typeof(FriendChatMsgType),number);
				break;
				}
				value.MsgType = msgType;
			}
			else if(field == 6){
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				string message = reader.ReadString();
				if(message != null){
					value.Message = message;
				}
			}
			else if(field == 7){
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				string area = reader.ReadString();
				// Area is stored whenever a non-null string arrives, including the empty string
				// that Write itself never sends.
				if(area != null){
					value.Area = area;
				}
			}
			else if(field == 8){
				int number;
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.TitleId = number;
			}else{
				FriendMsg instance;
				
				if(value == null){
					instance = new FriendMsg();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
			}
		}
		if(value == null){
			FriendMsg instance;
			instance = new FriendMsg();
			ProtoReader.NoteObject(instance,reader);
			value = instance;
		}
		return value;
	}
	
	/// <summary>
	/// Uses the same layout as FriendItem for fields 1 to 5. Field 6 here holds TitleId and is
	/// omitted when zero, whereas FriendItem always writes ArenaRank at field 6.
	/// </summary>
	private static void Write(FriendRecommendItem value,ProtoWriter writer){
		if(value.GetType() != typeof(FriendRecommendItem)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FriendRecommendItem), value.GetType());
		}
		int playerId = value.PlayerId;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		ProtoWriter.WriteInt32(playerId,writer);
		int level = value.Level;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
		ProtoWriter.WriteInt32(level,writer);
		string name = value.Name;
		if(name != null){
			ProtoWriter.WriteFieldHeader(3,WireType.String,writer);
			ProtoWriter.WriteString(name,writer);
		}
		int roleId = value.RoleId;
		ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
		ProtoWriter.WriteInt32(roleId,writer);
		int fightValue = value.FightValue;
		ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
		ProtoWriter.WriteInt32(fightValue,writer);
		int titleId = value.TitleId;
		if(titleId != 0){
			ProtoWriter.WriteFieldHeader(6,WireType.Variant,writer);
			ProtoWriter.WriteInt32(titleId,writer);
		}
		ProtoWriter.AppendExtensionData(value,writer);
	}
	
	/// <summary>
	/// Reads fields 1 to 6 into a FriendRecommendItem, which is created lazily as in the other Read
	/// methods. Field 6 is accepted even when it is zero, although Write never sends that case.
	/// </summary>
	private static FriendRecommendItem Read(FriendRecommendItem value,ProtoReader reader){
		int field;
		while((field = reader.ReadFieldHeader()) > 0){
			if(field == 1){
				int number;
				FriendRecommendItem instance;
				
				if(value == null){
					instance = new FriendRecommendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.PlayerId = number;
			}
			else if(field == 2){
				int number;
				FriendRecommendItem instance;
				
				if(value == null){
					instance = new FriendRecommendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.Level = number;
			}
			else if(field == 3){
				FriendRecommendItem instance;
				
				if(value == null){
					instance = new FriendRecommendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				string name = reader.ReadString();
				if(name != null){
					value.Name = name;
				}
			}
			else if(field == 4){
				int number;
				FriendRecommendItem instance;
				
				if(value == null){
					instance = new FriendRecommendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.RoleId = number;
			}
			else if(field == 5){
				int number;
				FriendRecommendItem instance;
				
				if(value == null){
					instance = new FriendRecommendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.FightValue = number;
			}
			else if(field == 6){
				int number;
				FriendRecommendItem instance;
				
				if(value == null){
					instance = new FriendRecommendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.TitleId = number;
			}else{
				FriendRecommendItem instance;
				
				if(value == null){
					instance = new FriendRecommendItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
			}
		}
		if(value == null){
			FriendRecommendItem instance;
			instance = new FriendRecommendItem();
			ProtoReader.NoteObject(instance,reader);
			value = instance;
		}
		return value;
	}
	
	/// <summary>
	/// Pos at field 1 is always written, and GemItemId at field 2 only when it is non-zero. For
	/// example, Pos 2 with GemItemId 0 serialises as field 1 alone.
	/// </summary>
	private static void Write(GemInfo value,ProtoWriter writer){
		if(value.GetType() != typeof(GemInfo)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GemInfo), value.GetType());
		}
		int pos = value.Pos;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		ProtoWriter.WriteInt32(pos,writer);
		int gemItemId = value.GemItemId;
		if(gemItemId != 0){
			ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
			ProtoWriter.WriteInt32(gemItemId,writer);
		}
		ProtoWriter.AppendExtensionData(value,writer);
	}
	/// <summary>
	/// Each recognised field assigns its property directly, in whatever order the fields arrive,
	/// and unknown numbers go to extension data.
	/// </summary>
	private static GemInfo Read(GemInfo value,ProtoReader reader){
		int field;
		while((field = reader.ReadFieldHeader()) > 0){
			if(field == 1){
				int number;
				GemInfo instance;
				
				if(value == null){
					instance = new GemInfo();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.Pos = number;
			}
			else if(field == 2){
				int number;
				GemInfo instance;
				
				if(value == null){
					instance = new GemInfo();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.GemItemId = number;
			}else{
				GemInfo instance;
				
				if(value == null){
					instance = new GemInfo();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
			}
		}
		if(value == null){
			GemInfo instance;
			instance = new GemInfo();
			ProtoReader.NoteObject(instance,reader);
			value = instance;
		}
		return value;
	}
	
	/// <summary>
	/// Id is a string at field 1 and is skipped when null. The three integers at fields 2 to 4 are
	/// written even when they are zero.
	/// </summary>
	private static void Write(HonorShopItem value,ProtoWriter writer){
		if(value.GetType() != typeof(HonorShopItem)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HonorShopItem), value.GetType());
		}
		string id = value.Id;
		if(id != null){
			ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
			ProtoWriter.WriteString(id,writer);
		}
		int itemType = value.ItemType;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
		ProtoWriter.WriteInt32(itemType,writer);
		int itemId = value.ItemId;
		ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
		ProtoWriter.WriteInt32(itemId,writer);
		int costHonor = value.CostHonor;
		ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
		ProtoWriter.WriteInt32(costHonor,writer);
		ProtoWriter.AppendExtensionData(value,writer);
	}
	/// <summary>
	/// Reads the string Id and the three integer fields. The previous Id is kept when the reader
	/// yields null.
	/// </summary>
	private static HonorShopItem Read(HonorShopItem value,ProtoReader reader){
		int field;
		while((field = reader.ReadFieldHeader()) > 0){
			if(field == 1){
				HonorShopItem instance;
				
				if(value == null){
					instance = new HonorShopItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				string id = reader.ReadString();
				if(id != null){
					value.Id = id;
				}
			}
			else if(field == 2){
				int number;
				HonorShopItem instance;
				
				if(value == null){
					instance = new HonorShopItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.ItemType = number;
			}
			else if(field == 3){
				int number;
				HonorShopItem instance;
				
				if(value == null){
					instance = new HonorShopItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.ItemId = number;
			}
			else if(field == 4){
				int number;
				HonorShopItem instance;
				
				if(value == null){
					instance = new HonorShopItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.CostHonor = number;
			}else{
				HonorShopItem instance;
				
				if(value == null){
					instance = new HonorShopItem();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
			}
		}
		if(value == null){
			HonorShopItem instance;
			instance = new HonorShopItem();
			ProtoReader.NoteObject(instance,reader);
			value = instance;
		}
		return value;
	}
	
	/// <summary>
	/// No members are written for this type, so the output is only the previously captured
	/// extension data. A freshly created instance produces an empty message body.
	/// </summary>
	private static void Write(HPAccConsumeInfo value,ProtoWriter writer){
		if(value.GetType() != typeof(HPAccConsumeInfo)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPAccConsumeInfo), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	
	/// <summary>
	/// Every field header leads to extension data, because no field number is recognised. An empty
	/// body still yields a new default instance.
	/// </summary>
	private static HPAccConsumeInfo Read(HPAccConsumeInfo value,ProtoReader reader){
		int field;
		while((field = reader.ReadFieldHeader()) > 0){
			HPAccConsumeInfo instance;
			
			if(value == null){
				instance = new HPAccConsumeInfo();
				ProtoReader.NoteObject(instance,reader);
				value = instance;
			}
			reader.AppendExtensionData(value);
		}
		if(value == null){
			HPAccConsumeInfo instance;
			instance = new HPAccConsumeInfo();
			ProtoReader.NoteObject(instance,reader);
			value = instance;
		}
		return value;
	}
	
	/// <summary>
	/// Writes AccConsumeGold at field 1, then each entry of GotAwardCfgId as a field 2 varint, then
	/// SurplusTime at field 3.
	/// </summary>
	private static void Write(HPAccConsumeInfoRet value,ProtoWriter writer){
		if(value.GetType() != typeof(HPAccConsumeInfoRet)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPAccConsumeInfoRet), value.GetType());
		}
		int accConsumeGold = value.AccConsumeGold;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		ProtoWriter.WriteInt32(accConsumeGold,writer);
		List<int> gotAwardCfgId = value.GotAwardCfgId;
		// A null list writes nothing for field 2. Each element gets its own header, so the list is
		// sent unpacked; for example, [101, 102] becomes two separate field 2 entries.
		if(gotAwardCfgId != null){
			List<int>.Enumerator gotAwardCfgIdIter = gotAwardCfgId.GetEnumerator();
			while(gotAwardCfgIdIter.MoveNext()){
				int current = gotAwardCfgIdIter.Current;
				ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
				ProtoWriter.WriteInt32(current,writer);
			}
		}
		int surplusTime = value.SurplusTime;
		ProtoWriter.WriteFieldHeader(3,WireType.Variant,writer);
		ProtoWriter.WriteInt32(surplusTime,writer);
		ProtoWriter.AppendExtensionData(value,writer);
	}
	/// <summary>
	/// Reads the gold total, the repeated award ids and SurplusTime. As elsewhere, the object is
	/// created lazily and unknown fields are kept as extension data.
	/// </summary>
	private static HPAccConsumeInfoRet Read(HPAccConsumeInfoRet value,ProtoReader reader){
		int field;
		while((field = reader.ReadFieldHeader()) > 0){
			if(field == 1){
				int number;
				HPAccConsumeInfoRet instance;
				
				if(value == null){
					instance = new HPAccConsumeInfoRet();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.AccConsumeGold = number;
			}
			else if(field == 2){
				HPAccConsumeInfoRet instance;
				
				if(value == null){
					instance = new HPAccConsumeInfoRet();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				// Values are added to the GotAwardCfgId list the object already holds when that
				// list is non-null, so entries from several field 2 runs accumulate instead of
				// replacing earlier ones.
				List<int> gotAwardCfgId = value.GotAwardCfgId;
				if(gotAwardCfgId == null){
					gotAwardCfgId = new List<int>();
				}
				// Accepts both encodings of a repeated int. The first is a length-delimited packed
				// block, read until HasSubValue reports its end; the second is consecutive
				// unpacked field 2 entries.
				if(reader.WireType == WireType.String){
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while(ProtoReader.HasSubValue(WireType.Variant,reader)){
						gotAwardCfgId.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token,reader);
				}else{
					// The first value's header is already consumed, so the do loop reads that
					// value first. TryReadFieldHeader then continues only while the next header is
					// also field 2; any other number ends the run and is left for the outer loop.
					int fieldNumber = reader.FieldNumber;
					do{
						gotAwardCfgId.Add(reader.ReadInt32());
					}while(reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else if(field == 3){
				int number;
				HPAccConsumeInfoRet instance;
				
				if(value == null){
					instance = new HPAccConsumeInfoRet();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				number = reader.ReadInt32();
				value.SurplusTime = number;
			}else{
				HPAccConsumeInfoRet instance;
				
				if(value == null){
					instance = new HPAccConsumeInfoRet();
					ProtoReader.NoteObject(instance,reader);
					value = instance;
				}
				reader.AppendExtensionData(value);
			}
		}
		if(value == null){
			HPAccConsumeInfoRet instance;
			instance = new HPAccConsumeInfoRet();
			ProtoReader.NoteObject(instance,reader);
			value = instance;
		}
		return value;
	}
	
	/// <summary>
	/// Writes one always-present varint at field 1, taken from rewwardDay, followed by any
	/// extension data stored on the object.
	/// </summary>
	private static void Write(HPAccLoginAwards value,ProtoWriter writer){
		if(value.GetType() != typeof(HPAccLoginAwards)){
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HPAccLoginAwards), value.GetType());
		}
		int rewardDay = value.rewwardDay;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
		ProtoWriter.WriteInt32(rewardDay,writer);
		ProtoWriter.AppendExtensionData(value,writer);
	}
}
