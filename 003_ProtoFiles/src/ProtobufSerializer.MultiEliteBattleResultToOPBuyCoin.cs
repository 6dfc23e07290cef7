/*
 * Per-type protobuf-net read and write routines for the ProtoFiles contracts, added to a partial
 * TypeModel subclass. The Read and Write overloads are chosen by the static type of their first
 * argument, so a nested call such as Read(current, reader) goes to the routine for that field's
 * type. Each message reader loops over field headers, creates its target on the first header and
 * hands unknown field numbers to the object's extension data. Each message writer checks the exact
 * runtime type, emits known fields in field-number order and appends extension data last. Enum
 * routines translate members to fixed wire numbers and back, passing anything unmapped to
 * ThrowEnumException.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Builds or fills a MultiEliteBattleResult from the current message. The object is created only
  /// when the first field header arrives. The fallback after the loop means an empty message still
  /// yields a new instance rather than null.
  /// </summary>
  private static ProtoFiles.MultiEliteBattleResult Read(ProtoFiles.MultiEliteBattleResult value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ProtoFiles.MultiEliteBattleResult();
        // NoteObject registers the new instance with the reader as soon as it exists, before any
        // field is assigned to it.
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1: {
          // The existing BattleInfo is handed to the nested Read, and the sub-item token bounds
          // that read to the length-prefixed nested message. EndSubItem must run before the next
          // header of this message is read.
          ProtoFiles.BattleInfo current = value.BattleInfo;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          ProtoFiles.BattleInfo battleInfo = Read(current, reader);
          ProtoReader.EndSubItem(token, reader);
          // A null result keeps whatever BattleInfo was already set.
          if (battleInfo != null) {
            value.BattleInfo = battleInfo;
          }
          break;
        }
        case 2:
          value.IsWin = reader.ReadBoolean();
          break;
        case 3: {
          // BattleLevel is checked by range rather than by member. For example, raw 3 is cast
          // through, while 0 or 5 goes to ThrowEnumException before any assignment.
          int level = reader.ReadInt32();
          if (level < 1 || level > 4) {
            reader.ThrowEnumException(typeof(ProtoFiles.BattleLevel), level);
          }
          value.Level = (ProtoFiles.BattleLevel)level;
          break;
        }
        case 4:
          value.BattleRound = reader.ReadInt32();
          break;
        case 5:
          value.LeftBloodRate = reader.ReadInt32();
          break;
        case 6:
          value.BattleScore = reader.ReadInt32();
          break;
        case 7:
          value.AddExp = reader.ReadInt32();
          break;
        case 8:
          value.AddScore = reader.ReadInt32();
          break;
        case 9: {
          // Consecutive entries with the same field number are read in one pass, because
          // TryReadFieldHeader moves on only when the next header repeats field 9. Three
          // back-to-back members add three items here, and a later, separate field 9 lands in this
          // case again and appends to the same list.
          List<ProtoFiles.RoomMember> members = value.RoomMember;
          if (members == null) {
            members = new List<ProtoFiles.RoomMember>();
          }
          int fieldNumber = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each member is read from a null seed, so nothing already in the list is reused.
            ProtoFiles.RoomMember member = Read((ProtoFiles.RoomMember)null, reader);
            ProtoReader.EndSubItem(token, reader);
            members.Add(member);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 10: {
          // A null string is ignored, which leaves any earlier Awards value in place.
          string awards = reader.ReadString();
          if (awards != null) {
            value.Awards = awards;
          }
          break;
        }
        // Unknown field numbers are stored through the object's extension data, so they survive a
        // later write.
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // Reached only when value arrived null and no field was read.
    if (value == null) {
      value = new ProtoFiles.MultiEliteBattleResult();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Writes the state under field 1 with wire values 0, 1 and 2 for the three handled members. Any
  /// other value goes to ThrowEnumException.
  /// </summary>
  private static void Write(ProtoFiles.MultiEliteBattleState value, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value) {
      case ProtoFiles.MultiEliteBattleState.UNSTART:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case ProtoFiles.MultiEliteBattleState.COUNTDOWN:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case ProtoFiles.MultiEliteBattleState.FIGHTING:
        ProtoWriter.WriteInt32(2, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, value);
        break;
    }
  }

  /// <summary>
  /// Inverse of the writer above: raw 0, 1 and 2 map back to the three members. The return after
  /// ThrowEnumException gives the method a value on every path, as C# requires.
  /// </summary>
  private static ProtoFiles.MultiEliteBattleState Read(ProtoFiles.MultiEliteBattleState value, ProtoReader reader) {
    int raw = reader.ReadInt32();
    switch (raw) {
      case 0:
        return ProtoFiles.MultiEliteBattleState.UNSTART;
      case 1:
        return ProtoFiles.MultiEliteBattleState.COUNTDOWN;
      case 2:
        return ProtoFiles.MultiEliteBattleState.FIGHTING;
    }
    reader.ThrowEnumException(typeof(ProtoFiles.MultiEliteBattleState), raw);
    return default(ProtoFiles.MultiEliteBattleState);
  }

  /// <summary>
  /// The exact-type check makes a subclass instance fail instead of being written as this contract.
  /// Required ints are written even when they are zero. Item is skipped when null, so a reader sees
  /// it as absent.
  /// </summary>
  private static void Write(ProtoFiles.MultiEliteGoodsItem value, ProtoWriter writer) {
    if (value.GetType() != typeof(ProtoFiles.MultiEliteGoodsItem)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.MultiEliteGoodsItem), value.GetType());
    }
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.Id, writer);
    string item = value.Item;
    if (item != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(item, writer);
    }
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.NeedScore, writer);
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.HistoryScore, writer);
    // Appended after the known fields so that fields this contract does not know are written back
    // out as they were read.
    ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Uses the same lazy-create loop as the battle-result reader. Fields missing from the data keep
  /// the values already on value, or the defaults of a new instance.
  /// </summary>
  private static ProtoFiles.MultiEliteGoodsItem Read(ProtoFiles.MultiEliteGoodsItem value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ProtoFiles.MultiEliteGoodsItem();
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.Id = reader.ReadInt32();
          break;
        case 2: {
          string item = reader.ReadString();
          if (item != null) {
            value.Item = item;
          }
          break;
        }
        case 3:
          value.NeedScore = reader.ReadInt32();
          break;
        case 4:
          value.HistoryScore = reader.ReadInt32();
          break;
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ProtoFiles.MultiEliteGoodsItem();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Fields 1 to 6 are always written, except that the name is skipped when null. Reputation at
  /// field 7 is written only when non-zero, so 0 and absent both decode to 0.
  /// </summary>
  private static void Write(ProtoFiles.MultiKillRankInfo value, ProtoWriter writer) {
    if (value.GetType() != typeof(ProtoFiles.MultiKillRankInfo)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.MultiKillRankInfo), value.GetType());
    }
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.Rank, writer);
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.PlayerId, writer);
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.RoleItemId, writer);
    string playerName = value.PlayerName;
    if (playerName != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(playerName, writer);
    }
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.MultiKillQty, writer);
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.CampId, writer);
    int reputation = value.Reputation;
    if (reputation != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(reputation, writer);
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads each field in whatever order it arrives, and a repeated field number overwrites the
  /// earlier value. For example, Rank arriving as 3 and then 5 leaves 5.
  /// </summary>
  private static ProtoFiles.MultiKillRankInfo Read(ProtoFiles.MultiKillRankInfo value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ProtoFiles.MultiKillRankInfo();
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.Rank = reader.ReadInt32();
          break;
        case 2:
          value.PlayerId = reader.ReadInt32();
          break;
        case 3:
          value.RoleItemId = reader.ReadInt32();
          break;
        case 4: {
          string playerName = reader.ReadString();
          if (playerName != null) {
            value.PlayerName = playerName;
          }
          break;
        }
        case 5:
          value.MultiKillQty = reader.ReadInt32();
          break;
        case 6:
          value.CampId = reader.ReadInt32();
          break;
        case 7:
          value.Reputation = reader.ReadInt32();
          break;
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ProtoFiles.MultiKillRankInfo();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// The NoticeType writer emits its own field 1 header, so no header is written here for it.
  /// </summary>
  private static void Write(ProtoFiles.NoticeItem value, ProtoWriter writer) {
    if (value.GetType() != typeof(ProtoFiles.NoticeItem)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.NoticeItem), value.GetType());
    }
    Write(value.NoticeType, writer);
    int count = value.Count;
    if (count != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(count, writer);
    }
    // Params is repeated but not packed: each string gets its own field 3 header, so a list of two
    // strings becomes two field 3 records.
    List<string> parameters = value.Params;
    if (parameters != null) {
      foreach (string parameter in parameters) {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(parameter, writer);
      }
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  private static ProtoFiles.NoticeItem Read(ProtoFiles.NoticeItem value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ProtoFiles.NoticeItem();
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          // Delegates to the NoticeType reader, which rejects any raw value outside 1 to 7.
          value.NoticeType = Read(default(ProtoFiles.NoticeType), reader);
          break;
        case 2:
          value.Count = reader.ReadInt32();
          break;
        case 3: {
          List<string> parameters = value.Params;
          if (parameters == null) {
            parameters = new List<string>();
          }
          // Collects a run of consecutive field 3 strings in one pass, appending each to Params in
          // arrival order.
          int fieldNumber = reader.FieldNumber;
          do {
            parameters.Add(reader.ReadString());
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ProtoFiles.NoticeItem();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Maps the seven handled members to wire values 1 to 7 under field 1. Any other value goes to
  /// ThrowEnumException.
  /// </summary>
  private static void Write(ProtoFiles.NoticeType value, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    switch (value) {
      case ProtoFiles.NoticeType.NEW_MAIL:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case ProtoFiles.NoticeType.NEW_MSG:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case ProtoFiles.NoticeType.GIFT_NEW_MSG:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case ProtoFiles.NoticeType.ALLIANCE_BOSS_OPEN:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case ProtoFiles.NoticeType.TEAM_BATTLE_SIGNUP:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case ProtoFiles.NoticeType.ARENA_ALL_SIGNUP:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case ProtoFiles.NoticeType.MULTI_ELITE_AVALIABLE:
        ProtoWriter.WriteInt32(7, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, value);
        break;
    }
  }

  /// <summary>
  /// Raw 1 to 7 map to the seven members. A raw 0 or 8, for example, is passed to
  /// ThrowEnumException.
  /// </summary>
  private static ProtoFiles.NoticeType Read(ProtoFiles.NoticeType value, ProtoReader reader) {
    int raw = reader.ReadInt32();
    switch (raw) {
      case 1:
        return ProtoFiles.NoticeType.NEW_MAIL;
      case 2:
        return ProtoFiles.NoticeType.NEW_MSG;
      case 3:
        return ProtoFiles.NoticeType.GIFT_NEW_MSG;
      case 4:
        return ProtoFiles.NoticeType.ALLIANCE_BOSS_OPEN;
      case 5:
        return ProtoFiles.NoticeType.TEAM_BATTLE_SIGNUP;
      case 6:
        return ProtoFiles.NoticeType.ARENA_ALL_SIGNUP;
      case 7:
        return ProtoFiles.NoticeType.MULTI_ELITE_AVALIABLE;
    }
    reader.ThrowEnumException(typeof(ProtoFiles.NoticeType), raw);
    return default(ProtoFiles.NoticeType);
  }

  /// <summary>
  /// Only one member is accepted, and it is written as 1 under field 1.
  /// </summary>
  private static void Write(ProtoFiles.notifyType value, ProtoWriter writer) {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    if (value == ProtoFiles.notifyType.NOTIFY_RECHARGE) {
      ProtoWriter.WriteInt32(1, writer);
    } else {
      ProtoWriter.ThrowEnumException(writer, value);
    }
  }

  /// <summary>
  /// Only raw 1 is accepted. Anything else goes to ThrowEnumException.
  /// </summary>
  private static ProtoFiles.notifyType Read(ProtoFiles.notifyType value, ProtoReader reader) {
    int raw = reader.ReadInt32();
    if (raw == 1) {
      return ProtoFiles.notifyType.NOTIFY_RECHARGE;
    }
    reader.ThrowEnumException(typeof(ProtoFiles.notifyType), raw);
    return default(ProtoFiles.notifyType);
  }

  /// <summary>
  /// Fields 1 to 4 are always written. Fields 5 and 6 are skipped at 0 to match their
  /// DefaultValue(0), so upToLevel = 0 produces no field 6 bytes.
  /// </summary>
  private static void Write(ProtoFiles.OfflineResult value, ProtoWriter writer) {
    if (value.GetType() != typeof(ProtoFiles.OfflineResult)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OfflineResult), value.GetType());
    }
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.mapId, writer);
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.useTime, writer);
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.winTimes, writer);
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.loseTimes, writer);
    int fromLevel = value.fromLevel;
    if (fromLevel != 0) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(fromLevel, writer);
    }
    int upToLevel = value.upToLevel;
    if (upToLevel != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(upToLevel, writer);
    }
    // The award is written as a length-delimited sub-message: StartSubItem opens the
    // length-prefixed body and EndSubItem closes it, so the two calls must bracket the nested
    // Write.
    ProtoFiles.BattleAward award = value.award;
    if (award != null) {
      ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(award, writer);
      Write(award, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  private static ProtoFiles.OfflineResult Read(ProtoFiles.OfflineResult value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new ProtoFiles.OfflineResult();
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1:
          value.mapId = reader.ReadInt32();
          break;
        case 2:
          value.useTime = reader.ReadInt32();
          break;
        case 3:
          value.winTimes = reader.ReadInt32();
          break;
        case 4:
          value.loseTimes = reader.ReadInt32();
          break;
        case 5:
          value.fromLevel = reader.ReadInt32();
          break;
        case 6:
          value.upToLevel = reader.ReadInt32();
          break;
        case 7: {
          // As with BattleInfo, the existing award is passed in and kept when the nested read
          // returns null.
          ProtoFiles.BattleAward current = value.award;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          ProtoFiles.BattleAward award = Read(current, reader);
          ProtoReader.EndSubItem(token, reader);
          if (award != null) {
            value.award = award;
          }
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new ProtoFiles.OfflineResult();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Writes the single Type field, even when it is 0, and then any extension data.
  /// </summary>
  private static void Write(ProtoFiles.OPBuyCoin value, ProtoWriter writer) {
    if (value.GetType() != typeof(ProtoFiles.OPBuyCoin)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(ProtoFiles.OPBuyCoin), value.GetType());
    }
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(value.Type, writer);
    ProtoWriter.AppendExtensionData(value, writer);
  }
}
