/*
 * Names one matchup by a required VsIdentify string, with an optional PlayerIdentify that is
 * written only when non-empty and returns "" on a fresh instance. Unrecognised tags are kept in
 * the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSBattleRequestVsInfo")]
    public class OPCSBattleRequestVsInfo : global::ProtoBuf.IExtensible
    {
        private string _PlayerIdentify = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PlayerIdentify
        {
            get { return _PlayerIdentify; }
            set { _PlayerIdentify = value; }
        }
        /// <summary>
        /// VsIdentify has no initializer and is null until it is assigned or read.
        /// </summary>
        private string _VsIdentify;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"VsIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string VsIdentify
        {
            get { return _VsIdentify; }
            set { _VsIdentify = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
