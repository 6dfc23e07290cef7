/*
 * Declares a protobuf-net message with fourteen optional properties, tagged 1 to 14: eleven ints
 * and three strings, each kept in a private backing field with a plain getter and setter. The
 * ProtoMember numbers are the wire tags that ProtobufSerializer's RoomMember Read method switches
 * on. A tag changed here must be changed there too, or values land in the wrong property. Tags the
 * reader does not know are kept in the extension object rather than dropped.
 */
namespace ProtoFiles {

    /// <summary>
    /// The contract Name is the message name protobuf-net records for this type; here it matches
    /// the class name.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"RoomMember")]
    public sealed class RoomMember : global::ProtoBuf.IExtensible {

        private int _playerId;

        /// <summary>
        /// Optional with a DefaultValue of 0, so protobuf-net may leave the tag out when the value
        /// is 0, and an absent tag decodes as 0; the two cases cannot be told apart. TwosComplement
        /// means a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int PlayerId {
            get { return _playerId; }
            set { _playerId = value; }
        }

        private int _roleItemId;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int RoleItemId {
            get { return _roleItemId; }
            set { _roleItemId = value; }
        }

        private int _level;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level {
            get { return _level; }
            set { _level = value; }
        }

        private string _name;

        /// <summary>
        /// The backing field starts null, not the declared empty default, so a RoomMember built in
        /// code, or read from input without tag 4, has a null Name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Name {
            get { return _name; }
            set { _name = value; }
        }

        private int _prof;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"prof", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Prof {
            get { return _prof; }
            set { _prof = value; }
        }

        private int _rank;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Rank {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _fightValue;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"fightValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int FightValue {
            get { return _fightValue; }
            set { _fightValue = value; }
        }

        private string _signature;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Signature {
            get { return _signature; }
            set { _signature = value; }
        }

        private int _titleId;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int TitleId {
            get { return _titleId; }
            set { _titleId = value; }
        }

        private int _allianceId;

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"allianceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AllianceId {
            get { return _allianceId; }
            set { _allianceId = value; }
        }

        private string _allianceName;

        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"allianceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AllianceName {
            get { return _allianceName; }
            set { _allianceName = value; }
        }

        private int _memberNo;

        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"memberNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int memberNo {
            get { return _memberNo; }
            set { _memberNo = value; }
        }

        private int _isHiredPlayer;

        /// <summary>
        /// Declared as an int, not a bool, so any 32-bit value round-trips; no range is enforced
        /// here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"isHiredPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsHiredPlayer {
            get { return _isHiredPlayer; }
            set { _isHiredPlayer = value; }
        }

        private int _isHiredState;

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"isHiredState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int IsHiredState {
            get { return _isHiredState; }
            set { _isHiredState = value; }
        }
        /// <summary>
        /// Storage for fields with unrecognised tags; it stays null until the library asks for it
        /// with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member, reachable only through IExtensible; the field is passed by
        /// ref so Extensible.GetExtensionObject can create and store it on first need.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
