/*
 * Carries three required int values and a repeated string list for one camp report message, under
 * tags 1 to 4. The ints are varints, and each list entry is written as its own length-delimited
 * tag-4 record. ArgsNum is a separate value, and nothing here keeps it equal to ArgString.Count.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CampReportInfo")]
    public class CampReportInfo : global::ProtoBuf.IExtensible
    {
        private int _ReportType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ReportType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ReportType
        {
            get { return _ReportType; }
            set { _ReportType = value; }
        }
        private int _CampId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"CampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CampId
        {
            get { return _CampId; }
            set { _CampId = value; }
        }
        private int _ArgsNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ArgsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ArgsNum
        {
            get { return _ArgsNum; }
            set { _ArgsNum = value; }
        }
        /// <summary>
        /// The list is created once and never replaced, and protobuf-net adds entries to it on
        /// deserialization. Merging into an existing instance therefore appends to the earlier
        /// entries instead of replacing them. An empty list writes nothing for tag 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _ArgString = new global::System.Collections.Generic.List<string>();
        [global::ProtoBuf.ProtoMember(4, Name = @"ArgString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> ArgString
        {
            get { return _ArgString; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
