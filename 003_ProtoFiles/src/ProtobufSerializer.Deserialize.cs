/*
 * Maps a numeric type key to the code that reads one object of that type from a protobuf-net
 * ProtoReader, as the Deserialize override of a TypeModel subclass. Most cases cast the incoming
 * value to the ProtoFiles type bound to that key and pass it, with the same reader, to the Read
 * overload for that type. Other keys go to helpers named after the key number, with the value left
 * as object. The callee's result is returned unchanged, and a key with no case yields null. The
 * method keeps no state, so calls may come in any order.
 */
using System;
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads nothing itself: the key picks a callee, and only that callee consumes bytes from
    /// source, so where the reader stands afterwards depends on which case ran. value is not
    /// checked for null here and is not inspected beyond the cast in the typed cases. The choice of
    /// case rests on key alone; neither value nor source is consulted to pick it. As a protected
    /// override, it cannot be called directly by outside code and is reached through TypeModel's
    /// own members.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // The keys form one unbroken run of int constants from 0 through 582, so the compiler can
        // turn this switch into a jump table and reach key 582 as cheaply as key 0. Every case
        // ends in return, which rules out fall-through: exactly one callee runs per call, or none
        // when the key has no case.
        switch(key)
        {
            // Keys 0 and 1 are handled by the helpers _0 and _1 rather than by a Read overload.
            // Unlike the typed cases, no cast happens on these lines, so a value of an unexpected
            // type does not fail here; any type test the key needs is inside the helper.
            case 0:
                return _0(value, source);
            case 1:
                return _1(value, source);
            case 2:
                // Worked trace of a typed case: with key 2 and a value whose runtime type is
                // ProtoFiles.ActivityRechargeItem, the cast succeeds, the call is already bound at
                // compile time to the Read overload that best matches that type, and that
                // overload's result is returned. With key 2 and a value of an unrelated type, the
                // cast throws InvalidCastException and source is never read. The global:: prefix
                // resolves the name from the root namespace, so no nearer symbol called ProtoFiles
                // can capture it.
                return Read((global::ProtoFiles.ActivityRechargeItem)value, source);
            case 3:
                // Typed cases are listed in case-insensitive alphabetical order of their type
                // names, with helper keys placed between them. AFDetailUnit gets key 3, after
                // ActivityRechargeItem at key 2, because ignoring case the second letters compare
                // as 'c' before 'f'. In a case-sensitive ordinal order, the capital 'F' would have
                // put AFDetailUnit first.
                return Read((global::ProtoFiles.AFDetailUnit)value, source);
            case 4:
                return Read((global::ProtoFiles.AFFightList)value, source);
            case 5:
                return Read((global::ProtoFiles.AFRankList)value, source);
            case 6:
                return Read((global::ProtoFiles.AFUnit)value, source);
            // Keys 7 and 8 break the typed run between AFUnit and AllianceHarm. Helper keys are
            // scattered through the range rather than grouped at one end. Whether a key is cast on
            // this side or handled inside a helper can only be told by reading its case, not from
            // its number.
            case 7:
                return _7(value, source);
            case 8:
                return _8(value, source);
            case 9:
                // A null value passes the cast unchanged whenever the target is a reference type,
                // so for a key such as 9 the Read overload receives null; what happens then is
                // settled inside that overload, not here.
                return Read((global::ProtoFiles.AllianceHarm)value, source);
            case 10:
                return Read((global::ProtoFiles.AllianceInfo)value, source);
            case 11:
                return Read((global::ProtoFiles.AllianceItemInfo)value, source);
            case 12:
                return Read((global::ProtoFiles.AllianceMember)value, source);
            case 13:
                return Read((global::ProtoFiles.AllianceRanking)value, source);
            case 14:
                return Read((global::ProtoFiles.AllianceShopItem)value, source);
            case 15:
                return Read((global::ProtoFiles.ArenaItemInfo)value, source);
            case 16:
                // Keys 16, 17, 18 and 20 are helpers, with the typed key 19 between them; key 20
                // falls between Attr at 19 and AttrInfo at 21. These helpers take value as object,
                // so the compile-time overload choice that typed cases get from their cast does
                // not apply, and the helper decides how value is treated.
                return _16(value, source);
            case 17:
                return _17(value, source);
            case 18:
                return _18(value, source);
            case 19:
                return Read((global::ProtoFiles.Attr)value, source);
            case 20:
                return _20(value, source);
            case 21:
                return Read((global::ProtoFiles.AttrInfo)value, source);
            case 22:
                return Read((global::ProtoFiles.AwardsCfg)value, source);
            case 23:
                return Read((global::ProtoFiles.BattleAward)value, source);
            // Keys 24 to 30 hold BattleInfo and six types nested in it, each with its own key and
            // Read overload. A nested type's key comes straight after its container's because the
            // container's name is a prefix of the nested type's full name. The keys are not
            // interchangeable: a BattleInfo passed under key 25 fails the cast to
            // BattleInfo.Action, and an Action passed under key 24 fails the cast to BattleInfo
            // unless Action derives from it.
            case 24:
                return Read((global::ProtoFiles.BattleInfo)value, source);
            case 25:
                return Read((global::ProtoFiles.BattleInfo.Action)value, source);
            case 26:
                return Read((global::ProtoFiles.BattleInfo.ActionEffect)value, source);
            case 27:
                return Read((global::ProtoFiles.BattleInfo.BuffInfo)value, source);
            case 28:
                return Read((global::ProtoFiles.BattleInfo.Character)value, source);
            case 29:
                return Read((global::ProtoFiles.BattleInfo.Person)value, source);
            case 30:
                return Read((global::ProtoFiles.BattleInfo.Versus)value, source);
            case 31:
                // Keys 31 and 32 lie between the last BattleInfo nested type and BossRankItem. A
                // helper's return value is handed back with no check here, so a null, or an object
                // of some other type, coming from _31 or _32 becomes this method's result
                // unchanged.
                return _31(value, source);
            case 32:
                return _32(value, source);
            case 33:
                return Read((global::ProtoFiles.BossRankItem)value, source);
            case 34:
                // This method has no fields and writes to nothing, so the outcome for one key
                // never depends on an earlier call for another: reading key 34 takes the same path
                // whether or not keys 35 to 37 were read before. Only the reader passed in carries
                // position from one call to the next.
                return _34(value, source);
            case 35:
                return _35(value, source);
            case 36:
                return _36(value, source);
            case 37:
                return _37(value, source);
            case 38:
                return Read((global::ProtoFiles.CampInfo)value, source);
            case 39:
                return Read((global::ProtoFiles.CampMainInfo)value, source);
            case 40:
                return Read((global::ProtoFiles.CampReportInfo)value, source);
            case 41:
                return _41(value, source);
            case 42:
                return _42(value, source);
            case 43:
                return _43(value, source);
            case 44:
                // No case catches exceptions. An InvalidCastException from a cast, or anything
                // thrown by a Read overload or helper, leaves this method at once and reaches the
                // TypeModel caller, with source wherever the failing callee left it. The trailing
                // return null is not reached in that event.
                return Read((global::ProtoFiles.ChooseTitleId)value, source);
            case 45:
                return _45(value, source);
            case 46:
                return Read((global::ProtoFiles.ConsumeItem)value, source);
            case 47:
                // CS16PlayerInfo has key 47 and CSPlayerInfo has key 48 because, at the third
                // character, the digit '1' sorts before the letter 'P'. ConsumeItem at 46 precedes
                // both, since 'co' sorts before 'cs' when case is ignored.
                return Read((global::ProtoFiles.CS16PlayerInfo)value, source);
            case 48:
                return Read((global::ProtoFiles.CSPlayerInfo)value, source);
            case 49:
                return Read((global::ProtoFiles.CSPlayerVSInfo)value, source);
            case 50:
                return Read((global::ProtoFiles.CSRewardCheck)value, source);
            case 51:
                return _51(value, source);
            // DropAward at 52 is followed by its four nested types at 53 to 56, in alphabetical
            // order of the nested names: DetailEquip, Equip, Item, Treasure. As with BattleInfo,
            // each nested type must arrive under its own key for its cast to succeed.
            case 52:
                return Read((global::ProtoFiles.DropAward)value, source);
            case 53:
                return Read((global::ProtoFiles.DropAward.DetailEquip)value, source);
            case 54:
                return Read((global::ProtoFiles.DropAward.Equip)value, source);
            case 55:
                return Read((global::ProtoFiles.DropAward.Item)value, source);
            case 56:
                return Read((global::ProtoFiles.DropAward.Treasure)value, source);
            case 57:
                return _57(value, source);
            case 58:
                return Read((global::ProtoFiles.EliteMapInfo)value, source);
            case 59:
                return Read((global::ProtoFiles.EquipAttr)value, source);
            case 60:
                return _60(value, source);
            case 61:
                return _61(value, source);
            case 62:
                // EquipInfo keeps key 62 between helper keys 60–61 and 63–66. Each number stands
                // for exactly one type, and the same number must denote the same type wherever the
                // model turns types into keys. If the cases here were shifted by one, an EquipInfo
                // arriving as 62 would be handed to whatever case then held 62.
                return Read((global::ProtoFiles.EquipInfo)value, source);
            case 63:
                return _63(value, source);
            case 64:
                return _64(value, source);
            case 65:
                return _65(value, source);
            case 66:
                return _66(value, source);
            case 67:
                return Read((global::ProtoFiles.ExpeditionArmoryRankItem)value, source);
            case 68:
                return Read((global::ProtoFiles.ExpeditionArmoryStage)value, source);
            case 69:
                // Keys 69 and 70 are the last helpers before the long typed run from 71 through
                // 464. Across that run every case has the same cast-then-Read shape, so a value of
                // the wrong type for its key is stopped at the cast before any byte of source is
                // consumed.
                return _69(value, source);
            case 70:
                return _70(value, source);
            case 71:
                return Read((global::ProtoFiles.FriendItem)value, source);
            case 72:
                return Read((global::ProtoFiles.FriendMsg)value, source);
            case 73:
                return Read((global::ProtoFiles.FriendRecommendItem)value, source);
            case 74:
                return Read((global::ProtoFiles.GemInfo)value, source);
            case 75:
                return Read((global::ProtoFiles.HonorShopItem)value, source);
            case 76:
                // From key 76, most HP-prefixed types come in pairs: a name, and the same name
                // with Ret appended, on adjacent keys such as 76 and 77. The shorter name takes
                // the lower key, since a string that is a prefix of another sorts first. The two
                // are separate types, each cast and read only under its own key.
                return Read((global::ProtoFiles.HPAccConsumeInfo)value, source);
            case 77:
                return Read((global::ProtoFiles.HPAccConsumeInfoRet)value, source);
            case 78:
                return Read((global::ProtoFiles.HPAccLoginAwards)value, source);
            case 79:
                return Read((global::ProtoFiles.HPAccLoginAwardsRet)value, source);
            case 80:
                return Read((global::ProtoFiles.HPAccLoginInfo)value, source);
            case 81:
                return Read((global::ProtoFiles.HPAccLoginInfoRet)value, source);
            case 82:
                return Read((global::ProtoFiles.HPAccRechargeInfo)value, source);
            case 83:
                return Read((global::ProtoFiles.HPAccRechargeInfoRet)value, source);
            case 84:
                // HPActiveMountReq at 84 follows HPAccRechargeInfoRet at 83 because 'hpacc' sorts
                // before 'hpact' ('c' before 't'). HPAddFriend at 85 comes next because 'hpac'
                // sorts before 'hpad'.
                return Read((global::ProtoFiles.HPActiveMountReq)value, source);
            case 85:
                return Read((global::ProtoFiles.HPAddFriend)value, source);
            case 86:
                return Read((global::ProtoFiles.HPAFMainEnter)value, source);
            case 87:
                return Read((global::ProtoFiles.HPAFMainEnterSync)value, source);
            case 88:
                // HPAlilianceShopRefresh takes key 88, ahead of the HPAlliance types that start at
                // 89, because comparing letter by letter, 'hpali' sorts before 'hpall'.
                return Read((global::ProtoFiles.HPAlilianceShopRefresh)value, source);
            case 89:
                return Read((global::ProtoFiles.HPAllianceBossFunOpenC)value, source);
            case 90:
                return Read((global::ProtoFiles.HPAllianceBossHarmS)value, source);
            case 91:
                return Read((global::ProtoFiles.HPAllianceCreateC)value, source);
            case 92:
                // Types ending in C and in S are distinct as well: HPAllianceEnterC reads under 92
                // and HPAllianceEnterS under 93, each with its own overload. A value of one type
                // sent with the other's key fails the cast unless one derives from the other.
                return Read((global::ProtoFiles.HPAllianceEnterC)value, source);
            case 93:
                return Read((global::ProtoFiles.HPAllianceEnterS)value, source);
            case 94:
                return Read((global::ProtoFiles.HPAllianceFindC)value, source);
            case 95:
                return Read((global::ProtoFiles.HPAllianceHarmSortC)value, source);
            case 96:
                return Read((global::ProtoFiles.HPAllianceHarmSortS)value, source);
            case 97:
                return Read((global::ProtoFiles.HPAllianceInfoS)value, source);
            case 98:
                return Read((global::ProtoFiles.HPAllianceJoinListC)value, source);
            case 99:
                return Read((global::ProtoFiles.HPAllianceJoinListS)value, source);
            case 100:
                return Read((global::ProtoFiles.HPAllianceJoinSetC)value, source);
            case 101:
                return Read((global::ProtoFiles.HPAllianceMemberC)value, source);
            case 102:
                return Read((global::ProtoFiles.HPAllianceMemberS)value, source);
            case 103:
                return Read((global::ProtoFiles.HPAllianceNoticeC)value, source);
            case 104:
                return Read((global::ProtoFiles.HPAllianceOperC)value, source);
            case 105:
                return Read((global::ProtoFiles.HPAllianceRankingC)value, source);
            case 106:
                return Read((global::ProtoFiles.HPAllianceRankingS)value, source);
            case 107:
                return Read((global::ProtoFiles.HPAllianceReportC)value, source);
            case 108:
                return Read((global::ProtoFiles.HPAllianceShopBuyC)value, source);
            case 109:
                return Read((global::ProtoFiles.HPAllianceShopC)value, source);
            case 110:
                return Read((global::ProtoFiles.HPAllianceShopS)value, source);
            case 111:
                return Read((global::ProtoFiles.HPAllianceSwitch)value, source);
            case 112:
                return Read((global::ProtoFiles.HPAllianceTeamDetail)value, source);
            case 113:
                return Read((global::ProtoFiles.HPAllianceTeamDetailRet)value, source);
            case 114:
                return Read((global::ProtoFiles.HPAllianceTeamEnter)value, source);
            case 115:
                return Read((global::ProtoFiles.HPAllianceTeamEnterRet)value, source);
            // HPAllianceTeamFight (116) is followed by HPAllianceTeamFightReport (117),
            // HPAllianceTeamFightReportRet (118) and then HPAllianceTeamFightRet (119). After
            // 'fightre' the next letters decide, and 'p' of Report sorts before 't' of Ret.
            case 116:
                return Read((global::ProtoFiles.HPAllianceTeamFight)value, source);
            case 117:
                return Read((global::ProtoFiles.HPAllianceTeamFightReport)value, source);
            case 118:
                return Read((global::ProtoFiles.HPAllianceTeamFightReportRet)value, source);
            case 119:
                return Read((global::ProtoFiles.HPAllianceTeamFightRet)value, source);
            case 120:
                return Read((global::ProtoFiles.HPAllianceTeamJoin)value, source);
            case 121:
                return Read((global::ProtoFiles.HPAllianceTeamSave)value, source);
            case 122:
                return Read((global::ProtoFiles.HPAllianceTeamUnit)value, source);
            // HPArenaDefenderList (123) sits before HPArenaDefenderListSyncS (124) by the same
            // prefix rule. HPArenaMercenaryList (125) follows because 'd' sorts before 'm'.
            case 123:
                return Read((global::ProtoFiles.HPArenaDefenderList)value, source);
            case 124:
                return Read((global::ProtoFiles.HPArenaDefenderListSyncS)value, source);
            case 125:
                return Read((global::ProtoFiles.HPArenaMercenaryList)value, source);
            case 126:
                return Read((global::ProtoFiles.HPArenaRankingList)value, source);
            case 127:
                return Read((global::ProtoFiles.HPArenaRankingListRet)value, source);
            case 128:
                return Read((global::ProtoFiles.HPAssembleFinish)value, source);
            case 129:
                return Read((global::ProtoFiles.HPAttackPush)value, source);
            case 130:
                // HPBattleInfoSync at key 130 is neither BattleInfo at key 24 nor one of its
                // nested types at 25 to 30. The switch ties nothing between them, so data for one
                // cannot be read by handing its object in under the other's key.
                return Read((global::ProtoFiles.HPBattleInfoSync)value, source);
            case 131:
                return Read((global::ProtoFiles.HPBattleNextInfo)value, source);
            case 132:
                return Read((global::ProtoFiles.HPBattleRequest)value, source);
            case 133:
                return Read((global::ProtoFiles.HPBossHarmRank)value, source);
            case 134:
                return Read((global::ProtoFiles.HPBossStatePush)value, source);
            case 135:
                return Read((global::ProtoFiles.HPBossVitalitySyncS)value, source);
            case 136:
                return Read((global::ProtoFiles.HPBossWipe)value, source);
            case 137:
                return Read((global::ProtoFiles.HPBossWipeRet)value, source);
            case 138:
                // Case-insensitive ordering shows plainly here: HPBuybeastRet (138) comes before
                // HPBuyBossFightTimes (139) because 'be' sorts before 'bo' when case is ignored.
                // An ordinal comparison would have put the capital 'B' of Boss ahead of the
                // lower-case 'b' of beast.
                return Read((global::ProtoFiles.HPBuybeastRet)value, source);
            case 139:
                return Read((global::ProtoFiles.HPBuyBossFightTimes)value, source);
            case 140:
                return Read((global::ProtoFiles.HPBuyBossFightTimesRet)value, source);
            case 141:
                return Read((global::ProtoFiles.HPBuyChallengeTimes)value, source);
            case 142:
                return Read((global::ProtoFiles.HPBuyChallengeTimesRet)value, source);
            case 143:
                return Read((global::ProtoFiles.HPBuyEliteFightTimes)value, source);
            case 144:
                return Read((global::ProtoFiles.HPBuyEliteFightTimesRet)value, source);
            case 145:
                return Read((global::ProtoFiles.HPBuyFastFightTimes)value, source);
            case 146:
                // What a typed case returns is whatever its overload returns, widened to object.
                // This method does not compare it with the value passed in, so the overload
                // decides whether the same instance or a new one comes back.
                return Read((global::ProtoFiles.HPBuyFastFightTimesRet)value, source);
            case 147:
                return Read((global::ProtoFiles.HPBuyMultiEliteTimes)value, source);
            case 148:
                return Read((global::ProtoFiles.HPBuyMultiEliteTimesRet)value, source);
            case 149:
                return Read((global::ProtoFiles.HPCampWarInfo)value, source);
            case 150:
                return Read((global::ProtoFiles.HPCampWarInfoSyncS)value, source);
            case 151:
                return Read((global::ProtoFiles.HPCampWarStateSyncS)value, source);
            case 152:
                return Read((global::ProtoFiles.HPChallengeDefender)value, source);
            case 153:
                return Read((global::ProtoFiles.HPChallengeDefenderRet)value, source);
            case 154:
                return Read((global::ProtoFiles.HPChangeRoleName)value, source);
            case 155:
                return Read((global::ProtoFiles.HPChangeRoleNameRet)value, source);
            case 156:
                return Read((global::ProtoFiles.HPChangeSignature)value, source);
            case 157:
                return Read((global::ProtoFiles.HPChangeSignatureRet)value, source);
            case 158:
                return Read((global::ProtoFiles.HPChatMsg)value, source);
            case 159:
                return Read((global::ProtoFiles.HPClientSetting)value, source);
            case 160:
                return Read((global::ProtoFiles.HPCloseFirstRecharge)value, source);
            case 161:
                return Read((global::ProtoFiles.HPCommendationTribe)value, source);
            case 162:
                return Read((global::ProtoFiles.HPCommendationTribeLuck)value, source);
            case 163:
                return Read((global::ProtoFiles.HPConsumeInfo)value, source);
            case 164:
                return Read((global::ProtoFiles.HPContinueRechargeInfo)value, source);
            case 165:
                return Read((global::ProtoFiles.HPContinueRechargeInfoRet)value, source);
            case 166:
                return Read((global::ProtoFiles.HPCreateEliteRoom)value, source);
            case 167:
                return Read((global::ProtoFiles.HPCreateTeam)value, source);
            case 168:
                return Read((global::ProtoFiles.HPCS16PlayerInfo)value, source);
            case 169:
                return Read((global::ProtoFiles.HPCS16PlayerInfoRet)value, source);
            case 170:
                return Read((global::ProtoFiles.HPDataNotify)value, source);
            case 171:
                return Read((global::ProtoFiles.HPDataWarpper)value, source);
            case 172:
                return Read((global::ProtoFiles.HPDeleteAllMsg)value, source);
            case 173:
                return Read((global::ProtoFiles.HPDeleteOnePlayerMsg)value, source);
            case 174:
                return Read((global::ProtoFiles.HPDoubleRecharge)value, source);
            case 175:
                return Read((global::ProtoFiles.HPDoubleRechargeRet)value, source);
            case 176:
                return Read((global::ProtoFiles.HPEliteMapInfoSync)value, source);
            case 177:
                return Read((global::ProtoFiles.HPEliteRoomListInfo)value, source);
            case 178:
                return Read((global::ProtoFiles.HPEliteRoomListSync)value, source);
            case 179:
                return Read((global::ProtoFiles.HPEnterBattleFieldRet)value, source);
            case 180:
                return Read((global::ProtoFiles.HPEquipBagExtend)value, source);
            case 181:
                return Read((global::ProtoFiles.HPEquipBagExtendRet)value, source);
            case 182:
                return Read((global::ProtoFiles.HPEquipBaptize)value, source);
            case 183:
                return Read((global::ProtoFiles.HPEquipBaptizeRet)value, source);
            case 184:
                return Read((global::ProtoFiles.HPEquipCompound)value, source);
            case 185:
                return Read((global::ProtoFiles.HPEquipCompoundRet)value, source);
            // HPEquipCreate (186), HPEquipCreateAvailableRefresh (187) and HPEquipCreateRet (188)
            // show the prefix rule with three members. The bare name comes first, then the two
            // longer names ordered by the letter after the shared prefix, 'a' before 'r'.
            case 186:
                return Read((global::ProtoFiles.HPEquipCreate)value, source);
            case 187:
                return Read((global::ProtoFiles.HPEquipCreateAvailableRefresh)value, source);
            case 188:
                return Read((global::ProtoFiles.HPEquipCreateRet)value, source);
            case 189:
                return Read((global::ProtoFiles.HPEquipDecompose)value, source);
            case 190:
                return Read((global::ProtoFiles.HPEquipDecomposeRet)value, source);
            case 191:
                return Read((global::ProtoFiles.HPEquipDress)value, source);
            case 192:
                return Read((global::ProtoFiles.HPEquipDressRet)value, source);
            case 193:
                return Read((global::ProtoFiles.HPEquipEnhance)value, source);
            case 194:
                return Read((global::ProtoFiles.HPEquipEnhanceRet)value, source);
            case 195:
                return Read((global::ProtoFiles.HPEquipEvolution)value, source);
            case 196:
                return Read((global::ProtoFiles.HPEquipEvolutionRet)value, source);
            case 197:
                return Read((global::ProtoFiles.HPEquipExtend)value, source);
            case 198:
                return Read((global::ProtoFiles.HPEquipExtendRet)value, source);
            case 199:
                return Read((global::ProtoFiles.HPEquipInfoSync)value, source);
            case 200:
                return Read((global::ProtoFiles.HPEquipLock)value, source);
            case 201:
                return Read((global::ProtoFiles.HPEquipLockRet)value, source);
            case 202:
                return Read((global::ProtoFiles.HPEquipPunch)value, source);
            case 203:
                return Read((global::ProtoFiles.HPEquipPunchRet)value, source);
            case 204:
                return Read((global::ProtoFiles.HPEquipSell)value, source);
            case 205:
                return Read((global::ProtoFiles.HPEquipSellRet)value, source);
            // HPEquipSmelt (206), HPEquipSmeltInfo (207), HPEquipSmeltInfoRet (208) and
            // HPEquipSmeltRet (209): the Ret of the shortest name comes last because, after
            // 'smelt', the 'i' of Info sorts before the 'r' of Ret.
            case 206:
                return Read((global::ProtoFiles.HPEquipSmelt)value, source);
            case 207:
                return Read((global::ProtoFiles.HPEquipSmeltInfo)value, source);
            case 208:
                return Read((global::ProtoFiles.HPEquipSmeltInfoRet)value, source);
            case 209:
                return Read((global::ProtoFiles.HPEquipSmeltRet)value, source);
            case 210:
                return Read((global::ProtoFiles.HPEquipSpecialCreate)value, source);
            case 211:
                return Read((global::ProtoFiles.HPEquipSpecialCreateRet)value, source);
            case 212:
                return Read((global::ProtoFiles.HPEquipStoneDress)value, source);
            case 213:
                return Read((global::ProtoFiles.HPEquipStoneDressRet)value, source);
            case 214:
                return Read((global::ProtoFiles.HPEquipStoneUndress)value, source);
            case 215:
                return Read((global::ProtoFiles.HPEquipStoneUndressRet)value, source);
            case 216:
                return Read((global::ProtoFiles.HPEquipSuperBaptize)value, source);
            case 217:
                return Read((global::ProtoFiles.HPEquipSwallow)value, source);
            case 218:
                return Read((global::ProtoFiles.HPEquipSwallowRet)value, source);
            case 219:
                return Read((global::ProtoFiles.HPEquipSyncFinish)value, source);
            // HPErrorCode at 220 follows the HPEquip run from 180 to 219 because 'eq' sorts before
            // 'er'. It is read like any other type; no key gets a special branch here.
            case 220:
                return Read((global::ProtoFiles.HPErrorCode)value, source);
            case 221:
                return Read((global::ProtoFiles.HPExchangeInviteCode)value, source);
            case 222:
                return Read((global::ProtoFiles.HPExchangeInviteCodeRet)value, source);
            case 223:
                return Read((global::ProtoFiles.HPExchangeTaxiCode)value, source);
            case 224:
                return Read((global::ProtoFiles.HPExchangeTaxiCodeRet)value, source);
            case 225:
                return Read((global::ProtoFiles.HPExitMultiEliteRoom)value, source);
            case 226:
                return Read((global::ProtoFiles.HPExitMultiEliteRoomRet)value, source);
            case 227:
                return Read((global::ProtoFiles.HPExpeditionArmoryInfo)value, source);
            case 228:
                return Read((global::ProtoFiles.HPExpeditionArmoryInfoRet)value, source);
            case 229:
                return Read((global::ProtoFiles.HPExpeditionArmoryItemUse)value, source);
            case 230:
                return Read((global::ProtoFiles.HPExpeditionArmoryRanking)value, source);
            case 231:
                return Read((global::ProtoFiles.HPExpeditionArmoryRankingRet)value, source);
            case 232:
                return Read((global::ProtoFiles.HPFastBattle)value, source);
            case 233:
                return Read((global::ProtoFiles.HPFastBattleRet)value, source);
            case 234:
                return Read((global::ProtoFiles.HPFetchGift)value, source);
            case 235:
                return Read((global::ProtoFiles.HPFetchShopList)value, source);
            case 236:
                return Read((global::ProtoFiles.HPFindTreasureInfoRet)value, source);
            case 237:
                return Read((global::ProtoFiles.HPFindTreasureLight)value, source);
            case 238:
                return Read((global::ProtoFiles.HPFindTreasureLightRet)value, source);
            case 239:
                return Read((global::ProtoFiles.HPFortuneDraw)value, source);
            case 240:
                return Read((global::ProtoFiles.HPFortuneInfo)value, source);
            case 241:
                return Read((global::ProtoFiles.HPFriendAdd)value, source);
            case 242:
                return Read((global::ProtoFiles.HPFriendAddRet)value, source);
            case 243:
                return Read((global::ProtoFiles.HPFriendDel)value, source);
            case 244:
                return Read((global::ProtoFiles.HPFriendDelRet)value, source);
            case 245:
                return Read((global::ProtoFiles.HPFriendListRet)value, source);
            case 246:
                return Read((global::ProtoFiles.HPFriendRecommend)value, source);
            case 247:
                return Read((global::ProtoFiles.HPFriendRecommendRet)value, source);
            case 248:
                return Read((global::ProtoFiles.HPFriendSearch)value, source);
            case 249:
                return Read((global::ProtoFiles.HPFriendSearchRet)value, source);
            case 250:
                return Read((global::ProtoFiles.HPGemCompound)value, source);
            case 251:
                return Read((global::ProtoFiles.HPGemCompoundInfo)value, source);
            case 252:
                return Read((global::ProtoFiles.HPGemCompoundInfoRet)value, source);
            case 253:
                return Read((global::ProtoFiles.HPGemCompoundRet)value, source);
            // HPGetAccConsumeAward (254) and its neighbours up to HPGetAccRechargeAwardRet (257)
            // precede HPGetActivityList (258) because 'getacc' sorts before 'getact'.
            case 254:
                return Read((global::ProtoFiles.HPGetAccConsumeAward)value, source);
            case 255:
                return Read((global::ProtoFiles.HPGetAccConsumeAwardRet)value, source);
            case 256:
                return Read((global::ProtoFiles.HPGetAccRechargeAward)value, source);
            case 257:
                return Read((global::ProtoFiles.HPGetAccRechargeAwardRet)value, source);
            case 258:
                return Read((global::ProtoFiles.HPGetActivityList)value, source);
            case 259:
                return Read((global::ProtoFiles.HPGetContinueRechargeAward)value, source);
            case 260:
                return Read((global::ProtoFiles.HPGetContinueRechargeAwardRet)value, source);
            case 261:
                return Read((global::ProtoFiles.HPGetQuestList)value, source);
            case 262:
                return Read((global::ProtoFiles.HPGetQuestListRet)value, source);
            case 263:
                return Read((global::ProtoFiles.HPGetSingeQuestReward)value, source);
            case 264:
                return Read((global::ProtoFiles.HPGiveRedEnvelope)value, source);
            case 265:
                return Read((global::ProtoFiles.HPGiveRedEnvelopeRet)value, source);
            case 266:
                return Read((global::ProtoFiles.HPGoldClubGetWelfareRet)value, source);
            case 267:
                return Read((global::ProtoFiles.HPGoldClubInfoRet)value, source);
            case 268:
                return Read((global::ProtoFiles.HPGongceWordCycle)value, source);
            case 269:
                return Read((global::ProtoFiles.HPGrabFreeRedEnvelopeRet)value, source);
            case 270:
                return Read((global::ProtoFiles.HPGrabRedEnvelopeRet)value, source);
            case 271:
                return Read((global::ProtoFiles.HPHeartBeat)value, source);
            case 272:
                return Read((global::ProtoFiles.HPHolidayTreasure)value, source);
            case 273:
                return Read((global::ProtoFiles.HPHolidayTreasureRet)value, source);
            case 274:
                return Read((global::ProtoFiles.HPHonorBuy)value, source);
            case 275:
                return Read((global::ProtoFiles.HPHonorBuyRet)value, source);
            case 276:
                return Read((global::ProtoFiles.HPHonorShopListRet)value, source);
            case 277:
                return Read((global::ProtoFiles.HPInspireCampWar)value, source);
            case 278:
                return Read((global::ProtoFiles.HPInspireRet)value, source);
            // HPInvest and HPInvestRet (279, 280) precede the HPInviteFriend types from 281
            // because, after 'inv', the 'e' of Invest sorts before the 'i' of Invite.
            case 279:
                return Read((global::ProtoFiles.HPInvest)value, source);
            case 280:
                return Read((global::ProtoFiles.HPInvestRet)value, source);
            case 281:
                return Read((global::ProtoFiles.HPInviteFriendGetRewardInfo)value, source);
            case 282:
                return Read((global::ProtoFiles.HPInviteFriendGetRewardInfoRet)value, source);
            case 283:
                return Read((global::ProtoFiles.HPInviteFriendInfo)value, source);
            case 284:
                return Read((global::ProtoFiles.HPInviteFriendInfoRet)value, source);
            case 285:
                return Read((global::ProtoFiles.HPInviteInRoom)value, source);
            case 286:
                return Read((global::ProtoFiles.HPInviteInRoomRet)value, source);
            case 287:
                return Read((global::ProtoFiles.HPIsAutoStartSync)value, source);
            case 288:
                return Read((global::ProtoFiles.HPItemInfoSync)value, source);
            case 289:
                return Read((global::ProtoFiles.HPItemSell)value, source);
            case 290:
                return Read((global::ProtoFiles.HPItemUse)value, source);
            case 291:
                return Read((global::ProtoFiles.HPItemUseRet)value, source);
            case 292:
                return Read((global::ProtoFiles.HPJoinMultiEliteRoom)value, source);
            case 293:
                return Read((global::ProtoFiles.HPJoinTeam)value, source);
            case 294:
                return Read((global::ProtoFiles.HPKeyExchange)value, source);
            case 295:
                return Read((global::ProtoFiles.HPKickMember)value, source);
            case 296:
                return Read((global::ProtoFiles.HPLastBattleFightInfo)value, source);
            case 297:
                return Read((global::ProtoFiles.HPLastBattleFightInfoRet)value, source);
            case 298:
                return Read((global::ProtoFiles.HPLastCampWarRankInfoSyncS)value, source);
            case 299:
                // The Read overload is chosen at compile time from the cast's target type, not
                // from the runtime type of value. If a value's runtime type derives from the key's
                // type, the cast still succeeds and the overload chosen for the key's type runs,
                // not one for the derived type.
                return Read((global::ProtoFiles.HPLogin)value, source);
            case 300:
                return Read((global::ProtoFiles.HPLoginRet)value, source);
            case 301:
                // HPLuckBoxExchange (301) and its Ret precede HPLuckyBoxRet (303) because, after
                // 'luck', 'b' sorts before 'y'.
                return Read((global::ProtoFiles.HPLuckBoxExchange)value, source);
            case 302:
                return Read((global::ProtoFiles.HPLuckBoxExchangeRet)value, source);
            case 303:
                return Read((global::ProtoFiles.HPLuckyBoxRet)value, source);
            case 304:
                return Read((global::ProtoFiles.HPManageMember)value, source);
            case 305:
                return Read((global::ProtoFiles.HPMapStatisticsSync)value, source);
            case 306:
                return Read((global::ProtoFiles.HPMissionBonusC)value, source);
            case 307:
                return Read((global::ProtoFiles.HPMissionInfo)value, source);
            case 308:
                return Read((global::ProtoFiles.HPMissionListC)value, source);
            case 309:
                return Read((global::ProtoFiles.HPMissionListS)value, source);
            case 310:
                return Read((global::ProtoFiles.HPMonthCardInfoRet)value, source);
            case 311:
                return Read((global::ProtoFiles.HPMountsInfoSync)value, source);
            case 312:
                return Read((global::ProtoFiles.HPMsgBoxInfo)value, source);
            case 313:
                return Read((global::ProtoFiles.HPMsgList)value, source);
            case 314:
                return Read((global::ProtoFiles.HPMsgListInfo)value, source);
            case 315:
                return Read((global::ProtoFiles.HPMsgPlayerList)value, source);
            case 316:
                return Read((global::ProtoFiles.HPMsgPlayerListRet)value, source);
            case 317:
                return Read((global::ProtoFiles.HPMsgPush)value, source);
            case 318:
                return Read((global::ProtoFiles.HPMsgShield)value, source);
            case 319:
                return Read((global::ProtoFiles.HPMultiEliteBattleReport)value, source);
            case 320:
                return Read((global::ProtoFiles.HPMultiEliteBattleReportRet)value, source);
            case 321:
                return Read((global::ProtoFiles.HPMultiEliteBattleStateSync)value, source);
            // HPMultiEliteHire (322), HPMultiEliteHireList (323), HPMultiEliteHireListRet (324)
            // and HPMultiEliteHireRet (325): the Ret of the shortest name lands last of the four,
            // since after 'hire' the 'l' of List sorts before the 'r' of Ret.
            case 322:
                return Read((global::ProtoFiles.HPMultiEliteHire)value, source);
            case 323:
                return Read((global::ProtoFiles.HPMultiEliteHireList)value, source);
            case 324:
                return Read((global::ProtoFiles.HPMultiEliteHireListRet)value, source);
            case 325:
                return Read((global::ProtoFiles.HPMultiEliteHireRet)value, source);
            case 326:
                return Read((global::ProtoFiles.HPMultiEliteKickRoomMember)value, source);
            case 327:
                return Read((global::ProtoFiles.HPMultiEliteListInfo)value, source);
            case 328:
                return Read((global::ProtoFiles.HPMultiEliteListInfoRet)value, source);
            case 329:
                return Read((global::ProtoFiles.HPMultiEliteRoomMemberSync)value, source);
            case 330:
                return Read((global::ProtoFiles.HPMultiEliteShopBuy)value, source);
            case 331:
                return Read((global::ProtoFiles.HPMultiEliteShopBuyRet)value, source);
            case 332:
                return Read((global::ProtoFiles.HPMultiEliteShopInfo)value, source);
            case 333:
                return Read((global::ProtoFiles.HPMultiEliteShopInfoRet)value, source);
            case 334:
                return Read((global::ProtoFiles.HPNewMsgSyncS)value, source);
            case 335:
                return Read((global::ProtoFiles.HPNotice)value, source);
            case 336:
                return Read((global::ProtoFiles.HPOfflineAccount)value, source);
            case 337:
                return Read((global::ProtoFiles.HPOpenActivitySyncS)value, source);
            case 338:
                return Read((global::ProtoFiles.HPPlayerAreaSync)value, source);
            case 339:
                return Read((global::ProtoFiles.HPPlayerInfoSync)value, source);
            case 340:
                return Read((global::ProtoFiles.HPPlayerKickout)value, source);
            case 341:
                return Read((global::ProtoFiles.HPPlayerReward)value, source);
            case 342:
                return Read((global::ProtoFiles.HPPlayerStateSync)value, source);
            case 343:
                return Read((global::ProtoFiles.HPProfRankingList)value, source);
            case 344:
                return Read((global::ProtoFiles.HPProfRankingListRet)value, source);
            case 345:
                return Read((global::ProtoFiles.HPPushChat)value, source);
            case 346:
                return Read((global::ProtoFiles.HPPushChatLuck)value, source);
            case 347:
                return Read((global::ProtoFiles.HPQuestUpdate)value, source);
            case 348:
                return Read((global::ProtoFiles.HPRankGift)value, source);
            case 349:
                return Read((global::ProtoFiles.HPRankGiftInfo)value, source);
            case 350:
                return Read((global::ProtoFiles.HPRankGiftItem)value, source);
            case 351:
                return Read((global::ProtoFiles.HPRankGiftRet)value, source);
            case 352:
                return Read((global::ProtoFiles.HPRebateAward)value, source);
            case 353:
                return Read((global::ProtoFiles.HPRebateAwardRet)value, source);
            case 354:
                return Read((global::ProtoFiles.HPRebateInfo)value, source);
            case 355:
                return Read((global::ProtoFiles.HPRebateInfoRet)value, source);
            case 356:
                return Read((global::ProtoFiles.HPRebirth)value, source);
            case 357:
                return Read((global::ProtoFiles.HPRebirthRet)value, source);
            case 358:
                return Read((global::ProtoFiles.HPRecharge)value, source);
            case 359:
                return Read((global::ProtoFiles.HPRechargeRet)value, source);
            case 360:
                return Read((global::ProtoFiles.HPRedEnvelopeInfoRet)value, source);
            case 361:
                return Read((global::ProtoFiles.HPRefreshFriend)value, source);
            case 362:
                return Read((global::ProtoFiles.HPRefreshMember)value, source);
            case 363:
                return Read((global::ProtoFiles.HPRegisterCycleRet)value, source);
            case 364:
                return Read((global::ProtoFiles.HPReplaceDefenderList)value, source);
            case 365:
                return Read((global::ProtoFiles.HPReplaceDefenderListRet)value, source);
            case 366:
                return Read((global::ProtoFiles.HPRoleAttrReplace)value, source);
            case 367:
                return Read((global::ProtoFiles.HPRoleAttrReplaceRet)value, source);
            case 368:
                return Read((global::ProtoFiles.HPRoleBaptize)value, source);
            case 369:
                return Read((global::ProtoFiles.HPRoleBaptizeRet)value, source);
            case 370:
                return Read((global::ProtoFiles.HPRoleBuy)value, source);
            case 371:
                return Read((global::ProtoFiles.HPRoleCreate)value, source);
            case 372:
                return Read((global::ProtoFiles.HPRoleCreateRet)value, source);
            case 373:
                return Read((global::ProtoFiles.HPRoleFight)value, source);
            case 374:
                return Read((global::ProtoFiles.HPRoleFightRet)value, source);
            case 375:
                return Read((global::ProtoFiles.HPRoleIncStarExp)value, source);
            case 376:
                return Read((global::ProtoFiles.HPRoleInfoSync)value, source);
            case 377:
                return Read((global::ProtoFiles.HPRoleRingActive)value, source);
            case 378:
                return Read((global::ProtoFiles.HPRoleRingIncExp)value, source);
            case 379:
                return Read((global::ProtoFiles.HPRoleRingInfoSync)value, source);
            case 380:
                return Read((global::ProtoFiles.HPRouletteCreditsExchange)value, source);
            case 381:
                return Read((global::ProtoFiles.HPRouletteCreditsExchangeRet)value, source);
            case 382:
                return Read((global::ProtoFiles.HPRouletteGossipInfo)value, source);
            case 383:
                return Read((global::ProtoFiles.HPRouletteGossipInfoRet)value, source);
            case 384:
                return Read((global::ProtoFiles.HPRouletteGossipRefresh)value, source);
            case 385:
                return Read((global::ProtoFiles.HPRouletteGossipRotate)value, source);
            case 386:
                return Read((global::ProtoFiles.HPRouletteGossipRotateRet)value, source);
            case 387:
                return Read((global::ProtoFiles.HPRouletteInfo)value, source);
            case 388:
                return Read((global::ProtoFiles.HPRouletteInfoRet)value, source);
            case 389:
                return Read((global::ProtoFiles.HPRouletteMoneyInfo)value, source);
            case 390:
                return Read((global::ProtoFiles.HPRouletteMoneyInfoRet)value, source);
            case 391:
                return Read((global::ProtoFiles.HPRouletteMoneyRotate)value, source);
            case 392:
                return Read((global::ProtoFiles.HPRouletteMoneyRotateRet)value, source);
            case 393:
                return Read((global::ProtoFiles.HPRouletteRotate)value, source);
            case 394:
                return Read((global::ProtoFiles.HPRouletteRotateRet)value, source);
            case 395:
                return Read((global::ProtoFiles.HPSeeMercenaryInfo)value, source);
            case 396:
                return Read((global::ProtoFiles.HPSeeMercenaryInfoRet)value, source);
            case 397:
                return Read((global::ProtoFiles.HPSeeOtherPlayerInfo)value, source);
            case 398:
                return Read((global::ProtoFiles.HPSeeOtherPlayerInfoRet)value, source);
            case 399:
                return Read((global::ProtoFiles.HPSeePlayerMsg)value, source);
            case 400:
                return Read((global::ProtoFiles.HPSeePlayerMsgRet)value, source);
            case 401:
                return Read((global::ProtoFiles.HPSendChat)value, source);
            case 402:
                return Read((global::ProtoFiles.HPSendMessage)value, source);
            case 403:
                return Read((global::ProtoFiles.HPSendMsgToOthers)value, source);
            case 404:
                return Read((global::ProtoFiles.HPSetContinueSearchMode)value, source);
            case 405:
                return Read((global::ProtoFiles.HPSetContinueSearchModeRet)value, source);
            case 406:
                return Read((global::ProtoFiles.HPSetIsAutoStart)value, source);
            case 407:
                return Read((global::ProtoFiles.HPSetMultiEliteBattleState)value, source);
            case 408:
                return Read((global::ProtoFiles.HPShieldList)value, source);
            case 409:
                return Read((global::ProtoFiles.HPShopListSync)value, source);
            case 410:
                return Read((global::ProtoFiles.HPSingleRechargeAwards)value, source);
            case 411:
                return Read((global::ProtoFiles.HPSingleRechargeAwardsRet)value, source);
            case 412:
                return Read((global::ProtoFiles.HPSingleRechargeInfo)value, source);
            case 413:
                return Read((global::ProtoFiles.HPSingleRechargeInfoRet)value, source);
            case 414:
                return Read((global::ProtoFiles.HPSkillCarry)value, source);
            case 415:
                return Read((global::ProtoFiles.HPSkillCarryRet)value, source);
            case 416:
                return Read((global::ProtoFiles.HPSkillChangeOrder)value, source);
            case 417:
                return Read((global::ProtoFiles.HPSkillChangeOrderRet)value, source);
            case 418:
                return Read((global::ProtoFiles.HPSkillEnhanceOpen)value, source);
            case 419:
                return Read((global::ProtoFiles.HPSkillEnhanceOpenState)value, source);
            case 420:
                return Read((global::ProtoFiles.HPSkillInfo)value, source);
            case 421:
                return Read((global::ProtoFiles.HPSkillInfoSync)value, source);
            case 422:
                return Read((global::ProtoFiles.HPSkillLevelup)value, source);
            case 423:
                return Read((global::ProtoFiles.HPSkillLevelupRet)value, source);
            case 424:
                return Read((global::ProtoFiles.HPSkipArenaFight)value, source);
            case 425:
                return Read((global::ProtoFiles.HPSkipArenaFightRet)value, source);
            case 426:
                return Read((global::ProtoFiles.HPSnowfieldBuyPhyc)value, source);
            case 427:
                return Read((global::ProtoFiles.HPSnowfieldExchange)value, source);
            case 428:
                return Read((global::ProtoFiles.HPSnowfieldExchangeRet)value, source);
            case 429:
                return Read((global::ProtoFiles.HPSnowfieldPhycSyncS)value, source);
            case 430:
                return Read((global::ProtoFiles.HPSnowfieldSearch)value, source);
            case 431:
                return Read((global::ProtoFiles.HPSnowfieldSearchRet)value, source);
            case 432:
                return Read((global::ProtoFiles.HPSnowfieldTreasureInfo)value, source);
            case 433:
                return Read((global::ProtoFiles.HPSnowfieldTreasureInfoRet)value, source);
            case 434:
                return Read((global::ProtoFiles.HPStarEvaluation)value, source);
            case 435:
                return Read((global::ProtoFiles.HPStarEvaluationClick)value, source);
            case 436:
                // HPStarEvaluationRet (436) precedes HPStarEvaluationReward (437): both start with
                // 'hpstarevaluationre', and then 't' sorts before 'w'.
                return Read((global::ProtoFiles.HPStarEvaluationRet)value, source);
            case 437:
                return Read((global::ProtoFiles.HPStarEvaluationReward)value, source);
            case 438:
                return Read((global::ProtoFiles.HPSysSetting)value, source);
            case 439:
                return Read((global::ProtoFiles.HPTaxiCodeInfo)value, source);
            case 440:
                return Read((global::ProtoFiles.HPTaxiCodeInfoRet)value, source);
            case 441:
                return Read((global::ProtoFiles.HPTeamBattleInfo)value, source);
            case 442:
                return Read((global::ProtoFiles.HPTeamBattleSyncS)value, source);
            case 443:
                return Read((global::ProtoFiles.HPTeamMemberSyncS)value, source);
            case 444:
                return Read((global::ProtoFiles.HPTimeLimitBuy)value, source);
            case 445:
                return Read((global::ProtoFiles.HPTitleInfoSyncS)value, source);
            case 446:
                return Read((global::ProtoFiles.HPTreasureBoxConfirmRet)value, source);
            case 447:
                return Read((global::ProtoFiles.HPTreasureRaiderInfoSync)value, source);
            case 448:
                return Read((global::ProtoFiles.HPTreasureRaiderSearch)value, source);
            case 449:
                return Read((global::ProtoFiles.HPUndoSignUp)value, source);
            case 450:
                return Read((global::ProtoFiles.HPUpgradeMountReq)value, source);
            case 451:
                // HPUseCdk (451) and HPUseCdkRet (452) come before HPUserKickOut (453) because,
                // after 'hpuse', the next letters 'c' and 'r' decide.
                return Read((global::ProtoFiles.HPUseCdk)value, source);
            case 452:
                return Read((global::ProtoFiles.HPUseCdkRet)value, source);
            case 453:
                return Read((global::ProtoFiles.HPUserKickOut)value, source);
            case 454:
                return Read((global::ProtoFiles.HPVipWelfareInfoRet)value, source);
            case 455:
                return Read((global::ProtoFiles.HPVipWelfareRewardRet)value, source);
            case 456:
                return Read((global::ProtoFiles.HPWeekCardInfo)value, source);
            case 457:
                return Read((global::ProtoFiles.HPWeekCardInfoRet)value, source);
            case 458:
                return Read((global::ProtoFiles.HPWeekCardLevelUp)value, source);
            case 459:
                return Read((global::ProtoFiles.HPWeekCardReward)value, source);
            case 460:
                return Read((global::ProtoFiles.HPWordsExchange)value, source);
            case 461:
                return Read((global::ProtoFiles.HPWordsExchangeInfo)value, source);
            case 462:
                return Read((global::ProtoFiles.HPWorldBossBannerInfo)value, source);
            case 463:
                return Read((global::ProtoFiles.HPWorldBossInfo)value, source);
            // ItemInfo at 464 closes the run of HP-prefixed types that began at key 76, and helper
            // keys 465 and 466 follow it. Since 'hp' sorts before 'it', every HP name precedes
            // ItemInfo.
            case 464:
                return Read((global::ProtoFiles.ItemInfo)value, source);
            case 465:
                return _465(value, source);
            case 466:
                return _466(value, source);
            case 467:
                return Read((global::ProtoFiles.MailInfo)value, source);
            case 468:
                return _468(value, source);
            // MEMailViewBattle and its Ret (469, 470) come after MailInfo (467) and helper 468
            // because 'ma' sorts before 'me'. They come before MemberInfo (471) because, after
            // 'mem', the 'a' of Mail sorts before the 'b' of Member.
            case 469:
                return Read((global::ProtoFiles.MEMailViewBattle)value, source);
            case 470:
                return Read((global::ProtoFiles.MEMailViewBattleRet)value, source);
            case 471:
                return Read((global::ProtoFiles.MemberInfo)value, source);
            case 472:
                return _472(value, source);
            case 473:
                return Read((global::ProtoFiles.MountInfo)value, source);
            case 474:
                return Read((global::ProtoFiles.MsgBoxUnit)value, source);
            case 475:
                return Read((global::ProtoFiles.MsgInfo)value, source);
            case 476:
                return Read((global::ProtoFiles.MsgPlayerItemInfo)value, source);
            case 477:
                return Read((global::ProtoFiles.MultiEliteBattleResult)value, source);
            case 478:
                return _478(value, source);
            case 479:
                return Read((global::ProtoFiles.MultiEliteGoodsItem)value, source);
            case 480:
                return Read((global::ProtoFiles.MultiKillRankInfo)value, source);
            case 481:
                return Read((global::ProtoFiles.NoticeItem)value, source);
            case 482:
                return _482(value, source);
            case 483:
                return _483(value, source);
            case 484:
                return Read((global::ProtoFiles.OfflineResult)value, source);
            case 485:
                return Read((global::ProtoFiles.OPBuyCoin)value, source);
            case 486:
                return Read((global::ProtoFiles.OPBuyCoinRet)value, source);
            // Keys 487 to 530 hold the OPCS-prefixed types. OPBuyCoin and its Ret at 485 and 486
            // come first because 'opb' sorts before 'opc'.
            case 487:
                return Read((global::ProtoFiles.OPCSBattleArrayInfo)value, source);
            case 488:
                return Read((global::ProtoFiles.OPCSBattleArrayInfoRet)value, source);
            case 489:
                return Read((global::ProtoFiles.OPCSBattleBetPlayer)value, source);
            case 490:
                return Read((global::ProtoFiles.OPCSBattleBetPlayerRet)value, source);
            case 491:
                return Read((global::ProtoFiles.OPCSBattleFetchAward)value, source);
            case 492:
                return Read((global::ProtoFiles.OPCSBattleFetchAwardRet)value, source);
            case 493:
                return Read((global::ProtoFiles.OPCSBattleFetchBetAward)value, source);
            case 494:
                return Read((global::ProtoFiles.OPCSBattleFetchBetAwardRet)value, source);
            case 495:
                return Read((global::ProtoFiles.OPCSBattleFetchMyBattle)value, source);
            case 496:
                return Read((global::ProtoFiles.OPCSBattleFetchMyBattleRet)value, source);
            case 497:
                return Read((global::ProtoFiles.OPCSBattleNotifyBattleAwardState)value, source);
            case 498:
                return Read((global::ProtoFiles.OPCSBattleNotifyBetAwardState)value, source);
            case 499:
                return Read((global::ProtoFiles.OPCSBattleNotifyGSRet)value, source);
            case 500:
                return Read((global::ProtoFiles.OPCSBattleNotifyNationalAward)value, source);
            case 501:
                return Read((global::ProtoFiles.OPCSBattleNotifyParticipationAward)value, source);
            case 502:
                return Read((global::ProtoFiles.OPCSBattleRequestAwardInfo)value, source);
            case 503:
                return Read((global::ProtoFiles.OPCSBattleRequestAwardInfoRet)value, source);
            // OPCSBattleRequestAwardInfoRet (503) is followed by its nested AwardInfo (504) and
            // BetAward (505), by the same container-then-nested rule seen with BattleInfo.
            // OPCSBattleRequestRule at 506 comes after both, since at the point where the names
            // split, 'a' of AwardInfoRet sorts before 'r' of Rule.
            case 504:
                return Read((global::ProtoFiles.OPCSBattleRequestAwardInfoRet.AwardInfo)value, source);
            case 505:
                return Read((global::ProtoFiles.OPCSBattleRequestAwardInfoRet.BetAward)value, source);
            case 506:
                return Read((global::ProtoFiles.OPCSBattleRequestRule)value, source);
            case 507:
                return Read((global::ProtoFiles.OPCSBattleRequestRuleRet)value, source);
            case 508:
                return Read((global::ProtoFiles.OPCSBattleRequestStageInfo)value, source);
            case 509:
                return Read((global::ProtoFiles.OPCSBattleRequestStageInfoRet)value, source);
            case 510:
                return Read((global::ProtoFiles.OPCSBattleRequestVsInfo)value, source);
            case 511:
                return Read((global::ProtoFiles.OPCSBattleRequestVsInfoRet)value, source);
            case 512:
                return Read((global::ProtoFiles.OPCSBattleRequestWorship)value, source);
            case 513:
                return Read((global::ProtoFiles.OPCSBattleRequestWorshipRet)value, source);
            case 514:
                return Read((global::ProtoFiles.OPCSBattleSignup)value, source);
            case 515:
                return Read((global::ProtoFiles.OPCSBattleSignupRet)value, source);
            case 516:
                return Read((global::ProtoFiles.OPCSBattleState)value, source);
            case 517:
                return Read((global::ProtoFiles.OPCSBattleStateRet)value, source);
            // OPCSBattleStateRet (517) and its nested CloseState and OpenState (518, 519) follow
            // the same rule. A CloseState object sent under 517 fails the cast to
            // OPCSBattleStateRet unless CloseState derives from it.
            case 518:
                return Read((global::ProtoFiles.OPCSBattleStateRet.CloseState)value, source);
            case 519:
                return Read((global::ProtoFiles.OPCSBattleStateRet.OpenState)value, source);
            case 520:
                return Read((global::ProtoFiles.OPCSBattleUpdateBattleArray)value, source);
            case 521:
                return Read((global::ProtoFiles.OPCSBattleUpdateBattleArrayRet)value, source);
            case 522:
                return Read((global::ProtoFiles.OPCSBattleViewBattle)value, source);
            case 523:
                return Read((global::ProtoFiles.OPCSBattleViewBattleRet)value, source);
            case 524:
                return Read((global::ProtoFiles.OPCSBattleWorship)value, source);
            case 525:
                return Read((global::ProtoFiles.OPCSBattleWorshipRet)value, source);
            // After OPCSBattleWorshipRet at 525, the OPCS names move on to Register,
            // ServerErrorReporter and the Winner types at 526 to 530, following 'b' before 'r'
            // before 's' before 'w'.
            case 526:
                return Read((global::ProtoFiles.OPCSRegisterGS)value, source);
            case 527:
                return Read((global::ProtoFiles.OPCSServerErrorReporter)value, source);
            case 528:
                return Read((global::ProtoFiles.OPCSWinnerIdentify)value, source);
            case 529:
                return Read((global::ProtoFiles.OPCSWinnerOnlineCallCs)value, source);
            case 530:
                return Read((global::ProtoFiles.OPCSWinnerOnlineNotifyGs)value, source);
            // OpenActivity is the one mixed-case OP name and sits at 531 among the upper-case OP
            // types. Ignoring case, 'opcs' sorts before 'open' and 'open' before 'opma', so it
            // lands after the last OPCS type and before OPMailGet at 533, with helper 532 between
            // them.
            case 531:
                return Read((global::ProtoFiles.OpenActivity)value, source);
            case 532:
                return _532(value, source);
            case 533:
                return Read((global::ProtoFiles.OPMailGet)value, source);
            case 534:
                return Read((global::ProtoFiles.OPMailGetRet)value, source);
            case 535:
                return Read((global::ProtoFiles.OPMailInfo)value, source);
            case 536:
                return Read((global::ProtoFiles.OPMailInfoRet)value, source);
            case 537:
                return Read((global::ProtoFiles.OPMailViewTeam)value, source);
            case 538:
                return Read((global::ProtoFiles.OPMailViewTeamRet)value, source);
            case 539:
                return Read((global::ProtoFiles.OPShopInfo)value, source);
            case 540:
                return Read((global::ProtoFiles.OPShopInfoRet)value, source);
            // Params (541) follows OPShopInfoRet (540) because 'o' sorts before 'p'.
            // PersonalCampWarInfo at 542 and then helper keys 543 and 544 precede PlayerInfo at
            // 545, since 'pe' sorts before 'pl'.
            case 541:
                return Read((global::ProtoFiles.Params)value, source);
            case 542:
                return Read((global::ProtoFiles.PersonalCampWarInfo)value, source);
            case 543:
                return _543(value, source);
            case 544:
                return _544(value, source);
            case 545:
                return Read((global::ProtoFiles.PlayerInfo)value, source);
            case 546:
                return Read((global::ProtoFiles.PlayerSnapshotInfo)value, source);
            case 547:
                return _547(value, source);
            case 548:
                return Read((global::ProtoFiles.ProfFirstItem)value, source);
            case 549:
                return Read((global::ProtoFiles.ProfFirstList)value, source);
            // From key 547 to 581, helper cases are interleaved densely with typed ones, at 547,
            // 550, 552 to 554, 557, 564, 565, 573, 580 and 581. Any insertion in this stretch
            // moves numbers on both kinds of case, and every moved number must still name the same
            // type wherever the model turns types into keys.
            case 550:
                return _550(value, source);
            case 551:
                return Read((global::ProtoFiles.QuestInfo)value, source);
            case 552:
                return _552(value, source);
            case 553:
                return _553(value, source);
            case 554:
                return _554(value, source);
            case 555:
                return Read((global::ProtoFiles.RankItemInfo)value, source);
            case 556:
                return Read((global::ProtoFiles.RechargeParam)value, source);
            case 557:
                return _557(value, source);
            case 558:
                return Read((global::ProtoFiles.RewardInfo)value, source);
            case 559:
                return Read((global::ProtoFiles.RewardItem)value, source);
            case 560:
                return Read((global::ProtoFiles.RoleEquip)value, source);
            // RoleEquip, RoleInfo, RoleRingInfo and RoleSkill at 560 to 563 run in order of the
            // word after 'Role'. Helpers 564 and 565 then precede RoomItem at 566.
            case 561:
                return Read((global::ProtoFiles.RoleInfo)value, source);
            case 562:
                return Read((global::ProtoFiles.RoleRingInfo)value, source);
            case 563:
                return Read((global::ProtoFiles.RoleSkill)value, source);
            case 564:
                return _564(value, source);
            case 565:
                return _565(value, source);
            case 566:
                return Read((global::ProtoFiles.RoomItem)value, source);
            case 567:
                return Read((global::ProtoFiles.RoomMember)value, source);
            case 568:
                return Read((global::ProtoFiles.ShopItem)value, source);
            case 569:
                return Read((global::ProtoFiles.ShopItemInfo)value, source);
            case 570:
                return Read((global::ProtoFiles.SkillInfo)value, source);
            case 571:
                return Read((global::ProtoFiles.SnowfieldCell)value, source);
            case 572:
                return Read((global::ProtoFiles.SyncAttrInfo)value, source);
            case 573:
                return _573(value, source);
            // TbPlayerInfo (574) and TbPlayerVSInfo (575) follow SyncAttrInfo (572) and helper 573
            // because 'sy' sorts before 'tb'. TeamRoundInfo at 576 comes next because 'tb' sorts
            // before 'te'.
            case 574:
                return Read((global::ProtoFiles.TbPlayerInfo)value, source);
            case 575:
                return Read((global::ProtoFiles.TbPlayerVSInfo)value, source);
            case 576:
                return Read((global::ProtoFiles.TeamRoundInfo)value, source);
            // TimeLimitItem and TimeLimitPurchase (577, 578) are separate from HPTimeLimitBuy at
            // 444. The HP prefix places that one inside the HP run, so similar-looking names can
            // sit more than a hundred keys apart, and each is read only under its own key.
            case 577:
                return Read((global::ProtoFiles.TimeLimitItem)value, source);
            case 578:
                return Read((global::ProtoFiles.TimeLimitPurchase)value, source);
            case 579:
                return Read((global::ProtoFiles.TitleInfo)value, source);
            case 580:
                return _580(value, source);
            case 581:
                return _581(value, source);
            // WorldBossInfo at 582 is the highest key with a case. Counting from key 0, that gives
            // 583 handled keys, and any key from 583 up goes past the switch.
            case 582:
                return Read((global::ProtoFiles.WorldBossInfo)value, source);
        }
        // Reached only for a key with no case, such as -1 or 583. No exception is raised and
        // nothing has been read, so source is left where it was and the caller gets null instead
        // of an object.
        return null;

    }
}
