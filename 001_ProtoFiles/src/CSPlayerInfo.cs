/*
 * Protobuf-net message with two required strings, two required integers and one optional string,
 * ServerName. It is the type used for Player1 and Player2 in CSPlayerVSInfo.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CSPlayerInfo")]
    public class CSPlayerInfo : global::ProtoBuf.IExtensible
    {
        private string _PlayerIdentify;
        /// <summary>
        /// PlayerIdentify and PlayerName have no initializer and so start as null, whereas
        /// ServerName starts as an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerIdentify
        {
            get { return _PlayerIdentify; }
            set { _PlayerIdentify = value; }
        }
        private string _PlayerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerName
        {
            get { return _PlayerName; }
            set { _PlayerName = value; }
        }
        private int _PlayerItemId;
        /// <summary>
        /// PlayerItemId and PlayerLevel are required varints, written even when they are 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"PlayerItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerItemId
        {
            get { return _PlayerItemId; }
            set { _PlayerItemId = value; }
        }
        private int _PlayerLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"PlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerLevel
        {
            get { return _PlayerLevel; }
            set { _PlayerLevel = value; }
        }
        private string _ServerName = "";
        /// <summary>
        /// Optional with an empty-string default: protobuf-net leaves it out whenever it equals "".
        /// Because of the initializer, a decoded message without tag 5 reads back "" rather than
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
