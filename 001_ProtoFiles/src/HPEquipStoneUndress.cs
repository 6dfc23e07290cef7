/*
 * Protobuf-net contract carrying a required long EquipId as field 1 and a required int Pos as
 * field 2.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipStoneUndress")]
    public class HPEquipStoneUndress : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private int _Pos;
        /// <summary>
        /// Pos shares number 2 with PunchPos in HPEquipStoneDress. Protobuf-net matches fields by
        /// number, so the differing names do not matter on the wire; Pos 1 encodes as 10 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Pos
        {
            get { return _Pos; }
            set { _Pos = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
