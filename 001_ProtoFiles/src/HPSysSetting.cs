/*
 * Defines a protobuf-net message of seven optional integers at tags 1 to 7, each defaulting to
 * zero and therefore left off the wire when zero. Six names also appear in HPPlayerStateSync but
 * under different tags (AutoSellEquip is 1 here and 4 there), so the two messages are not
 * byte-compatible and values must be copied property by property.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPSysSetting")]
	public class HPSysSetting : IExtensible
	{
		/// <summary>
		/// Initializer and DefaultValue must stay equal; otherwise a zero that is skipped on write
		/// comes back as the initializer on read.
		/// </summary>
		private int _AutoSellEquip = default(int);
		/// <summary>
		/// Key byte is (1 &lt;&lt; 3) | 0 = 0x08, so AutoSellEquip = 1 encodes as the two bytes 08
		/// 01, and 0 encodes as nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AutoSellEquip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int AutoSellEquip
		{
			get { return this._AutoSellEquip; }
			set { this._AutoSellEquip = value; }
		}
		private int _ChatClose = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ChatClose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ChatClose
		{
			get { return this._ChatClose; }
			set { this._ChatClose = value; }
		}

		/// <summary>
		/// WipeBoss is the one field here with no same-named member in HPPlayerStateSync.
		/// </summary>
		private int _WipeBoss = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"WipeBoss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int WipeBoss
		{
			get { return this._WipeBoss; }
			set { this._WipeBoss = value; }
		}

        private int _MusicOn = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"MusicOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MusicOn
        {
            get { return this._MusicOn; }
            set { this._MusicOn = value; }
        }

        private int _SoundOn = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"SoundOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SoundOn
        {
            get { return this._SoundOn; }
            set { this._SoundOn = value; }
        }

        private int _ShowArea = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ShowArea", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ShowArea
        {
            get { return this._ShowArea; }
            set { this._ShowArea = value; }
        }
        /// <summary>
        /// Tag 7 is the highest used; a new field needs a fresh tag above it.
        /// </summary>
        private int _OnlyText = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"OnlyText", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int OnlyText
        {
            get { return this._OnlyText; }
            set { this._OnlyText = value; }
        }
			
		/// <summary>
		/// Keeps fields with tags this class does not declare, so they survive a decode and
		/// re-encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
