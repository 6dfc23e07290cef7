/*
 * Defines a protobuf-net message with one required int, State, at tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPMultiEliteHireList")]
    public class HPMultiEliteHireList : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always written, even as 0. State is a bare int, so the serializer accepts any value.
        /// </summary>
        private int _State;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
