/*
 * Declares the mail contracts. MailInfo describes one mail: its type, title, attached RewardItem
 * entries, text, creation time, string parameters and classification. OPMailInfo sends a Version
 * integer, and OPMailInfoRet returns a list of MailInfo together with a Version. OPMailGet and
 * OPMailGetRet each carry a mail Id with optional Type and MailClassify values. The get request
 * and its reply declare the same three members at the same tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ProtoFiles
{
    [Serializable, ProtoContract(Name = @"MailInfo")]
    public class MailInfo : IExtensible
    {
        /// <summary>
        /// Id at tag 1 and MailId at tag 4 are separate required integers, and both are always
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Id;

        /// <summary>
        /// An enum with TwosComplement is sent as its underlying integer. Enum members therefore
        /// keep their numbers on the wire, and renumbering one changes what peers read.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MailType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private MailType _Type;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        private string _Title;

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"MailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MailId
        {
            get { return _MailId; }
            set { _MailId = value; }
        }
        private int _MailId;

        /// <summary>
        /// Attachments are a repeated field of nested RewardItem messages. The list is created with
        /// the object, so it is never null, and a read adds to it rather than replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, Name = @"Item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RewardItem> Item
        {
            get { return _Item; }
        }
        private readonly List<RewardItem> _Item = new List<RewardItem>();

        /// <summary>
        /// Content defaults to an empty string. An empty Content is not written, and an absent tag
        /// 6 leaves it empty.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"Content", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        private string _Content = "";

        /// <summary>
        /// CreateTime has no initializer, but the int default of 0 matches DefaultValue. So 0 is
        /// skipped on write, and 0 is also what an absent tag reads as.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        private int _CreateTime;

        /// <summary>
        /// Each string in Params is written as its own tag-8 entry in list order, so the order and
        /// any duplicates are kept through a round trip.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, Name = @"Params", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> Params
        {
            get { return _Params; }
        }
        private readonly List<string> _Params = new List<string>();

        /// <summary>
        /// MailClassify is an optional classification: 0 is not sent and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"MailClassify", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int MailClassify
        {
            get { return _MailClassify; }
            set { _MailClassify = value; }
        }
        private int _MailClassify;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OPMailInfo")]
    public class OPMailInfo : IExtensible
    {
        /// <summary>
        /// Version is required, so a Version of 0 is still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private int _Version;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OPMailInfoRet")]
    public class OPMailInfoRet : IExtensible
    {
        /// <summary>
        /// Mails can hold any number of MailInfo entries, including none, in which case no tag 1
        /// appears in the message.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"Mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MailInfo> Mails
        {
            get { return _Mails; }
        }
        private readonly List<MailInfo> _Mails = new List<MailInfo>();

        /// <summary>
        /// The reply's Version sits at tag 2, while the request's Version sits at tag 1, so the two
        /// messages are not interchangeable on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        private int _Version;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OPMailGet")]
    public class OPMailGet : IExtensible
    {
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Id;

        /// <summary>
        /// Type and MailClassify are optional, so to a reader, sending 0 and omitting them are the
        /// same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Type;

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"MailClassify", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int MailClassify
        {
            get { return _MailClassify; }
            set { _MailClassify = value; }
        }
        private int _MailClassify;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"OPMailGetRet")]
    public class OPMailGetRet : IExtensible
    {
        /// <summary>
        /// The reply repeats the request's layout at the same three tags, so reading one as the
        /// other maps Id, Type and MailClassify one to one.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Id;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _Type;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"MailClassify", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MailClassify
        {
            get { return _MailClassify; }
            set { _MailClassify = value; }
        }
        private int _MailClassify;
        private ProtoBuf.IExtension extensionObject;
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
