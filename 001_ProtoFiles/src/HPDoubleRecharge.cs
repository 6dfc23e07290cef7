/*
 * Holds one optional int, Version, whose default is 1 rather than 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPDoubleRecharge")]
    public class HPDoubleRecharge : global::ProtoBuf.IExtensible
    {
        private int _Version = (int)1;
        /// <summary>
        /// When Version equals 1 nothing is written, and a reader keeps the initializer's 1. Any
        /// other value, including 0, is sent as key 8 plus its varint, so the initializer and
        /// DefaultValue must change together.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)1)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
