/*
 * Describes a battle as a tree of protobuf-net messages. The outer BattleInfo carries required
 * integer settings and fightResult, plus two optional children: battleData, a Versus, and award, a
 * BattleAward. Versus holds a list of Character records and a list of Action records, both kept in
 * the order they were encoded. Each Action names one optional active Person and a list of passive
 * Persons. Each Person may carry an ActionEffect and a list of BuffInfo entries. Every class here
 * stores unrecognised fields in its own extension object, so every level of the tree keeps data it
 * does not declare.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattleInfo")]
    public class BattleInfo : global::ProtoBuf.IExtensible
    {
        private int _battleType;
        /// <summary>
        /// Tags 1 to 4 and 6 are required and written on every serialize, even when they are 0.
        /// Protobuf-net writes members in tag order, so battleData (tag 5) is emitted between
        /// waitTime and fightResult.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }
        private int _battleRound;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleRound
        {
            get { return _battleRound; }
            set { _battleRound = value; }
        }
        private int _battleTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleTime
        {
            get { return _battleTime; }
            set { _battleTime = value; }
        }
        private int _waitTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"waitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int waitTime
        {
            get { return _waitTime; }
            set { _waitTime = value; }
        }
        private BattleInfo.Versus _battleData = null;
        /// <summary>
        /// Optional nested message: it is null by default and omitted from the output when null. A
        /// decoded BattleInfo without tag 5 has no Versus at all, so code that walks characters or
        /// actions must test for null first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"battleData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleInfo.Versus battleData
        {
            get { return _battleData; }
            set { _battleData = value; }
        }
        private int _fightResult;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fightResult
        {
            get { return _fightResult; }
            set { _fightResult = value; }
        }
        private BattleAward _award = null;
        /// <summary>
        /// Same pattern as battleData: the BattleAward is optional and stays null unless the sender
        /// included tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BattleAward award
        {
            get { return _award; }
            set { _award = value; }
        }
        private int _mapId = default(int);
        /// <summary>
        /// Optional integer with a default of 0. A value of 0 is never written, so a receiver
        /// cannot tell a mapId of 0 from one that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        /// <summary>
        /// One entry of Versus.actions. round, type and costTime are required, while skillId,
        /// buffId and avoidType are optional with a default of 0. An action that uses none of the
        /// optional fields therefore encodes only tags 1 to 3 plus any Person data.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Action")]
        public class Action : global::ProtoBuf.IExtensible
        {
            private int _round;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int round
            {
                get { return _round; }
                set { _round = value; }
            }
            private int _type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            private int _costTime;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"costTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int costTime
            {
                get { return _costTime; }
                set { _costTime = value; }
            }
            private int _skillId = default(int);
            /// <summary>
            /// skillId, buffId and avoidType follow one rule: the setter accepts any int, but only
            /// non-zero values are emitted. Setting one back to 0 removes it from the next
            /// encoding.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int skillId
            {
                get { return _skillId; }
                set { _skillId = value; }
            }
            private int _buffId = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int buffId
            {
                get { return _buffId; }
                set { _buffId = value; }
            }
            private int _avoidType = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"avoidType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int avoidType
            {
                get { return _avoidType; }
                set { _avoidType = value; }
            }
            private BattleInfo.Person _active = null;
            /// <summary>
            /// The acting Person is optional. It is null when the sender left out tag 7, so an
            /// Action can carry passive entries with no active one.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public BattleInfo.Person active
            {
                get { return _active; }
                set { _active = value; }
            }
            /// <summary>
            /// The list is created once in the field initializer and exposed without a setter, so
            /// it is never null. Protobuf-net fills it by adding one Person for each tag 8 entry it
            /// reads. Decoding into an object that already holds items appends to them rather than
            /// replacing them.
            /// </summary>
            private readonly global::System.Collections.Generic.List<BattleInfo.Person> _passive = new global::System.Collections.Generic.List<BattleInfo.Person>();
            /// <summary>
            /// There is no IsRequired here: a repeated member has no required form, and an empty
            /// list writes nothing. Zero passive entries and an absent tag therefore look the same.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, Name = @"passive", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<BattleInfo.Person> passive
            {
                get { return _passive; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Small record attached to a Person. effectType is required, while effectValue is optional
        /// and dropped from the output when it is 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActionEffect")]
        public class ActionEffect : global::ProtoBuf.IExtensible
        {
            private int _effectType;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int effectType
            {
                get { return _effectType; }
                set { _effectType = value; }
            }
            private int _effectValue = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"effectValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int effectValue
            {
                get { return _effectValue; }
                set { _effectValue = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Pair of required integers, buffId and buffRound, used as the elements of
        /// Person.buffInfo. Both are always written, including when they are 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffInfo")]
        public class BuffInfo : global::ProtoBuf.IExtensible
        {
            private int _buffId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int buffId
            {
                get { return _buffId; }
                set { _buffId = value; }
            }
            private int _buffRound;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"buffRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int buffRound
            {
                get { return _buffRound; }
                set { _buffRound = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Element of Versus.character. Tags 1 to 5 and 7 to 9 are required. name (tag 6) and
        /// playerId, flag, curHp and curMp (tags 10 to 13) are optional.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Character")]
        public class Character : global::ProtoBuf.IExtensible
        {
            private int _type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            private int _id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            private int _itemId;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _pos;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            private int _level;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }
            private string _name = "";
            /// <summary>
            /// Initialized to the empty string rather than null. DefaultValue("") makes
            /// protobuf-net skip it while it is empty, so an unnamed Character costs no bytes for
            /// tag 6 and decodes back to "" rather than null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private int _hp;
            /// <summary>
            /// hp and mp (tags 7 and 8) are required and sit apart from the optional curHp and
            /// curMp under tags 12 and 13, which fall back to 0 when absent.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int hp
            {
                get { return _hp; }
                set { _hp = value; }
            }
            private int _mp;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int mp
            {
                get { return _mp; }
                set { _mp = value; }
            }
            private int _state;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int state
            {
                get { return _state; }
                set { _state = value; }
            }
            private int _playerId = default(int);
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int playerId
            {
                get { return _playerId; }
                set { _playerId = value; }
            }
            private int _flag = default(int);
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int flag
            {
                get { return _flag; }
                set { _flag = value; }
            }
            private int _curHp = default(int);
            /// <summary>
            /// Because 0 is the default and is not written, a curHp of 0 and a missing curHp both
            /// decode as 0. Nothing in this message separates the two cases.
            /// </summary>
            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int curHp
            {
                get { return _curHp; }
                set { _curHp = value; }
            }
            private int _curMp = default(int);
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"curMp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int curMp
            {
                get { return _curMp; }
                set { _curMp = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// State record inside an Action, used both for the active member and for each passive
        /// entry. pos, hp, mp and status are required; effect is optional and buffInfo is a
        /// repeated list.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Person")]
        public class Person : global::ProtoBuf.IExtensible
        {
            private int _pos;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pos
            {
                get { return _pos; }
                set { _pos = value; }
            }
            private int _hp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int hp
            {
                get { return _hp; }
                set { _hp = value; }
            }
            private int _mp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int mp
            {
                get { return _mp; }
                set { _mp = value; }
            }
            private int _status;
            /// <summary>
            /// With pos, hp, mp and status all required, every Person in active or passive costs at
            /// least four tag-and-varint pairs on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int status
            {
                get { return _status; }
                set { _status = value; }
            }
            private BattleInfo.ActionEffect _effect = null;
            /// <summary>
            /// Null unless the encoded Person carried tag 5, so callers reading effectType or
            /// effectValue must check for null first.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public BattleInfo.ActionEffect effect
            {
                get { return _effect; }
                set { _effect = value; }
            }
            /// <summary>
            /// Same read-only list pattern as Action.passive: never null, filled by appending one
            /// BuffInfo for each tag 6 entry, and left empty when no buffs were encoded.
            /// </summary>
            private readonly global::System.Collections.Generic.List<BattleInfo.BuffInfo> _buffInfo = new global::System.Collections.Generic.List<BattleInfo.BuffInfo>();
            [global::ProtoBuf.ProtoMember(6, Name = @"buffInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<BattleInfo.BuffInfo> buffInfo
            {
                get { return _buffInfo; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Container stored in BattleInfo.battleData. It holds only two repeated members, so an
        /// empty Versus has no fields of its own. It still decodes as a non-null object whenever
        /// tag 5 is present in the parent.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Versus")]
        public class Versus : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// List of Character records under tag 1, kept in encoded order. Like the other lists
            /// here, it is created up front and the serializer only ever appends to it.
            /// </summary>
            private readonly global::System.Collections.Generic.List<BattleInfo.Character> _character = new global::System.Collections.Generic.List<BattleInfo.Character>();
            [global::ProtoBuf.ProtoMember(1, Name = @"character", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<BattleInfo.Character> character
            {
                get { return _character; }
            }
            private readonly global::System.Collections.Generic.List<BattleInfo.Action> _actions = new global::System.Collections.Generic.List<BattleInfo.Action>();
            /// <summary>
            /// Action entries under tag 2, kept in encoded order. Each Action holds its own Person
            /// records rather than references into the character list, so changing one list does
            /// not change the other.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name = @"actions", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<BattleInfo.Action> actions
            {
                get { return _actions; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Store for fields this class does not declare. Extensible.GetExtensionObject creates it
        /// only when called with createIfMissing set to true, so a message with no unknown fields
        /// never allocates one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
