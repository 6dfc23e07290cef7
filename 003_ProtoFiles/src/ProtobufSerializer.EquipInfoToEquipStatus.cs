public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes one EquipInfo as protobuf fields in ascending field-number order. Fields 1 to 10
  /// are written unconditionally, even when zero. Fields 11 to 15 are written only when they are
  /// non-default. Each tag is (field &lt;&lt; 3) | wire type; for example, Id = 5 emits the tag
  /// byte 8 followed by the varint 5.
  /// </summary>
  private static void Write(global::ProtoFiles.EquipInfo obj, ProtoBuf.ProtoWriter writer)
  {
    // The comparison is on the exact runtime type, so any subclass of EquipInfo is rejected here
    // instead of being written with only the base fields.
    if ((object) obj.GetType() != (object) typeof (ProtoFiles.EquipInfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (ProtoFiles.EquipInfo), obj.GetType());
    // Id is the only 64-bit field, and it is read back with ReadInt64 in case 1. Changing either
    // side alone would corrupt the value on the round trip.
    long num1 = obj.Id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(num1, writer);
    // Under the standard protobuf int32 encoding, a negative value is sign-extended to a 10-byte
    // varint. So a value of -1 here costs ten bytes, where 1 costs one.
    int num2 = obj.EquipId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
    int num3 = obj.Strength;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
    int num4 = obj.StarLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
    int num5 = obj.StarExp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
    int num6 = obj.GodlyAttrId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
    // A null list writes nothing, and so does an empty list. A reader therefore cannot tell null
    // from empty for either repeated field.
    System.Collections.Generic.List<global::ProtoFiles.GemInfo> gemInfos = obj.GemInfos;
    if (gemInfos != null)
    {
      System.Collections.Generic.List<global::ProtoFiles.GemInfo>.Enumerator enumerator = gemInfos.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::ProtoFiles.GemInfo current = enumerator.Current;
          // Each gem is its own length-delimited entry repeating field 7, with tag (7 << 3) | 2 =
          // 58, not a single packed block.
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
          // The token returned here must be passed to the matching EndSubItem after the nested
          // Write. The pair brackets the gem's bytes so the writer can record their length prefix.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, writer);
          // This resolves by overload to the GemInfo serializer, which writes the gem's own fields
          // inside the bracket opened above.
          ProtobufSerializer.Write(current, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    // This works like the gem loop but under field 8, delegating each EquipAttr to its own Write
    // overload.
    System.Collections.Generic.List<global::ProtoFiles.EquipAttr> attrInfos = obj.AttrInfos;
    if (attrInfos != null)
    {
      System.Collections.Generic.List<global::ProtoFiles.EquipAttr>.Enumerator enumerator = attrInfos.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          global::ProtoFiles.EquipAttr current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, writer);
          ProtobufSerializer.Write(current, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      finally
      {
        enumerator.Dispose();
      }
    }
    // Status is written as a plain int32, not through the equipStatus overload below. The stored
    // value goes out unchanged, with no enum range check.
    int num7 = obj.Status;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
    int num8 = obj.Score;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
    // This and the next four fields follow the proto3-style rule of skipping defaults. A false
    // Lock or a zero StarLevel2 adds no bytes, and the reader then leaves the property as whatever
    // the new instance holds.
    bool flag = obj.Lock;
    if (flag)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
    }
    int num9 = obj.StarLevel2;
    if (num9 != 0)
    {
      // Tag for field 12 is (12 << 3) | 0 = 96, still a single varint byte.
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
    }
    int num10 = obj.StarExp2;
    if (num10 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
    }
    int num11 = obj.GodlyAttrId2;
    if (num11 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
    }
    int num12 = obj.RelateSuitId;
    if (num12 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
    }
    // Unknown fields captured by Read's default case are written back out here, after all known
    // fields, so data from a newer schema survives a read-then-write cycle.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
  }

  /// <summary>
  /// Deserializes an EquipInfo, filling obj if one is passed or else creating one on the first
  /// field seen. Fields may arrive in any order. Each case assigns its property, so a later
  /// duplicate scalar overwrites an earlier one. Returns the filled instance.
  /// </summary>
  private static global::ProtoFiles.EquipInfo Read(
    global::ProtoFiles.EquipInfo obj,
    ProtoBuf.ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item. That ends the loop.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      switch (field)
      {
        case 1:
          // Every case repeats this lazy creation so that whichever field arrives first allocates
          // the object. NoteObject registers the new instance with the reader before any field is
          // stored into it.
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          // This reads the varint as a 64-bit value to match WriteInt64 in Write.
          long num1 = reader.ReadInt64();
          obj.Id = num1;
          continue;
        case 2:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num2 = reader.ReadInt32();
          obj.EquipId = num2;
          continue;
        case 3:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num3 = reader.ReadInt32();
          obj.Strength = num3;
          continue;
        case 4:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num4 = reader.ReadInt32();
          obj.StarLevel = num4;
          continue;
        case 5:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num5 = reader.ReadInt32();
          obj.StarExp = num5;
          continue;
        case 6:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num6 = reader.ReadInt32();
          obj.GodlyAttrId = num6;
          continue;
        case 7:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          // A list the object already holds is appended to, not replaced. So reading into an
          // existing EquipInfo adds gems after the current ones.
          System.Collections.Generic.List<global::ProtoFiles.GemInfo> gemInfos = obj.GemInfos;
          if (gemInfos == null)
          {
            gemInfos = new System.Collections.Generic.List<global::ProtoFiles.GemInfo>();
          }
          // The current field number is remembered so that the do-while can keep consuming
          // consecutive entries with the same number in one pass.
          int fieldNumber1 = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::ProtoFiles.GemInfo> instance = gemInfos;
            // StartSubItem limits the reader to this gem's length-delimited bytes. EndSubItem then
            // checks that they were fully consumed and moves past them.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // A null target makes the GemInfo reader build a fresh object for each entry.
            global::ProtoFiles.GemInfo serializerType = ProtobufSerializer.Read((global::ProtoFiles.GemInfo) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            // Reaching this add means one gem was read. For example, three consecutive field-7
            // entries produce three adds in this loop before control returns to the switch.
            instance.Add(serializerType);
          }
          while (reader.TryReadFieldHeader(fieldNumber1));
          continue;
        case 8:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          System.Collections.Generic.List<global::ProtoFiles.EquipAttr> attrInfos = obj.AttrInfos;
          if (attrInfos == null)
          {
            attrInfos = new System.Collections.Generic.List<global::ProtoFiles.EquipAttr>();
          }
          // This mirrors the gem case for field 8. TryReadFieldHeader consumes the next header
          // only if it matches this number; otherwise it leaves the header for the outer loop.
          int fieldNumber2 = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::ProtoFiles.EquipAttr> instance = attrInfos;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            global::ProtoFiles.EquipAttr serializerType = ProtobufSerializer.Read((global::ProtoFiles.EquipAttr) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            instance.Add(serializerType);
          }
          while (reader.TryReadFieldHeader(fieldNumber2));
          continue;
        case 9:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          // Status is read as a raw int32 to match Write. Numbers outside the equipStatus range
          // are stored as-is.
          int num7 = reader.ReadInt32();
          obj.Status = num7;
          continue;
        case 10:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num8 = reader.ReadInt32();
          obj.Score = num8;
          continue;
        case 11:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          // This case is reached only when field 11 is present on the wire, which Write produces
          // only for true.
          bool flag = reader.ReadBoolean();
          obj.Lock = flag;
          continue;
        case 12:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num9 = reader.ReadInt32();
          obj.StarLevel2 = num9;
          continue;
        case 13:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num10 = reader.ReadInt32();
          obj.StarExp2 = num10;
          continue;
        case 14:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num11 = reader.ReadInt32();
          obj.GodlyAttrId2 = num11;
          continue;
        case 15:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          int num12 = reader.ReadInt32();
          obj.RelateSuitId = num12;
          continue;
        // Any field number not listed above, including one from a newer schema, is stored as
        // extension data on the object instead of being dropped. Write appends it again.
        default:
          if (obj == null)
          {
            global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
            ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
            obj = equipInfo;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
          continue;
      }
    }
    // An empty message, with no fields at all, still yields a newly created and registered
    // EquipInfo, never null.
    if (obj == null)
    {
      global::ProtoFiles.EquipInfo equipInfo = new global::ProtoFiles.EquipInfo();
      ProtoBuf.ProtoReader.NoteObject((object) equipInfo, reader);
      obj = equipInfo;
    }
    return obj;
  }

  /// <summary>
  /// Writes an equipPart under field 1, mapping each named member to the wire numbers 1 through 10.
  /// Any other value, including one made by casting an arbitrary int to the enum, reaches
  /// ThrowEnumException instead of being written.
  /// </summary>
  private static void Write(global::ProtoFiles.equipPart obj, ProtoBuf.ProtoWriter writer)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // The header is already written before the value is checked. A failing value therefore leaves
    // a dangling field 1 header in the output stream.
    if (obj == global::ProtoFiles.equipPart.Part_Weapon)
      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Cap)
      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Chest)
      ProtoBuf.ProtoWriter.WriteInt32(3, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Belt)
      ProtoBuf.ProtoWriter.WriteInt32(4, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Gloves)
      ProtoBuf.ProtoWriter.WriteInt32(5, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Trousers)
      ProtoBuf.ProtoWriter.WriteInt32(6, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Shoes)
      ProtoBuf.ProtoWriter.WriteInt32(7, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Necklace)
      ProtoBuf.ProtoWriter.WriteInt32(8, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Ring)
      ProtoBuf.ProtoWriter.WriteInt32(9, writer);
    else if (obj == global::ProtoFiles.equipPart.Part_Ornament)
      ProtoBuf.ProtoWriter.WriteInt32(10, writer);
    else
      ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) obj);
  }

  /// <summary>
  /// Maps wire numbers 1 to 10 back to equipPart members. The value parameter is ignored: the
  /// result depends only on the number read.
  /// </summary>
  private static global::ProtoFiles.equipPart Read(
    global::ProtoFiles.equipPart value,
    ProtoBuf.ProtoReader source)
  {
    // 0 is not a valid equipPart on the wire and falls to the default branch, as does any number
    // above 10 or any negative number.
    int num = source.ReadInt32();
    switch (num)
    {
      case 1:
        return global::ProtoFiles.equipPart.Part_Weapon;
      case 2:
        return global::ProtoFiles.equipPart.Part_Cap;
      case 3:
        return global::ProtoFiles.equipPart.Part_Chest;
      case 4:
        return global::ProtoFiles.equipPart.Part_Belt;
      case 5:
        return global::ProtoFiles.equipPart.Part_Gloves;
      case 6:
        return global::ProtoFiles.equipPart.Part_Trousers;
      case 7:
        return global::ProtoFiles.equipPart.Part_Shoes;
      case 8:
        return global::ProtoFiles.equipPart.Part_Necklace;
      case 9:
        return global::ProtoFiles.equipPart.Part_Ring;
      case 10:
        return global::ProtoFiles.equipPart.Part_Ornament;
      default:
        // The default return is reached only if ThrowEnumException returns instead of throwing.
        source.ThrowEnumException(typeof (global::ProtoFiles.equipPart), num);
        return default (global::ProtoFiles.equipPart);
    }
  }

  /// <summary>
  /// This works like the equipPart writer, with the five quality members mapped to 1 through 5 in
  /// ascending order from White to Golden.
  /// </summary>
  private static void Write(global::ProtoFiles.equipQuality obj, ProtoBuf.ProtoWriter writer)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    if (obj == global::ProtoFiles.equipQuality.Quality_White)
      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
    else if (obj == global::ProtoFiles.equipQuality.Quality_Green)
      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
    else if (obj == global::ProtoFiles.equipQuality.Quality_Blue)
      ProtoBuf.ProtoWriter.WriteInt32(3, writer);
    else if (obj == global::ProtoFiles.equipQuality.Quality_Purple)
      ProtoBuf.ProtoWriter.WriteInt32(4, writer);
    else if (obj == global::ProtoFiles.equipQuality.Quality_Golden)
      ProtoBuf.ProtoWriter.WriteInt32(5, writer);
    else
      ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) obj);
  }

  /// <summary>
  /// This is the inverse of the quality writer. A 6 read from the stream, for example, goes to the
  /// default branch.
  /// </summary>
  private static global::ProtoFiles.equipQuality Read(
    global::ProtoFiles.equipQuality value,
    ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    switch (num)
    {
      case 1:
        return global::ProtoFiles.equipQuality.Quality_White;
      case 2:
        return global::ProtoFiles.equipQuality.Quality_Green;
      case 3:
        return global::ProtoFiles.equipQuality.Quality_Blue;
      case 4:
        return global::ProtoFiles.equipQuality.Quality_Purple;
      case 5:
        return global::ProtoFiles.equipQuality.Quality_Golden;
      default:
        source.ThrowEnumException(typeof (global::ProtoFiles.equipQuality), num);
        return default (global::ProtoFiles.equipQuality);
    }
  }

  /// <summary>
  /// Unlike the other two enums, equipStatus numbers start at 0: Ready is 0, Equiped is 1 and
  /// Synthesized is 2. A Ready value still emits a header and a zero byte.
  /// </summary>
  private static void Write(global::ProtoFiles.equipStatus obj, ProtoBuf.ProtoWriter writer)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    if (obj == global::ProtoFiles.equipStatus.Status_Ready)
      ProtoBuf.ProtoWriter.WriteInt32(0, writer);
    else if (obj == global::ProtoFiles.equipStatus.Status_Equiped)
      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
    else if (obj == global::ProtoFiles.equipStatus.Status_Synthesized)
      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
    else
      ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) obj);
  }

  /// <summary>
  /// Decodes 0, 1 and 2 to the three status members. Any other number is handed to
  /// ThrowEnumException. This overload is separate from EquipInfo.Status, which the EquipInfo
  /// reader stores as a plain int.
  /// </summary>
  private static global::ProtoFiles.equipStatus Read(
    global::ProtoFiles.equipStatus value,
    ProtoBuf.ProtoReader source)
  {
    int num = source.ReadInt32();
    switch (num)
    {
      case 0:
        return global::ProtoFiles.equipStatus.Status_Ready;
      case 1:
        return global::ProtoFiles.equipStatus.Status_Equiped;
      case 2:
        return global::ProtoFiles.equipStatus.Status_Synthesized;
      default:
        source.ThrowEnumException(typeof (global::ProtoFiles.equipStatus), num);
        return default (global::ProtoFiles.equipStatus);
    }
  }
}
