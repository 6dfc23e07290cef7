/*
 * Hand-written protobuf encoding and decoding for WorldBossInfo messages, plus the lookup that
 * maps a type to its integer key in this model. Write emits fields 1 to 7 in ascending order and
 * then any stored extension data. Read loops over field headers until the message ends and merges
 * each value into the object. It creates that object lazily and registers it with the reader.
 * Field numbers, wire types and property types match between Write and Read, so bytes from Write
 * decode back to the same values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    private static void Write(ProtoFiles.WorldBossInfo obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, because a subclass's extra members would be silently
        // dropped by this field list.
        if (obj.GetType() != typeof(ProtoFiles.WorldBossInfo))
            ThrowUnexpectedSubtype(typeof(ProtoFiles.WorldBossInfo), obj.GetType());

        // Zero is the wire default, so a zero NpcId produces no bytes and a reader keeps the
        // property's existing value instead.
        int num1 = obj.NpcId;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
        }

        int num2 = obj.RoleItemId;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }

        int num3 = obj.MonsterId;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }

        string name = obj.Name;
        // Null and empty names are both skipped, so Name cannot round-trip as null versus empty.
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }

        int num4 = obj.Level;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }

        // Hp and MaxHp are written even when zero; for example, Hp = 0 still emits tag byte 48 ((6
        // << 3) | 0) followed by a single 0 byte.
        long num5 = obj.Hp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num5, writer);

        long num6 = obj.MaxHp;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num6, writer);

        // Extension data captured by an earlier Read goes after the known fields, so field numbers
        // this code doesn't know survive a read–write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// A non-null obj is merged into rather than replaced, and only fields present in the stream
    /// overwrite its properties.
    /// </summary>
    private static ProtoFiles.WorldBossInfo Read(ProtoFiles.WorldBossInfo obj, ProtoReader reader)
    {
        int fieldHeader;
        // A header of 0 marks the end of the message or group and ends the loop.
        while ((fieldHeader = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldHeader)
            {
                case 1:
                    // The instance is created only when the first field arrives and is registered
                    // with the reader through NoteObject before any property is set; every case
                    // below repeats this step.
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int num1 = reader.ReadInt32();
                    obj.NpcId = num1;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int num2 = reader.ReadInt32();
                    obj.RoleItemId = num2;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int num3 = reader.ReadInt32();
                    obj.MonsterId = num3;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    string text = reader.ReadString();
                    // A null string leaves the current Name unchanged.
                    if (text != null)
                        obj.Name = text;
                    continue;
                case 5:
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    int num4 = reader.ReadInt32();
                    obj.Level = num4;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    long num5 = reader.ReadInt64();
                    obj.Hp = num5;
                    continue;
                case 7:
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    long num6 = reader.ReadInt64();
                    obj.MaxHp = num6;
                    continue;
                default:
                    // Unrecognised field numbers are stored as extension data rather than
                    // discarded, which is what Write later appends.
                    if (obj == null)
                    {
                        var newObj = new ProtoFiles.WorldBossInfo();
                        ProtoReader.NoteObject(newObj, reader);
                        obj = newObj;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }

        // With no fields at all, as in an empty message, a fresh registered instance is still
        // returned, so the result is not null.
        if (obj == null)
        {
            var newObj = new ProtoFiles.WorldBossInfo();
            ProtoReader.NoteObject(newObj, reader);
            obj = newObj;
        }

        return obj;
    }

    protected override int GetKeyImpl(Type type)
    {
        // A type missing from knownTypes yields -1, which is distinct from any key a TryGetValue
        // hit can return only if stored keys are non-negative.
        if (knownTypes.TryGetValue(type, out int value))
            return value;
        return -1;
    }
}
