/*
 * Defines a request for team rounds by a string TeamId and a reply that returns a Version plus a
 * list of TeamRoundInfo rounds. Each round holds its id, a win flag, the two team names and a list
 * of TbPlayerVSInfo pairings. Each pairing holds up to two optional TbPlayerInfo players, and each
 * player has a name, a kill count and a record. Data nests four levels deep, from reply to round
 * to pairing to player, and protobuf-net writes each nested level as a length-prefixed message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
    [Serializable, ProtoContract(Name = @"TbPlayerInfo")]
    public class TbPlayerInfo : IExtensible
    {
        /// <summary>
        /// PlayId, Name, KillCount and Record are all required, so a player entry always carries
        /// all four on the wire, zeros included.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"PlayId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayId
        {
            get { return _PlayId; }
            set { _PlayId = value; }
        }
        private int _PlayId;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Name;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KillCount
        {
            get { return _KillCount; }
            set { _KillCount = value; }
        }
        private int _KillCount;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"Record", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Record
        {
            get { return _Record; }
            set { _Record = value; }
        }
        private int _Record;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"TbPlayerVSInfo")]
    public class TbPlayerVSInfo : IExtensible
    {
        /// <summary>
        /// Either side may be missing. Null matches DefaultValue(null), so a null player is not
        /// written, and a pairing read without tag 1 or tag 2 has null there. Code that reads a
        /// pairing must check both sides.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"LeftPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbPlayerInfo LeftPlayer
        {
            get { return _LeftPlayer; }
            set { _LeftPlayer = value; }
        }
        private TbPlayerInfo _LeftPlayer;

        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"RightPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public TbPlayerInfo RightPlayer
        {
            get { return _RightPlayer; }
            set { _RightPlayer = value; }
        }
        private TbPlayerInfo _RightPlayer;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"TeamRoundInfo")]
    public class TeamRoundInfo : IExtensible
    {
        /// <summary>
        /// RoundId is a plain int. With TwosComplement, a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"RoundId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoundId
        {
            get { return _RoundId; }
            set { _RoundId = value; }
        }
        private int _RoundId;

        /// <summary>
        /// IsWin is a single flag per round, and because it is required, false is written too.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"IsWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsWin
        {
            get { return _IsWin; }
            set { _IsWin = value; }
        }
        private bool _IsWin;

        /// <summary>
        /// Team names are required strings, written as UTF-8 with a length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"LeftTeamName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string LeftTeamName
        {
            get { return _LeftTeamName; }
            set { _LeftTeamName = value; }
        }
        private string _LeftTeamName;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"RightTeamName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string RightTeamName
        {
            get { return _RightTeamName; }
            set { _RightTeamName = value; }
        }
        private string _RightTeamName;

        /// <summary>
        /// Pairings keep their list order through a round trip. An empty list writes no tag 5, and
        /// reading appends to the existing list.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"VsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TbPlayerVSInfo> VsInfo
        {
            get { return _VsInfo; }
        }
        private readonly List<TbPlayerVSInfo> _VsInfo = new List<TbPlayerVSInfo>();
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OPMailViewTeam")]
    public class OPMailViewTeam : IExtensible
    {
        /// <summary>
        /// TeamId is a string here, unlike the integer ids of the other request contracts in this
        /// namespace.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"TeamId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TeamId
        {
            get { return _TeamId; }
            set { _TeamId = value; }
        }
        private string _TeamId;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OPMailViewTeamRet")]
    public class OPMailViewTeamRet : IExtensible
    {
        /// <summary>
        /// Version is required and sits at tag 1, ahead of the rounds at tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private int _Version;

        /// <summary>
        /// Rounds are written in list order, one nested TeamRoundInfo per tag-2 entry. Nothing here
        /// sorts them by RoundId.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"Rounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TeamRoundInfo> Rounds
        {
            get { return _Rounds; }
        }
        private readonly List<TeamRoundInfo> _Rounds = new List<TeamRoundInfo>();
        /// <summary>
        /// Unknown tags read into the reply, such as fields added to the contract on the other
        /// side, are kept here and written back if this object is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
