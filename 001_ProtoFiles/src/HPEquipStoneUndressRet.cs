/*
 * Protobuf-net contract holding one required long EquipId under field number 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipStoneUndressRet")]
    public class HPEquipStoneUndressRet : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        /// <summary>
        /// Being required, EquipId is written even at 0, as 08 00. Any field 2 on the wire has no
        /// member here and lands in the extension store.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"EquipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EquipId
        {
            get { return _EquipId; }
            set { _EquipId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
