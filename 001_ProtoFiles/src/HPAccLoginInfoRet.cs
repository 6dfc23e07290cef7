/*
 * Reply message holding two required ints and a repeated int list, which protobuf-net maps to
 * field numbers 1 to 3. Serialization runs from the attributes alone, and fields that arrive
 * without a matching member pass through extensionObject.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPAccLoginInfoRet")]
    public class HPAccLoginInfoRet : global::ProtoBuf.IExtensible
    {
        private int _loginDays;
        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is 0; loginDays = 5 encodes
        /// as the bytes 08 05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"loginDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loginDays
        {
            get { return _loginDays; }
            set { _loginDays = value; }
        }
        private int _leftTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int leftTime
        {
            get { return _leftTime; }
            set { _leftTime = value; }
        }
        private readonly global::System.Collections.Generic.List<int> _gotAwardCfgId = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The list is repeated and not packed, so each id gets its own tag: [7, 9] encodes as 18
        /// 07 18 09, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"gotAwardCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> gotAwardCfgId
        {
            get { return _gotAwardCfgId; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
