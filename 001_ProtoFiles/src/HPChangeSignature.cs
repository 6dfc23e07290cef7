/*
 * Defines a protobuf-net message with one required string, Signature, at tag 1, plus the extension
 * slot that keeps any fields this class does not declare.
 */
using System;
using ProtoBuf;


namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPChangeSignature")]
	public class HPChangeSignature : IExtensible
	{
		private string _Signature;
		/// <summary>
		/// DataFormat.Default writes the string as length-prefixed UTF-8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Signature
		{
			get { return this._Signature; }
			set { this._Signature = value; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
