/*
 * Defines a protobuf-net message of 26 optional fields at tags 1 to 26: 25 integers and one bool,
 * IsCSOPen. Every field has an initializer equal to its DefaultValue, so protobuf-net leaves a
 * zero or false value off the wire and a reader, finding the tag absent, keeps that same default;
 * the receiver therefore cannot tell a sent zero from a missing field. Several names
 * (AutoSellEquip, ChatClose, MusicOn, SoundOn, ShowArea, OnlyText) also occur in HPSysSetting
 * under other tags, so the two messages share no byte layout.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPPlayerStateSync")]
	public class HPPlayerStateSync : IExtensible
	{
		/// <summary>
		/// The initializer must stay equal to the DefaultValue below: with an initializer of 5 and
		/// a DefaultValue of 0, a sent 0 would be skipped on write and read back as 5.
		/// </summary>
		private int _BuyCoinTimes = default(int);
		/// <summary>
		/// Optional with DefaultValue 0: BuyCoinTimes = 0 writes nothing, while 3 writes key byte
		/// (1 &lt;&lt; 3) | 0 = 0x08 followed by 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BuyCoinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BuyCoinTimes
		{
			// The setter stores any int unchecked, negatives included; a negative value becomes a
			// ten-byte varint under TwosComplement.
			get { return this._BuyCoinTimes; }
			set { this._BuyCoinTimes = value; }
		}
		private int _CurrentEquipBagSize = default(int);
		/// <summary>
		/// Tag 2 gives key byte (2 &lt;&lt; 3) = 0x10, so a bag size of 40 encodes as 10 28.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"CurrentEquipBagSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CurrentEquipBagSize
		{
			get { return this._CurrentEquipBagSize; }
			set { this._CurrentEquipBagSize = value; }
		}
		private int _LeftEquipBagExtendTimes = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LeftEquipBagExtendTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int LeftEquipBagExtendTimes
		{
			get { return this._LeftEquipBagExtendTimes; }
			set { this._LeftEquipBagExtendTimes = value; }
		}
		private int _AutoSellEquip = default(int);
		/// <summary>
		/// AutoSellEquip is tag 4 here but tag 1 in HPSysSetting; values move between the two by
		/// property, never by raw bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AutoSellEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AutoSellEquip
		{
			get { return this._AutoSellEquip; }
			set { this._AutoSellEquip = value; }
		}
		private int _ChatClose = default(int);
		/// <summary>
		/// ChatClose is tag 5 here and tag 2 in HPSysSetting.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ChatClose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ChatClose
		{
			get { return this._ChatClose; }
			set { this._ChatClose = value; }
		}

		/// <summary>
		/// Tags 6 to 9 are four independent optional ints, so a message may carry any subset of
		/// them and absent ones read as 0.
		/// </summary>
		private int _FastFightTimes = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"FastFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FastFightTimes
		{
			get { return this._FastFightTimes; }
			set { this._FastFightTimes = value; }
		}
		/// <summary>
		/// Field 7 has key byte (7 &lt;&lt; 3) = 0x38; a value below 128 then takes one more byte.
		/// </summary>
		private int _FastFightBuyTimes = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"FastFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int FastFightBuyTimes
		{
			get { return this._FastFightBuyTimes; }
			set { this._FastFightBuyTimes = value; }
		}
		private int _BossFightTimes = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BossFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BossFightTimes
		{
			get { return this._BossFightTimes; }
			set { this._BossFightTimes = value; }
		}
		private int _BossFightBuyTimes = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"BossFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BossFightBuyTimes
		{
			get { return this._BossFightBuyTimes; }
			set { this._BossFightBuyTimes = value; }
		}
		private int _NextBattleTime = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"NextBattleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int NextBattleTime
		{
			get { return this._NextBattleTime; }
			set { this._NextBattleTime = value; }
		}
		private int _CurBattleMap = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"CurBattleMap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int CurBattleMap
		{
			get { return this._CurBattleMap; }
			set { this._CurBattleMap = value; }
		}
		private int _PassMapId = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"PassMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PassMapId
		{
			get { return this._PassMapId; }
			set { this._PassMapId = value; }
		}
		private int _GiftStatus = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"GiftStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GiftStatus
		{
			get { return this._GiftStatus; }
			set { this._GiftStatus = value; }
		}
		private int _BossWipe = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"BossWipe", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int BossWipe
		{
			get { return this._BossWipe; }
			set { this._BossWipe = value; }
		}
		/// <summary>
		/// The wire identifies this value by tag 15 only; the Name string and the property name can
		/// change without altering encoded bytes, but the tag cannot.
		/// </summary>
		private int _EquipSmeltRefesh = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"EquipSmeltRefesh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int EquipSmeltRefesh
		{
			get { return this._EquipSmeltRefesh; }
			set { this._EquipSmeltRefesh = value; }
		}
		
		/// <summary>
		/// Tag 16 is the first whose key no longer fits in one byte: (16 &lt;&lt; 3) = 128 is
		/// written as the varint 80 01.
		/// </summary>
		private int _GongceCompleteDays = default(int);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"GongceCompleteDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int GongceCompleteDays
		{
			get { return this._GongceCompleteDays; }
			set { this._GongceCompleteDays = value; }
		}

        /// <summary>
        /// MusicOn, SoundOn and ShowArea take tags 17 to 19 here but tags 4 to 6 in HPSysSetting.
        /// </summary>
        private int _MusicOn = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"MusicOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MusicOn
        {
            get { return this._MusicOn; }
            set { this._MusicOn = value; }
        }

        private int _SoundOn = default(int);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"SoundOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SoundOn
        {
            get { return this._SoundOn; }
            set { this._SoundOn = value; }
        }
        private int _ShowArea = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ShowArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShowArea
        {
            get { return this._ShowArea; }
            set { this._ShowArea = value; }
        }

        /// <summary>
        /// Like every tag from 16 to 26 here, tag 20 has a two-byte key: 20 &lt;&lt; 3 = 160,
        /// written as A0 01.
        /// </summary>
        private int _PassEliteMapId = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"PassEliteMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PassEliteMapId
        {
            get { return this._PassEliteMapId; }
            set { this._PassEliteMapId = value; }
        }

        private int _StarStoneTimes = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"StarStoneTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int StarStoneTimes
        {
            get { return this._StarStoneTimes; }
            set { this._StarStoneTimes = value; }
        }

        private int _EliteFightTimes = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"EliteFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EliteFightTimes
        {
            get { return this._EliteFightTimes; }
            set { this._EliteFightTimes = value; }
        }
        private int _EliteFightBuyTimes = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"EliteFightBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int EliteFightBuyTimes
        {
            get { return this._EliteFightBuyTimes; }
            set { this._EliteFightBuyTimes = value; }
        }

        /// <summary>
        /// OnlyText is tag 24 here and tag 7 in HPSysSetting.
        /// </summary>
        private int _OnlyText = default(int);
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"OnlyText", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OnlyText
        {
            get { return this._OnlyText; }
            set { this._OnlyText = value; }
        }

		/// <summary>
		/// The only bool field: DataFormat.Default writes it as a varint 0 or 1, and because false
		/// equals its DefaultValue a false IsCSOPen is not sent at all.
		/// </summary>
		private bool _IsCSOPen = false;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"IsCSOPen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool IsCSOPen
		{
			get { return _IsCSOPen; }
			set { this._IsCSOPen = value; }
		}

		/// <summary>
		/// Tag 26 is the highest in use; a new field needs tag 27 or above, since reusing a removed
		/// tag would make old bytes decode into the new field.
		/// </summary>
		private int _QuestStep = default(int);
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"QuestStep", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int QuestStep
		{
			get { return _QuestStep; }
			set { this._QuestStep = value; }
		}


		/// <summary>
		/// Collects fields whose tags this class does not declare, so a message with extra tags
		/// keeps them through decode and re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Explicit IExtensible member used by protobuf-net; the Extensible helper creates storage
		/// in extensionObject only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
