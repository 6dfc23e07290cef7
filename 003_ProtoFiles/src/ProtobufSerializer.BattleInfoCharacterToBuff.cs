/*
 * Hand-expanded protobuf-net serialization routines for battle messages, a boss ranking entry and
 * several enums, all private static overloads of Read and Write on a partial TypeModel subclass.
 * Each message Read loops over field headers. It creates its target lazily and registers it with
 * the reader, assigns known fields by number and stores unknown ones as extension data. Each
 * message Write checks the exact runtime type, emits fields in ascending field-number order and
 * appends stored extension data last. Nested messages and list elements go through the matching
 * overload for their type, between StartSubItem and EndSubItem. The enum overloads translate
 * between members and fixed wire numbers and throw for anything unmapped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using static ProtoFiles.BattleInfo;
    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Builds or fills a Character from the current message, reading until ReadFieldHeader
        /// returns zero at the end of the message or enclosing sub-item. Fields 1 to 5 and 7 to 13
        /// are varint Int32 values and field 6 is a string. A field that appears twice overwrites
        /// the earlier value, so the last occurrence wins. When called with null, as the Versus
        /// Read does for each list element, the object is created on the first field or after the
        /// loop, so the result is never null.
        /// </summary>
        private static global::ProtoFiles.BattleInfo.Character Read(global::ProtoFiles.BattleInfo.Character instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // A zero header ends the loop; positive values are field numbers, so each pass handles
            // exactly one field and comes back here through continue.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    // Every case repeats this lazy creation so the object exists before its first
                    // assignment, whichever field number arrives first; once instance is set,
                    // later cases skip the block.
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C306 = new global::ProtoFiles.BattleInfo.Character();
                        // NoteObject hands the new object to the reader right after construction
                        // and before any of its fields are set; every creation site in this file
                        // follows the same order.
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C306, source);
                        instance = tmp0C306;
                    }
                    instance.type = source.ReadInt32();
                    continue;
                case 2:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C323 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C323, source);
                        instance = tmp0C323;
                    }
                    instance.id = source.ReadInt32();
                    continue;
                case 3:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C340 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C340, source);
                        instance = tmp0C340;
                    }
                    instance.itemId = source.ReadInt32();
                    continue;
                case 4:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C35D = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C35D, source);
                        instance = tmp0C35D;
                    }
                    instance.pos = source.ReadInt32();
                    continue;
                case 5:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C3A6 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C3A6, source);
                        instance = tmp0C3A6;
                    }
                    instance.level = source.ReadInt32();
                    continue;
                case 6:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C3F8 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C3F8, source);
                        instance = tmp0C3F8;
                    }
                    // The string is read into a local first so the assignment can be skipped when
                    // ReadString yields null, leaving any name already on the instance unchanged.
                    string name = source.ReadString();
                    if (name != null)
                    {
                        instance.name = name;
                    }
                    continue;
                case 7:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C42B = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C42B, source);
                        instance = tmp0C42B;
                    }
                    instance.hp = source.ReadInt32();
                    continue;
                case 8:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C478 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C478, source);
                        instance = tmp0C478;
                    }
                    instance.mp = source.ReadInt32();
                    continue;
                case 9:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C4C5 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C4C5, source);
                        instance = tmp0C4C5;
                    }
                    instance.state = source.ReadInt32();
                    continue;
                case 10:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C4FB = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C4FB, source);
                        instance = tmp0C4FB;
                    }
                    instance.playerId = source.ReadInt32();
                    continue;
                case 11:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C5CC = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C5CC, source);
                        instance = tmp0C5CC;
                    }
                    instance.flag = source.ReadInt32();
                    continue;
                case 12:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C614 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C614, source);
                        instance = tmp0C614;
                    }
                    instance.curHp = source.ReadInt32();
                    continue;
                case 13:
                    if (null == (object)instance)
                    {
                        global::ProtoFiles.BattleInfo.Character tmp0C697 = new global::ProtoFiles.BattleInfo.Character();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp0C697, source);
                        instance = tmp0C697;
                    }
                    instance.curMp = source.ReadInt32();
                    continue;
                }
                // Reached only for field numbers outside 1 to 13, for example 14. Instead of being
                // dropped, the field is stored on the instance as extension data, which is why the
                // instance has to exist here too; a later Write of the same type can emit it again
                // through AppendExtensionData.
                if (null == (object)instance)
                {
                    global::ProtoFiles.BattleInfo.Character tmp0C6B4 = new global::ProtoFiles.BattleInfo.Character();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp0C6B4, source);
                    instance = tmp0C6B4;
                }
                source.AppendExtensionData(instance);
            }
            // For an empty message, where the first header is already zero, no case ran; this
            // creates a default Character so the caller still gets an object whose fields all hold
            // their defaults.
            if (null == (object)instance)
            {
                global::ProtoFiles.BattleInfo.Character tmp0C6EA = new global::ProtoFiles.BattleInfo.Character();
                global::ProtoBuf.ProtoReader.NoteObject(tmp0C6EA, source);
                instance = tmp0C6EA;
            }
            return instance;
        }

        /// <summary>
        /// Serializes a Person as pos, hp, mp and status in varint fields 1 to 4, the effect as
        /// sub-message 5 and each buff entry as sub-message 6, followed by any stored extension
        /// data. It expects a non-null instance, since the first step calls GetType on it.
        /// </summary>
        private static void Write(ProtoFiles.BattleInfo.Person instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Exact type comparison: a class derived from Person fails here and
            // ThrowUnexpectedSubtype is called, so subtypes are not serialized through this path.
            if ((object)instance.GetType() != (object)typeof(ProtoFiles.BattleInfo.Person))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.BattleInfo.Person), instance.GetType());
            }
            // The four Int32 fields are written unconditionally, with no skipping of default
            // values: a Person with hp equal to 0 still emits header 2 followed by a one-byte zero
            // varint.
            int tmp1 = instance.pos;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            int tmp14 = instance.hp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, dest);
            int tmp16 = instance.mp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp16, dest);
            int tmp18 = instance.status;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp18, dest);
            // A null effect writes nothing for field 5, so a reader sees no field 5 and its Person
            // Read leaves whatever effect the target already had.
            global::ProtoFiles.BattleInfo.ActionEffect tmp20 = instance.effect;
            if (null != tmp20)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the nested Write; the token
                // returned here is what lets EndSubItem complete the length-delimited framing of
                // field 5 for the bytes written in between.
                global::ProtoBuf.SubItemToken tmp27 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp20, dest);
                Write(tmp20, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp27, dest);
            }
            global::System.Collections.Generic.List<BuffInfo> tmp28 = instance.buffInfo;
            if (null != tmp28)
            {
                // Each element gets its own field 6 header and sub-item, so a list of three buffs
                // produces three separate field 6 entries in list order, and an empty or null list
                // produces none.
                foreach (BuffInfo item in tmp28)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tmp85 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp85, dest);
                }
            }
            // Extension data goes last, after all known fields, so unknown fields kept from an
            // earlier Read of this object are emitted again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirror of the Person Write: fields 1 to 4 are Int32 values, field 5 is the effect
        /// sub-message and field 6 carries buff entries. Unknown numbers become extension data, and
        /// as in the Character Read the instance is created lazily and is never null on return.
        /// </summary>
        private static global::ProtoFiles.BattleInfo.Person Read(global::ProtoFiles.BattleInfo.Person instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Person tmp923 = new global::ProtoFiles.BattleInfo.Person();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp923, source);
                        instance = tmp923;
                    }
                    instance.pos = source.ReadInt32();
                    continue;
                case 2:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Person tmp940 = new global::ProtoFiles.BattleInfo.Person();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp940, source);
                        instance = tmp940;
                    }
                    instance.hp = source.ReadInt32();
                    continue;
                case 3:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Person tmp95D = new global::ProtoFiles.BattleInfo.Person();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp95D, source);
                        instance = tmp95D;
                    }
                    instance.mp = source.ReadInt32();
                    continue;
                case 4:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Person tmp97A = new global::ProtoFiles.BattleInfo.Person();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp97A, source);
                        instance = tmp97A;
                    }
                    instance.status = source.ReadInt32();
                    continue;
                case 5:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Person tmp99A = new global::ProtoFiles.BattleInfo.Person();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp99A, source);
                        instance = tmp99A;
                    }
                    // The current effect, possibly null, is handed to the ActionEffect overload of
                    // Read between StartSubItem and EndSubItem; its result is stored only when not
                    // null, so a null result never clears an existing effect.
                    global::ProtoFiles.BattleInfo.ActionEffect tmp9C0 = instance.effect;
                    global::ProtoBuf.SubItemToken tmp9C3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::ProtoFiles.BattleInfo.ActionEffect tmp9FD = Read(tmp9C0, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp9C3, source);
                    global::ProtoFiles.BattleInfo.ActionEffect tmp9BF = (global::ProtoFiles.BattleInfo.ActionEffect)tmp9FD;
                    if (null != tmp9BF)
                    {
                        instance.effect = tmp9BF;
                    }
                    continue;
                case 6:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Person tmp9A1F = new global::ProtoFiles.BattleInfo.Person();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp9A1F, source);
                        instance = tmp9A1F;
                    }
                    global::System.Collections.Generic.List<BuffInfo> tmp9A26 = instance.buffInfo;
                    int tmp9A2D;
                    if (null == tmp9A26)
                    {
                        global::System.Collections.Generic.List<BuffInfo> tmp9A2F = new global::System.Collections.Generic.List<BuffInfo>();
                        tmp9A26 = tmp9A2F;
                    }
                    // FieldNumber is still 6 here; capturing it lets TryReadFieldHeader below
                    // accept only further field 6 headers and stop at any other one, which the
                    // outer loop then reads.
                    tmp9A2D = source.FieldNumber;
                    // A do-while because the outer loop has already read the header for the first
                    // element. Consecutive field 6 entries are consumed here in one pass: three
                    // buffs written back to back add three items before control returns to the
                    // outer switch.
                    do
                    {
                        global::System.Collections.Generic.List<BuffInfo> tmp9B7A = tmp9A26;
                        global::ProtoBuf.SubItemToken tmp9B7E = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read with a null instance, so every entry becomes a
                        // fresh BuffInfo rather than overwriting an earlier one.
                        global::ProtoFiles.BattleInfo.BuffInfo tmp9BC1 = Read((global::ProtoFiles.BattleInfo.BuffInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp9B7E, source);
                        tmp9B7A.Add(tmp9BC1);
                    } while (source.TryReadFieldHeader(tmp9A2D));
                    continue;
                }
                if (null == instance)
                {
                    global::ProtoFiles.BattleInfo.Person tmp9BDE = new global::ProtoFiles.BattleInfo.Person();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp9BDE, source);
                    instance = tmp9BDE;
                }
                source.AppendExtensionData(instance);
            }
            if (null == instance)
            {
                global::ProtoFiles.BattleInfo.Person tmp9C14 = new global::ProtoFiles.BattleInfo.Person();
                global::ProtoBuf.ProtoReader.NoteObject(tmp9C14, source);
                instance = tmp9C14;
            }
            return instance;
        }

        /// <summary>
        /// Serializes a Versus as repeated sub-messages: every Character as field 1, then every
        /// Action as field 2, then extension data. A list that is null or empty writes nothing for
        /// its field number.
        /// </summary>
        private static void Write(ProtoFiles.BattleInfo.Versus instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type guard as for Person; a derived Versus is rejected before anything is
            // written.
            if ((object)instance.GetType() != (object)typeof(ProtoFiles.BattleInfo.Versus))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.BattleInfo.Versus), instance.GetType());
            }
            global::System.Collections.Generic.List<Character> tmp1 = instance.character;
            if (null != tmp1)
            {
                foreach (Character item in tmp1)
                {
                    // One header and sub-item per character; the Character overload of Write
                    // produces the body between StartSubItem and EndSubItem, which must stay
                    // paired.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tmp58 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp58, dest);
                }
            }
            global::System.Collections.Generic.List<global::ProtoFiles.BattleInfo.Action> tmp59 = instance.actions;
            if (null != tmp59)
            {
                foreach (global::ProtoFiles.BattleInfo.Action item in tmp59)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken tmp116 = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tmp116, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a Versus by collecting field 1 entries through the Character Read and field 2
        /// entries through the Action Read. Each element is parsed from its own sub-item with a
        /// null starting instance. Runs of the same field number are read in one do-while pass, and
        /// other numbers become extension data.
        /// </summary>
        private static global::ProtoFiles.BattleInfo.Versus Read(global::ProtoFiles.BattleInfo.Versus instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Versus tmp111 = new global::ProtoFiles.BattleInfo.Versus();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp111, source);
                        instance = tmp111;
                    }
                    global::System.Collections.Generic.List<Character> tmp118 = instance.character;
                    int tmp11F;
                    if (null == tmp118)
                    {
                        global::System.Collections.Generic.List<Character> tmp121 = new global::System.Collections.Generic.List<Character>();
                        tmp118 = tmp121;
                    }
                    // The captured field number, 1 here, limits TryReadFieldHeader to further
                    // character entries; a following field 2 ends this loop and is handled by the
                    // next pass of the outer while.
                    tmp11F = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<Character> tmp14B = tmp118;
                        global::ProtoBuf.SubItemToken tmp14F = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Character Read create and register a new object
                        // for each entry, even when the sub-message is empty.
                        global::ProtoFiles.BattleInfo.Character tmp192 = Read((global::ProtoFiles.BattleInfo.Character)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp14F, source);
                        tmp14B.Add(tmp192);
                    } while (source.TryReadFieldHeader(tmp11F));
                    continue;
                case 2:
                    if (null == instance)
                    {
                        global::ProtoFiles.BattleInfo.Versus tmp1AF = new global::ProtoFiles.BattleInfo.Versus();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp1AF, source);
                        instance = tmp1AF;
                    }
                    global::System.Collections.Generic.List<global::ProtoFiles.BattleInfo.Action> tmp1B6 = instance.actions;
                    int tmp1BD;
                    if (null == tmp1B6)
                    {
                        global::System.Collections.Generic.List<global::ProtoFiles.BattleInfo.Action> tmp1BF = new global::System.Collections.Generic.List<global::ProtoFiles.BattleInfo.Action>();
                        tmp1B6 = tmp1BF;
                    }
                    // Same pattern as the character list, with 2 as the captured field number so
                    // only consecutive action entries are gathered in this pass.
                    tmp1BD = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::ProtoFiles.BattleInfo.Action> tmp1E9 = tmp1B6;
                        global::ProtoBuf.SubItemToken tmp1ED = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::ProtoFiles.BattleInfo.Action tmp230 = Read((global::ProtoFiles.BattleInfo.Action)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp1ED, source);
                        tmp1E9.Add(tmp230);
                    } while (source.TryReadFieldHeader(tmp1BD));
                    continue;
                }
                if (null == instance)
                {
                    global::ProtoFiles.BattleInfo.Versus tmp24D = new global::ProtoFiles.BattleInfo.Versus();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp24D, source);
                    instance = tmp24D;
                }
                source.AppendExtensionData(instance);
            }
            // Fallback for a Versus message with no fields at all, so an empty message still
            // yields a new Versus in its default state.
            if (null == (object)instance)
            {
                global::ProtoFiles.BattleInfo.Versus tmp281 = new global::ProtoFiles.BattleInfo.Versus();
                global::ProtoBuf.ProtoReader.NoteObject(tmp281, source);
                instance = tmp281;
            }
            return instance;
        }

        /// <summary>
        /// Writes a BattleLevel as field 1 with a fixed wire number per member: C as 1, B as 2, A
        /// as 3 and S as 4. The mapping goes by member, not by the enum's own numeric values, so
        /// renumbering the enum members leaves the bytes written unchanged.
        /// </summary>
        private static void Write(global::ProtoFiles.BattleLevel instance, global::ProtoBuf.ProtoWriter dest)
        {
            // The header is written before the value is checked, so when an unmapped value reaches
            // ThrowEnumException the header is already in dest.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (instance)
            {
            case global::ProtoFiles.BattleLevel.C:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                return;
            case global::ProtoFiles.BattleLevel.B:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                return;
            case global::ProtoFiles.BattleLevel.A:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                return;
            default:
                // S is tested outside the switch; any value that is none of the four members, such
                // as an arbitrary number cast to BattleLevel, falls through to ThrowEnumException.
                if (instance == global::ProtoFiles.BattleLevel.S)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    return;
                }
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                return;
            }
        }

        /// <summary>
        /// Inverse of the BattleLevel Write: only the varint read decides the result, and the
        /// incoming instance argument is not consulted. Wire 1 gives C, 2 gives B, 3 gives A and 4
        /// gives S; any other number, such as 0 or 5, goes to ThrowEnumException with the type and
        /// the raw number.
        /// </summary>
        private static global::ProtoFiles.BattleLevel Read(global::ProtoFiles.BattleLevel instance, global::ProtoBuf.ProtoReader source)
        {
            global::ProtoFiles.BattleLevel tmp2B1 = default(global::ProtoFiles.BattleLevel);
            int num = source.ReadInt32();
            switch (num)
            {
            case 1:
                tmp2B1 = global::ProtoFiles.BattleLevel.C;
                return tmp2B1;
            case 2:
                tmp2B1 = global::ProtoFiles.BattleLevel.B;
                return tmp2B1;
            case 3:
                tmp2B1 = global::ProtoFiles.BattleLevel.A;
                return tmp2B1;
            }
            if (num == 4)
            {
                tmp2B1 = global::ProtoFiles.BattleLevel.S;
                return tmp2B1;
            }
            source.ThrowEnumException(typeof(global::ProtoFiles.BattleLevel), num);
            return tmp2B1;
        }

        /// <summary>
        /// Writes header 1, then maps the nine battleType members to wire numbers 1 to 9 in the
        /// order of the cases, from BATTLE_PVE_MONSTER as 1 to BATTLE_PVE_MULTI_ELITE as 9. Any
        /// other value reaches ThrowEnumException with the header already written.
        /// </summary>
        private static void Write(ProtoFiles.battleType instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (instance)
            {
            case global::ProtoFiles.battleType.BATTLE_PVE_MONSTER:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                return;
            case global::ProtoFiles.battleType.BATTLE_PVE_BOSS:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                return;
            case global::ProtoFiles.battleType.BATTLE_PVP_ARENA:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                return;
            case global::ProtoFiles.battleType.BATTLE_PVP_TEAM:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                return;
            case global::ProtoFiles.battleType.BATTLE_PVP_CAMP:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                return;
            case global::ProtoFiles.battleType.BATTLE_PVE_ELITE_BOSS:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                return;
            case global::ProtoFiles.battleType.BATTLE_ALLIANCE_BATTLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                return;
            case global::ProtoFiles.battleType.BATTLE_CROSS_SERVER:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                return;
            default:
                if (instance == global::ProtoFiles.battleType.BATTLE_PVE_MULTI_ELITE)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                    return;
                }
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                return;
            }
        }

        /// <summary>
        /// Decodes wire numbers 1 to 9 back to the same nine battleType members; for example 7
        /// yields BATTLE_ALLIANCE_BATTLE. Numbers outside that range, including 0, go to
        /// ThrowEnumException, and the instance argument plays no part.
        /// </summary>
        private static global::ProtoFiles.battleType Read(global::ProtoFiles.battleType instance, global::ProtoBuf.ProtoReader source)
        {
            global::ProtoFiles.battleType tmp1083 = default(global::ProtoFiles.battleType);
            int num = source.ReadInt32();
            switch (num)
            {
            case 1:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_PVE_MONSTER;
                return tmp1083;
            case 2:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_PVE_BOSS;
                return tmp1083;
            case 3:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_PVP_ARENA;
                return tmp1083;
            case 4:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_PVP_TEAM;
                return tmp1083;
            case 5:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_PVP_CAMP;
                return tmp1083;
            case 6:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_PVE_ELITE_BOSS;
                return tmp1083;
            case 7:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_ALLIANCE_BATTLE;
                return tmp1083;
            case 8:
                tmp1083 = global::ProtoFiles.battleType.BATTLE_CROSS_SERVER;
                return tmp1083;
            }
            if (num == 9)
            {
                tmp1083 = global::ProtoFiles.battleType.BATTLE_PVE_MULTI_ELITE;
                return tmp1083;
            }
            source.ThrowEnumException(typeof(global::ProtoFiles.battleType), num);
            return tmp1083;
        }

        /// <summary>
        /// Serializes a BossRankItem with PlayerName as string field 1, Harm as varint 2,
        /// RewardInfo as string 3, and RankIndex, Type and AttacksTimes as varints 4 to 6, then
        /// extension data. Its GetType check rejects derived classes like the other message
        /// writers.
        /// </summary>
        private static void Write(ProtoFiles.BossRankItem instance, global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)((object)instance).GetType() != (object)typeof(global::ProtoFiles.BossRankItem))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.BossRankItem), instance.GetType());
            }
            // Strings are written only when not null, unlike the Int32 fields, which are always
            // written; a null PlayerName omits field 1 entirely, while an empty string still
            // writes it with length zero.
            string tmp1 = instance.PlayerName;
            if (null != tmp1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
            int tmp71 = instance.Harm;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp71, dest);
            string tmp73 = instance.RewardInfo;
            if (null != tmp73)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp73, dest);
            }
            int tmp145 = instance.RankIndex;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp145, dest);
            int tmp147 = instance.Type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp147, dest);
            int tmp149 = instance.AttacksTimes;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp149, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a BossRankItem field by field. Fields 1 and 3 are strings, assigned only when
        /// ReadString gives a non-null value; 2, 4, 5 and 6 are Int32 values, and any other number
        /// is kept as extension data. Like the other message readers, it creates and registers the
        /// instance lazily and returns a new default object for an empty message.
        /// </summary>
        private static global::ProtoFiles.BossRankItem Read(global::ProtoFiles.BossRankItem instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                case 1:
                    if (null == instance)
                    {
                        global::ProtoFiles.BossRankItem tmp200 = new global::ProtoFiles.BossRankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp200, source);
                        instance = tmp200;
                    }
                    string playerName = source.ReadString();
                    if (playerName != null)
                    {
                        instance.PlayerName = playerName;
                    }
                    continue;
                case 2:
                    if (null == instance)
                    {
                        global::ProtoFiles.BossRankItem tmp214 = new global::ProtoFiles.BossRankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp214, source);
                        instance = tmp214;
                    }
                    instance.Harm = source.ReadInt32();
                    continue;
                case 3:
                    if (null == instance)
                    {
                        global::ProtoFiles.BossRankItem tmp23E = new global::ProtoFiles.BossRankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp23E, source);
                        instance = tmp23E;
                    }
                    string rewardInfo = source.ReadString();
                    if (rewardInfo != null)
                    {
                        instance.RewardInfo = rewardInfo;
                    }
                    continue;
                case 4:
                    if (null == instance)
                    {
                        global::ProtoFiles.BossRankItem tmp262 = new global::ProtoFiles.BossRankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp262, source);
                        instance = tmp262;
                    }
                    instance.RankIndex = source.ReadInt32();
                    continue;
                case 5:
                    if (null == instance)
                    {
                        global::ProtoFiles.BossRankItem tmp286 = new global::ProtoFiles.BossRankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp286, source);
                        instance = tmp286;
                    }
                    instance.Type = source.ReadInt32();
                    continue;
                case 6:
                    if (null == instance)
                    {
                        global::ProtoFiles.BossRankItem tmp2AA = new global::ProtoFiles.BossRankItem();
                        global::ProtoBuf.ProtoReader.NoteObject(tmp2AA, source);
                        instance = tmp2AA;
                    }
                    instance.AttacksTimes = source.ReadInt32();
                    continue;
                }
                if (null == instance)
                {
                    global::ProtoFiles.BossRankItem tmp2CE = new global::ProtoFiles.BossRankItem();
                    global::ProtoBuf.ProtoReader.NoteObject(tmp2CE, source);
                    instance = tmp2CE;
                }
                source.AppendExtensionData(instance);
            }
            if (null == instance)
            {
                global::ProtoFiles.BossRankItem tmp2F3 = new global::ProtoFiles.BossRankItem();
                global::ProtoBuf.ProtoReader.NoteObject(tmp2F3, source);
                instance = tmp2F3;
            }
            return instance;
        }

        /// <summary>
        /// Writes a BossState as field 1 with LAST_RESULT_SHOW as 1, NO_SHOW as 2 and SHOWING as 3;
        /// any other value reaches ThrowEnumException after the header has been written.
        /// </summary>
        private static void Write(ProtoFiles.BossState instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (instance)
            {
            case global::ProtoFiles.BossState.LAST_RESULT_SHOW:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                return;
            case global::ProtoFiles.BossState.NO_SHOW:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                return;
            default:
                if (instance == global::ProtoFiles.BossState.SHOWING)
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    return;
                }
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                return;
            }
        }

        /// <summary>
        /// Reads a varint and maps 1, 2 and 3 back to LAST_RESULT_SHOW, NO_SHOW and SHOWING; any
        /// other number, including 0, goes to ThrowEnumException. The instance argument is ignored.
        /// </summary>
        private static global::ProtoFiles.BossState Read(global::ProtoFiles.BossState instance, global::ProtoBuf.ProtoReader source)
        {
            global::ProtoFiles.BossState tmp9E0 = default(global::ProtoFiles.BossState);
            int num = source.ReadInt32();
            switch (num)
            {
            case 1:
                tmp9E0 = global::ProtoFiles.BossState.LAST_RESULT_SHOW;
                return tmp9E0;
            case 2:
                tmp9E0 = global::ProtoFiles.BossState.NO_SHOW;
                return tmp9E0;
            }
            if (num == 3)
            {
                tmp9E0 = global::ProtoFiles.BossState.SHOWING;
                return tmp9E0;
            }
            source.ThrowEnumException(typeof(global::ProtoFiles.BossState), num);
            return tmp9E0;
        }

        /// <summary>
        /// Writes a buff value as field 1. Members from DIZZINESS to MISS map to 1 to 24, and the
        /// last four members use a separate block starting at 100: RAGE_DAMAGE is 100, WARRIOR_BUFF
        /// 101, HUNTER_BUFF 102 and MAGIC_BUFF 103, so no wire number from 25 to 99 is produced.
        /// </summary>
        private static void Write(ProtoFiles.buff instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (instance)
            {
            case global::ProtoFiles.buff.DIZZINESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                return;
            case global::ProtoFiles.buff.FROST:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                return;
            case global::ProtoFiles.buff.SILENCE:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                return;
            case global::ProtoFiles.buff.BLIND:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                return;
            case global::ProtoFiles.buff.GUARD:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                return;
            case global::ProtoFiles.buff.INSPIRE:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                return;
            case global::ProtoFiles.buff.WEAKNESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                return;
            case global::ProtoFiles.buff.RAGE:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                return;
            case global::ProtoFiles.buff.POISON:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                return;
            case global::ProtoFiles.buff.ARMOUR:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                return;
            case global::ProtoFiles.buff.BURN:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                return;
            case global::ProtoFiles.buff.BEEN_FROZEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
                return;
            case global::ProtoFiles.buff.BLEED:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
                return;
            case global::ProtoFiles.buff.MAGIC_ATTACK:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
                return;
            case global::ProtoFiles.buff.ADDITION_DMG:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
                return;
            case global::ProtoFiles.buff.CLOAKING:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
                return;
            case global::ProtoFiles.buff.MAGIC_SHIELD:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
                return;
            case global::ProtoFiles.buff.SUPPLY_ENERGY:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
                return;
            case global::ProtoFiles.buff.SNEER:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
                return;
            case global::ProtoFiles.buff.RECKLESS:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
                return;
            case global::ProtoFiles.buff.MARK:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
                return;
            case global::ProtoFiles.buff.SPELL_WARD:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
                return;
            case global::ProtoFiles.buff.BARRIER:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
                return;
            case global::ProtoFiles.buff.MISS:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
                return;
            // The wire numbers jump from 24 to 100 here; the number sent comes from this case, not
            // from the member's position in the switch, so RAGE_DAMAGE goes out as 100.
            case global::ProtoFiles.buff.RAGE_DAMAGE:
                global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
                return;
            case global::ProtoFiles.buff.WARRIOR_BUFF:
                global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
                return;
            case global::ProtoFiles.buff.HUNTER_BUFF:
                global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
                return;
            case global::ProtoFiles.buff.MAGIC_BUFF:
                global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
                return;
            default:
                // Any value without a case, such as an arbitrary number cast to buff, throws here
                // with the field 1 header already written to dest.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                return;
            }
        }
    }
