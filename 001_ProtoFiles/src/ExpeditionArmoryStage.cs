/*
 * Holds four required int values, stage, needExp, curExp and personalStageExp, which protobuf-net
 * maps to tags 1 to 4 and writes as varints even when zero.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExpeditionArmoryStage")]
    public class ExpeditionArmoryStage : global::ProtoBuf.IExtensible
    {
        private int _stage;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        private int _needExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"needExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needExp
        {
            get { return _needExp; }
            set { _needExp = value; }
        }
        /// <summary>
        /// Nothing here ties curExp to needExp, so any relation between the two is left to the code
        /// that reads them. For example, curExp 150 encodes as key 24 followed by the two varint
        /// bytes 150 and 1.
        /// </summary>
        private int _curExp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"curExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curExp
        {
            get { return _curExp; }
            set { _curExp = value; }
        }
        private int _personalStageExp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"personalStageExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int personalStageExp
        {
            get { return _personalStageExp; }
            set { _personalStageExp = value; }
        }
        /// <summary>
        /// Unknown tags read for this message are kept here so they survive a read followed by a
        /// write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
