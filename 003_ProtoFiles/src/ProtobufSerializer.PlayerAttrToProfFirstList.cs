/*
 * Converts the playerAttr and prof enums and the PlayerInfo, PlayerSnapshotInfo, ProfFirstItem and
 * ProfFirstList messages to and from the protobuf wire format through protobuf-net's ProtoWriter
 * and ProtoReader. Each message type has a Write that emits field headers and values in
 * field-number order, and a Read that loops over field headers until the reader reports the end of
 * the message. Nested and repeated messages are framed with StartSubItem/EndSubItem and passed to
 * the overload that matches their static type, so the PlayerSnapshotInfo and ProfFirstList methods
 * call into the others. Unrecognized fields are kept as extension data on read and appended again
 * on write, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Maps the varint from the stream to a playerAttr member by exact match, for example 1004 gives
  /// EXP and 2001 gives ALLIANCE_VITALITY. Any number not listed, such as 0 or 1014, is passed to
  /// ThrowEnumException instead of being cast to the enum.
  /// </summary>
  private static global::ProtoFiles.playerAttr Read(global::ProtoFiles.playerAttr value, ProtoReader source)
  {
    var returnValue = default(global::ProtoFiles.playerAttr);
    int num = source.ReadInt32();
    if (num == 1001) returnValue = global::ProtoFiles.playerAttr.GOLD;
    else if (num == 1002) returnValue = global::ProtoFiles.playerAttr.COIN;
    else if (num == 1003) returnValue = global::ProtoFiles.playerAttr.LEVEL;
    else if (num == 1004) returnValue = global::ProtoFiles.playerAttr.EXP;
    else if (num == 1005) returnValue = global::ProtoFiles.playerAttr.VIPLEVEL;
    else if (num == 1006) returnValue = global::ProtoFiles.playerAttr.SMELT_VALUE;
    else if (num == 1007) returnValue = global::ProtoFiles.playerAttr.CONTRIBUTION;
    else if (num == 1008) returnValue = global::ProtoFiles.playerAttr.ALLIANCE_EXP;
    else if (num == 1009) returnValue = global::ProtoFiles.playerAttr.BOSS_TIMES;
    else if (num == 1010) returnValue = global::ProtoFiles.playerAttr.HONOR_VALUE;
    else if (num == 1011) returnValue = global::ProtoFiles.playerAttr.REPUTATION_VALUE;
    else if (num == 1012) returnValue = global::ProtoFiles.playerAttr.ELITE_MAP_TIMES;
    else if (num == 1013) returnValue = global::ProtoFiles.playerAttr.MULTI_ELITE_SCORE;
    else if (num == 2001) returnValue = global::ProtoFiles.playerAttr.ALLIANCE_VITALITY;
    else source.ThrowEnumException(typeof(global::ProtoFiles.playerAttr), num);
    return returnValue;
  }

  /// <summary>
  /// Emits PlayerInfo fields 1 to 9 in order. Fields 1 to 6 are written even when zero. Signature,
  /// HonorValue and ReputationValue are left out when empty or zero, so a reader cannot tell a zero
  /// value from an absent one for those three fields.
  /// </summary>
  private static void Write(global::ProtoFiles.PlayerInfo instance, ProtoWriter dest)
  {
    // Calls GetType, so instance must be non-null. A subclass of PlayerInfo is rejected through
    // ThrowUnexpectedSubtype because this writer only handles the exact type's layout.
    if(instance.GetType() != typeof(global::ProtoFiles.PlayerInfo))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.PlayerInfo), instance.GetType());
    }
    var protoVal1 = instance.PlayerId;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal1, dest);
    var protoVal2 = instance.Gold;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal2, dest);
    var protoVal3 = instance.Coin;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    // Coin is the only 64-bit field here. It is written with WriteInt64 and read back with
    // ReadInt64, and both sides must stay 64-bit so that values beyond the Int32 range survive.
    ProtoWriter.WriteInt64(protoVal3, dest);
    var protoVal4 = instance.Recharge;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal4, dest);
    var protoVal5 = instance.VipLevel;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal5, dest);
    var protoVal6 = instance.SmeltValue;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal6, dest);
    var protoVal7 = instance.Signature;
    // Both null and "" skip field 7. Read only assigns Signature when the field is present, so an
    // empty signature comes back as whatever a new PlayerInfo holds.
    if(protoVal7 != null && protoVal7 != "")
    {
      ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
      ProtoWriter.WriteString(protoVal7, dest);
    }
    var protoVal8 = instance.HonorValue;
    if(protoVal8 != default(int))
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
      ProtoWriter.WriteInt32(protoVal8, dest);
    }
    var protoVal9 = instance.ReputationValue;
    if(protoVal9 != default(int))
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
      ProtoWriter.WriteInt32(protoVal9, dest);
    }
    // Re-emits, after the known fields, any unknown fields that Read stored through
    // AppendExtensionData.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads fields until ReadFieldHeader returns 0 at the end of the message or sub-item, merging
  /// into the passed instance when it is non-null. If a field number appears twice in the stream,
  /// the later value overwrites the earlier one.
  /// </summary>
  private static global::ProtoFiles.PlayerInfo Read(global::ProtoFiles.PlayerInfo instance, ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        // Creates the object lazily on the first field seen and registers it with NoteObject so
        // the reader can track it. The same guard is repeated in every branch because any field
        // may come first.
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        int protoVal1 = source.ReadInt32();
        instance.PlayerId = protoVal1;
        continue;
      }
      if (num == 2)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        int protoVal2 = source.ReadInt32();
        instance.Gold = protoVal2;
        continue;
      }
      if (num == 3)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        long protoVal3 = source.ReadInt64();
        instance.Coin = protoVal3;
        continue;
      }
      if (num == 4)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        int protoVal4 = source.ReadInt32();
        instance.Recharge = protoVal4;
        continue;
      }
      if (num == 5)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        int protoVal5 = source.ReadInt32();
        instance.VipLevel = protoVal5;
        continue;
      }
      if (num == 6)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        int protoVal6 = source.ReadInt32();
        instance.SmeltValue = protoVal6;
        continue;
      }
      if (num == 7)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        // A null string is ignored, so an existing Signature is kept.
        string protoVal7 = source.ReadString();
        if(protoVal7 != null)
        {
          instance.Signature = protoVal7;
        }
        continue;
      }
      if (num == 8)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        int protoVal8 = source.ReadInt32();
        instance.HonorValue = protoVal8;
        continue;
      }
      if (num == 9)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
        int protoVal9 = source.ReadInt32();
        instance.ReputationValue = protoVal9;
        continue;
      }
      // Any field number not matched above, such as 12, is stored as extension data rather than
      // dropped, so Write can echo it back.
      if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
      source.AppendExtensionData(instance);
    }
    // Makes an empty message with no fields still yield a new PlayerInfo rather than null. An
    // instance that was passed in is returned as is.
    if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerInfo(), source);
    return instance;
  }

  /// <summary>
  /// Writes Version and PlayerId always and single nested messages only when non-null. Each
  /// repeated list is written as one length-delimited entry per element, all under the same field
  /// number. LastLogoutTime is written only when non-zero.
  /// </summary>
  private static void Write(global::ProtoFiles.PlayerSnapshotInfo instance, ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoFiles.PlayerSnapshotInfo))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.PlayerSnapshotInfo), instance.GetType());
    }
    var protoVal1 = instance.Version;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal1, dest);
    var protoVal2 = instance.PlayerId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal2, dest);
    // One token variable is reused for every sub-item. Each StartSubItem must be matched by its
    // EndSubItem before the next one starts, because the token marks where that sub-item's length
    // prefix belongs.
    SubItemToken token;
    var protoVal3 = instance.PlayerInfo;
    if(protoVal3 != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      token = ProtoWriter.StartSubItem(protoVal3, dest);
      // The overload is chosen by the static type of protoVal3, so this calls the PlayerInfo
      // writer above. The other nested fields resolve the same way to the writers for their own
      // types.
      Write(protoVal3, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    var protoVal4 = instance.MainRoleInfo;
    if(protoVal4 != null)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      token = ProtoWriter.StartSubItem(protoVal4, dest);
      Write(protoVal4, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    var protoVal5 = instance.EquipInfo;
    if(protoVal5 != null)
    {
      var to = protoVal5;
      if(to != null)
      {
        // Each element gets its own header for field 5 rather than a packed block, so a list of
        // three EquipInfo items produces three separate field-5 entries.
        foreach(var elem in to)
        {
          ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
          token = ProtoWriter.StartSubItem(elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    var protoVal6 = instance.SkillInfo;
    if(protoVal6 != null)
    {
      var to = protoVal6;
      if(to != null)
      {
        foreach(var elem in to)
        {
          ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
          token = ProtoWriter.StartSubItem(elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    var protoVal7 = instance.AllianceInfo;
    if(protoVal7 != null)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
      token = ProtoWriter.StartSubItem(protoVal7, dest);
      Write(protoVal7, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    var protoVal8 = instance.TitleInfo;
    if(protoVal8 != null)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
      token = ProtoWriter.StartSubItem(protoVal8, dest);
      Write(protoVal8, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    var protoVal9 = instance.MercenaryInfo;
    if(protoVal9 != null)
    {
      var to = protoVal9;
      if(to != null)
      {
        foreach(var elem in to)
        {
          ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
          token = ProtoWriter.StartSubItem(elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    var protoVal10 = instance.RingInfos;
    if(protoVal10 != null)
    {
      var to = protoVal10;
      if(to != null)
      {
        foreach(var elem in to)
        {
          ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
          token = ProtoWriter.StartSubItem(elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    var protoVal11 = instance.LastLogoutTime;
    // A zero LastLogoutTime is not written, so reading leaves that property at the new object's
    // value.
    if(protoVal11 != default(int))
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
      ProtoWriter.WriteInt32(protoVal11, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads snapshot fields until the end of the message. Single nested messages are merged into the
  /// current property value, and repeated fields are read as runs of consecutive entries that share
  /// a field number.
  /// </summary>
  private static global::ProtoFiles.PlayerSnapshotInfo Read(global::ProtoFiles.PlayerSnapshotInfo instance, ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        int protoVal1 = source.ReadInt32();
        instance.Version = protoVal1;
        continue;
      }
      if (num == 2)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        int protoVal2 = source.ReadInt32();
        instance.PlayerId = protoVal2;
        continue;
      }
      if (num == 3)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        // StartSubItem reads the length prefix and limits the nested Read to it, so the nested
        // loop sees 0 at the end of the sub-item. EndSubItem then returns the reader to the
        // enclosing message.
        var subItem1 = ProtoReader.StartSubItem(source);
        // Passing the current PlayerInfo lets a second field-3 entry merge into the first instead
        // of replacing it. The result is assigned only when it is non-null.
        var subItemResult1 = Read(instance.PlayerInfo, source);
        ProtoReader.EndSubItem(subItem1, source);
        var tmpResult0 = subItemResult1;
        if(tmpResult0 != null)
        {
          instance.PlayerInfo = tmpResult0;
        }
        continue;
      }
      if (num == 4)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        var subItem1 = ProtoReader.StartSubItem(source);
        var subItemResult1 = Read(instance.MainRoleInfo, source);
        ProtoReader.EndSubItem(subItem1, source);
        var tmpResult1 = subItemResult1;
        if(tmpResult1 != null)
        {
          instance.MainRoleInfo = tmpResult1;
        }
        continue;
      }
      if (num == 5)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        var tmp5 = instance.EquipInfo;
        // reqField keeps the field number just read, 5 in this branch, for the run loop below.
        if(tmp5 == null){tmp5 = new List<global::ProtoFiles.EquipInfo>();} int reqField = source.FieldNumber;
        do
        {
          var subItem2 = ProtoReader.StartSubItem(source);
          var subItemResult2 = Read((global::ProtoFiles.EquipInfo)null, source);
          ProtoReader.EndSubItem(subItem2, source);
          // Each element is read into a fresh EquipInfo, because null is passed as the instance,
          // and appended in stream order.
          tmp5.Add(subItemResult2);
        } while(source.TryReadFieldHeader(reqField));
        continue;
      }
      if (num == 6)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        var tmp6 = instance.SkillInfo;
        if(tmp6 == null){tmp6 = new List<global::ProtoFiles.SkillInfo>();} int reqField = source.FieldNumber;
        do
        {
          var subItem2 = ProtoReader.StartSubItem(source);
          var subItemResult2 = Read((global::ProtoFiles.SkillInfo)null, source);
          ProtoReader.EndSubItem(subItem2, source);
          tmp6.Add(subItemResult2);
        } while(source.TryReadFieldHeader(reqField));
        continue;
      }
      if (num == 7)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        var subItem1 = ProtoReader.StartSubItem(source);
        var subItemResult1 = Read(instance.AllianceInfo, source);
        ProtoReader.EndSubItem(subItem1, source);
        var tmpResult7 = subItemResult1;
        if(tmpResult7 != null)
        {
          instance.AllianceInfo = tmpResult7;
        }
        continue;
      }
      if (num == 8)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        var subItem1 = ProtoReader.StartSubItem(source);
        var subItemResult1 = Read(instance.TitleInfo, source);
        ProtoReader.EndSubItem(subItem1, source);
        var tmpResult8 = subItemResult1;
        if(tmpResult8 != null)
        {
          instance.TitleInfo = tmpResult8;
        }
        continue;
      }
      if (num == 9)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        var tmp9 = instance.MercenaryInfo;
        if(tmp9 == null){tmp9 = new List<global::ProtoFiles.RoleInfo>();} int reqField = source.FieldNumber;
        do
        {
          var subItem2 = ProtoReader.StartSubItem(source);
          var subItemResult2 = Read((global::ProtoFiles.RoleInfo)null, source);
          ProtoReader.EndSubItem(subItem2, source);
          tmp9.Add(subItemResult2);
        } while(source.TryReadFieldHeader(reqField));
        continue;
      }
      if (num == 10)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        var tmp10 = instance.RingInfos;
        if(tmp10 == null){tmp10 = new List<global::ProtoFiles.RoleRingInfo>();} int reqField = source.FieldNumber;
        do
        {
          var subItem2 = ProtoReader.StartSubItem(source);
          var subItemResult2 = Read((global::ProtoFiles.RoleRingInfo)null, source);
          ProtoReader.EndSubItem(subItem2, source);
          tmp10.Add(subItemResult2);
        } while(source.TryReadFieldHeader(reqField));
        continue;
      }
      if (num == 11)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
        int protoVal11 = source.ReadInt32();
        instance.LastLogoutTime = protoVal11;
        continue;
      }
      // Unmatched field numbers are kept as extension data, as in the PlayerInfo reader.
      if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
      source.AppendExtensionData(instance);
    }
    // Returns a new empty snapshot for a message with no fields.
    if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.PlayerSnapshotInfo(), source);
    return instance;
  }

  /// <summary>
  /// Maps each prof member to its wire number, for example MONSTER_HUNTER to 2002, after writing a
  /// header for field 1. A value that is not one of the nine listed members is passed to
  /// ThrowEnumException.
  /// </summary>
  private static void Write(global::ProtoFiles.prof instance, ProtoWriter dest)
  {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    if (instance == global::ProtoFiles.prof.WARRIOR) ProtoWriter.WriteInt32(1, dest);
    else if (instance == global::ProtoFiles.prof.HUNTER) ProtoWriter.WriteInt32(2, dest);
    else if (instance == global::ProtoFiles.prof.MAGIC) ProtoWriter.WriteInt32(3, dest);
    else if (instance == global::ProtoFiles.prof.MERCENARY_WARRIOR) ProtoWriter.WriteInt32(1001, dest);
    else if (instance == global::ProtoFiles.prof.MERCENARY_HUNTER) ProtoWriter.WriteInt32(1002, dest);
    else if (instance == global::ProtoFiles.prof.MERCENARY_MAGIC) ProtoWriter.WriteInt32(1003, dest);
    else if (instance == global::ProtoFiles.prof.MONSTER_WARRIOR) ProtoWriter.WriteInt32(2001, dest);
    else if (instance == global::ProtoFiles.prof.MONSTER_HUNTER) ProtoWriter.WriteInt32(2002, dest);
    else if (instance == global::ProtoFiles.prof.MONSTER_MAGIC) ProtoWriter.WriteInt32(2003, dest);
    else ProtoWriter.ThrowEnumException(dest, instance);
  }

  /// <summary>
  /// Reverses the writer above by matching the varint to a member, so 3 gives MAGIC and 1001 gives
  /// MERCENARY_WARRIOR; any other number goes to ThrowEnumException. Both tables must be changed
  /// together, or a written value will not read back as the same member.
  /// </summary>
  private static global::ProtoFiles.prof Read(global::ProtoFiles.prof value, ProtoReader source)
  {
    var returnValue = default(global::ProtoFiles.prof);
    int num = source.ReadInt32();
    if (num == 1) returnValue = global::ProtoFiles.prof.WARRIOR;
    else if (num == 2) returnValue = global::ProtoFiles.prof.HUNTER;
    else if (num == 3) returnValue = global::ProtoFiles.prof.MAGIC;
    else if (num == 1001) returnValue = global::ProtoFiles.prof.MERCENARY_WARRIOR;
    else if (num == 1002) returnValue = global::ProtoFiles.prof.MERCENARY_HUNTER;
    else if (num == 1003) returnValue = global::ProtoFiles.prof.MERCENARY_MAGIC;
    else if (num == 2001) returnValue = global::ProtoFiles.prof.MONSTER_WARRIOR;
    else if (num == 2002) returnValue = global::ProtoFiles.prof.MONSTER_HUNTER;
    else if (num == 2003) returnValue = global::ProtoFiles.prof.MONSTER_MAGIC;
    else source.ThrowEnumException(typeof(global::ProtoFiles.prof), num);
    return returnValue;
  }

  /// <summary>
  /// Writes ProfType and PlayerId as Int32 varints even when they are zero, and writes Name
  /// whenever it is non-null. Unlike Signature in PlayerInfo, an empty Name is still written.
  /// </summary>
  private static void Write(global::ProtoFiles.ProfFirstItem instance, ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoFiles.ProfFirstItem))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.ProfFirstItem), instance.GetType());
    }
    var protoVal32 = instance.ProfType;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal32, dest);
    var protoVal33 = instance.Name;
    if(protoVal33 != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(protoVal33, dest);
    }
    var protoVal34 = instance.PlayerId;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(protoVal34, dest);
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Uses the same lazy-creation loop as the other readers for fields 1 to 3, and does not assign a
  /// null Name string.
  /// </summary>
  private static global::ProtoFiles.ProfFirstItem Read(global::ProtoFiles.ProfFirstItem instance, ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstItem(), source);
        int protoVal32 = source.ReadInt32();
        instance.ProfType = protoVal32;
        continue;
      }
      if (num == 2)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstItem(), source);
        string protoVal33 = source.ReadString();
        if(protoVal33 != null)
        {
          instance.Name = protoVal33;
        }
        continue;
      }
      if (num == 3)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstItem(), source);
        int protoVal34 = source.ReadInt32();
        instance.PlayerId = protoVal34;
        continue;
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstItem(), source);
      source.AppendExtensionData(instance);
    }
    if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstItem(), source);
    return instance;
  }

  /// <summary>
  /// Writes each ProfFirstItem in ProfItems as its own field-1 sub-item through the ProfFirstItem
  /// writer. A null list writes nothing for field 1.
  /// </summary>
  private static void Write(global::ProtoFiles.ProfFirstList instance, ProtoWriter dest)
  {
    if(instance.GetType() != typeof(global::ProtoFiles.ProfFirstList))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoFiles.ProfFirstList), instance.GetType());
    }
    var protoVal35 = instance.ProfItems;
    if(protoVal35 != null)
    {
      var to = protoVal35;
      if(to != null)
      {
        foreach(var elem in to)
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          var token = ProtoWriter.StartSubItem(elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads runs of field-1 entries, each into a fresh ProfFirstItem, and sends any other field
  /// number to extension data.
  /// </summary>
  private static global::ProtoFiles.ProfFirstList Read(global::ProtoFiles.ProfFirstList instance, ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      if (num == 1)
      {
        if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstList(), source);
        var tmp35 = instance.ProfItems;
        // When ProfItems already holds a list, newly read items are appended after the entries
        // already in it.
        if(tmp35 == null){tmp35 = new List<global::ProtoFiles.ProfFirstItem>();} int reqField = source.FieldNumber;
        do
        {
          var subItem36 = ProtoReader.StartSubItem(source);
          var subItemResult36 = Read((global::ProtoFiles.ProfFirstItem)null, source);
          ProtoReader.EndSubItem(subItem36, source);
          tmp35.Add(subItemResult36);
        } while(source.TryReadFieldHeader(reqField));
        continue;
      }
      if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstList(), source);
      source.AppendExtensionData(instance);
    }
    if(instance == null) ProtoReader.NoteObject(instance = new global::ProtoFiles.ProfFirstList(), source);
    return instance;
  }
}
