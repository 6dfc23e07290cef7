/*
 * Reports one player's camp war state as a protobuf-net message: current and maximum blood,
 * inspire count, bonuses, win streaks, win and loss totals, reputation, coins and camp id. All
 * eleven members are required ints, so every serialize writes all eleven tags, even when the
 * values are 0. The class does no checking between fields, so values such as CurRemainBlood and
 * CurMaxBlood are stored exactly as given.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PersonalCampWarInfo")]
    public class PersonalCampWarInfo : global::ProtoBuf.IExtensible
    {
        private int _CurRemainBlood;
        /// <summary>
        /// Encoded as a plain varint. A value of 300 takes two bytes after the one-byte key, while
        /// a negative value takes ten, because TwosComplement does not use zigzag encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CurRemainBlood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurRemainBlood
        {
            get { return _CurRemainBlood; }
            set { _CurRemainBlood = value; }
        }
        private int _CurMaxBlood;
        /// <summary>
        /// Starts at 0 on a new instance, and the setter accepts any int, so it is not kept at or
        /// above CurRemainBlood.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CurMaxBlood", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurMaxBlood
        {
            get { return _CurMaxBlood; }
            set { _CurMaxBlood = value; }
        }
        private int _InspireTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"InspireTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int InspireTimes
        {
            get { return _InspireTimes; }
            set { _InspireTimes = value; }
        }
        private int _Bonuses;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Bonuses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Bonuses
        {
            get { return _Bonuses; }
            set { _Bonuses = value; }
        }
        private int _MaxWinStreak;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"MaxWinStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MaxWinStreak
        {
            get { return _MaxWinStreak; }
            set { _MaxWinStreak = value; }
        }
        private int _CurWinStreak;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"CurWinStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurWinStreak
        {
            get { return _CurWinStreak; }
            set { _CurWinStreak = value; }
        }
        private int _TotalWin;
        /// <summary>
        /// Win and loss totals are separate counters with no stored sum. For example, 7 wins and 3
        /// losses are sent as 7 and 3 under tags 7 and 8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"TotalWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalWin
        {
            get { return _TotalWin; }
            set { _TotalWin = value; }
        }
        private int _TotalLose;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"TotalLose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalLose
        {
            get { return _TotalLose; }
            set { _TotalLose = value; }
        }
        private int _TotalReputation;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"TotalReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalReputation
        {
            get { return _TotalReputation; }
            set { _TotalReputation = value; }
        }
        private int _TotalCoins;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"TotalCoins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalCoins
        {
            get { return _TotalCoins; }
            set { _TotalCoins = value; }
        }
        private int _CampId;
        /// <summary>
        /// Tag 11 with varint wire type gives a key byte of 88. Every tag from 1 to 15 fits in a
        /// one-byte key, so all fields here use the short form.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"CampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CampId
        {
            get { return _CampId; }
            set { _CampId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member used by protobuf-net. With createIfMissing true it creates the
        /// store on first use, and fields whose tags are not declared here are kept there so they
        /// can be written back out.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
