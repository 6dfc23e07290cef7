/*
 * Reply message with three fields. SelfRank is field 1 and Version is field 3, both required ints.
 * Field 2 is a repeated list of RankItemInfo entries. Unknown fields are kept for a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::ProtoBuf.ProtoContract()]
	public partial class HPProfRankingListRet : global::ProtoBuf.IExtensible
	{
		private int _SelfRank = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"SelfRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int SelfRank
		{
			get { return _SelfRank; }
			set { _SelfRank = value; }
		}
		/// <summary>
		/// Readonly and getter-only: the reader adds entries to this same list, and a reply with no
		/// field 2 leaves it empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ProtoFiles.RankItemInfo> _RankInfo = new global::System.Collections.Generic.List<ProtoFiles.RankItemInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"RankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ProtoFiles.RankItemInfo> RankInfo
		{
			get { return _RankInfo; }
		}
		
		/// <summary>
		/// Required like SelfRank, so it is present on the wire even when its value is 0.
		/// </summary>
		private int _Version = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Version
		{
			get { return _Version; }
			set { _Version = value; }
		}
		/// <summary>
		/// Keeps fields with unknown numbers so that re-serialising the reply sends them back
		/// unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
