/*
 * Carries one entry as five required fields under tags 1 to 5 and an optional TitleId under tag 6.
 * The first five tags match FriendItem in name, type and number. Tag 6 here is an optional int,
 * where FriendItem has a required ArenaRank, so the two encodings are not interchangeable at that
 * tag.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FriendRecommendItem")]
    public class FriendRecommendItem : global::ProtoBuf.IExtensible
    {
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// Name has no initializer and starts null. It is the only length-delimited field here,
        /// with key byte (3&lt;&lt;3)|2 = 26.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _RoleId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleId
        {
            get { return _RoleId; }
            set { _RoleId = value; }
        }
        private int _FightValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"FightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FightValue
        {
            get { return _FightValue; }
            set { _FightValue = value; }
        }
        /// <summary>
        /// TitleId defaults to 0 and is skipped on write when it is 0, so reading a message without
        /// tag 6 leaves it at 0.
        /// </summary>
        private int _TitleId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TitleId
        {
            get { return _TitleId; }
            set { _TitleId = value; }
        }
        /// <summary>
        /// Unknown tags are held here until the message is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
