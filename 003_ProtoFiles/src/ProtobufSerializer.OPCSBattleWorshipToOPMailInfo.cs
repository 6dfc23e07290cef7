public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the fields of an OPCSBattleWorship into dest as protobuf tag/value pairs. Only the
    /// message content is written here, and it is followed by any unknown fields the object carried
    /// in from an earlier read.
    /// </summary>
    private static void Write(ProtoFiles.OPCSBattleWorship instance, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check sends subclasses to ThrowUnexpectedSubtype. This method writes only
        // the fields listed below, so any data a derived type added would otherwise be dropped
        // without notice.
        if(instance.GetType() != typeof(ProtoFiles.OPCSBattleWorship))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleWorship), instance.GetType());
        // WorshipType is written even when it is 0, so every message produced here carries field
        // 1. The header for field 1 as a varint is the byte 0x08 (1 << 3 | 0). A value of 5 then
        // follows as the single byte 0x05, while a negative value takes ten bytes under standard
        // varint encoding.
        int num = instance.WorshipType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Re-emits fields that Read could not match and stored through AppendExtensionData. This
        // lets a message pass through this code without losing fields it does not know. It runs
        // after the known fields, so those keep their ascending order.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Fills instance from source, or a new object when instance is null. The loop takes one field
    /// header at a time until ReadFieldHeader returns 0 at the end of the message, and the return
    /// value is never null.
    /// </summary>
    private static ProtoFiles.OPCSBattleWorship Read(ProtoFiles.OPCSBattleWorship instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        // ReadFieldHeader returns the field number. A result of 0 or less ends the loop, so an
        // empty message skips the loop body entirely.
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            // Field 1 maps to WorshipType. Every other field number falls into the unknown branch.
            if(num1 != 1)
            {
                // The object is created only when the first field arrives. NoteObject registers it
                // with the reader before any property is set. The same lazy-create block is
                // repeated in every branch, because any field may be the first one seen.
                if(instance == null)
                {
                    ProtoFiles.OPCSBattleWorship opcsBattleWorship = new ProtoFiles.OPCSBattleWorship();
                    ProtoBuf.ProtoReader.NoteObject((object) opcsBattleWorship, source);
                    instance = opcsBattleWorship;
                }
                // An unknown field is consumed into the object's extension data rather than
                // skipped. Write appends that data again, so the field survives a read-then-write
                // cycle.
                source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSBattleWorship opcsBattleWorship = new ProtoFiles.OPCSBattleWorship();
                    ProtoBuf.ProtoReader.NoteObject((object) opcsBattleWorship, source);
                    instance = opcsBattleWorship;
                }
                // If field 1 appears more than once in the stream, each occurrence overwrites the
                // last, so the final value wins.
                int num2 = source.ReadInt32();
                instance.WorshipType = num2;
            }
        }
        // With no fields in the stream and a null instance passed in, a fresh object is still
        // created and noted. Callers therefore get an empty message instead of null.
        if(instance == null)
        {
            ProtoFiles.OPCSBattleWorship opcsBattleWorship = new ProtoFiles.OPCSBattleWorship();
            ProtoBuf.ProtoReader.NoteObject((object) opcsBattleWorship, source);
            instance = opcsBattleWorship;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPCSBattleWorshipRet as three varint fields in order 1, 2, 3, all unconditionally,
    /// then any stored unknown fields. For example, WorshipType 2, WorshipSucc true and
    /// WorshipState 0 give the bytes 08 02 10 01 18 00.
    /// </summary>
    private static void Write(ProtoFiles.OPCSBattleWorshipRet instance, ProtoBuf.ProtoWriter dest)
    {
        // Rejects subclasses for the same reason as the other writers: only these three fields and
        // the extension data are written.
        if(instance.GetType() != typeof(ProtoFiles.OPCSBattleWorshipRet))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSBattleWorshipRet), instance.GetType());
        int num1 = instance.WorshipType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        // The bool goes out under field 2 (header 0x10) as a varint of 0 or 1. A false value is
        // still written, so field 2 is always present.
        bool flag = instance.WorshipSucc;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
        // WorshipState is written even when 0, under header 0x18 for field 3.
        int num2 = instance.WorshipState;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the three known fields into instance, creating it on first use. Dispatch is a chain of
    /// nested inequality tests: 1 is WorshipType, 2 is WorshipSucc, 3 is WorshipState, and anything
    /// else is kept as extension data.
    /// </summary>
    private static ProtoFiles.OPCSBattleWorshipRet Read(ProtoFiles.OPCSBattleWorshipRet instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(num1 != 3)
                    {
                        // Field numbers other than 1, 2 and 3 reach this innermost branch and are
                        // stored for later re-emission by Write.
                        if(instance == null)
                        {
                            ProtoFiles.OPCSBattleWorshipRet worshipRet = new ProtoFiles.OPCSBattleWorshipRet();
                            ProtoBuf.ProtoReader.NoteObject((object) worshipRet, source);
                            instance = worshipRet;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSBattleWorshipRet worshipRet = new ProtoFiles.OPCSBattleWorshipRet();
                            ProtoBuf.ProtoReader.NoteObject((object) worshipRet, source);
                            instance = worshipRet;
                        }
                        // Field 3 is read as a 32-bit varint into WorshipState. A repeated field 3
                        // overwrites the earlier value.
                        int num2 = source.ReadInt32();
                        instance.WorshipState = num2;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OPCSBattleWorshipRet worshipRet = new ProtoFiles.OPCSBattleWorshipRet();
                        ProtoBuf.ProtoReader.NoteObject((object) worshipRet, source);
                        instance = worshipRet;
                    }
                    // Field 2 is read as a boolean into WorshipSucc.
                    bool flag = source.ReadBoolean();
                    instance.WorshipSucc = flag;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSBattleWorshipRet worshipRet = new ProtoFiles.OPCSBattleWorshipRet();
                    ProtoBuf.ProtoReader.NoteObject((object) worshipRet, source);
                    instance = worshipRet;
                }
                // Field 1 is read into WorshipType.
                int num2 = source.ReadInt32();
                instance.WorshipType = num2;
            }
        }
        // A message with no fields still produces a new, noted object, so the method never returns
        // null.
        if(instance == null)
        {
            ProtoFiles.OPCSBattleWorshipRet worshipRet = new ProtoFiles.OPCSBattleWorshipRet();
            ProtoBuf.ProtoReader.NoteObject((object) worshipRet, source);
            instance = worshipRet;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPCSRegisterGS. Version is always sent as field 1. ServerIdentify is sent as field
    /// 2 whenever it is not null, so an empty string still produces header 0x12 followed by length
    /// byte 0x00. Parameter is sent as field 3 only when it is neither empty nor null.
    /// </summary>
    private static void Write(ProtoFiles.OPCSRegisterGS instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OPCSRegisterGS))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSRegisterGS), instance.GetType());
        int num = instance.Version;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // A null ServerIdentify is omitted rather than written, since a string field has no null
        // encoding on the wire.
        string str1 = instance.ServerIdentify;
        if(str1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        // This extra check differs from ServerIdentify: an empty Parameter is left out completely.
        // A reader then never sees field 3 and keeps whatever value its fresh object holds for
        // Parameter.
        if(instance.Parameter != "")
        {
            string str2 = instance.Parameter;
            // A null Parameter passes the empty-string test, so it needs its own null check before
            // writing.
            if(str2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str2, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads an OPCSRegisterGS: field 1 into Version, 2 into ServerIdentify, 3 into Parameter, and
    /// any other number into extension data. The object is created lazily on the first field, or at
    /// the end if there were none.
    /// </summary>
    private static ProtoFiles.OPCSRegisterGS Read(ProtoFiles.OPCSRegisterGS instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(num1 != 3)
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSRegisterGS opcsRegisterGs = new ProtoFiles.OPCSRegisterGS();
                            ProtoBuf.ProtoReader.NoteObject((object) opcsRegisterGs, source);
                            instance = opcsRegisterGs;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSRegisterGS opcsRegisterGs = new ProtoFiles.OPCSRegisterGS();
                            ProtoBuf.ProtoReader.NoteObject((object) opcsRegisterGs, source);
                            instance = opcsRegisterGs;
                        }
                        // The string for field 3 is read as length-prefixed text.
                        string str = source.ReadString();
                        // Parameter is assigned only when ReadString gave a non-null result.
                        // Otherwise the object keeps its existing Parameter.
                        if(str != null)
                            instance.Parameter = str;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OPCSRegisterGS opcsRegisterGs = new ProtoFiles.OPCSRegisterGS();
                        ProtoBuf.ProtoReader.NoteObject((object) opcsRegisterGs, source);
                        instance = opcsRegisterGs;
                    }
                    // Field 2 uses the same non-null guard before assigning ServerIdentify.
                    string str = source.ReadString();
                    if(str != null)
                        instance.ServerIdentify = str;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSRegisterGS opcsRegisterGs = new ProtoFiles.OPCSRegisterGS();
                    ProtoBuf.ProtoReader.NoteObject((object) opcsRegisterGs, source);
                    instance = opcsRegisterGs;
                }
                // Field 1 is read as a 32-bit varint into Version. A repeated field 1 overwrites
                // the previous value.
                int num2 = source.ReadInt32();
                instance.Version = num2;
            }
        }
        // If no fields were read and instance was null, a new noted object is returned instead of
        // null.
        if(instance == null)
        {
            ProtoFiles.OPCSRegisterGS opcsRegisterGs = new ProtoFiles.OPCSRegisterGS();
            ProtoBuf.ProtoReader.NoteObject((object) opcsRegisterGs, source);
            instance = opcsRegisterGs;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPCSServerErrorReporter as a single varint field 1 holding ErrorCode, then any
    /// stored unknown fields. A code of 0 is still written, as bytes 08 00.
    /// </summary>
    private static void Write(ProtoFiles.OPCSServerErrorReporter instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OPCSServerErrorReporter))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSServerErrorReporter), instance.GetType());
        int num = instance.ErrorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads ErrorCode from field 1 and keeps every other field number as extension data. The
    /// method returns a non-null object even for an empty message.
    /// </summary>
    private static ProtoFiles.OPCSServerErrorReporter Read(ProtoFiles.OPCSServerErrorReporter instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSServerErrorReporter serverErrorReporter = new ProtoFiles.OPCSServerErrorReporter();
                    ProtoBuf.ProtoReader.NoteObject((object) serverErrorReporter, source);
                    instance = serverErrorReporter;
                }
                // Unknown fields go into extension data so that Write can reproduce them after
                // ErrorCode.
                source.AppendExtensionData((ProtoBuf.IExtensible) instance);
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSServerErrorReporter serverErrorReporter = new ProtoFiles.OPCSServerErrorReporter();
                    ProtoBuf.ProtoReader.NoteObject((object) serverErrorReporter, source);
                    instance = serverErrorReporter;
                }
                // When field 1 repeats, the last ErrorCode read wins.
                int num2 = source.ReadInt32();
                instance.ErrorCode = num2;
            }
        }
        if(instance == null)
        {
            ProtoFiles.OPCSServerErrorReporter serverErrorReporter = new ProtoFiles.OPCSServerErrorReporter();
            ProtoBuf.ProtoReader.NoteObject((object) serverErrorReporter, source);
            instance = serverErrorReporter;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPCSWinnerIdentify as up to three string fields, each skipped when its value is
    /// empty or null. A message whose three identifiers are all empty carries only the stored
    /// unknown fields. For example, WinTop1PlayerIdentify "ab" is written as 0A 02 61 62.
    /// </summary>
    private static void Write(ProtoFiles.OPCSWinnerIdentify instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OPCSWinnerIdentify))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSWinnerIdentify), instance.GetType());
        // The empty-string test comes first. The null test inside it catches null, which is not
        // equal to "" and so gets past this check.
        if(instance.WinTop1PlayerIdentify != "")
        {
            string str1 = instance.WinTop1PlayerIdentify;
            if(str1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str1, dest);
            }
        }
        // Same rule for field 2: empty and null values are both omitted.
        if(instance.WinTop2PlayerIdentify != "")
        {
            string str1 = instance.WinTop2PlayerIdentify;
            if(str1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str1, dest);
            }
        }
        // Same rule for field 3, header byte 0x1A (3 << 3 | 2).
        if(instance.LoseTop1PlayerIdentify != "")
        {
            string str1 = instance.LoseTop1PlayerIdentify;
            if(str1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str1, dest);
            }
        }
        // Unknown fields kept from an earlier read are appended after the three strings.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the three identifier strings by field number (1, 2, 3) and stores anything else as
    /// extension data. A field that is absent leaves the corresponding property as the fresh or
    /// supplied object already holds it.
    /// </summary>
    private static ProtoFiles.OPCSWinnerIdentify Read(ProtoFiles.OPCSWinnerIdentify instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(num1 != 3)
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSWinnerIdentify opcsWinnerIdentify = new ProtoFiles.OPCSWinnerIdentify();
                            ProtoBuf.ProtoReader.NoteObject((object) opcsWinnerIdentify, source);
                            instance = opcsWinnerIdentify;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSWinnerIdentify opcsWinnerIdentify = new ProtoFiles.OPCSWinnerIdentify();
                            ProtoBuf.ProtoReader.NoteObject((object) opcsWinnerIdentify, source);
                            instance = opcsWinnerIdentify;
                        }
                        // LoseTop1PlayerIdentify is set only when a non-null string was read.
                        string str = source.ReadString();
                        if(str != null)
                            instance.LoseTop1PlayerIdentify = str;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OPCSWinnerIdentify opcsWinnerIdentify = new ProtoFiles.OPCSWinnerIdentify();
                        ProtoBuf.ProtoReader.NoteObject((object) opcsWinnerIdentify, source);
                        instance = opcsWinnerIdentify;
                    }
                    // Field 2 fills WinTop2PlayerIdentify under the same non-null guard.
                    string str = source.ReadString();
                    if(str != null)
                        instance.WinTop2PlayerIdentify = str;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSWinnerIdentify opcsWinnerIdentify = new ProtoFiles.OPCSWinnerIdentify();
                    ProtoBuf.ProtoReader.NoteObject((object) opcsWinnerIdentify, source);
                    instance = opcsWinnerIdentify;
                }
                // Field 1 fills WinTop1PlayerIdentify. A repeated field 1 replaces the earlier
                // string.
                string str = source.ReadString();
                if(str != null)
                    instance.WinTop1PlayerIdentify = str;
            }
        }
        // An empty message still yields a new, noted object.
        if(instance == null)
        {
            ProtoFiles.OPCSWinnerIdentify opcsWinnerIdentify = new ProtoFiles.OPCSWinnerIdentify();
            ProtoBuf.ProtoReader.NoteObject((object) opcsWinnerIdentify, source);
            instance = opcsWinnerIdentify;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPCSWinnerOnlineCallCs: WinnerIdentify as field 1, WinnerType as varint field 2,
    /// and WinnerName as field 3. Unlike OPCSWinnerIdentify, the two strings are skipped only when
    /// null, so an empty string is still sent with a zero length.
    /// </summary>
    private static void Write(ProtoFiles.OPCSWinnerOnlineCallCs instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OPCSWinnerOnlineCallCs))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSWinnerOnlineCallCs), instance.GetType());
        string str1 = instance.WinnerIdentify;
        if(str1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        // WinnerType is written unconditionally, including 0, between the two strings so that
        // field numbers stay ascending.
        int num = instance.WinnerType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str2 = instance.WinnerName;
        if(str2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
        // Stored unknown fields follow the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads field 1 into WinnerIdentify, 2 into WinnerType and 3 into WinnerName, and keeps any
    /// other number as extension data. String fields are assigned only when the read result is not
    /// null.
    /// </summary>
    private static ProtoFiles.OPCSWinnerOnlineCallCs Read(ProtoFiles.OPCSWinnerOnlineCallCs instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(num1 != 3)
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSWinnerOnlineCallCs onlineCallCs = new ProtoFiles.OPCSWinnerOnlineCallCs();
                            ProtoBuf.ProtoReader.NoteObject((object) onlineCallCs, source);
                            instance = onlineCallCs;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSWinnerOnlineCallCs onlineCallCs = new ProtoFiles.OPCSWinnerOnlineCallCs();
                            ProtoBuf.ProtoReader.NoteObject((object) onlineCallCs, source);
                            instance = onlineCallCs;
                        }
                        // Field 3 is read as a length-prefixed string into WinnerName.
                        string str = source.ReadString();
                        if(str != null)
                            instance.WinnerName = str;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OPCSWinnerOnlineCallCs onlineCallCs = new ProtoFiles.OPCSWinnerOnlineCallCs();
                        ProtoBuf.ProtoReader.NoteObject((object) onlineCallCs, source);
                        instance = onlineCallCs;
                    }
                    // Field 2 is read as a 32-bit varint into WinnerType.
                    int num2 = source.ReadInt32();
                    instance.WinnerType = num2;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSWinnerOnlineCallCs onlineCallCs = new ProtoFiles.OPCSWinnerOnlineCallCs();
                    ProtoBuf.ProtoReader.NoteObject((object) onlineCallCs, source);
                    instance = onlineCallCs;
                }
                // Field 1 is read into WinnerIdentify. When the field repeats, the later string
                // overwrites the earlier one.
                string str = source.ReadString();
                if(str != null)
                    instance.WinnerIdentify = str;
            }
        }
        // An empty message still produces a non-null object.
        if(instance == null)
        {
            ProtoFiles.OPCSWinnerOnlineCallCs onlineCallCs = new ProtoFiles.OPCSWinnerOnlineCallCs();
            ProtoBuf.ProtoReader.NoteObject((object) onlineCallCs, source);
            instance = onlineCallCs;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPCSWinnerOnlineNotifyGs with five fields in ascending order. BattleId (1) and
    /// WinnerType (4) are always written. PlayerName (2) and ServerName (3) are skipped only when
    /// null. ItemId (5) is skipped when it is 0.
    /// </summary>
    private static void Write(ProtoFiles.OPCSWinnerOnlineNotifyGs instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OPCSWinnerOnlineNotifyGs))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPCSWinnerOnlineNotifyGs), instance.GetType());
        // BattleId goes out even when 0, as bytes 08 00.
        int num1 = instance.BattleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        string str1 = instance.PlayerName;
        if(str1 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str1, dest);
        }
        string str2 = instance.ServerName;
        if(str2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
        // WinnerType is written unconditionally under header 0x20 (4 << 3 | 0).
        int num2 = instance.WinnerType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // An ItemId of 0 is not written at all. A reader then leaves ItemId as its new or supplied
        // object holds it, rather than setting it to 0 from the stream.
        int num3 = instance.ItemId;
        if(num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        // Unknown fields from an earlier read are appended last.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads the five known fields through a five-deep chain of inequality tests. Field 1 is
    /// BattleId, 2 PlayerName, 3 ServerName, 4 WinnerType, 5 ItemId, and any other number becomes
    /// extension data.
    /// </summary>
    private static ProtoFiles.OPCSWinnerOnlineNotifyGs Read(ProtoFiles.OPCSWinnerOnlineNotifyGs instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(num1 != 3)
                    {
                        if(num1 != 4)
                        {
                            if(num1 != 5)
                            {
                                // Only field numbers outside 1 to 5 reach this branch and are
                                // stored for Write to re-emit.
                                if(instance == null)
                                {
                                    ProtoFiles.OPCSWinnerOnlineNotifyGs onlineNotifyGs = new ProtoFiles.OPCSWinnerOnlineNotifyGs();
                                    ProtoBuf.ProtoReader.NoteObject((object) onlineNotifyGs, source);
                                    instance = onlineNotifyGs;
                                }
                                source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                            }
                            else
                            {
                                if(instance == null)
                                {
                                    ProtoFiles.OPCSWinnerOnlineNotifyGs onlineNotifyGs = new ProtoFiles.OPCSWinnerOnlineNotifyGs();
                                    ProtoBuf.ProtoReader.NoteObject((object) onlineNotifyGs, source);
                                    instance = onlineNotifyGs;
                                }
                                // Field 5 is read into ItemId. It appears in the stream only when
                                // the writer's ItemId was non-zero.
                                int num2 = source.ReadInt32();
                                instance.ItemId = num2;
                            }
                        }
                        else
                        {
                            if(instance == null)
                            {
                                ProtoFiles.OPCSWinnerOnlineNotifyGs onlineNotifyGs = new ProtoFiles.OPCSWinnerOnlineNotifyGs();
                                ProtoBuf.ProtoReader.NoteObject((object) onlineNotifyGs, source);
                                instance = onlineNotifyGs;
                            }
                            // Field 4 is read into WinnerType.
                            int num2 = source.ReadInt32();
                            instance.WinnerType = num2;
                        }
                    }
                    else
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPCSWinnerOnlineNotifyGs onlineNotifyGs = new ProtoFiles.OPCSWinnerOnlineNotifyGs();
                            ProtoBuf.ProtoReader.NoteObject((object) onlineNotifyGs, source);
                            instance = onlineNotifyGs;
                        }
                        // ServerName is set only for a non-null string.
                        string str = source.ReadString();
                        if(str != null)
                            instance.ServerName = str;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OPCSWinnerOnlineNotifyGs onlineNotifyGs = new ProtoFiles.OPCSWinnerOnlineNotifyGs();
                        ProtoBuf.ProtoReader.NoteObject((object) onlineNotifyGs, source);
                        instance = onlineNotifyGs;
                    }
                    // PlayerName is set only for a non-null string.
                    string str = source.ReadString();
                    if(str != null)
                        instance.PlayerName = str;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPCSWinnerOnlineNotifyGs onlineNotifyGs = new ProtoFiles.OPCSWinnerOnlineNotifyGs();
                    ProtoBuf.ProtoReader.NoteObject((object) onlineNotifyGs, source);
                    instance = onlineNotifyGs;
                }
                // Field 1 is read into BattleId. A repeated field 1 overwrites the earlier value.
                int num2 = source.ReadInt32();
                instance.BattleId = num2;
            }
        }
        // When no fields were present and no instance was supplied, a fresh noted object is
        // returned.
        if(instance == null)
        {
            ProtoFiles.OPCSWinnerOnlineNotifyGs onlineNotifyGs = new ProtoFiles.OPCSWinnerOnlineNotifyGs();
            ProtoBuf.ProtoReader.NoteObject((object) onlineNotifyGs, source);
            instance = onlineNotifyGs;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OpenActivity as two unconditional varint fields, ActivityId (1) and StageId (2),
    /// then any stored unknown fields. ActivityId 3 and StageId 0 give 08 03 10 00.
    /// </summary>
    private static void Write(ProtoFiles.OpenActivity instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OpenActivity))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OpenActivity), instance.GetType());
        int num1 = instance.ActivityId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.StageId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads ActivityId from field 1 and StageId from field 2, and keeps other field numbers as
    /// extension data. The result is non-null even for an empty message.
    /// </summary>
    private static ProtoFiles.OpenActivity Read(ProtoFiles.OpenActivity instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(instance == null)
                    {
                        ProtoFiles.OpenActivity openActivity = new ProtoFiles.OpenActivity();
                        ProtoBuf.ProtoReader.NoteObject((object) openActivity, source);
                        instance = openActivity;
                    }
                    // Unknown fields are kept so that Write can append them again.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OpenActivity openActivity = new ProtoFiles.OpenActivity();
                        ProtoBuf.ProtoReader.NoteObject((object) openActivity, source);
                        instance = openActivity;
                    }
                    // Field 2 fills StageId; the last occurrence wins.
                    int num2 = source.ReadInt32();
                    instance.StageId = num2;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OpenActivity openActivity = new ProtoFiles.OpenActivity();
                    ProtoBuf.ProtoReader.NoteObject((object) openActivity, source);
                    instance = openActivity;
                }
                // Field 1 fills ActivityId.
                int num2 = source.ReadInt32();
                instance.ActivityId = num2;
            }
        }
        // An empty message still gives a new, noted object.
        if(instance == null)
        {
            ProtoFiles.OpenActivity openActivity = new ProtoFiles.OpenActivity();
            ProtoBuf.ProtoReader.NoteObject((object) openActivity, source);
            instance = openActivity;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OpenLevelType value as varint field 1. ALLIANCE_OPEN_LEVEL is the only accepted
    /// member and is sent as the wire number 12. Every other value goes to ThrowEnumException,
    /// after the field header has already been written to dest.
    /// </summary>
    private static void Write(ProtoFiles.OpenLevelType instance, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        if(instance != ProtoFiles.OpenLevelType.ALLIANCE_OPEN_LEVEL)
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance);
        else
            ProtoBuf.ProtoWriter.WriteInt32(12, dest);
    }

    /// <summary>
    /// Reads an OpenLevelType value directly, with no field-header loop, so source must already be
    /// positioned on the value. The incoming instance argument is not used.
    /// </summary>
    private static ProtoFiles.OpenLevelType Read(ProtoFiles.OpenLevelType instance, ProtoBuf.ProtoReader source)
    {
        // Starts from the enum's default value. It is replaced only when the wire number is 12.
        ProtoFiles.OpenLevelType openLevelType = new ProtoFiles.OpenLevelType();
        int num = source.ReadInt32();
        // Any number other than 12 is passed to ThrowEnumException together with the enum type.
        // For example, reading 12 returns ALLIANCE_OPEN_LEVEL, while reading 0 goes to the
        // exception path.
        if(num != 12)
            source.ThrowEnumException(typeof(ProtoFiles.OpenLevelType), num);
        else
            openLevelType = ProtoFiles.OpenLevelType.ALLIANCE_OPEN_LEVEL;
        return openLevelType;
    }

    /// <summary>
    /// Writes an OPMailGet. Id is always sent as varint field 1. Type (2) and MailClassify (3) are
    /// sent only when non-zero, so Id 7 with Type 0 and MailClassify 0 becomes just 08 07.
    /// </summary>
    private static void Write(ProtoFiles.OPMailGet instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OPMailGet))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPMailGet), instance.GetType());
        int num1 = instance.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.Type;
        // A zero Type is omitted, and the reader keeps its object's own Type value in that case.
        if(num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.MailClassify;
        // A zero MailClassify is omitted under the same rule.
        if(num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads Id (1), Type (2) and MailClassify (3), and stores any other field number as extension
    /// data. Fields the writer skipped for being 0 are simply absent, and the matching properties
    /// are left untouched.
    /// </summary>
    private static ProtoFiles.OPMailGet Read(ProtoFiles.OPMailGet instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(num1 != 3)
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPMailGet opMailGet = new ProtoFiles.OPMailGet();
                            ProtoBuf.ProtoReader.NoteObject((object) opMailGet, source);
                            instance = opMailGet;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPMailGet opMailGet = new ProtoFiles.OPMailGet();
                            ProtoBuf.ProtoReader.NoteObject((object) opMailGet, source);
                            instance = opMailGet;
                        }
                        // Field 3 is read into MailClassify.
                        int num2 = source.ReadInt32();
                        instance.MailClassify = num2;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OPMailGet opMailGet = new ProtoFiles.OPMailGet();
                        ProtoBuf.ProtoReader.NoteObject((object) opMailGet, source);
                        instance = opMailGet;
                    }
                    // Field 2 is read into Type.
                    int num2 = source.ReadInt32();
                    instance.Type = num2;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPMailGet opMailGet = new ProtoFiles.OPMailGet();
                    ProtoBuf.ProtoReader.NoteObject((object) opMailGet, source);
                    instance = opMailGet;
                }
                // Field 1 is read into Id. When it repeats, the last value wins.
                int num2 = source.ReadInt32();
                instance.Id = num2;
            }
        }
        // An empty message still yields a new, noted OPMailGet.
        if(instance == null)
        {
            ProtoFiles.OPMailGet opMailGet = new ProtoFiles.OPMailGet();
            ProtoBuf.ProtoReader.NoteObject((object) opMailGet, source);
            instance = opMailGet;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPMailGetRet with the same layout as OPMailGet: Id always as field 1, and Type and
    /// MailClassify only when non-zero. Because field numbers and skip rules match, the bytes of
    /// one type read back as the same three values in the other.
    /// </summary>
    private static void Write(ProtoFiles.OPMailGetRet instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(ProtoFiles.OPMailGetRet))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPMailGetRet), instance.GetType());
        int num1 = instance.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
        int num2 = instance.Type;
        // A Type of 0 is left off the wire.
        if(num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num3 = instance.MailClassify;
        // A MailClassify of 0 is left off the wire.
        if(num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads Id, Type and MailClassify by field numbers 1 to 3, keeps unknown numbers as extension
    /// data, and creates the object lazily.
    /// </summary>
    private static ProtoFiles.OPMailGetRet Read(ProtoFiles.OPMailGetRet instance, ProtoBuf.ProtoReader source)
    {
        int num1;
        while((num1 = source.ReadFieldHeader()) > 0)
        {
            if(num1 != 1)
            {
                if(num1 != 2)
                {
                    if(num1 != 3)
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPMailGetRet opMailGetRet = new ProtoFiles.OPMailGetRet();
                            ProtoBuf.ProtoReader.NoteObject((object) opMailGetRet, source);
                            instance = opMailGetRet;
                        }
                        source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    }
                    else
                    {
                        if(instance == null)
                        {
                            ProtoFiles.OPMailGetRet opMailGetRet = new ProtoFiles.OPMailGetRet();
                            ProtoBuf.ProtoReader.NoteObject((object) opMailGetRet, source);
                            instance = opMailGetRet;
                        }
                        // Field 3 is read into MailClassify.
                        int num2 = source.ReadInt32();
                        instance.MailClassify = num2;
                    }
                }
                else
                {
                    if(instance == null)
                    {
                        ProtoFiles.OPMailGetRet opMailGetRet = new ProtoFiles.OPMailGetRet();
                        ProtoBuf.ProtoReader.NoteObject((object) opMailGetRet, source);
                        instance = opMailGetRet;
                    }
                    // Field 2 is read into Type.
                    int num2 = source.ReadInt32();
                    instance.Type = num2;
                }
            }
            else
            {
                if(instance == null)
                {
                    ProtoFiles.OPMailGetRet opMailGetRet = new ProtoFiles.OPMailGetRet();
                    ProtoBuf.ProtoReader.NoteObject((object) opMailGetRet, source);
                    instance = opMailGetRet;
                }
                // Field 1 is read into Id. A later duplicate overwrites it.
                int num2 = source.ReadInt32();
                instance.Id = num2;
            }
        }
        // The method never returns null: a new object is made if no field arrived.
        if(instance == null)
        {
            ProtoFiles.OPMailGetRet opMailGetRet = new ProtoFiles.OPMailGetRet();
            ProtoBuf.ProtoReader.NoteObject((object) opMailGetRet, source);
            instance = opMailGetRet;
        }
        return instance;
    }

    /// <summary>
    /// Writes an OPMailInfo as a single unconditional varint field 1 holding Version, then any
    /// stored unknown fields. A Version of 0 is still written, as 08 00.
    /// </summary>
    private static void Write(ProtoFiles.OPMailInfo instance, ProtoBuf.ProtoWriter dest)
    {
        // Subclasses are rejected because only Version and the extension data are written here.
        if(instance.GetType() != typeof(ProtoFiles.OPMailInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPMailInfo), instance.GetType());
        int num = instance.Version;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
}
