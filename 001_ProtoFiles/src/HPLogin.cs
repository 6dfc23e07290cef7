/*
 * Defines the login exchange. HPLogin carries the client's identifying strings plus an optional
 * version and token. HPLoginRet returns a player id and a timestamp, with optional role, status
 * and area values. protobuf-net maps each property by its tag number. Each optional member relies
 * on a DefaultValue equal to its field's starting value, so an unsent field and a sent default
 * read back alike.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
    [Serializable, ProtoContract(Name = @"HPLogin")]
    public class HPLogin : IExtensible
    {
        /// <summary>
        /// Strings use DataFormat.Default, which protobuf encodes as UTF-8 with a length prefix.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Puid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Puid
        {
            get { return _Puid; }
            set { _Puid = value; }
        }
        private string _Puid;

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"DeviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }
        private string _DeviceId;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Platform
        {
            get { return _Platform; }
            set { _Platform = value; }
        }
        private string _Platform;

        /// <summary>
        /// A Version equal to "0.0.1" is not written, and a reader that gets no tag 4 keeps the
        /// initializer, so it sees "0.0.1". If the initializer and DefaultValue ever differed, a
        /// sender holding the DefaultValue would omit the field and the reader would get the
        /// initializer instead.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("0.0.1")]
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private string _Version = "0.0.1";

        /// <summary>
        /// Token starts as an empty string rather than null, and an empty Token is left off the
        /// wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"Token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Token
        {
            get { return _Token; }
            set { _Token = value; }
        }
        private string _Token = "";

        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"HPLoginRet")]
    public class HPLoginRet : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerId
        {
            get { return _PlayerId; }
            set { _PlayerId = value; }
        }
        private int _PlayerId;

        /// <summary>
        /// RoleItemId is optional, so a value of 0 is not sent and a reader cannot tell 0 from a
        /// missing role item.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"RoleItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int RoleItemId
        {
            get { return _RoleItemId; }
            set { _RoleItemId = value; }
        }
        private int _RoleItemId = default(int);

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"TimeStamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TimeStamp
        {
            get { return _TimeStamp; }
            set { _TimeStamp = value; }
        }
        private int _TimeStamp;

        /// <summary>
        /// Status has no explicit initializer, but the int default of 0 equals DefaultValue(0), so
        /// an omitted tag 4 reads as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(0)]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private int _Status;

        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"Area", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Area
        {
            get { return _Area; }
            set { _Area = value; }
        }
        private string _Area = "";
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
