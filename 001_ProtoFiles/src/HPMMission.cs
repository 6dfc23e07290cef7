/*
 * Declares the mission list exchange. HPMissionListC asks for a list by an integer Type.
 * HPMissionListS answers with repeated HPMissionInfo entries, each holding an id, a boolean Tag
 * and a Day value. HPMissionBonusC names one mission id. Every scalar member here is required, so
 * each one is written even when it is zero or false.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
    [Serializable, ProtoContract(Name = @"HPMissionListC")]
    public class HPMissionListC : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Type;

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPMissionInfo")]
    public class HPMissionInfo : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Id;

        /// <summary>
        /// With DataFormat.Default a bool is encoded as a varint 0 or 1. Because the field is
        /// required, false is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Tag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }
        private bool _Tag;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Day
        {
            get { return _Day; }
            set { _Day = value; }
        }
        private int _Day;

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPMissionListS")]
    public class HPMissionListS : IExtensible
    {
        /// <summary>
        /// The list has no setter. protobuf-net writes one tag-1 entry per element and nothing for
        /// an empty list. On read it adds entries to the list the object already holds, so
        /// deserializing into a used instance appends to the old entries.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<HPMissionInfo> Infos
        {
            get { return _Infos; }
        }
        private readonly List<HPMissionInfo> _Infos = new List<HPMissionInfo>();

        /// <summary>
        /// extensionObject stays null until a read meets an unknown tag or a caller asks for it
        /// with createIfMissing set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPMissionBonusC")]
    public class HPMissionBonusC : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Id;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
