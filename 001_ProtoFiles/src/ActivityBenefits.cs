/*
 * Declares five protobuf-net message contracts, each with an explicit contract name matching its
 * class. None declares a ProtoMember, so each serializes to an empty body and acts only as a type
 * marker. Each keeps any undeclared incoming fields in a private extension object, which
 * protobuf-net reads and writes through IExtensible.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ProtoFiles
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"HPGetActivityList")]
	public partial class HPGetActivityList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts null; protobuf-net fills it with fields the contract does not declare, so they
		/// survive a read-then-write round trip.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		public HPGetActivityList() {}
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through
		/// IExtensible; with createIfMissing false it returns null when nothing was stored.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"HPAccRechargeInfo")]
	public partial class HPAccRechargeInfo : global::ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public HPAccRechargeInfo() {}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"HPContinueRechargeInfo")]
	public partial class HPContinueRechargeInfo : global::ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public HPContinueRechargeInfo() {}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"HPAccConsumeInfo")]
	public partial class HPAccConsumeInfo : global::ProtoBuf.IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public HPAccConsumeInfo() {}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"HPSingleRechargeInfo")]
	public partial class HPSingleRechargeInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Because Name is set explicitly, renaming this class leaves the serialized contract name
		/// unchanged.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		public HPSingleRechargeInfo() {}
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
