/*
 * Declares a protobuf-net message in which all nine tags are optional with a zero default, so only
 * non-zero values reach the wire. Eight are 32-bit ints; tag 2, Coin, is a 64-bit long and uses
 * the Int64 reader and writer calls. An instance with every value at 0 therefore encodes to
 * nothing beyond any stored extension data.
 */
namespace ProtoFiles {
    public sealed class SyncAttrInfo : global::ProtoBuf.IExtensible {

        private int _gold;

        /// <summary>
        /// A Gold of 0 is never written, and an absent tag decodes as 0, so a receiver cannot tell
        /// a zero from a value that was not sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Gold {
            get { return _gold; }
            set { _gold = value; }
        }

        private long _coin;

        /// <summary>
        /// As a long, Coin holds values past int.MaxValue, such as 3,000,000,000, which a 32-bit
        /// field could not hold; a negative value still takes ten bytes as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"coin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Coin {
            get { return _coin; }
            set { _coin = value; }
        }

        private int _level;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Level {
            get { return _level; }
            set { _level = value; }
        }

        private int _exp;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Exp {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _vipLevel;

        /// <summary>
        /// VipLevel and the other int tags from 3 to 9 follow the same zero-skipping rule through
        /// WriteOptionalInt32.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int VipLevel {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }

        private int _smeltValue;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"smeltValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int SmeltValue {
            get { return _smeltValue; }
            set { _smeltValue = value; }
        }

        private int _contribution;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Contribution {
            get { return _contribution; }
            set { _contribution = value; }
        }

        private int _honorValue;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"honorValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HonorValue {
            get { return _honorValue; }
            set { _honorValue = value; }
        }

        private int _reputationValue;

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"reputationValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ReputationValue {
            get { return _reputationValue; }
            set { _reputationValue = value; }
        }
        /// <summary>
        /// Unknown tags outside 1 to 9 are kept here and written back after the known fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
