/*
 * Defines a protobuf-net message pairing two required integers, Type at tag 1 and Value at tag 2,
 * in one notification; extra fields from the wire are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HPDataNotify")]
	public class HPDataNotify : IExtensible
	{
		private int _Type;
		private int _Value;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return this._Type; }
			set { this._Type = value; }
		}

		/// <summary>
		/// Value is always written, including zero, because it is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Value
		{
			get { return this._Value; }
			set { this._Value = value; }
		}

			
		private global::ProtoBuf.IExtension extensionObject;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }



	}
}
