/*
 * Carries a single required int, rewwardDay, under tag 1, written as a varint even when it is
 * zero.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPAccLoginAwards")]
    public class HPAccLoginAwards : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Only tag 1 matters on the wire, so renaming the property leaves the encoded bytes
        /// unchanged.
        /// </summary>
        private int _rewwardDay;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rewwardDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewwardDay
        {
            get { return _rewwardDay; }
            set { _rewwardDay = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
