/*
 * Defines a protobuf-net message with two required ints, leftTime and cfgId at tags 1 and 2, and a
 * repeated int list at tag 3. The list has only a getter, so the serializer fills the instance's
 * own list instead of assigning a new one.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPLuckyBoxRet")]
    public class HPLuckyBoxRet : global::ProtoBuf.IExtensible
    {
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        private int _cfgId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cfgId
        {
            get { return _cfgId; }
            set { _cfgId = value; }
        }
        /// <summary>
        /// Not packed, so each element goes out as its own tag and varint pair; three ids therefore
        /// cost three tags. An empty list writes nothing, and reading into a populated list
        /// appends.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _itemCfgId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"itemCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> itemCfgId
        {
            get { return _itemCfgId; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
