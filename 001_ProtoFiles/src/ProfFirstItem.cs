/*
 * Pairs a profession type with a name and a player id as one entry of a protobuf-net message.
 * ProfFirstList nests these entries under its tag 1.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ProfFirstItem")]
    public class ProfFirstItem : global::ProtoBuf.IExtensible
    {
        private int _ProfType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ProfType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ProfType
        {
            get { return _ProfType; }
            set { _ProfType = value; }
        }
        private string _Name;
        /// <summary>
        /// Required string with no initializer, so it is null on a new instance until a caller sets
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _PlayerId;
        /// <summary>
        /// PlayerId uses tag 3 here, while RankItemInfo carries PlayerId under tag 7. Tag numbers
        /// belong to each message and are not shared.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
