/*
 * Push message that carries any number of HPChatMsg entries in repeated field 1. A push with no
 * entries reads back as an empty list, not null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace ProtoFiles
{
	[global::ProtoBuf.ProtoContract()]
	public partial class HPPushChat : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Readonly, so callers can add to or clear this list but cannot replace it with another
		/// instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ProtoFiles.HPChatMsg> _ChatMsg = new global::System.Collections.Generic.List<ProtoFiles.HPChatMsg>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ChatMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ProtoFiles.HPChatMsg> ChatMsg
		{
			get { return _ChatMsg; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
