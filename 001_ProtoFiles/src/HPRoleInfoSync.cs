/*
 * Defines a protobuf-net message holding a repeated list of RoleInfo sub-messages at tag 1, with
 * an extension slot for undeclared fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPRoleInfoSync")]
	public class HPRoleInfoSync : IExtensible
	{
		/// <summary>
		/// Created up front and get-only, so decoding fills this same list and callers never see
		/// null.
		/// </summary>
		private readonly List<RoleInfo> _RoleInfos = new List<RoleInfo>();

		[global::ProtoBuf.ProtoMember(1, Name=@"RoleInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoleInfo> RoleInfos
		{
			get { return this._RoleInfos; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
