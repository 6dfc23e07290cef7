/*
 * Defines a protobuf-net message that carries a repeated list of PlayerInfo entries at tag 1, each
 * written as its own length-delimited sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPPlayerInfoSync")]
	public class HPPlayerInfoSync : IExtensible
	{
		/// <summary>
		/// Readonly and created up front, so the list is never null; decoding appends entries to
		/// it, and an empty list writes nothing.
		/// </summary>
		private readonly List<PlayerInfo> _PlayerInfos = new List<PlayerInfo>();

		[global::ProtoBuf.ProtoMember(1, Name=@"PlayerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PlayerInfo> PlayerInfos
		{
			get { return this._PlayerInfos; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
