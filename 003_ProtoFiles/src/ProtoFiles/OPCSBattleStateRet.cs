/*
 * Holds a protobuf-net message describing a player's battle state: identity and connection fields
 * plus two optional nested messages, CloseState and OpenState, each with its own set of tags.
 * Every property wraps a private field, and its ProtoMember attribute fixes the tag number and
 * wire format that the serializer's Read and Write overloads switch on, so renumbering a tag means
 * changing both ends. The outer class and both nested classes implement IExtensible and keep
 * fields with undeclared tags in a lazily created extension object, so those fields survive a read
 * followed by a write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
	[global::System.Serializable, global::System.Runtime.Serialization.DataContract(Name="OPCSBattleStateRet", Namespace=""), global::ProtoBuf.ProtoContract(Name=@"OPCSBattleStateRet")]
	public partial class OPCSBattleStateRet : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as the empty string to match DefaultValue(""), so a message without tag 1 reads
		/// back as "" rather than null. The reader replaces it only when a non-null string arrives.
		/// </summary>
		private string _PlayerIdentify = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayerIdentify
		{
			get { return _PlayerIdentify; }
			set { _PlayerIdentify = value; }
		}
		/// <summary>
		/// TwosComplement selects plain varint encoding. For example, 300 is sent after tag byte
		/// 0x10 as 0xAC 0x02, and any negative value takes ten bytes.
		/// </summary>
		private int _ConnectedCsServer = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ConnectedCsServer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ConnectedCsServer
		{
			get { return _ConnectedCsServer; }
			set { _ConnectedCsServer = value; }
		}
		/// <summary>
		/// There is no initializer, but an int field starts at 0, the same as its DefaultValue, so
		/// an absent tag 3 leaves State at 0.
		/// </summary>
		private int _State;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int State
		{
			get { return _State; }
			set { _State = value; }
		}
		/// <summary>
		/// CsDesc (tag 4) and ServerNames (tag 5) follow the same rule as PlayerIdentify: they are
		/// empty by default and replaced only by a non-null string from the wire.
		/// </summary>
		private string _CsDesc = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CsDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string CsDesc
		{
			get { return _CsDesc; }
			set { _CsDesc = value; }
		}
		private string _ServerNames = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ServerNames", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ServerNames
		{
			get { return _ServerNames; }
			set { _ServerNames = value; }
		}
		/// <summary>
		/// Null means tag 6 was not present. Nothing in this class stops closeState and openState
		/// from both being set, so code reading the message has to check each for null separately.
		/// </summary>
		private ProtoFiles.OPCSBattleStateRet.CloseState _closeState = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"closeState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ProtoFiles.OPCSBattleStateRet.CloseState closeState
		{
			get { return _closeState; }
			set { _closeState = value; }
		}
		private ProtoFiles.OPCSBattleStateRet.OpenState _openState = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"openState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ProtoFiles.OPCSBattleStateRet.OpenState openState
		{
			get { return _openState; }
			set { _openState = value; }
		}
		/// <summary>
		/// Stores fields whose tags this class does not declare. It stays null until the reader
		/// meets such a field or GetExtensionObject is called with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// This explicit IExtensible member is reachable only through the interface. It passes the
		/// field by ref so Extensible.GetExtensionObject can create the extension object and store
		/// it in place.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::System.Runtime.Serialization.DataContract(Name=@"CloseState", Namespace="ProtoFiles"), global::ProtoBuf.ProtoContract(Name=@"CloseState")]
    public partial class CloseState : global::ProtoBuf.IExtensible
    {
			/// <summary>
			/// The CloseState Write overload writes BattleId, SignUp, SignUpCount and
			/// LatestBattleId (tags 1 to 4) on every call, even when they are zero or false, unlike
			/// OpenState's optional tags.
			/// </summary>
			private int _BattleId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int BattleId
			{
				get { return _BattleId; }
				set { _BattleId = value; }
			}
			private bool _SignUp;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SignUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool SignUp
			{
				get { return _SignUp; }
				set { _SignUp = value; }
			}
			private int _SignUpCount;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"SignUpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int SignUpCount
			{
				get { return _SignUpCount; }
				set { _SignUpCount = value; }
			}
			private int _LatestBattleId;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LatestBattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int LatestBattleId
			{
				get { return _LatestBattleId; }
				set { _LatestBattleId = value; }
			}
			/// <summary>
			/// Tags 5 to 7 hold nested CSPlayerInfo messages. A null reference is skipped on write.
			/// On read, the existing instance is passed in, so repeated occurrences of the tag
			/// merge into it.
			/// </summary>
			private ProtoFiles.CSPlayerInfo _WinTop1Player = null;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WinTop1Player", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public ProtoFiles.CSPlayerInfo WinTop1Player
			{
				get { return _WinTop1Player; }
				set { _WinTop1Player = value; }
			}
			private ProtoFiles.CSPlayerInfo _WinTop2Player = null;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WinTop2Player", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public ProtoFiles.CSPlayerInfo WinTop2Player
			{
				get { return _WinTop2Player; }
				set { _WinTop2Player = value; }
			}
			private ProtoFiles.CSPlayerInfo _LoseTop1Player = null;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"LoseTop1Player", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public ProtoFiles.CSPlayerInfo LoseTop1Player
			{
				get { return _LoseTop1Player; }
				set { _LoseTop1Player = value; }
			}
			/// <summary>
			/// Extension storage for CloseState alone, separate from the outer message's, because
			/// the nested message is read inside its own sub-item.
			/// </summary>
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [global::System.Serializable, global::System.Runtime.Serialization.DataContract(Name=@"OpenState", Namespace="ProtoFiles"), global::ProtoBuf.ProtoContract(Name=@"OpenState")]
    public partial class OpenState : global::ProtoBuf.IExtensible
    {
			/// <summary>
			/// OpenState's BattleId and Stage (tags 1 and 2) are always written, while tags 3 to 6
			/// below are written only when non-zero.
			/// </summary>
			private int _BattleId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"BattleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int BattleId
			{
				get { return _BattleId; }
				set { _BattleId = value; }
			}
			private int _Stage;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Stage
			{
				get { return _Stage; }
				set { _Stage = value; }
			}
			/// <summary>
			/// Starts at 0, and 0 is skipped on write, so the reader cannot tell an unset value
			/// from an explicit 0. The same holds for LsGoingGroup, CsGoingStage and CsGoingGroup.
			/// </summary>
			private int _LsGoingStage = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"LsGoingStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int LsGoingStage
			{
				get { return _LsGoingStage; }
				set { _LsGoingStage = value; }
			}
			private int _LsGoingGroup = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"LsGoingGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int LsGoingGroup
			{
				get { return _LsGoingGroup; }
				set { _LsGoingGroup = value; }
			}
			private int _CsGoingStage = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CsGoingStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int CsGoingStage
			{
				get { return _CsGoingStage; }
				set { _CsGoingStage = value; }
			}
			private int _CsGoingGroup = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CsGoingGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int CsGoingGroup
			{
				get { return _CsGoingGroup; }
				set { _CsGoingGroup = value; }
			}
			private global::ProtoBuf.IExtension extensionObject;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }
  	
}
