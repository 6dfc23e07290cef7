/*
 * Adapts untyped calls to typed reads: each static method takes a boxed value and a ProtoReader,
 * casts the value to one fixed type from the ProtoFiles namespace, and passes both to the Read
 * overload for that type. The result comes back boxed as object. When the incoming object is null,
 * the method substitutes default of that type, so the overload always receives a typed value
 * rather than null. The class is a sealed partial subclass of protobuf-net's TypeModel. The
 * methods share no state, and each depends only on its two arguments.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoFiles;


public sealed partial class ProtobufSerializer : TypeModel {
  /// <summary>
  /// A non-null obj is cast to actionType; a boxed value of an unrelated type makes the cast throw
  /// InvalidCastException before Read is reached. With null, default(actionType) is used instead.
  /// If actionType is an enum, that is its zero value, so _0(null, source) calls Read with 0 as the
  /// starting value.
  /// </summary>
  internal static object _0(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.actionType) obj, source) : Read(default(ProtoFiles.actionType), source);
  /// <summary>
  /// Same shape as _0; only the cast type differs. The cast fixes the static type of the first
  /// argument, and the compiler uses that static type to choose which Read overload is called.
  /// </summary>
  internal static object _1(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.ActivityId) obj, source) : Read(default(ProtoFiles.ActivityId), source);
  internal static object _7(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.AFUnitState) obj, source) : Read(default(ProtoFiles.AFUnitState), source);
  internal static object _8(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.AllianceBattleState) obj, source) : Read(default(ProtoFiles.AllianceBattleState), source);
  /// <summary>
  /// Read's result is returned as object, so a value-type result is boxed on return, and a caller
  /// needs a cast to get an attackResult back out.
  /// </summary>
  internal static object _16(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.attackResult) obj, source) : Read(default(ProtoFiles.attackResult), source);
  internal static object _17(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.attackType) obj, source) : Read(default(ProtoFiles.attackType), source);
  internal static object _18(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.attr) obj, source) : Read(default(ProtoFiles.attr), source);
  internal static object _20(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.attrCond) obj, source) : Read(default(ProtoFiles.attrCond), source);
  internal static object _31(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.BattleLevel) obj, source) : Read(default(ProtoFiles.BattleLevel), source);
  internal static object _32(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.battleType) obj, source) : Read(default(ProtoFiles.battleType), source);
  internal static object _34(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.BossState) obj, source) : Read(default(ProtoFiles.BossState), source);
  internal static object _35(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.buff) obj, source) : Read(default(ProtoFiles.buff), source);
  internal static object _36(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.buffAvoidReason) obj, source) : Read(default(ProtoFiles.buffAvoidReason), source);
  internal static object _37(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.buyMoneyType) obj, source) : Read(default(ProtoFiles.buyMoneyType), source);
  internal static object _41(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.CampStateType) obj, source) : Read(default(ProtoFiles.CampStateType), source);
  internal static object _42(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.changeType) obj, source) : Read(default(ProtoFiles.changeType), source);
  internal static object _43(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.chatType) obj, source) : Read(default(ProtoFiles.chatType), source);
  /// <summary>
  /// The null check looks only at obj, not at its contents. A boxed code whose value is zero is
  /// therefore cast and passed as is, which gives Read the same value that the null branch would
  /// supply if code is an enum.
  /// </summary>
  internal static object _45(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.code) obj, source) : Read(default(ProtoFiles.code), source);
  internal static object _51(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.dailyRefreshType) obj, source) : Read(default(ProtoFiles.dailyRefreshType), source);
  internal static object _57(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.effectType) obj, source) : Read(default(ProtoFiles.effectType), source);
  internal static object _60(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.equipAttrGrade) obj, source) : Read(default(ProtoFiles.equipAttrGrade), source);
  internal static object _61(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.equipAutoSell) obj, source) : Read(default(ProtoFiles.equipAutoSell), source);
  internal static object _63(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.equipPart) obj, source) : Read(default(ProtoFiles.equipPart), source);
  internal static object _64(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.equipQuality) obj, source) : Read(default(ProtoFiles.equipQuality), source);
  internal static object _65(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.equipStatus) obj, source) : Read(default(ProtoFiles.equipStatus), source);
  /// <summary>
  /// Neither branch catches anything, so an exception from the cast or from Read for error
  /// propagates straight to the caller of _66.
  /// </summary>
  internal static object _66(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.error) obj, source) : Read(default(ProtoFiles.error), source);
  internal static object _69(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.FightGroup) obj, source) : Read(default(ProtoFiles.FightGroup), source);
  internal static object _70(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.FriendChatMsgType) obj, source) : Read(default(ProtoFiles.FriendChatMsgType), source);
  /// <summary>
  /// The numeric suffixes are uneven; here they jump from 70 to 465. No body uses its number, so a
  /// method is tied to its type only by the cast and Read call written inside it.
  /// </summary>
  internal static object _465(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.itemType) obj, source) : Read(default(ProtoFiles.itemType), source);
  internal static object _466(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.kickReason) obj, source) : Read(default(ProtoFiles.kickReason), source);
  internal static object _468(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.MailType) obj, source) : Read(default(ProtoFiles.MailType), source);
  internal static object _472(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.monsterType) obj, source) : Read(default(ProtoFiles.monsterType), source);
  internal static object _478(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.MultiEliteBattleState) obj, source) : Read(default(ProtoFiles.MultiEliteBattleState), source);
  internal static object _482(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.NoticeType) obj, source) : Read(default(ProtoFiles.NoticeType), source);
  internal static object _483(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.notifyType) obj, source) : Read(default(ProtoFiles.notifyType), source);
  internal static object _532(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.OpenLevelType) obj, source) : Read(default(ProtoFiles.OpenLevelType), source);
  internal static object _543(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.personState) obj, source) : Read(default(ProtoFiles.personState), source);
  internal static object _544(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.playerAttr) obj, source) : Read(default(ProtoFiles.playerAttr), source);
  /// <summary>
  /// Neither branch reads from, checks or replaces source. A null source is handed on to Read
  /// unchanged, and this wrapper consumes no input itself.
  /// </summary>
  internal static object _547(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.prof) obj, source) : Read(default(ProtoFiles.prof), source);
  internal static object _550(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.QuestEventType) obj, source) : Read(default(ProtoFiles.QuestEventType), source);
  internal static object _552(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.QuestState) obj, source) : Read(default(ProtoFiles.QuestState), source);
  internal static object _553(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.QuestStep) obj, source) : Read(default(ProtoFiles.QuestStep), source);
  internal static object _554(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.QuestType) obj, source) : Read(default(ProtoFiles.QuestType), source);
  internal static object _557(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.reportType) obj, source) : Read(default(ProtoFiles.reportType), source);
  internal static object _564(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.roleStatus) obj, source) : Read(default(ProtoFiles.roleStatus), source);
  internal static object _565(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.roleType) obj, source) : Read(default(ProtoFiles.roleType), source);
  /// <summary>
  /// The conditional operator evaluates only one branch, so Read is called exactly once per call to
  /// _573, whichever way obj goes.
  /// </summary>
  internal static object _573(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.sys) obj, source) : Read(default(ProtoFiles.sys), source);
  internal static object _580(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.toolType) obj, source) : Read(default(ProtoFiles.toolType), source);
  /// <summary>
  /// All wrappers are internal static. They can be called from anywhere in the assembly without a
  /// ProtobufSerializer instance, and they never touch instance state.
  /// </summary>
  internal static object _581(object obj, ProtoReader source) => obj != null ? Read((ProtoFiles.treasureState) obj, source) : Read(default(ProtoFiles.treasureState), source);

  /// <summary>
  /// Adds no set-up beyond the TypeModel base constructor; constructing the serializer does not
  /// call any of the static read methods above.
  /// </summary>
  public ProtobufSerializer() {
  }
}
