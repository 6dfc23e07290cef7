/*
 * Defines a protobuf-net reply carrying a required integer Status at tag 1 and an optional nested
 * RoleInfo at tag 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPRoleCreateRet")]
	public class HPRoleCreateRet : IExtensible
	{
		private int _Status;
		/// <summary>
		/// Starts null and, with DefaultValue(null), stays out of the message when unset, so a
		/// reader gets null whenever tag 2 was not sent and must check for it.
		/// </summary>
		private RoleInfo _RoleInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Status
		{
			get { return this._Status; }
			set { this._Status = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"RoleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public RoleInfo RoleInfo
		{
			get { return _RoleInfo; }
			set { _RoleInfo = value; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
