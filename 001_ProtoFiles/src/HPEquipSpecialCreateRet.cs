/*
 * Protobuf-net contract with the same required int CfgId under field 1 as HPEquipSpecialCreate, so
 * the two share a wire layout.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPEquipSpecialCreateRet")]
    public class HPEquipSpecialCreateRet : global::ProtoBuf.IExtensible
    {
        private int _CfgId;
        /// <summary>
        /// Required, so a CfgId of 0 is still written, as 08 00, instead of being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CfgId
        {
            get { return _CfgId; }
            set { _CfgId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
