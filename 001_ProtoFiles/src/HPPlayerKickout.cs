/*
 * Defines a protobuf-net message carrying a required integer Reason at tag 1, plus an extension
 * slot for undeclared fields.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPPlayerKickout")]
	public class HPPlayerKickout : IExtensible
	{
		private int _Reason;
		/// <summary>
		/// Required, so a Reason of zero is still sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Reason
		{
			get { return this._Reason; }
			set { this._Reason = value; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
