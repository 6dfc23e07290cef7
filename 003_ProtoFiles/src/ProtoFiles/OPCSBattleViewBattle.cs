/*
 * Defines a protobuf-net request and reply. The request names a player, a second identity and a
 * turn index, and the reply returns an identity, a success flag and an opaque byte payload.
 * Undeclared tags go to each class's own extension object.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


namespace ProtoFiles
{
	#region Messages

	[global::System.Serializable, global::System.Runtime.Serialization.DataContract(Name="OPCSBattleViewBattle", Namespace=""), global::ProtoBuf.ProtoContract(Name=@"OPCSBattleViewBattle")]
	public partial class OPCSBattleViewBattle : global::ProtoBuf.IExtensible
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
		/// Unlike PlayerIdentify, this starts as null. The Write overload sends it whenever it is
		/// non-null, so an empty string goes on the wire while null does not.
		/// </summary>
		private string _VsIdentify;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"VsIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string VsIdentify
		{
			get { return _VsIdentify; }
			set { _VsIdentify = value; }
		}
		/// <summary>
		/// Written on every call, so turn 0 is sent explicitly as the bytes 0x18 0x00.
		/// </summary>
		private int _TurnIndex;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"TurnIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int TurnIndex
		{
			get { return _TurnIndex; }
			set { _TurnIndex = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}
	
  
   [global::System.Serializable, global::System.Runtime.Serialization.DataContract(Name="OPCSBattleViewBattleRet", Namespace=""), global::ProtoBuf.ProtoContract(Name=@"OPCSBattleViewBattleRet")]
	public partial class OPCSBattleViewBattleRet : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Defaults to null here, not "" as in the request. It is written whenever non-null,
		/// including the empty string.
		/// </summary>
		private string _PlayerIdentify;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string PlayerIdentify
		{
			get { return _PlayerIdentify; }
			set { _PlayerIdentify = value; }
		}
		private bool _ResultOK;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ResultOK", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool ResultOK
		{
			get { return _ResultOK; }
			set { _ResultOK = value; }
		}
		/// <summary>
		/// Null means no payload. If tag 3 arrives more than once, the reader appends each chunk to
		/// the bytes already held.
		/// </summary>
		private byte[] _Result = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
    public byte[] Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion
	
}
