/*
 * Returns one required long, EquipId, as the only declared field.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipEvolutionRet")]
    public class HPEquipEvolutionRet : global::ProtoBuf.IExtensible
    {
        private long _EquipId;
        /// <summary>
        /// EquipId is written even when it is 0, as key 8 and value 0. Large positive ids grow to
        /// nine varint bytes and negative ones to ten.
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
