/*
 * Wraps one required string, rewards, as field 1 of a protobuf-net contract.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPCommendationTribeLuck")]
    public class HPCommendationTribeLuck : global::ProtoBuf.IExtensible
    {
        private string _rewards;
        /// <summary>
        /// The string is carried as-is; this class does no parsing of its content. An empty value
        /// is still written, as key 10 and a zero length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rewards
        {
            get { return _rewards; }
            set { _rewards = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
