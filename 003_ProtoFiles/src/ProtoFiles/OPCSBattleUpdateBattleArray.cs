/*
 * Defines a request and reply pair as protobuf-net messages. The request sends a player's
 * identity, name fields, level, an item number and an opaque byte array, and the reply returns the
 * identity with a success flag. Both keep undeclared tags in an extension object so they survive a
 * read followed by a write.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
	#region Messages
	[global::System.Serializable, global::System.Runtime.Serialization.DataContract(Name="OPCSBattleUpdateBattleArray", Namespace=""), global::ProtoBuf.ProtoContract(Name=@"OPCSBattleUpdateBattleArray")]
	public partial class OPCSBattleUpdateBattleArray : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// These strings default to "", and the Write overload omits them when null or empty. An
		/// empty name therefore costs nothing on the wire and reads back as "".
		/// </summary>
		private string _PlayerIdentify = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayerIdentify
		{
			get { return _PlayerIdentify; }
			set { _PlayerIdentify = value; }
		}
		private string _PlayerName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayerName
		{
			get { return _PlayerName; }
			set { _PlayerName = value; }
		}
		private string _ServerName = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string ServerName
		{
			get { return _ServerName; }
			set { _ServerName = value; }
		}
		/// <summary>
		/// PlayerLevel and PlayerItem are omitted on write when they are 0, and they come back as 0
		/// when absent.
		/// </summary>
		private int _PlayerLevel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"PlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlayerLevel
		{
			get { return _PlayerLevel; }
			set { _PlayerLevel = value; }
		}
		private int _PlayerItem = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PlayerItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int PlayerItem
		{
			get { return _PlayerItem; }
			set { _PlayerItem = value; }
		}
		/// <summary>
		/// Sent as raw length-delimited bytes that this class does not interpret. Null means
		/// absent, but an empty array is still written. If tag 6 arrives more than once, the reader
		/// concatenates the chunks.
		/// </summary>
		private byte[] _BattleArrayObject = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"BattleArrayObject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
        public byte[] BattleArrayObject
		{
			get { return _BattleArrayObject; }
			set { _BattleArrayObject = value; }
		}

		/// <summary>
		/// Holds any tags beyond 1 to 6 that arrive with the request, so they can be written out
		/// again unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::System.Runtime.Serialization.DataContract(Name="OPCSBattleUpdateBattleArrayRet", Namespace=""), global::ProtoBuf.ProtoContract(Name=@"OPCSBattleUpdateBattleArrayRet")]
	public partial class OPCSBattleUpdateBattleArrayRet : global::ProtoBuf.IExtensible
	{
		private string _PlayerIdentify = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string PlayerIdentify
		{
			get { return _PlayerIdentify; }
			set { _PlayerIdentify = value; }
		}
		/// <summary>
		/// Has no initializer, so it is false until read. The Write overload always emits it, so
		/// false is sent explicitly rather than left out.
		/// </summary>
		private bool _ResultOK;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultOK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool ResultOK
		{
			get { return _ResultOK; }
			set { _ResultOK = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion
	
}
