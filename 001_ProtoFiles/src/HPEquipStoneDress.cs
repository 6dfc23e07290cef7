/*
 * Protobuf-net contract carrying three required varint fields: a long EquipId as 1, an int
 * PunchPos as 2 and an int StoneId as 3.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipStoneDress")]
    public class HPEquipStoneDress : global::ProtoBuf.IExtensible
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
        /// PunchPos uses the same number and type as in HPEquipPunch, so a given position encodes
        /// identically in both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PunchPos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PunchPos
        {
            get { return _PunchPos; }
            set { _PunchPos = value; }
        }
        private int _StoneId;
        /// <summary>
        /// Each of the three fields is written even at zero. EquipId 1, PunchPos 0 and StoneId 7
        /// encode as 08 01 10 00 18 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"StoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StoneId
        {
            get { return _StoneId; }
            set { _StoneId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
