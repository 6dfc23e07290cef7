/*
 * Sync message combining a required int, an optional PersonalCampWarInfo submessage and three
 * repeated submessage lists at fields 3 to 5. protobuf-net writes the int on every send, the
 * submessage only when it is not null, and one length-prefixed entry per list item, so empty lists
 * cost nothing.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPCampWarInfoSyncS")]
    public class HPCampWarInfoSyncS : global::ProtoBuf.IExtensible
    {
        private int _CampRemainTime;
        /// <summary>
        /// Required, so CampRemainTime = 0 is still sent as 08 00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"CampRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CampRemainTime
        {
            get { return _CampRemainTime; }
            set { _CampRemainTime = value; }
        }
        /// <summary>
        /// Null by default; a message without field 2 leaves PersonalState null rather than an
        /// empty object.
        /// </summary>
        private PersonalCampWarInfo _PersonalState = null;
        /// <summary>
        /// When set, PersonalState is written with tag 0x12 as a length-prefixed submessage.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PersonalState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PersonalCampWarInfo PersonalState
        {
            get { return _PersonalState; }
            set { _PersonalState = value; }
        }
        /// <summary>
        /// Readonly list that protobuf-net fills by appending; merging into an instance that
        /// already holds entries adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CampInfo> _CampInfo = new global::System.Collections.Generic.List<CampInfo>();
        [global::ProtoBuf.ProtoMember(3, Name = @"CampInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CampInfo> CampInfo
        {
            get { return _CampInfo; }
        }
        private readonly global::System.Collections.Generic.List<MultiKillRankInfo> _RankInfo = new global::System.Collections.Generic.List<MultiKillRankInfo>();
        /// <summary>
        /// Items are written in list order with tag 0x22 and read back in that order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"RankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MultiKillRankInfo> RankInfo
        {
            get { return _RankInfo; }
        }
        private readonly global::System.Collections.Generic.List<CampReportInfo> _CampReportInfo = new global::System.Collections.Generic.List<CampReportInfo>();
        /// <summary>
        /// Follows the same append rule; each entry has tag 0x2A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"CampReportInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CampReportInfo> CampReportInfo
        {
            get { return _CampReportInfo; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
