public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a message whose fields are all unknown to this method. Every field header found goes
    /// to AppendExtensionData, so the field's bytes are kept on the instance instead of being
    /// dropped. The loop runs until ReadFieldHeader returns 0.
    /// </summary>
    private static ProtoFiles.HPAlilianceShopRefresh Read(ProtoFiles.HPAlilianceShopRefresh instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or
        // length-limited sub-item has no more bytes. The wire type it reads stays in the reader
        // and is used by the call that consumes the value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The object is created only when the first field arrives. A caller that passes an
            // existing instance therefore gets its fields merged into that object instead of a
            // replacement.
            if (instance == null)
            {
                ProtoFiles.HPAlilianceShopRefresh created = new ProtoFiles.HPAlilianceShopRefresh();
                // NoteObject registers the new object with the reader before anything is read into
                // it, so the reader's object tracking can refer back to it.
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Each header read above must be followed by one call that consumes its payload. Here
            // that call is AppendExtensionData, which moves the raw field onto the instance so it
            // can be written out again later.
            source.AppendExtensionData(instance);
        }
        // With empty input the loop never runs, so the object is created here instead. As a result
        // this method never returns null: a zero-byte payload with a null instance yields a fresh
        // object with its default property values.
        if (instance == null)
        {
            ProtoFiles.HPAlilianceShopRefresh created = new ProtoFiles.HPAlilianceShopRefresh();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes OperType as field 1 even when it is 0, then any stored unknown fields. For example,
    /// OperType 1 gives the bytes 0x08 0x01, and OperType 0 gives 0x08 0x00, so the field is
    /// present on the wire either way.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceBossFunOpenC obj, ProtoBuf.ProtoWriter dest)
    {
        // The comparison is on the exact runtime type, so an object of a derived class is rejected
        // through ThrowUnexpectedSubtype. Calling GetType on a null obj throws
        // NullReferenceException, so callers must pass an object.
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceBossFunOpenC))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceBossFunOpenC), obj.GetType());
        }


        int val = obj.OperType;
        // The header packs the field number and wire type into one varint, (1 << 3) | 0 = 8, which
        // is written as the single byte 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Int32 in Variant wire type writes a negative value sign-extended to 64 bits. So -1 takes
        // ten bytes on the wire, while 0 to 127 take one.
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // Unknown fields captured by an earlier Read are written after the known field. This lets
        // a message pass through with fields this code does not understand still intact.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads OperType from field 1 and keeps every other field as extension data. If field 1
    /// appears more than once, the last value wins: the bytes 0x08 0x02 0x08 0x05 end with OperType
    /// set to 5.
    /// </summary>
    private static ProtoFiles.HPAllianceBossFunOpenC Read(ProtoFiles.HPAllianceBossFunOpenC instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceBossFunOpenC created = new ProtoFiles.HPAllianceBossFunOpenC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // ReadInt32 decodes the payload using the wire type recorded by the header read
                // above. It is read only after the instance exists, so the value has somewhere to
                // go.
                int num2 = source.ReadInt32();
                instance.OperType = num2;
            }
            else
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceBossFunOpenC created = new ProtoFiles.HPAllianceBossFunOpenC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Any field number other than 1 lands here, including numbers added later on the
                // sending side. Those fields survive a read followed by a write.
                source.AppendExtensionData(instance);
            }
        }
        // Reached when the input had no fields at all. The caller still receives a registered,
        // non-null object.
        if (instance == null)
        {
            ProtoFiles.HPAllianceBossFunOpenC created = new ProtoFiles.HPAllianceBossFunOpenC();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes Value as field 1 with no check for zero, followed by extension data. For example,
    /// Value 150 is encoded as 0x08 0x96 0x01, because 150 needs two seven-bit groups in a varint.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceBossHarmS obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact declared type is accepted. A derived type would carry members this fixed
        // layout cannot write.
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceBossHarmS))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceBossHarmS), obj.GetType());
        }


        int val = obj.Value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        // Extension data is appended last, after field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the writer: field 1 becomes Value and all other fields are kept as extension data. A
    /// message without field 1 leaves Value at whatever the instance already held.
    /// </summary>
    private static ProtoFiles.HPAllianceBossHarmS Read(ProtoFiles.HPAllianceBossHarmS instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceBossHarmS created = new ProtoFiles.HPAllianceBossHarmS();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // If the sender used a wider integer than fits an Int32, the value is handed to
                // the reader's Int32 conversion here.
                int num2 = source.ReadInt32();
                instance.Value = num2;
            }
            else
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceBossHarmS created = new ProtoFiles.HPAllianceBossHarmS();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        // This final check means the method's result is non-null, even for an empty sub-message.
        if (instance == null)
        {
            ProtoFiles.HPAllianceBossHarmS created = new ProtoFiles.HPAllianceBossHarmS();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes Name as field 1 only when it is not null, then appends extension data. For example,
    /// Name "ab" becomes 0x0A 0x02 0x61 0x62: the header, the byte length, then the UTF-8 bytes.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceCreateC obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceCreateC))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceCreateC), obj.GetType());
        }


        string text = obj.Name;
        // A null Name writes nothing at all. On the receiving side field 1 is then absent, and
        // Name keeps whatever value the reading instance had.
        if (text != null)
        {
            // WireType.String means length-delimited, so the header value is (1 << 3) | 2 = 10,
            // which is the byte 0x0A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 as a string into Name and keeps any other field as extension data. A repeated
    /// field 1 overwrites the earlier value, so the last one wins.
    /// </summary>
    private static ProtoFiles.HPAllianceCreateC Read(ProtoFiles.HPAllianceCreateC instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceCreateC created = new ProtoFiles.HPAllianceCreateC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                string text = source.ReadString();
                // Only a non-null string replaces Name, so the property is never set to null by
                // this read.
                if (text != null)
                {
                    instance.Name = text;
                }
            }
            else
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceCreateC created = new ProtoFiles.HPAllianceCreateC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Unknown fields are appended to the instance's extension store in the order they
                // arrive.
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            ProtoFiles.HPAllianceCreateC created = new ProtoFiles.HPAllianceCreateC();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// This message has no known fields, so the output is only the extension data. An object that
    /// was never filled by a Read is expected to produce zero bytes.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceEnterC obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceEnterC))
        {
            // The exact-type check runs even though nothing else is written, so a derived object
            // is still rejected before any output.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceEnterC), obj.GetType());
        }


        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field is unknown to this reader and is kept as extension data. An empty payload
    /// returns a new object.
    /// </summary>
    private static ProtoFiles.HPAllianceEnterC Read(ProtoFiles.HPAllianceEnterC instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                ProtoFiles.HPAllianceEnterC created = new ProtoFiles.HPAllianceEnterC();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // AppendExtensionData both consumes the field and stores it. Without it the reader
            // would still be positioned on the unread payload when the loop asks for the next
            // header.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoFiles.HPAllianceEnterC created = new ProtoFiles.HPAllianceEnterC();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes three fields in order. HasAlliance is always written as field 1, MyInfo as nested
    /// field 2 when it is not null, and IsInBattle as field 3 only when true. For example,
    /// HasAlliance true with MyInfo null and IsInBattle false produces just 0x08 0x01.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceEnterS obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceEnterS))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceEnterS), obj.GetType());
        }


        // Field 1 is written with no default check, so both true and false reach the wire. A
        // reader therefore always learns HasAlliance when the message came from this writer.
        bool hasAlliance = obj.HasAlliance;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(hasAlliance, dest);
        ProtoFiles.AllianceMember myInfo = obj.MyInfo;
        if (myInfo != null)
        {
            // The nested member is length-delimited, so the header is (2 << 3) | 2 = 0x12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            // StartSubItem begins the nested message and reserves room for its length. The
            // returned token must be passed to the matching EndSubItem, which fills in the length.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(myInfo, dest);
            // The AllianceMember overload of Write serialises the nested fields between
            // StartSubItem and EndSubItem. Changing this order would misplace the length prefix.
            Write(myInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        bool isInBattle = obj.IsInBattle;
        // A false IsInBattle is skipped. A reader then leaves the property at the value its
        // instance already had, rather than setting it to false.
        if (isInBattle)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isInBattle, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Dispatches on the field number. Field 1 goes to HasAlliance, field 2 is merged into MyInfo,
    /// field 3 goes to IsInBattle, and anything else becomes extension data. Fields may arrive in
    /// any order, and a later duplicate of a scalar field overwrites the earlier one.
    /// </summary>
    private static ProtoFiles.HPAllianceEnterS Read(ProtoFiles.HPAllianceEnterS instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceEnterS created = new ProtoFiles.HPAllianceEnterS();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // ReadBoolean takes the varint payload and turns it into a bool.
                bool hasAlliance = source.ReadBoolean();
                instance.HasAlliance = hasAlliance;
            }
            else
            {
                if (num == 2)
                {
                    if (instance == null)
                    {
                        ProtoFiles.HPAllianceEnterS created = new ProtoFiles.HPAllianceEnterS();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The existing MyInfo is handed to the nested Read so that a second field 2,
                    // or a caller-supplied instance, merges into the same object. When MyInfo is
                    // null, the AllianceMember overload receives null.
                    ProtoFiles.AllianceMember myInfo = instance.MyInfo;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. This makes the nested Read's ReadFieldHeader return 0 at the end of
                    // the sub-message, and EndSubItem then lifts the limit so the outer loop
                    // continues.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    ProtoFiles.AllianceMember allianceMember = Read(myInfo, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    ProtoFiles.AllianceMember result = allianceMember;
                    // Only a non-null result replaces MyInfo, so an existing member object is not
                    // cleared by this branch.
                    if (result != null)
                    {
                        instance.MyInfo = result;
                    }
                }
                else
                {
                    if (num == 3)
                    {
                        if (instance == null)
                        {
                            ProtoFiles.HPAllianceEnterS created = new ProtoFiles.HPAllianceEnterS();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Field 3 is usually present only when true, because the writer skips
                        // false. An explicit false on the wire is still read and stored.
                        bool isInBattle = source.ReadBoolean();
                        instance.IsInBattle = isInBattle;
                    }
                    else
                    {
                        if (instance == null)
                        {
                            ProtoFiles.HPAllianceEnterS created = new ProtoFiles.HPAllianceEnterS();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Numbers other than 1, 2 and 3 are kept for later writes.
                        source.AppendExtensionData(instance);
                    }
                }
            }
        }
        // If no field arrived, for example an empty sub-message, a new instance is returned so the
        // caller never receives null.
        if (instance == null)
        {
            ProtoFiles.HPAllianceEnterS created = new ProtoFiles.HPAllianceEnterS();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes Id as field 1 even when it is 0, then extension data. For example, Id 7 becomes 0x08
    /// 0x07.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceFindC obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceFindC))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceFindC), obj.GetType());
        }


        // Id is read once into a local and written from there, so the same value is used for the
        // whole write.
        int val = obj.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 sets Id and other fields are stored as extension data. If field 1 is missing, Id
    /// keeps the value the instance held before the call.
    /// </summary>
    private static ProtoFiles.HPAllianceFindC Read(ProtoFiles.HPAllianceFindC instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceFindC created = new ProtoFiles.HPAllianceFindC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Duplicate field 1 entries each pass through here, so the last value read is what
                // Id ends up holding.
                int id = source.ReadInt32();
                instance.Id = id;
            }
            else
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceFindC created = new ProtoFiles.HPAllianceFindC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                source.AppendExtensionData(instance);
            }
        }
        // Empty input still produces a registered object.
        if (instance == null)
        {
            ProtoFiles.HPAllianceFindC created = new ProtoFiles.HPAllianceFindC();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// No known fields are written, only extension data picked up by an earlier read.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceHarmSortC obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceHarmSortC))
        {
            // The subtype check guards even this empty layout.
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceHarmSortC), obj.GetType());
        }


        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// All incoming fields are treated as unknown and kept, and the method returns a non-null
    /// object even for zero bytes.
    /// </summary>
    private static ProtoFiles.HPAllianceHarmSortC Read(ProtoFiles.HPAllianceHarmSortC instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                ProtoFiles.HPAllianceHarmSortC created = new ProtoFiles.HPAllianceHarmSortC();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // Each unknown field is moved onto the instance so that a later Write can send it back
            // unchanged.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            ProtoFiles.HPAllianceHarmSortC created = new ProtoFiles.HPAllianceHarmSortC();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes each element of Harms as its own field 1 entry, then ShowTag as field 2 regardless of
    /// its value. For example, a list of two harms with ShowTag false gives 0x0A, length, bytes,
    /// then 0x0A, length, bytes, then 0x10 0x00. A null list writes no field 1 at all.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceHarmSortS obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceHarmSortS))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceHarmSortS), obj.GetType());
        }


        System.Collections.Generic.List<ProtoFiles.AllianceHarm> harms = obj.Harms;
        if (harms != null)
        {
            System.Collections.Generic.List<ProtoFiles.AllianceHarm> list = harms;
            // Entries are written one after another as separate length-delimited fields rather
            // than one packed block, which the reader's repeated-field loop expects.
            foreach (ProtoFiles.AllianceHarm current in list)
            {
                // The header is repeated for every element, because each entry is a separate field
                // 1 occurrence on the wire.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // Each element gets its own StartSubItem and EndSubItem pair, so every harm
                // carries its own length prefix.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                // The AllianceHarm overload of Write serialises one element's fields inside the
                // sub-item opened above.
                Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        bool showTag = obj.ShowTag;
        // Field 2 with varint wire type has the header (2 << 3) | 0 = 16, which is the byte 0x10.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(showTag, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 entries are read into a list of AllianceHarm, field 2 sets ShowTag, and other fields
    /// become extension data. The repeated field is read in runs: consecutive field 1 entries are
    /// taken by the inner loop, while entries separated by other fields re-enter through the outer
    /// loop.
    /// </summary>
    private static ProtoFiles.HPAllianceHarmSortS Read(ProtoFiles.HPAllianceHarmSortS instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceHarmSortS created = new ProtoFiles.HPAllianceHarmSortS();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // The list the instance already holds is used as the target, so elements are
                // appended after any that are already present.
                System.Collections.Generic.List<ProtoFiles.AllianceHarm> harms = instance.Harms;
                if (harms == null)
                {
                    harms = new System.Collections.Generic.List<ProtoFiles.AllianceHarm>();
                }
                // The current field number is saved so the inner loop can check whether the next
                // header is another entry of the same field.
                int fieldNumber = source.FieldNumber;
                // TryReadFieldHeader consumes the next header only when it carries the saved
                // number. Otherwise it leaves the header unread for the outer ReadFieldHeader. So
                // three adjacent field 1 entries are all read in this loop.
                do
                {
                    System.Collections.Generic.List<ProtoFiles.AllianceHarm> list = harms;
                    // Each element is length-delimited, so the reader is limited to that element's
                    // bytes until EndSubItem.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Every element starts from a null instance, so the AllianceHarm overload
                    // creates a new object per entry instead of merging into a previous one.
                    ProtoFiles.AllianceHarm allianceHarm = Read((ProtoFiles.AllianceHarm)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // Elements are added in wire order, which the writer produces from list order.
                    list.Add(allianceHarm);
                }
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (num == 2)
                {
                    if (instance == null)
                    {
                        ProtoFiles.HPAllianceHarmSortS created = new ProtoFiles.HPAllianceHarmSortS();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // ShowTag is taken as written. The writer always sends it, so a message from
                    // that writer sets it explicitly.
                    bool showTag = source.ReadBoolean();
                    instance.ShowTag = showTag;
                }
                else
                {
                    if (instance == null)
                    {
                        ProtoFiles.HPAllianceHarmSortS created = new ProtoFiles.HPAllianceHarmSortS();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field numbers other than 1 and 2 are kept for later writes.
                    source.AppendExtensionData(instance);
                }
            }
        }
        // Reached for empty input. The caller receives a new object.
        if (instance == null)
        {
            ProtoFiles.HPAllianceHarmSortS created = new ProtoFiles.HPAllianceHarmSortS();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes up to 19 fields in ascending order. Fields 1 to 9, 14 to 16, 18 and 19 are written
    /// even when 0. BossTime, BossPropAdd and BossHp are written only when non-zero. The two
    /// strings are written only when not null. With every int 0 and both strings null, the output
    /// is 31 bytes: eleven fields at two bytes each, plus three fields (16, 18, 19) whose two-byte
    /// headers make three bytes each.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceInfoS obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceInfoS))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceInfoS), obj.GetType());
        }


        // Fields 1 to 9 are written without any default check, so a zero value is sent explicitly.
        int val = obj.Id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        int val2 = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        int val3 = obj.CurrentExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        int val4 = obj.NextExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        int val5 = obj.CurrentPop;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        int val6 = obj.MaxPop;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        int val7 = obj.BossFunRemSize;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
        int val8 = obj.BossState;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
        int val9 = obj.BossId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
        // BossTime is an Int64 written as a varint. The 0L check means a zero time leaves field 10
        // out, and the reader then keeps its existing value.
        long bossTime = obj.BossTime;
        if (bossTime != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(bossTime, dest);
        }
        // Field 11 is omitted when BossPropAdd is 0.
        int bossPropAdd = obj.BossPropAdd;
        if (bossPropAdd != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(bossPropAdd, dest);
        }
        // Field 12 is likewise omitted for a zero BossHp, matching fields 10 and 11 rather than
        // the always-written fields around them.
        int bossHp = obj.BossHp;
        if (bossHp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(bossHp, dest);
        }
        string annoucement = obj.Annoucement;
        // A null announcement sends nothing. This field is read back under the name Annoucement.
        if (annoucement != null)
        {
            // The header for field 13 with length-delimited type is (13 << 3) | 2 = 106, which is
            // 0x6A and still fits one byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(annoucement, dest);
        }
        // Fields 14 and 15 go back to being written without a zero check.
        int val10 = obj.BattleLimit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
        int val11 = obj.BossGold;
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
        int val12 = obj.RemGold;
        // Field 16 is the first whose header needs two bytes: (16 << 3) | 0 = 128 is sent as 0x80
        // 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
        string name = obj.Name;
        if (name != null)
        {
            // The header value for field 17 is (17 << 3) | 2 = 138, so the header takes two bytes,
            // 0x8A 0x01, before the length and the text.
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        int val13 = obj.CurBossVitality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
        int val14 = obj.OpenBossVitality;
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
        // Any unknown fields from an earlier read follow field 19.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// The nested inequality tests work as a switch on the field number. Each number from 1 to 19
    /// assigns its own property, and any other number falls through to extension data. Fields may
    /// arrive in any order. Fields the message lacks, such as 10 to 12 when they were zero on the
    /// sending side, leave the instance's current values in place.
    /// </summary>
    private static ProtoFiles.HPAllianceInfoS Read(ProtoFiles.HPAllianceInfoS instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    if (num != 11)
                                                    {
                                                        if (num != 12)
                                                        {
                                                            if (num != 13)
                                                            {
                                                                if (num != 14)
                                                                {
                                                                    if (num != 15)
                                                                    {
                                                                        if (num != 16)
                                                                        {
                                                                            if (num != 17)
                                                                            {
                                                                                if (num != 18)
                                                                                {
                                                                                    if (num != 19)
                                                                                    {
                                                                                        // The innermost branch handles every field number
                                                                                        // outside 1 to 19.
                                                                                        if (instance == null)
                                                                                        {
                                                                                            ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                                            instance = created;
                                                                                        }
                                                                                        source.AppendExtensionData(instance);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (instance == null)
                                                                                        {
                                                                                            ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                                            instance = created;
                                                                                        }
                                                                                        // Field 19 sets OpenBossVitality. A later duplicate
                                                                                        // overwrites it.
                                                                                        int openBossVitality = source.ReadInt32();
                                                                                        instance.OpenBossVitality = openBossVitality;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (instance == null)
                                                                                    {
                                                                                        ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                                        instance = created;
                                                                                    }
                                                                                    // Field 18 fills CurBossVitality.
                                                                                    int curBossVitality = source.ReadInt32();
                                                                                    instance.CurBossVitality = curBossVitality;
                                                                                }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (instance == null)
                                                                                {
                                                                                    ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                                    instance = created;
                                                                                }
                                                                                // Field 17 fills Name. Only a non-null string is
                                                                                // assigned.
                                                                                string text = source.ReadString();
                                                                                if (text != null)
                                                                                {
                                                                                    instance.Name = text;
                                                                                }
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (instance == null)
                                                                            {
                                                                                ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                                instance = created;
                                                                            }
                                                                            // Field 16 fills RemGold.
                                                                            int remGold = source.ReadInt32();
                                                                            instance.RemGold = remGold;
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (instance == null)
                                                                        {
                                                                            ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                            instance = created;
                                                                        }
                                                                        // Field 15 fills BossGold.
                                                                        int bossGold = source.ReadInt32();
                                                                        instance.BossGold = bossGold;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    if (instance == null)
                                                                    {
                                                                        ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                        instance = created;
                                                                    }
                                                                    // Field 14 fills BattleLimit.
                                                                    int battleLimit = source.ReadInt32();
                                                                    instance.BattleLimit = battleLimit;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                if (instance == null)
                                                                {
                                                                    ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                    instance = created;
                                                                }
                                                                // Field 13 is stored in Annoucement, and only when
                                                                // the read yields a non-null string.
                                                                string text2 = source.ReadString();
                                                                if (text2 != null)
                                                                {
                                                                    instance.Annoucement = text2;
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (instance == null)
                                                            {
                                                                ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                                                instance = created;
                                                            }
                                                            // Field 12 fills BossHp. Because the writer omits
                                                            // zero, a missing field 12 leaves BossHp unchanged
                                                            // here.
                                                            int bossHp = source.ReadInt32();
                                                            instance.BossHp = bossHp;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (instance == null)
                                                        {
                                                            ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                                            instance = created;
                                                        }
                                                        // Field 11 fills BossPropAdd. It is also omitted by
                                                        // the writer when zero.
                                                        int bossPropAdd = source.ReadInt32();
                                                        instance.BossPropAdd = bossPropAdd;
                                                    }
                                                }
                                                else
                                                {
                                                    if (instance == null)
                                                    {
                                                        ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                                        instance = created;
                                                    }
                                                    // Field 10 is the only 64-bit field, so it uses
                                                    // ReadInt64 to match the writer's WriteInt64.
                                                    // Reading it as Int32 would not match a large time
                                                    // value.
                                                    long bossTime = source.ReadInt64();
                                                    instance.BossTime = bossTime;
                                                }
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                                    instance = created;
                                                }
                                                // Field 9 fills BossId.
                                                int bossId = source.ReadInt32();
                                                instance.BossId = bossId;
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                                instance = created;
                                            }
                                            // Field 8 fills BossState.
                                            int bossState = source.ReadInt32();
                                            instance.BossState = bossState;
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                            ProtoBuf.ProtoReader.NoteObject(created, source);
                                            instance = created;
                                        }
                                        // Field 7 fills BossFunRemSize.
                                        int bossFunRemSize = source.ReadInt32();
                                        instance.BossFunRemSize = bossFunRemSize;
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                        ProtoBuf.ProtoReader.NoteObject(created, source);
                                        instance = created;
                                    }
                                    // Field 6 fills MaxPop.
                                    int maxPop = source.ReadInt32();
                                    instance.MaxPop = maxPop;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                    ProtoBuf.ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // Field 5 fills CurrentPop.
                                int currentPop = source.ReadInt32();
                                instance.CurrentPop = currentPop;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                                ProtoBuf.ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Field 4 fills NextExp.
                            int nextExp = source.ReadInt32();
                            instance.NextExp = nextExp;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Field 3 fills CurrentExp.
                        int currentExp = source.ReadInt32();
                        instance.CurrentExp = currentExp;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Field 2 fills Level.
                    int level = source.ReadInt32();
                    instance.Level = level;
                }
            }
            else
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Field 1 fills Id. It is the outermost branch because its test is the first one
                // made.
                int id = source.ReadInt32();
                instance.Id = id;
            }
        }
        // With no fields read, a fresh registered object is returned, so the result is never null.
        if (instance == null)
        {
            ProtoFiles.HPAllianceInfoS created = new ProtoFiles.HPAllianceInfoS();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes ReqPage as field 1 without a zero check, then extension data. For example, ReqPage 2
    /// is encoded as 0x08 0x02, and ReqPage 0 as 0x08 0x00.
    /// </summary>
    private static void Write(ProtoFiles.HPAllianceJoinListC obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoFiles.HPAllianceJoinListC))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPAllianceJoinListC), obj.GetType());
        }


        // The value goes straight to the wire with no range check, so a negative page number would
        // be written as a ten-byte varint.
        int val = obj.ReqPage;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field 1 sets ReqPage and every other field is kept as extension data. An empty message
    /// returns a new object whose ReqPage keeps its initial value.
    /// </summary>
    private static ProtoFiles.HPAllianceJoinListC Read(ProtoFiles.HPAllianceJoinListC instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceJoinListC created = new ProtoFiles.HPAllianceJoinListC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // A repeated field 1 overwrites the earlier one, so the last page number on the
                // wire is what the object holds.
                int reqPage = source.ReadInt32();
                instance.ReqPage = reqPage;
            }
            else
            {
                if (instance == null)
                {
                    ProtoFiles.HPAllianceJoinListC created = new ProtoFiles.HPAllianceJoinListC();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    instance = created;
                }
                // Unknown fields are preserved here for a later Write of the same object.
                source.AppendExtensionData(instance);
            }
        }
        // This final creation guarantees a non-null return when no fields were present.
        if (instance == null)
        {
            ProtoFiles.HPAllianceJoinListC created = new ProtoFiles.HPAllianceJoinListC();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
}
