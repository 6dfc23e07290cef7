/*
 * Hand-written protobuf encoding and decoding for a run of equipment request and reply messages,
 * with one static Write and one static Read per message type inside the ProtobufSerializer type
 * model. Each Write first demands the exact runtime type. It then emits the known fields with
 * their field numbers and wire types, and finally re-emits any unknown fields the message carries.
 * Each Read loops over field headers until the reader reports the end, creates the target message
 * lazily, routes each field number to a property and keeps unrecognized fields as extension data.
 * Nested messages are framed by paired StartSubItem and EndSubItem calls that share a token, and
 * the overload for the nested type does the work in between.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Decodes an HPEquipSell, merging into the instance passed in or building a new one when
        /// null. Field 1 is EquipId as a 64-bit varint and field 2 is Quality as a 32-bit varint. A
        /// scalar field that appears twice overwrites, so the last value wins: field 2 = 3 followed
        /// by field 2 = 5 leaves Quality at 5.
        /// </summary>
        private static ProtoFiles.HPEquipSell Read(ProtoFiles.HPEquipSell message, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or length-limited
            // sub-item, which ends the loop. A positive result is the field number whose payload
            // must be consumed inside this iteration before the next header can be read.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // Inverted checks: field 1 falls to the outer else, field 2 to the inner else, and
                // every other number goes to extension data.
                if (field != 1)
                {
                    if (field != 2)
                    {
                        // Every branch repeats this null check because any field may arrive first.
                        // The instance is only created once something is actually read.
                        if (message == null)
                        {
                            ProtoFiles.HPEquipSell created = new ProtoFiles.HPEquipSell();
                            // NoteObject registers the new instance with the reader's object
                            // tracking before its fields are filled, and it runs in each creation
                            // branch of every Read here.
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Unknown field: AppendExtensionData consumes its payload and stores it on
                        // the message, so the stream advances past it and a later Write can emit
                        // it again.
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipSell created = new ProtoFiles.HPEquipSell();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // A field-2 payload is read as a 32-bit varint and replaces any Quality
                        // already set.
                        int quality = reader.ReadInt32();
                        message.Quality = quality;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSell created = new ProtoFiles.HPEquipSell();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // EquipId uses the 64-bit read, matching a 64-bit value on the wire.
                    long equipId = reader.ReadInt64();
                    message.EquipId = equipId;
                }
            }
            // Reached with a null message only when the input held no fields at all, for example
            // an empty sub-item. A fresh instance is returned, so this Read never returns null.
            if (message == null)
            {
                ProtoFiles.HPEquipSell created = new ProtoFiles.HPEquipSell();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSellRet, whose only known field is the nested Rewards message under
        /// field 1.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSellRet message, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass instance throws through
            // ThrowUnexpectedSubtype rather than being written with just the base fields.
            if (message.GetType() != typeof(ProtoFiles.HPEquipSellRet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSellRet), message.GetType());
            }
            ProtoFiles.RewardInfo rewards = message.Rewards;
            // A null Rewards omits field 1 entirely, so the reader sees no field 1 and leaves
            // Rewards as the new instance has it.
            if (rewards != null)
            {
                // WireType.String marks a length-delimited payload. For field 1 the header byte is
                // (1 << 3) | 2 = 10.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a nested region so the writer can prefix the payload with its
                // length. The returned token must go to the matching EndSubItem, and nested
                // regions must close in reverse order of opening.
                SubItemToken token = ProtoWriter.StartSubItem(rewards, writer);
                // Overload resolution on the static type RewardInfo picks the nested writer.
                Write(rewards, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            // Extension data kept from an earlier Read goes after all known fields.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSellRet: field 1 is the nested Rewards message, and anything else is
        /// kept as extension data.
        /// </summary>
        private static ProtoFiles.HPEquipSellRet Read(ProtoFiles.HPEquipSellRet message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSellRet created = new ProtoFiles.HPEquipSellRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The current Rewards, possibly null, is handed to the nested Read so it can
                    // merge into an existing object instead of always replacing it.
                    ProtoFiles.RewardInfo rewards = message.Rewards;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. That limit is what makes the nested Read's header loop stop at the
                    // sub-message's end. EndSubItem must follow to restore the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoFiles.RewardInfo readInfo = Read(rewards, reader);
                    ProtoReader.EndSubItem(token, reader);
                    ProtoFiles.RewardInfo info = readInfo;
                    // Rewards is only assigned when the nested Read returned something.
                    if (info != null)
                    {
                        message.Rewards = info;
                    }
                    // Skips the extension-data handling below, which applies to every field number
                    // except 1.
                    continue;
                }
                if (message == null)
                {
                    ProtoFiles.HPEquipSellRet created = new ProtoFiles.HPEquipSellRet();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Any field other than 1 lands here and is preserved rather than dropped.
                reader.AppendExtensionData(message);
            }
            if (message == null)
            {
                ProtoFiles.HPEquipSellRet created = new ProtoFiles.HPEquipSellRet();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSmelt. Its only known field is EquipId, a repeated 64-bit field 1
        /// written unpacked, with one header per element.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSmelt message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipSmelt))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSmelt), message.GetType());
            }
            List<long> equipId = message.EquipId;
            // A null list and an empty list both write nothing for field 1, so they are
            // indistinguishable on the wire.
            if (equipId != null)
            {
                // Walks the list in order. Changing the list during the walk makes MoveNext throw
                // InvalidOperationException.
                List<long>.Enumerator enumerator = equipId.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    long current = enumerator.Current;
                    // Each element gets its own header. The ids 5 and 7 encode as bytes 08 05 08
                    // 07, where 08 is (1 << 3) | 0.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(current, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSmelt, accepting field 1 in either packed or unpacked form, since both
        /// are valid encodings of a repeated varint field.
        /// </summary>
        private static ProtoFiles.HPEquipSmelt Read(ProtoFiles.HPEquipSmelt message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSmelt created = new ProtoFiles.HPEquipSmelt();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // New elements are appended after any ids the list already holds, so merging
                    // adds values rather than replacing them.
                    List<long> list = message.EquipId;
                    if (list == null)
                    {
                        list = new List<long>();
                    }
                    // A length-delimited wire type on this repeated varint field means packed: one
                    // block holds all values. Any other wire type means one value per header.
                    if (reader.WireType != WireType.String)
                    {
                        // The field number is kept so TryReadFieldHeader only consumes the next
                        // header if it repeats this same field. Otherwise it leaves the header for
                        // the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        // This is a do-while because the first header has already been read. For
                        // 08 05 08 07 10 01 the loop adds 5 and 7, then stops at the field-2
                        // header, which the outer loop sends to extension data.
                        do
                        {
                            list.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed form: 0A 02 05 07 is field 1, length 2, values 5 and 7.
                        // StartSubItem confines reading to those 2 bytes.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain in the packed block, so each
                        // pass reads exactly one varint.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt64());
                        }
                        // Closes the packed block and returns the reader to the enclosing
                        // message's limit.
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSmelt created = new ProtoFiles.HPEquipSmelt();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Fields other than 1 are stored on the message unchanged.
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipSmelt created = new ProtoFiles.HPEquipSmelt();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSmeltInfo with a single Version field under number 1.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSmeltInfo message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipSmeltInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSmeltInfo), message.GetType());
            }
            int version = message.Version;
            // A Version of 1 is treated as the default and omitted, so it costs no bytes. Values
            // such as 0 or 2 are written. On reading, an absent field 1 leaves Version as the new
            // instance has it.
            if (version != 1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // Version 2 encodes as 08 02.
                ProtoWriter.WriteInt32(version, writer);
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSmeltInfo: field 1 sets Version, and later occurrences overwrite
        /// earlier ones.
        /// </summary>
        private static ProtoFiles.HPEquipSmeltInfo Read(ProtoFiles.HPEquipSmeltInfo message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSmeltInfo created = new ProtoFiles.HPEquipSmeltInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int version = reader.ReadInt32();
                    message.Version = version;
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSmeltInfo created = new ProtoFiles.HPEquipSmeltInfo();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Non-Version fields are kept so a later Write reproduces them.
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipSmeltInfo created = new ProtoFiles.HPEquipSmeltInfo();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSmeltInfoRet: optional nested EquipInfo under 1, optional nested
        /// ItemInfo under 2, then FreeRefreshTimes under 3, which is always present.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSmeltInfoRet message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipSmeltInfoRet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSmeltInfoRet), message.GetType());
            }
            ProtoFiles.EquipInfo equipInfo = message.EquipInfo;
            // A null EquipInfo omits field 1.
            if (equipInfo != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // Opens the length-prefixed region for the nested EquipInfo. The token is closed
                // just after the nested write.
                SubItemToken token = ProtoWriter.StartSubItem(equipInfo, writer);
                Write(equipInfo, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoFiles.RewardItem itemInfo = message.ItemInfo;
            // A null ItemInfo omits field 2. Its header byte when present is (2 << 3) | 2 = 18.
            if (itemInfo != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Uses a separate token for the second sub-item, since the first has already been
                // closed.
                SubItemToken itemToken = ProtoWriter.StartSubItem(itemInfo, writer);
                Write(itemInfo, writer);
                ProtoWriter.EndSubItem(itemToken, writer);
            }
            int freeRefreshTimes = message.FreeRefreshTimes;
            // Field 3 is emitted even at zero: FreeRefreshTimes 0 still writes 18 00.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(freeRefreshTimes, writer);
            // Unknown fields kept from a previous Read follow field 3.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSmeltInfoRet: fields 1 and 2 are nested messages merged into existing
        /// values, field 3 is an int, and anything else becomes extension data.
        /// </summary>
        private static ProtoFiles.HPEquipSmeltInfoRet Read(ProtoFiles.HPEquipSmeltInfoRet message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSmeltInfoRet created = new ProtoFiles.HPEquipSmeltInfoRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The existing EquipInfo is passed on so the nested Read can merge into it.
                    ProtoFiles.EquipInfo equipInfo = message.EquipInfo;
                    // Limits reading to the nested message's length so the nested loop ends at its
                    // boundary.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    ProtoFiles.EquipInfo readInfo = Read(equipInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    ProtoFiles.EquipInfo info = readInfo;
                    // EquipInfo is replaced only by a non-null result.
                    if (info != null)
                    {
                        message.EquipInfo = info;
                    }
                }
                else
                {
                    if (field == 2)
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipSmeltInfoRet created = new ProtoFiles.HPEquipSmeltInfoRet();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Same merge pattern for ItemInfo: the current value goes in and the
                        // result is kept if non-null.
                        ProtoFiles.RewardItem itemInfo = message.ItemInfo;
                        SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                        ProtoFiles.RewardItem readItem = Read(itemInfo, reader);
                        // Must pair with the StartSubItem just above, or the reader keeps the
                        // nested limit.
                        ProtoReader.EndSubItem(itemToken, reader);
                        ProtoFiles.RewardItem item = readItem;
                        if (item != null)
                        {
                            message.ItemInfo = item;
                        }
                        // Skips the field-3 and extension checks that follow.
                        continue;
                    }
                    // Field 3 reads FreeRefreshTimes, and every remaining number is preserved as
                    // extension data.
                    if (field != 3)
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipSmeltInfoRet created = new ProtoFiles.HPEquipSmeltInfoRet();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipSmeltInfoRet created = new ProtoFiles.HPEquipSmeltInfoRet();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int freeRefreshTimes = reader.ReadInt32();
                        // A missing field 3 leaves FreeRefreshTimes as the new or merged instance
                        // holds it.
                        message.FreeRefreshTimes = freeRefreshTimes;
                    }
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipSmeltInfoRet created = new ProtoFiles.HPEquipSmeltInfoRet();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSmeltRet: GemUndress is always written under field 1, with no default
        /// omitted.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSmeltRet message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipSmeltRet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSmeltRet), message.GetType());
            }
            int gemUndress = message.GemUndress;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // As a varint, a non-negative value under 128 takes one byte. A negative int32 is
            // sign-extended and takes ten bytes.
            ProtoWriter.WriteInt32(gemUndress, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSmeltRet: field 1 sets GemUndress, and other fields are kept as
        /// extension data.
        /// </summary>
        private static ProtoFiles.HPEquipSmeltRet Read(ProtoFiles.HPEquipSmeltRet message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSmeltRet created = new ProtoFiles.HPEquipSmeltRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int gemUndress = reader.ReadInt32();
                    // A repeated field 1 overwrites, so the last GemUndress wins.
                    message.GemUndress = gemUndress;
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSmeltRet created = new ProtoFiles.HPEquipSmeltRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipSmeltRet created = new ProtoFiles.HPEquipSmeltRet();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSpecialCreate: CfgId is always written as field 1, with no default
        /// skipped.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSpecialCreate message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipSpecialCreate))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSpecialCreate), message.GetType());
            }
            int cfgId = message.CfgId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // CfgId 300 encodes as 08 AC 02, a two-byte varint because the value is above 127.
            ProtoWriter.WriteInt32(cfgId, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSpecialCreate: field 1 sets CfgId, and everything else is preserved as
        /// extension data.
        /// </summary>
        private static ProtoFiles.HPEquipSpecialCreate Read(ProtoFiles.HPEquipSpecialCreate message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSpecialCreate created = new ProtoFiles.HPEquipSpecialCreate();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int cfgId = reader.ReadInt32();
                    message.CfgId = cfgId;
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSpecialCreate created = new ProtoFiles.HPEquipSpecialCreate();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipSpecialCreate created = new ProtoFiles.HPEquipSpecialCreate();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSpecialCreateRet with the same layout as the request above, so equal
        /// CfgId values give identical bytes apart from extension data.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSpecialCreateRet message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipSpecialCreateRet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSpecialCreateRet), message.GetType());
            }
            int cfgId = message.CfgId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(cfgId, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSpecialCreateRet: field 1 sets CfgId, and other numbers go to
        /// extension data.
        /// </summary>
        private static ProtoFiles.HPEquipSpecialCreateRet Read(ProtoFiles.HPEquipSpecialCreateRet message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSpecialCreateRet created = new ProtoFiles.HPEquipSpecialCreateRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    int cfgId = reader.ReadInt32();
                    message.CfgId = cfgId;
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSpecialCreateRet created = new ProtoFiles.HPEquipSpecialCreateRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipSpecialCreateRet created = new ProtoFiles.HPEquipSpecialCreateRet();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipStoneDress, always writing three fields in ascending order: EquipId
        /// (64-bit, 1), PunchPos (2) and StoneId (3).
        /// </summary>
        private static void Write(ProtoFiles.HPEquipStoneDress message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipStoneDress))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipStoneDress), message.GetType());
            }
            long equipId = message.EquipId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // EquipId uses the 64-bit varint writer, so values beyond the int32 range survive.
            ProtoWriter.WriteInt64(equipId, writer);
            int punchPos = message.PunchPos;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // PunchPos is written even when zero, as 10 00.
            ProtoWriter.WriteInt32(punchPos, writer);
            int stoneId = message.StoneId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stoneId, writer);
            // Known fields come first, then any preserved unknown fields.
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipStoneDress. Fields are accepted in any order, and each maps by number
        /// alone: 1 to EquipId, 2 to PunchPos, 3 to StoneId, and the rest to extension data.
        /// </summary>
        private static ProtoFiles.HPEquipStoneDress Read(ProtoFiles.HPEquipStoneDress message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (field != 3)
                        {
                            if (message == null)
                            {
                                ProtoFiles.HPEquipStoneDress created = new ProtoFiles.HPEquipStoneDress();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            // Field numbers above 3, or any number outside 1 to 3, are stored
                            // rather than skipped.
                            reader.AppendExtensionData(message);
                        }
                        else
                        {
                            if (message == null)
                            {
                                ProtoFiles.HPEquipStoneDress created = new ProtoFiles.HPEquipStoneDress();
                                ProtoReader.NoteObject(created, reader);
                                message = created;
                            }
                            int stoneId = reader.ReadInt32();
                            message.StoneId = stoneId;
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipStoneDress created = new ProtoFiles.HPEquipStoneDress();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int punchPos = reader.ReadInt32();
                        // A later field 2 overwrites PunchPos.
                        message.PunchPos = punchPos;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipStoneDress created = new ProtoFiles.HPEquipStoneDress();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    long equipId = reader.ReadInt64();
                    message.EquipId = equipId;
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipStoneDress created = new ProtoFiles.HPEquipStoneDress();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipStoneDressRet: EquipId under 1 and StoneId under 3. Number 2 is not
        /// used by this message, so field numbers here need not be contiguous.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipStoneDressRet message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipStoneDressRet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipStoneDressRet), message.GetType());
            }
            long equipId = message.EquipId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(equipId, writer);
            int stoneId = message.StoneId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(stoneId, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipStoneDressRet. A field 2 arriving here is unknown to this type and
        /// goes to extension data with everything else except 1 and 3.
        /// </summary>
        private static ProtoFiles.HPEquipStoneDressRet Read(ProtoFiles.HPEquipStoneDressRet message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 3)
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipStoneDressRet created = new ProtoFiles.HPEquipStoneDressRet();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipStoneDressRet created = new ProtoFiles.HPEquipStoneDressRet();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int stoneId = reader.ReadInt32();
                        // StoneId comes from field 3, matching the number its Write uses.
                        message.StoneId = stoneId;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipStoneDressRet created = new ProtoFiles.HPEquipStoneDressRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    long equipId = reader.ReadInt64();
                    message.EquipId = equipId;
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipStoneDressRet created = new ProtoFiles.HPEquipStoneDressRet();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipStoneUndress: EquipId (64-bit) under 1 and Pos under 2, both always
        /// written.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipStoneUndress message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipStoneUndress))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipStoneUndress), message.GetType());
            }
            long equipId = message.EquipId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(equipId, writer);
            int pos = message.Pos;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pos, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipStoneUndress: 1 sets EquipId, 2 sets Pos, and other numbers are kept
        /// as extension data.
        /// </summary>
        private static ProtoFiles.HPEquipStoneUndress Read(ProtoFiles.HPEquipStoneUndress message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipStoneUndress created = new ProtoFiles.HPEquipStoneUndress();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipStoneUndress created = new ProtoFiles.HPEquipStoneUndress();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        int pos = reader.ReadInt32();
                        message.Pos = pos;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipStoneUndress created = new ProtoFiles.HPEquipStoneUndress();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    long equipId = reader.ReadInt64();
                    message.EquipId = equipId;
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipStoneUndress created = new ProtoFiles.HPEquipStoneUndress();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipStoneUndressRet, whose only known field is the 64-bit EquipId under 1,
        /// always written.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipStoneUndressRet message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipStoneUndressRet))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipStoneUndressRet), message.GetType());
            }
            long equipId = message.EquipId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(equipId, writer);
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipStoneUndressRet: field 1 sets EquipId, and everything else goes to
        /// extension data.
        /// </summary>
        private static ProtoFiles.HPEquipStoneUndressRet Read(ProtoFiles.HPEquipStoneUndressRet message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field == 1)
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipStoneUndressRet created = new ProtoFiles.HPEquipStoneUndressRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    long equipId = reader.ReadInt64();
                    message.EquipId = equipId;
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipStoneUndressRet created = new ProtoFiles.HPEquipStoneUndressRet();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData(message);
                }
            }
            if (message == null)
            {
                ProtoFiles.HPEquipStoneUndressRet created = new ProtoFiles.HPEquipStoneUndressRet();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }

        /// <summary>
        /// Encodes an HPEquipSuperBaptize: EquipId always goes under 1, then each entry of
        /// LockAttributeTypes as its own unpacked field 2.
        /// </summary>
        private static void Write(ProtoFiles.HPEquipSuperBaptize message, ProtoWriter writer)
        {
            if (message.GetType() != typeof(ProtoFiles.HPEquipSuperBaptize))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.HPEquipSuperBaptize), message.GetType());
            }
            long equipId = message.EquipId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(equipId, writer);
            List<int> lockAttributeTypes = message.LockAttributeTypes;
            // A null or empty LockAttributeTypes writes no field 2 at all.
            if (lockAttributeTypes != null)
            {
                List<int>.Enumerator enumerator = lockAttributeTypes.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Each entry gets header 0x10. The list [3, 4] becomes 10 03 10 04, in list
                    // order.
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            ProtoWriter.AppendExtensionData(message, writer);
        }

        /// <summary>
        /// Decodes an HPEquipSuperBaptize: field 1 sets EquipId, field 2 appends to
        /// LockAttributeTypes in packed or unpacked form, and the rest becomes extension data.
        /// </summary>
        private static ProtoFiles.HPEquipSuperBaptize Read(ProtoFiles.HPEquipSuperBaptize message, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                if (field != 1)
                {
                    if (field != 2)
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipSuperBaptize created = new ProtoFiles.HPEquipSuperBaptize();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        reader.AppendExtensionData(message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            ProtoFiles.HPEquipSuperBaptize created = new ProtoFiles.HPEquipSuperBaptize();
                            ProtoReader.NoteObject(created, reader);
                            message = created;
                        }
                        // Values are appended after existing entries, so merging two messages
                        // concatenates their lock lists.
                        List<int> lockAttributeTypes = message.LockAttributeTypes;
                        if (lockAttributeTypes == null)
                        {
                            lockAttributeTypes = new List<int>();
                        }
                        // A length-delimited header on field 2 means packed. For example, 12 02 03
                        // 04 carries 3 and 4 in one block. Otherwise each header carries one
                        // value.
                        if (reader.WireType != WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                // The do-while reads the value under the header already consumed,
                                // then keeps going while the next header is also field 2.
                                lockAttributeTypes.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Reads 32-bit varints until the packed block's byte limit is reached.
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                lockAttributeTypes.Add(reader.ReadInt32());
                            }
                            // Restores the enclosing message's limit once the block is fully read.
                            ProtoReader.EndSubItem(token, reader);
                        }
                    }
                }
                else
                {
                    if (message == null)
                    {
                        ProtoFiles.HPEquipSuperBaptize created = new ProtoFiles.HPEquipSuperBaptize();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    long equipId = reader.ReadInt64();
                    // A later field 1 overwrites EquipId.
                    message.EquipId = equipId;
                }
            }
            // Input with no fields still produces a new, registered instance, so callers never
            // receive null.
            if (message == null)
            {
                ProtoFiles.HPEquipSuperBaptize created = new ProtoFiles.HPEquipSuperBaptize();
                ProtoReader.NoteObject(created, reader);
                message = created;
            }
            return message;
        }
    }
