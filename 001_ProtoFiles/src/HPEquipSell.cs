/*
 * Protobuf-net contract with two optional varint fields, a long EquipId as 1 and an int Quality as
 * 2, each left off the wire when 0.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSell")]
    public class HPEquipSell : global::ProtoBuf.IExtensible
    {
        private long _EquipId = default(long);
        /// <summary>
        /// Because 0 is the default and is skipped, a reader cannot tell an EquipId of 0 from one
        /// that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private int _Quality = default(int);
        /// <summary>
        /// EquipId 0 with Quality 3 encodes only as 10 03, and both at 0 give an empty message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
