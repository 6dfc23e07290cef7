/*
 * Holds one chat entry as a protobuf-net contract with six required fields, numbered 1 to 6, that
 * are written on every serialization. It also has three optional fields, numbered 7 to 9, that are
 * left out of the payload while they hold their declared defaults. A reader given a payload
 * without fields 7 to 9 keeps the initializer values.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPChatMsg")]
    public class HPChatMsg : global::ProtoBuf.IExtensible
    {
        private int _Type;
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 5 takes one byte and 300 takes two,
        /// while any negative value, such as -1, is sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private string _Name;
        /// <summary>
        /// Strings use wire type 2, so the key for field 3 is (3&lt;&lt;3)|2 = 26, followed by the
        /// UTF-8 byte length and then the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _RoleItemId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleItemId
        {
            get { return _RoleItemId; }
            set { _RoleItemId = value; }
        }
        private string _ChatMsg;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ChatMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ChatMsg
        {
            get { return _ChatMsg; }
            set { _ChatMsg = value; }
        }
        private string _Area = "";
        /// <summary>
        /// The initializer and DefaultValue must both be "". The serializer skips Area when it
        /// equals the DefaultValue, and a reader that sees no field 7 keeps the initializer, so an
        /// absent field reads back as an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Area", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        private int _TitleId = default(int);
        /// <summary>
        /// With DefaultValue 0, a TitleId of 0 is not sent and reads back as 0, while 3 is sent as
        /// key 64, that is (8&lt;&lt;3)|0, followed by 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TitleId
        {
            get { return _TitleId; }
            set { _TitleId = value; }
        }
        private int _PlayerType = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"PlayerType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PlayerType
        {
            get { return _PlayerType; }
            set { _PlayerType = value; }
        }
        /// <summary>
        /// Keeps fields whose numbers this class does not declare, so they survive a read followed
        /// by a write. It stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
