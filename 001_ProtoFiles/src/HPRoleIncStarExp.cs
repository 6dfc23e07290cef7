/*
 * Defines a protobuf-net message naming one role by RoleId at tag 1 and a repeated list of integer
 * ItemId values at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPRoleIncStarExp")]
	public class HPRoleIncStarExp : IExtensible
	{
		/// <summary>
		/// Never null; decoding appends to it, and duplicates stay as separate entries. Without
		/// IsPacked each value is written with its own tag.
		/// </summary>
		private readonly List<int> _ItemId = new List<int>();
		private int _RoleId;

		public HPRoleIncStarExp()
		{

		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RoleId
		{
			get { return _RoleId; }
			set { _RoleId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> ItemId
		{
			get { return _ItemId; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
