/*
 * Response message for protobuf-net with two required integers: Type at tag 1 and NeedRebirthCost
 * at tag 2. Both are written on every serialize, including zeros.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPRebirthRet")]
    public class HPRebirthRet : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 matches the tag and format of Type in HPRebirth, so both messages encode that
        /// field identically.
        /// </summary>
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _NeedRebirthCost;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"NeedRebirthCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int NeedRebirthCost
        {
            get { return _NeedRebirthCost; }
            set { _NeedRebirthCost = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
