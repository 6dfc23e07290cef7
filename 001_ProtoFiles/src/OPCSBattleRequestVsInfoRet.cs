/*
 * Pairs the player and matchup identifiers with a ResultOK flag and a list of winner ids. The two
 * strings and the flag are required and always written, ResultOK even when false. WinnerId is a
 * repeated signed integer, with each value written as its own tagged varint because the member is
 * not packed. Unknown tags are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSBattleRequestVsInfoRet")]
    public class OPCSBattleRequestVsInfoRet : global::ProtoBuf.IExtensible
    {
        private string _PlayerIdentify;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string PlayerIdentify
        {
            get { return _PlayerIdentify; }
            set { _PlayerIdentify = value; }
        }
        private string _VsIdentify;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"VsIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VsIdentify
        {
            get { return _VsIdentify; }
            set { _VsIdentify = value; }
        }
        private bool _ResultOK;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ResultOK", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ResultOK
        {
            get { return _ResultOK; }
            set { _ResultOK = value; }
        }
        /// <summary>
        /// Get-only and created with the instance, so WinnerId is never null. Reading adds ids in
        /// the order received, and an empty list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _WinnerId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = @"WinnerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> WinnerId
        {
            get { return _WinnerId; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
