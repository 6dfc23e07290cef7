/*
 * Defines a protobuf-net message holding a single required integer, PlayerId, under field tag 1,
 * with an extension slot that keeps unknown fields read from the wire.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPAssembleFinish")]
	public class HPAssembleFinish : IExtensible
	{
		private int _PlayerId;
		/// <summary>
		/// IsRequired makes protobuf-net write the value even when it is zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PlayerId
		{
			get { return this._PlayerId; }
			set { this._PlayerId = value; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
