/*
 * Defines a protobuf-net message carrying only a required PlayerId integer at tag 1; its wire
 * layout equals that of the other single-PlayerId messages, so nothing in the bytes tells them
 * apart.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPEquipSyncFinish")]
	public class HPEquipSyncFinish : IExtensible
	{
		private int _PlayerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PlayerId
		{
			get { return this._PlayerId; }
			set { this._PlayerId = value; }
		}

			
		/// <summary>
		/// Holds unknown fields so they survive a read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
