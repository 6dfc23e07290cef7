/*
 * A message with one required int, ProfType, sent as a plain varint under field 1. Fields of other
 * numbers are kept in extensionObject.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::ProtoBuf.ProtoContract()]
	public partial class HPProfRankingList : global::ProtoBuf.IExtensible
	{
		private int _ProfType = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ProfType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ProfType
		{
			get { return _ProfType; }
			set { _ProfType = value; }
		}
		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
