/*
 * Pairs an activity id with a stage id in a protobuf-net message whose two members are both
 * required ints.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpenActivity")]
    public class OpenActivity : global::ProtoBuf.IExtensible
    {
        private int _ActivityId;
        /// <summary>
        /// Tags 1 and 2 identify these fields on the wire. Renumbering them breaks decoding by any
        /// peer that still uses the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }
        private int _StageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"StageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StageId
        {
            get { return _StageId; }
            set { _StageId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
