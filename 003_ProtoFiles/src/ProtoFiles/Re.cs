/*
 * Declares three protobuf-net message contracts: one with a single int field, one with 26 fields
 * (25 ints and one bool), and one with a single int that starts at 1. Each property is a plain
 * get/set over a private field whose initializer matches its DefaultValue attribute, and each
 * ProtoMember number fixes the field's wire tag. Each class keeps unrecognised wire fields in its
 * own private extension object, reached through IExtensible.GetExtensionObject. The Read overloads
 * in ProtobufSerializer fill that object, and the Write overloads replay it after the known
 * fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::ProtoBuf.ProtoContract()]
	public partial class HPPlayerKickout : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts at 0, the same value named in DefaultValue, so an instance built without reading
		/// any field reports Reason as 0.
		/// </summary>
		private int _Reason = default(int);
		/// <summary>
		/// Field 1 with TwosComplement is a plain varint, so its tag byte is (1 &lt;&lt; 3) | 0 =
		/// 0x08; a negative Reason is sign-extended on the wire and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Reason
		{
			get { return _Reason; }
			set { _Reason = value; }
		}
		/// <summary>
		/// Stays null until the reader appends an unknown field or a caller asks for the store with
		/// createIfMissing set; it belongs to this instance alone.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Hands the field by ref to Extensible.GetExtensionObject so the helper can create and
		/// assign the store on demand. When createIfMissing is false and nothing was ever stored,
		/// there is no store to return.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

namespace ProtoFiles
{
	[global::ProtoBuf.ProtoContract()]
	public partial class HPPlayerStateSync : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// First of 26 fields numbered 1 to 26 in declaration order, and the serializer writes them
		/// in the same order. Each int starts at 0 and is omitted from the output while it stays 0.
		/// </summary>
		private int _BuyCoinTimes = default(int);
		/// <summary>
		/// The number 1, not the property name, is what goes on the wire, so changing it makes
		/// previously encoded data land in a different property or in the extension store.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BuyCoinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BuyCoinTimes
		{
			get { return _BuyCoinTimes; }
			set { _BuyCoinTimes = value; }
		}
		private int _CurrentEquipBagSize = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurrentEquipBagSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CurrentEquipBagSize
		{
			get { return _CurrentEquipBagSize; }
			set { _CurrentEquipBagSize = value; }
		}
		private int _LeftEquipBagExtendTimes = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LeftEquipBagExtendTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LeftEquipBagExtendTimes
		{
			get { return _LeftEquipBagExtendTimes; }
			set { _LeftEquipBagExtendTimes = value; }
		}
		private int _AutoSellEquip = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AutoSellEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AutoSellEquip
		{
			get { return _AutoSellEquip; }
			set { _AutoSellEquip = value; }
		}
		private int _ChatClose = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ChatClose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ChatClose
		{
			get { return _ChatClose; }
			set { _ChatClose = value; }
		}
		private int _FastFightTimes = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"FastFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FastFightTimes
		{
			get { return _FastFightTimes; }
			set { _FastFightTimes = value; }
		}
		private int _FastFightBuyTimes = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"FastFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FastFightBuyTimes
		{
			get { return _FastFightBuyTimes; }
			set { _FastFightBuyTimes = value; }
		}
		private int _BossFightTimes = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"BossFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BossFightTimes
		{
			get { return _BossFightTimes; }
			set { _BossFightTimes = value; }
		}
		private int _BossFightBuyTimes = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"BossFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BossFightBuyTimes
		{
			get { return _BossFightBuyTimes; }
			set { _BossFightBuyTimes = value; }
		}
		/// <summary>
		/// Fields 10 through 15 still fit a one-byte tag, because 15 &lt;&lt; 3 = 120 is below 128.
		/// </summary>
		private int _NextBattleTime = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"NextBattleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NextBattleTime
		{
			get { return _NextBattleTime; }
			set { _NextBattleTime = value; }
		}
		private int _CurBattleMap = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"CurBattleMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CurBattleMap
		{
			get { return _CurBattleMap; }
			set { _CurBattleMap = value; }
		}
		private int _PassMapId = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"PassMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PassMapId
		{
			get { return _PassMapId; }
			set { _PassMapId = value; }
		}
		private int _GiftStatus = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"GiftStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GiftStatus
		{
			get { return _GiftStatus; }
			set { _GiftStatus = value; }
		}
		private int _BossWipe = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"BossWipe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BossWipe
		{
			get { return _BossWipe; }
			set { _BossWipe = value; }
		}
		private int _EquipSmeltRefesh = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"EquipSmeltRefesh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EquipSmeltRefesh
		{
			get { return _EquipSmeltRefesh; }
			set { _EquipSmeltRefesh = value; }
		}
		/// <summary>
		/// From field 16 on the tag needs two varint bytes: (16 &lt;&lt; 3) | 0 = 128 encodes as
		/// 0x80 0x01.
		/// </summary>
		private int _GongceCompleteDays = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"GongceCompleteDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GongceCompleteDays
		{
			get { return _GongceCompleteDays; }
			set { _GongceCompleteDays = value; }
		}
		private int _MusicOn = default(int);
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"MusicOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int MusicOn
		{
			get { return _MusicOn; }
			set { _MusicOn = value; }
		}
		private int _SoundOn = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"SoundOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SoundOn
		{
			get { return _SoundOn; }
			set { _SoundOn = value; }
		}
		private int _ShowArea = default(int);
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"ShowArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ShowArea
		{
			get { return _ShowArea; }
			set { _ShowArea = value; }
		}
		private int _PassEliteMapId = default(int);
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"PassEliteMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PassEliteMapId
		{
			get { return _PassEliteMapId; }
			set { _PassEliteMapId = value; }
		}
		private int _StarStoneTimes = default(int);
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"StarStoneTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int StarStoneTimes
		{
			get { return _StarStoneTimes; }
			set { _StarStoneTimes = value; }
		}
		private int _EliteFightTimes = default(int);
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"EliteFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EliteFightTimes
		{
			get { return _EliteFightTimes; }
			set { _EliteFightTimes = value; }
		}
		private int _EliteFightBuyTimes = default(int);
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"EliteFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EliteFightBuyTimes
		{
			get { return _EliteFightBuyTimes; }
			set { _EliteFightBuyTimes = value; }
		}
		/// <summary>
		/// Field 24 is the last int before the bool at 25, and field 26 follows the bool.
		/// </summary>
		private int _OnlyText = default(int);
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"OnlyText", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int OnlyText
		{
			get { return _OnlyText; }
			set { _OnlyText = value; }
		}
		/// <summary>
		/// The only bool in the class. It starts false, and the serializer writes it only when it
		/// is true.
		/// </summary>
		private bool _IsCSOPen = default(bool);
		/// <summary>
		/// DataFormat.Default for a bool is a varint holding 0 or 1. The tag is (25 &lt;&lt; 3) =
		/// 200, so it takes two bytes, 0xC8 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"IsCSOPen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsCSOPen
		{
			get { return _IsCSOPen; }
			set { _IsCSOPen = value; }
		}
		/// <summary>
		/// Field 26 is the highest number in the class, so any header above 26 goes to the
		/// extension store when read.
		/// </summary>
		private int _QuestStep = default(int);
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"QuestStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int QuestStep
		{
			get { return _QuestStep; }
			set { _QuestStep = value; }
		}
		/// <summary>
		/// A separate store from the one in HPPlayerKickout, so unknown fields are kept per
		/// instance of each message type.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same pattern as the other classes: the explicit interface implementation keeps
		/// GetExtensionObject off the public surface of the class.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}

namespace ProtoFiles
{
	[global::ProtoBuf.ProtoContract()]
	public partial class HPPushChatLuck : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts at 1, not 0. A freshly created instance whose input carries no field 1 therefore
		/// reports Version 1.
		/// </summary>
		private int _Version = (int)1;
		/// <summary>
		/// The DefaultValue of 1 matches the initializer, and the serializer below writes the field
		/// only when Version differs from 1. An instance holding 1 and read back from that output
		/// again ends up with 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)1)]
		public int Version
		{
			// No range check: any int, including 0 or a negative value, is stored and later
			// written as field 1.
			get { return _Version; }
			set { _Version = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
