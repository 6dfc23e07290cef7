/*
 * Protobuf-net contract carrying a single required int GemUndress as field number 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSmeltRet")]
    public class HPEquipSmeltRet : global::ProtoBuf.IExtensible
    {
        private int _GemUndress;
        /// <summary>
        /// Written even when 0, as 08 00. A value of 2 encodes as 08 02, and a negative value
        /// becomes a ten-byte sign-extended varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GemUndress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GemUndress
        {
            get { return _GemUndress; }
            set { _GemUndress = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
