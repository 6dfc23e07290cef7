/*
 * Protobuf-net contract with the same EquipId field 1 and PunchPos field 2 as HPEquipPunch, so
 * bytes from one read cleanly into the other.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipPunchRet")]
    public class HPEquipPunchRet : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private int _PunchPos;
        /// <summary>
        /// A PunchPos of 0 is still emitted, as 10 00, because the member is required rather than
        /// skipped at a default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PunchPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PunchPos
        {
            get { return _PunchPos; }
            set { _PunchPos = value; }
        }
        /// <summary>
        /// Fields with numbers other than 1 and 2 are parked in this store when read.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
