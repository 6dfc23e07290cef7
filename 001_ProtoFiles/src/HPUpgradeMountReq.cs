/*
 * Carries a protobuf-net message with three required integers at tags 1 to 3 and one optional
 * integer at tag 4. Fields with undeclared tags are kept in the extension object and written back
 * out.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPUpgradeMountReq")]
    public class HPUpgradeMountReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required fields are always written, so a value of 0 is still sent explicitly.
        /// </summary>
        private int _Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Times;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Times
        {
            get { return _Times; }
            set { _Times = value; }
        }
        /// <summary>
        /// The field is optional and its default is 0, so protobuf-net omits it when the value is
        /// 0, and a message without tag 4 decodes to 0. A sent 0 and a missing field cannot be told
        /// apart.
        /// </summary>
        private int _ItemID = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ItemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ItemID
        {
            get { return _ItemID; }
            set { _ItemID = value; }
        }
        /// <summary>
        /// Holds the extension data, created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
