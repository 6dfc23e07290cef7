/*
 * Carries a required Version number and two optional identifier strings that start as empty.
 * Version is always written. Each string is written only when it is not empty, so an empty
 * identifier and a missing one read back the same. Unrecognised tags are held in the extension
 * object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OPCSBattleArrayInfo")]
    public class OPCSBattleArrayInfo : global::ProtoBuf.IExtensible
    {
        private int _Version;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        /// <summary>
        /// Initialised to "" rather than null, so a fresh instance returns "" and has nothing to
        /// write for tag 2; ViewIdentify below works the same for tag 3.
        /// </summary>
        private string _PlayerIdentify = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"PlayerIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PlayerIdentify
        {
            get { return _PlayerIdentify; }
            set { _PlayerIdentify = value; }
        }
        private string _ViewIdentify = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ViewIdentify", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ViewIdentify
        {
            get { return _ViewIdentify; }
            set { _ViewIdentify = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
