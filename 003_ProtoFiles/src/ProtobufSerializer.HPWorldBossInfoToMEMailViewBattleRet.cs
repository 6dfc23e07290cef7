/*
 * Serializes and deserializes several protobuf message types and enums with protobuf-net's
 * ProtoWriter and ProtoReader. Each Write overload emits known fields in ascending field-number
 * order, frames nested messages between StartSubItem and EndSubItem, and finishes with any
 * extension data kept on the object. Each message Read overload loops over field headers until the
 * reader reports zero. It creates the target lazily on the first field and registers it with
 * NoteObject, merges into an instance passed in, and parks unknown fields as extension data for
 * the next Write to re-emit. Enum values travel as the fixed integers 1 to N listed in each
 * switch, and any other value goes to ThrowEnumException.
 */
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes an HPWorldBossInfo in the order BossState (field 1, always present), BossInfo (2), four
  /// int timers and costs (3 to 6), then two HPBossHarmRank messages (7 and 8). Absent or zero
  /// values are skipped rather than written as defaults.
  /// </summary>
  static void Write(ProtoFiles.HPWorldBossInfo obj, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype before
    // any byte reaches dest.
    if (obj.GetType() != typeof(ProtoFiles.HPWorldBossInfo))ThrowUnexpectedSubtype(typeof(ProtoFiles.HPWorldBossInfo),
    obj.GetType());
    ProtoFiles.BossState bossState = obj.BossState;
    // The header for field 1 goes out before the switch, so every call emits it, even for the
    // enum's default value. The wire numbers come from the case order (LAST_RESULT_SHOW 1, NO_SHOW
    // 2, SHOWING 3) and not from the enum's own numbers. Read must keep the same table.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch (bossState)
    {
      case ProtoFiles.BossState.LAST_RESULT_SHOW:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case ProtoFiles.BossState.NO_SHOW:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case ProtoFiles.BossState.SHOWING:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, bossState);
        break;
    } // switch
    ProtoFiles.WorldBossInfo bossInfo = obj.BossInfo;
    // A null nested message writes nothing at all. Otherwise StartSubItem returns a token that
    // EndSubItem needs to close the length-prefixed block, so the Start, nested Write, End
    // sequence must stay together and in that order.
    if (bossInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(bossInfo, dest);
      Write(bossInfo, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    int leftTime = obj.LeftTime;
    // A zero LeftTime is not written. A reader therefore sees no field 3 and keeps whatever
    // LeftTime its target already holds. The same rule covers fields 4, 5 and 6 below.
    if (leftTime != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(leftTime, dest);
    }
    int needRebirthCost = obj.NeedRebirthCost;
    if (needRebirthCost != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(needRebirthCost, dest);
    }
    int rebirthLeftTime = obj.RebirthLeftTime;
    if (rebirthLeftTime != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(rebirthLeftTime, dest);
    }
    int actionLeftTime = obj.ActionLeftTime;
    if (actionLeftTime != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(actionLeftTime, dest);
    }
    // Fields 7 and 8 share the HPBossHarmRank type and the same Write overload. Only the field
    // number tells them apart when read back.
    ProtoFiles.HPBossHarmRank lastBossInfo = obj.LastBossInfo;
    if (lastBossInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(lastBossInfo, dest);
      Write(lastBossInfo, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    ProtoFiles.HPBossHarmRank curRankItemInfo = obj.CurRankItemInfo;
    if (curRankItemInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(curRankItemInfo, dest);
      Write(curRankItemInfo, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    // Appends the unknown fields that Read stored through AppendExtensionData, after all known
    // fields. Data from a newer schema survives a read-modify-write cycle this way.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Merges wire data into obj, or into a new instance when obj is null. The loop ends when
  /// ReadFieldHeader returns zero, which happens at the end of the stream or of the enclosing
  /// sub-item. Example: an empty sub-message skips the loop, and the block after it still creates
  /// and returns a fresh HPWorldBossInfo, so the result is never null.
  /// </summary>
  static ProtoFiles.HPWorldBossInfo Read(ProtoFiles.HPWorldBossInfo obj, ProtoBuf.ProtoReader source)
  {
    int fieldHeader;
    while ((fieldHeader = source.ReadFieldHeader()) > 0)
    {
      int stateValue;
      switch (fieldHeader)
      {
        case 1:
          // Each case repeats this lazy creation, so the object exists no matter which field
          // arrives first. NoteObject registers it with the reader before any of its fields are
          // filled.
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // The raw value is mapped back by the same table Write uses. Example: 2 sets NO_SHOW,
          // while 4 or 0 goes to ThrowEnumException with the BossState type.
          stateValue = source.ReadInt32();
          switch (stateValue)
          {
            case 1:
              obj.BossState = ProtoFiles.BossState.LAST_RESULT_SHOW;
              break;
            case 2:
              obj.BossState = ProtoFiles.BossState.NO_SHOW;
              break;
            case 3:
              obj.BossState = ProtoFiles.BossState.SHOWING;
              break;
            default:
              source.ThrowEnumException(typeof (ProtoFiles.BossState), stateValue);
              break;
          } // switch
          break;
        case 2:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // The existing BossInfo, possibly null, is handed down so a repeated field 2 merges into
          // the earlier sub-message instead of replacing it. The result is assigned back only when
          // non-null.
          ProtoFiles.WorldBossInfo bossInfo = obj.BossInfo;
          // StartSubItem reads the length prefix and bounds the reader, so the nested Read's
          // header loop stops at the end of the sub-message. EndSubItem then restores the outer
          // limit.
          ProtoBuf.SubItemToken bossInfoToken = ProtoBuf.ProtoReader.StartSubItem(source);
          ProtoFiles.WorldBossInfo readBossInfo = Read(bossInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(bossInfoToken, source);
          if (readBossInfo != null)
            obj.BossInfo = readBossInfo;
          break;
        case 3:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Scalar fields simply overwrite. If field 3 appears twice, the last value wins.
          int leftTime = source.ReadInt32();
          obj.LeftTime = leftTime;
          break;
        case 4:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int needRebirthCost = source.ReadInt32();
          obj.NeedRebirthCost = needRebirthCost;
          break;
        case 5:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int rebirthLeftTime = source.ReadInt32();
          obj.RebirthLeftTime = rebirthLeftTime;
          break;
        case 6:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int actionLeftTime = source.ReadInt32();
          obj.ActionLeftTime = actionLeftTime;
          break;
        case 7:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Field 7 merges into LastBossInfo the same way field 2 merges into BossInfo.
          ProtoFiles.HPBossHarmRank lastBossInfo = obj.LastBossInfo;
          ProtoBuf.SubItemToken lastBossToken = ProtoBuf.ProtoReader.StartSubItem(source);
          ProtoFiles.HPBossHarmRank readLastBossInfo = Read(lastBossInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(lastBossToken, source);
          if (readLastBossInfo != null)
            obj.LastBossInfo = readLastBossInfo;
          break;
        case 8:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Field 8 uses the same HPBossHarmRank reader as field 7 but targets CurRankItemInfo.
          ProtoFiles.HPBossHarmRank curRankItemInfo = obj.CurRankItemInfo;
          ProtoBuf.SubItemToken curRankToken = ProtoBuf.ProtoReader.StartSubItem(source);
          ProtoFiles.HPBossHarmRank readCurRankItemInfo = Read(curRankItemInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(curRankToken, source);
          if (readCurRankItemInfo != null)
            obj.CurRankItemInfo = readCurRankItemInfo;
          break;
        default:
          if (obj == null)
          {
            ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Any field number not listed above is kept in the object's extension data through the
          // IExtensible cast instead of being dropped. The matching Write re-emits it.
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      } // switch
    }
    // Reached when the message held no fields at all. Creating the object here keeps the non-null
    // result promised to callers.
    if (obj == null)
    {
      ProtoFiles.HPWorldBossInfo created = new ProtoFiles.HPWorldBossInfo();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes an ItemInfo. Fields 1 to 4 are always written, even when zero. Example: Count 0 still
  /// emits header 3 followed by a zero varint. Only Exp (field 5) is skipped when zero.
  /// </summary>
  static void Write(ProtoFiles.ItemInfo obj, ProtoBuf.ProtoWriter dest)
  {
    if (obj.GetType() != typeof (ProtoFiles.ItemInfo))
      ThrowUnexpectedSubtype(typeof (ProtoFiles.ItemInfo), obj.GetType());
    int id = obj.Id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(id, dest);
    int itemId = obj.ItemId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
    int count = obj.Count;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(count, dest);
    int status = obj.Status;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(status, dest);
    int exp = obj.Exp;
    if (exp != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads an ItemInfo with the same merge-and-lazy-create pattern as HPWorldBossInfo. Every known
  /// field is a plain int, so each case is a direct overwrite.
  /// </summary>
  static ProtoFiles.ItemInfo Read(ProtoFiles.ItemInfo obj, ProtoBuf.ProtoReader source)
  {
    int fieldHeader;
    while ((fieldHeader = source.ReadFieldHeader()) > 0)
    {
      switch (fieldHeader)
      {
        case 1:
          if (obj == null)
          {
            ProtoFiles.ItemInfo created = new ProtoFiles.ItemInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int id = source.ReadInt32();
          obj.Id = id;
          break;
        case 2:
          if (obj == null)
          {
            ProtoFiles.ItemInfo created = new ProtoFiles.ItemInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int itemId = source.ReadInt32();
          obj.ItemId = itemId;
          break;
        case 3:
          if (obj == null)
          {
            ProtoFiles.ItemInfo created = new ProtoFiles.ItemInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int count = source.ReadInt32();
          obj.Count = count;
          break;
        case 4:
          if (obj == null)
          {
            ProtoFiles.ItemInfo created = new ProtoFiles.ItemInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int status = source.ReadInt32();
          obj.Status = status;
          break;
        case 5:
          if (obj == null)
          {
            ProtoFiles.ItemInfo created = new ProtoFiles.ItemInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int exp = source.ReadInt32();
          obj.Exp = exp;
          break;
        default:
          if (obj == null)
          {
            ProtoFiles.ItemInfo created = new ProtoFiles.ItemInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Unknown fields are stored on the ItemInfo's extension data so the next Write can
          // re-emit them.
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      } // switch
    }
    // An ItemInfo with no fields still produces an instance rather than null.
    if (obj == null)
    {
      ProtoFiles.ItemInfo created = new ProtoFiles.ItemInfo();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes a bare itemType as field 1, using the fixed table PLAYER_ATTR 1, ROLE 2, TOOL 3, EQUIP
  /// 4, SKILL 5. Any other value goes to ThrowEnumException after the header is already written.
  /// </summary>
  static void Write(ProtoFiles.itemType obj, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch (obj)
    {
      case ProtoFiles.itemType.PLAYER_ATTR:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case ProtoFiles.itemType.ROLE:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case ProtoFiles.itemType.TOOL:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case ProtoFiles.itemType.EQUIP:
        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case ProtoFiles.itemType.SKILL:
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        break;
    } // switch
  }

  /// <summary>
  /// The obj argument is never consulted. The result comes only from the next varint, and no field
  /// header is read here. Example: 4 yields EQUIP, and 6 goes to ThrowEnumException.
  /// </summary>
  static ProtoFiles.itemType Read(ProtoFiles.itemType obj, ProtoBuf.ProtoReader source)
  {
    ProtoFiles.itemType result = default(ProtoFiles.itemType);
    int value = source.ReadInt32();
    switch (value)
    {
      case 1:
        result = ProtoFiles.itemType.PLAYER_ATTR;
        break;
      case 2:
        result = ProtoFiles.itemType.ROLE;
        break;
      case 3:
        result = ProtoFiles.itemType.TOOL;
        break;
      case 4:
        result = ProtoFiles.itemType.EQUIP;
        break;
      case 5:
        result = ProtoFiles.itemType.SKILL;
        break;
      default:
        source.ThrowEnumException(typeof (ProtoFiles.itemType), value);
        break;
    } // switch
    return result;
  }

  /// <summary>
  /// Writes a bare kickReason as field 1 with the table DUPLICATE_LOGIN 1, SERVER_SHUTDOWN 2,
  /// LOGIN_FORBIDEN 3, KICKED_OUT 4, SERVER_RESTART 5. The Read overload below must keep the same
  /// numbering.
  /// </summary>
  static void Write(ProtoFiles.kickReason obj, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch (obj)
    {
      case ProtoFiles.kickReason.DUPLICATE_LOGIN:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case ProtoFiles.kickReason.SERVER_SHUTDOWN:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case ProtoFiles.kickReason.LOGIN_FORBIDEN:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case ProtoFiles.kickReason.KICKED_OUT:
        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case ProtoFiles.kickReason.SERVER_RESTART:
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        break;
    } // switch
  }

  /// <summary>
  /// Converts the next varint back to a kickReason without reading a header and without using obj.
  /// Example: 5 yields SERVER_RESTART.
  /// </summary>
  static ProtoFiles.kickReason Read(ProtoFiles.kickReason obj, ProtoBuf.ProtoReader source)
  {
    ProtoFiles.kickReason result = default(ProtoFiles.kickReason);
    int value = source.ReadInt32();
    switch (value)
    {
      case 1:
        result = ProtoFiles.kickReason.DUPLICATE_LOGIN;
        break;
      case 2:
        result = ProtoFiles.kickReason.SERVER_SHUTDOWN;
        break;
      case 3:
        result = ProtoFiles.kickReason.LOGIN_FORBIDEN;
        break;
      case 4:
        result = ProtoFiles.kickReason.KICKED_OUT;
        break;
      case 5:
        result = ProtoFiles.kickReason.SERVER_RESTART;
        break;
      default:
        source.ThrowEnumException(typeof (ProtoFiles.kickReason), value);
        break;
    } // switch
    return result;
  }

  /// <summary>
  /// Writes a MailInfo. Id, Type and MailId are always written. Title, Content, CreateTime and
  /// MailClassify depend on being present or non-zero. Item and Params are repeated fields, with
  /// one header per element.
  /// </summary>
  static void Write(ProtoFiles.MailInfo obj, ProtoBuf.ProtoWriter dest)
  {
    if (obj.GetType() != typeof (ProtoFiles.MailInfo))
      ThrowUnexpectedSubtype(typeof (ProtoFiles.MailInfo), obj.GetType());
    int id = obj.Id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(id, dest);
    ProtoFiles.MailType type = obj.Type;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    // Same wire table as the standalone MailType Write: Normal 1, Reward 2, Battle 3, ARENA 4,
    // ARENA_ALL 5.
    switch (type)
    {
      case ProtoFiles.MailType.Normal:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case ProtoFiles.MailType.Reward:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case ProtoFiles.MailType.Battle:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case ProtoFiles.MailType.ARENA:
        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case ProtoFiles.MailType.ARENA_ALL:
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
        break;
    } // switch
    string title = obj.Title;
    // Title is tested only for null, so an empty Title is still written as field 3 with length
    // zero. Content, further down, is skipped when empty.
    if (title != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(title, dest);
    }
    int mailId = obj.MailId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(mailId, dest);
    List<ProtoFiles.RewardItem> items = obj.Item;
    // Each RewardItem gets its own header 5 and length-delimited block, not a packed array. A null
    // list and an empty list both write nothing.
    if (items != null)
    {
      foreach (ProtoFiles.RewardItem item in items)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        Write(item, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    string content = obj.Content;
    // Content is written only when it is non-null and non-empty. Example: "" produces no field 6,
    // unlike an empty Title.
    if (content != null && (content != ""))
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(content, dest);
    }
    int createTime = obj.CreateTime;
    if (createTime != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(createTime, dest);
    }
    List<string> parameters = obj.Params;
    if (parameters != null)
    {
      // Each parameter string becomes a separate field 8 entry, in list order, which Read restores
      // by appending.
      foreach (string s in parameters)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(s, dest);
      }
    }
    int mailClassify = obj.MailClassify;
    if (mailClassify != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(mailClassify, dest);
    }
    // Unknown fields collected during Read are re-emitted after all known MailInfo fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads a MailInfo. Scalars and strings overwrite, nested repeated items and parameters are
  /// appended, and unknown fields go to extension data.
  /// </summary>
  static ProtoFiles.MailInfo Read(ProtoFiles.MailInfo obj, ProtoBuf.ProtoReader source)
  {
    int fieldHeader;
    while ((fieldHeader = source.ReadFieldHeader()) > 0)
    {
      // fieldNumber holds the raw enum value in the field 2 case and the current field number in
      // the repeated cases 5 and 8.
      int fieldNumber;
      switch (fieldHeader)
      {
        case 1:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int id = source.ReadInt32();
          obj.Id = id;
          break;
        case 2:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Maps the varint back by the same table Write uses. Example: 3 sets Battle.
          fieldNumber = source.ReadInt32();
          switch (fieldNumber)
          {
            case 1:
              obj.Type = ProtoFiles.MailType.Normal;
              break;
            case 2:
              obj.Type = ProtoFiles.MailType.Reward;
              break;
            case 3:
              obj.Type = ProtoFiles.MailType.Battle;
              break;
            case 4:
              obj.Type = ProtoFiles.MailType.ARENA;
              break;
            case 5:
              obj.Type = ProtoFiles.MailType.ARENA_ALL;
              break;
            default:
              source.ThrowEnumException(typeof (ProtoFiles.MailType), fieldNumber);
              break;
          } // switch
          break;
        case 3:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // The title is assigned only when ReadString gives a non-null string, so an existing
          // Title is replaced only by an actual value.
          string title = source.ReadString();
          if (title != null)
            obj.Title = title;
          break;
        case 4:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int mailId = source.ReadInt32();
          obj.MailId = mailId;
          break;
        case 5:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // When obj.Item already holds a list, new elements are appended to it, so reading into
          // an existing MailInfo adds items rather than replacing them.
          List<ProtoFiles.RewardItem> items = obj.Item;
          if (items == null)
            items = new List<ProtoFiles.RewardItem>();
          // FieldNumber is the number of the header just consumed, here 5. It lets the loop below
          // recognise more elements of the same field.
          fieldNumber = source.FieldNumber;
          // Each element is read into a fresh RewardItem, because default is passed in place of an
          // existing one. TryReadFieldHeader consumes the next header only when it matches.
          // Example: headers 5, 5, 7 add two items here and leave 7 for the outer loop.
          do
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            ProtoFiles.RewardItem item = Read(default(ProtoFiles.RewardItem), source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            items.Add(item);
          }
          while (source.TryReadFieldHeader(fieldNumber));
          break;
        case 6:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Unlike Write, the reader has no empty-string test, so a zero-length field 6 arriving
          // on the wire is assigned as Content.
          string content = source.ReadString();
          if (content != null)
            obj.Content = content;
          break;
        case 7:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int createTime = source.ReadInt32();
          obj.CreateTime = createTime;
          break;
        case 8:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Parameters follow the same append-and-continue pattern as field 5, with each element
          // read as a plain string.
          List<string> parameters = obj.Params;
          if (parameters == null)
            parameters = new List<string>();
          fieldNumber = source.FieldNumber;
          // The do-while reads at least one string, because a header for field 8 has already been
          // consumed when this case runs.
          do
            parameters.Add(source.ReadString());
          while (source.TryReadFieldHeader(fieldNumber));
          break;
        case 9:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int mailClassify = source.ReadInt32();
          obj.MailClassify = mailClassify;
          break;
        default:
          if (obj == null)
          {
            ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // Unknown fields are stored on the MailInfo's extension data.
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      } // switch
    }
    // A MailInfo with no fields still yields a new instance, never null.
    if (obj == null)
    {
      ProtoFiles.MailInfo created = new ProtoFiles.MailInfo();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes a standalone MailType as field 1, with the numbering used inline for MailInfo field 2.
  /// The two tables have to stay in step.
  /// </summary>
  static void Write(ProtoFiles.MailType obj, ProtoBuf.ProtoWriter dest)
  {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    switch (obj)
    {
      case ProtoFiles.MailType.Normal:
        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case ProtoFiles.MailType.Reward:
        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case ProtoFiles.MailType.Battle:
        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case ProtoFiles.MailType.ARENA:
        ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case ProtoFiles.MailType.ARENA_ALL:
        ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      default:
        ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        break;
    } // switch
  }

  /// <summary>
  /// Reads a bare varint into a MailType and ignores obj. Example: 1 yields Normal, and any value
  /// outside 1 to 5 goes to ThrowEnumException.
  /// </summary>
  static ProtoFiles.MailType Read(ProtoFiles.MailType obj, ProtoBuf.ProtoReader source)
  {
    ProtoFiles.MailType result = default(ProtoFiles.MailType);
    int value = source.ReadInt32();
    switch (value)
    {
      case 1:
        result = ProtoFiles.MailType.Normal;
        break;
      case 2:
        result = ProtoFiles.MailType.Reward;
        break;
      case 3:
        result = ProtoFiles.MailType.Battle;
        break;
      case 4:
        result = ProtoFiles.MailType.ARENA;
        break;
      case 5:
        result = ProtoFiles.MailType.ARENA_ALL;
        break;
      default:
        source.ThrowEnumException(typeof (ProtoFiles.MailType), value);
        break;
    } // switch
    return result;
  }

  /// <summary>
  /// Writes a MEMailViewBattle, whose only known field is BattleId. It is always written as field
  /// 1, zero included, followed by any extension data.
  /// </summary>
  static void Write(ProtoFiles.MEMailViewBattle obj, ProtoBuf.ProtoWriter dest)
  {
    if (obj.GetType() != typeof (ProtoFiles.MEMailViewBattle))
      ThrowUnexpectedSubtype(typeof (ProtoFiles.MEMailViewBattle), obj.GetType());
    int battleId = obj.BattleId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(battleId, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads BattleId from field 1 and stores every other field as extension data. Empty input still
  /// returns a fresh instance.
  /// </summary>
  static ProtoFiles.MEMailViewBattle Read(ProtoFiles.MEMailViewBattle obj, ProtoBuf.ProtoReader source)
  {
    int fieldHeader;
    while ((fieldHeader = source.ReadFieldHeader()) > 0)
    {
      switch (fieldHeader)
      {
        case 1:
          if (obj == null)
          {
            ProtoFiles.MEMailViewBattle created = new ProtoFiles.MEMailViewBattle();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          int battleId = source.ReadInt32();
          obj.BattleId = battleId;
          break;
        default:
          if (obj == null)
          {
            ProtoFiles.MEMailViewBattle created = new ProtoFiles.MEMailViewBattle();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      } // switch
    }
    if (obj == null)
    {
      ProtoFiles.MEMailViewBattle created = new ProtoFiles.MEMailViewBattle();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      obj = created;
    }
    return obj;
  }

  /// <summary>
  /// Writes a MEMailViewBattleRet. Its single BattleInfo sub-message goes out as field 1 only when
  /// non-null, framed by the sub-item token.
  /// </summary>
  static void Write(ProtoFiles.MEMailViewBattleRet obj, ProtoBuf.ProtoWriter dest)
  {
    if (obj.GetType() != typeof (ProtoFiles.MEMailViewBattleRet))
      ThrowUnexpectedSubtype(typeof (ProtoFiles.MEMailViewBattleRet), obj.GetType());
    ProtoFiles.BattleInfo battleInfo = obj.BattleInfo;
    if (battleInfo != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(battleInfo, dest);
      Write(battleInfo, dest);
      ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Merges field 1 into the existing BattleInfo, if any, within the sub-item bounds. Other fields
  /// go to extension data, and an object is always returned.
  /// </summary>
  static ProtoFiles.MEMailViewBattleRet Read(ProtoFiles.MEMailViewBattleRet obj, ProtoBuf.ProtoReader source)
  {
    int fieldHeader;
    while ((fieldHeader = source.ReadFieldHeader()) > 0)
    {
      switch (fieldHeader)
      {
        case 1:
          if (obj == null)
          {
            ProtoFiles.MEMailViewBattleRet created = new ProtoFiles.MEMailViewBattleRet();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          // The current BattleInfo, possibly null, is passed down so a repeated field 1 merges
          // into it. The result replaces it only when non-null.
          ProtoFiles.BattleInfo battleInfo = obj.BattleInfo;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
          ProtoFiles.BattleInfo readBattleInfo = Read(battleInfo, source);
          ProtoBuf.ProtoReader.EndSubItem(token, source);
          if (readBattleInfo != null)
            obj.BattleInfo = readBattleInfo;
          break;
        default:
          if (obj == null)
          {
            ProtoFiles.MEMailViewBattleRet created = new ProtoFiles.MEMailViewBattleRet();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      } // switch
    }
    if (obj == null)
    {
      ProtoFiles.MEMailViewBattleRet created = new ProtoFiles.MEMailViewBattleRet();
      ProtoBuf.ProtoReader.NoteObject(created, source);
      obj = created;
    }
    return obj;
  }
}
