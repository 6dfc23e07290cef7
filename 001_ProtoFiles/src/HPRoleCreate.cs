/*
 * Defines a protobuf-net message with two required fields, an integer RoleItemId at tag 1 and a
 * string RoleName at tag 2, plus an extension slot for undeclared fields.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPRoleCreate")]
	public class HPRoleCreate : IExtensible
	{
		private int _RoleItemId;
		private string _RoleName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoleItemId
		{
			get { return this._RoleItemId; }
			set { this._RoleItemId = value; }
		}

		/// <summary>
		/// The string goes out length-prefixed as UTF-8; both fields are required, so each is
		/// written even at its default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string RoleName
		{
			get { return this._RoleName; }
			set { this._RoleName = value; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
