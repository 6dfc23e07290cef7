/*
 * Describes one player entry with an id, a name, a level and a role item id, all required under
 * tags 1 to 4. The integers travel as varints and the name as a length-prefixed string. Since
 * every member is required, each integer is written even when it holds 0, and unrecognised fields
 * are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace ProtoFiles
{
    /// <summary>
    /// The serializer has no Write or Read for this message. Its fields are the members the
    /// client uses; their numbers were chosen in order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MsgBoxUnit")]
    public class MsgBoxUnit : global::ProtoBuf.IExtensible
    {
        private int _PlayerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        /// <summary>
        /// Name has no initializer, so it is null on a new instance until it is assigned or read
        /// from the wire.
        /// </summary>
        private string _Name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        /// <summary>
        /// RoleItemId sits at tag 4 after Level, and the other side matches it by that number, not
        /// by the property name.
        /// </summary>
        private int _RoleItemId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoleItemId
        {
            get { return _RoleItemId; }
            set { _RoleItemId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
