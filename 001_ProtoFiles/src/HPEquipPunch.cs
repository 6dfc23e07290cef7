/*
 * Protobuf-net contract carrying a required long EquipId as field 1 and a required int PunchPos as
 * field 2, both varints.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipPunch")]
    public class HPEquipPunch : global::ProtoBuf.IExtensible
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
        /// Always written. EquipId 10 with PunchPos 3 encodes as 08 0A 10 03, and a negative
        /// PunchPos costs ten bytes because the int is sign-extended.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PunchPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PunchPos
        {
            get { return _PunchPos; }
            set { _PunchPos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
