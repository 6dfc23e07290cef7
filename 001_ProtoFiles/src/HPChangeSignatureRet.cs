/*
 * Defines a protobuf-net message whose only declared field is a required integer Version at tag 1;
 * undeclared fields read from the wire are held in the extension slot.
 */
using System;
using ProtoBuf;


namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPChangeSignatureRet")]
	public class HPChangeSignatureRet : IExtensible
	{
		private int _Version;
		/// <summary>
		/// TwosComplement is a plain varint, so a negative Version costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Version
		{
			get { return this._Version; }
			set { this._Version = value; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
