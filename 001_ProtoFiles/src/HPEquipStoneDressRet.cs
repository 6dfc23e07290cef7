/*
 * Protobuf-net contract carrying a required long EquipId as field 1 and a required int StoneId as
 * field 3.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipStoneDressRet")]
    public class HPEquipStoneDressRet : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private int _StoneId;
        /// <summary>
        /// Number 3 matches StoneId in HPEquipStoneDress. No member here uses 2, so a field 2 on
        /// the wire is kept in the extension store rather than mapped.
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
