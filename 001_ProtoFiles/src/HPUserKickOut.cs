/*
 * Defines a protobuf-net message carrying one required integer, PlayerId, at tag 1; on the wire it
 * matches the other single-PlayerId messages, so the receiver must know the type from context.
 */
using System;
using ProtoBuf;


namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPUserKickOut")]
	public class HPUserKickOut : IExtensible
	{
		private int _PlayerId;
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
