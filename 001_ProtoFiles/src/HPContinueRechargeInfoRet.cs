/*
 * Returns a day count, a list of int ids and a remaining-time value as one protobuf-net contract.
 * The two ints are required and the list is repeated.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HPContinueRechargeInfoRet")]
    public class HPContinueRechargeInfoRet : global::ProtoBuf.IExtensible
    {
        private int _ContinueRechargedays;
        /// <summary>
        /// Because the field is required, a count of 0 days is still sent rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ContinueRechargedays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ContinueRechargedays
        {
            get { return _ContinueRechargedays; }
            set { _ContinueRechargedays = value; }
        }
        /// <summary>
        /// The list is not packed, so each id gets its own key byte 16 followed by its varint;
        /// three ids 1, 2 and 3 take six bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _GotAwardCfgId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"GotAwardCfgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> GotAwardCfgId
        {
            get { return _GotAwardCfgId; }
        }
        private int _SurplusTime;
        /// <summary>
        /// Field 3 holds a required int with key byte 24, and the field is written even when it is
        /// zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SurplusTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SurplusTime
        {
            get { return _SurplusTime; }
            set { _SurplusTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
