/*
 * Holds shared state for the multiplayer elite feature and sends its requests to the server. One
 * static instance keeps the last server messages (map list, room list, members, shop, hire list,
 * battle result), the chosen mapId and eliteId, and flags that record how a room was entered or
 * left. Each request method builds a packet, or sends an empty one by code, through ServerProxy
 * and returns at once without reading a reply. getChooseMapBossInfo reads only static game data
 * for mapId, so mapId must be set before it is called.
 */
using System.Collections;
using System;
using Welrovo.Game;
using UnityEngine;
using Welrovo.Util;
using ProtoBuf;
using ProtoFiles;
using Welrovo.GameData;

namespace UI.tuanzhan
{
    public class MultiEliteDataManger
    {
        public MultiEliteDataManger() { }

        /// <summary>
        /// Shared instance read by the windows; for example, UI_ChaKanXiangQing_win uses
        /// instance.mapId and getChooseMapBossInfo.
        /// </summary>
        public static readonly MultiEliteDataManger instance = new MultiEliteDataManger();
        public HPMultiEliteListInfoRet mapInfo;
        public HPEliteRoomListSync roomList { get; set; }
        public HPMultiEliteRoomMemberSync roomMembers { get; set; }
        public HPMultiEliteShopInfoRet shopInfos { get; set; }
        public int mapId { get; set; }
        public int eliteId { get; set; }
        public MultiEliteBattleResult resultShowInfos { get; set; }

        private int roomId;

        /// <summary>
        /// Navigation flags set by callers. Here only createEliteRoom and joinMultiEliteRoom write
        /// one, setting isEnterRoomFromBtn to true.
        /// </summary>
        public bool isEnterRoomFromBtn;
        public bool isEnterRoomFromElite;
        public bool isExitFromRoomDetail;
        public bool isFromEstablish;
        public bool isFromFastJoin;
        public int toEnterInRoomId;
        public HPMultiEliteHireListRet hireMembersList;
        public bool isFromMultiElite { get; set; }

        public bool isWin { get; set; }

        /// <summary>
        /// Keeps the map list reply for later reads through mapInfo.
        /// </summary>
        public void setMapInfo(HPMultiEliteListInfoRet msg)
        {
            mapInfo = msg;
        }

        /// <summary>
        /// Builds up to three boss entries for mapId from MultiWarData, whose monsterId and quality
        /// fields are parallel comma lists. Example: monsterId "11,12" with quality "2,3" gives
        /// monster 11 with quality 2 and monster 12 with quality 3, and the third pass adds
        /// nothing. Entries past the third are ignored.
        /// </summary>
        public ArrayList getChooseMapBossInfo()
        {
            ArrayList bossInfoList = new ArrayList();
            for (int i = 1; i <= 3; i++)
            {
                MultiEliteMonsterData monsterData;
                monsterData = new MultiEliteMonsterData();
                string monsterId = GameData<MultiWarData>.dataMap[mapId].monsterId;
                string[] monsterArr = monsterId.Split(',');
                string[] qulityArr = GameData<MultiWarData>.dataMap[mapId].quality.Split(',');
                if (i <= monsterArr.Length)
                {
                    monsterData.id = int.Parse(monsterArr[i - 1]);
                    // Quality is read at the same index, so the quality list needs at least as
                    // many entries as the monster list, and both must parse as integers.
                    monsterData.quality = int.Parse(qulityArr[i - 1]);
                    monsterData.name = GameData<MonsterData>.dataMap[monsterData.id].name;
                    monsterData.level = GameData<MonsterData>.dataMap[monsterData.id].level;
                    // The icon is left empty, while name, level and skills come from MonsterData.
                    monsterData.icon = string.Empty;
                    monsterData.skillNames = new ArrayList();
                    string[] skillIds = GameData<MonsterData>.dataMap[monsterData.id].skills.Split(',');
                    for (int j = 0; j < skillIds.Length; j++)
                    {
                        // Skill names keep the order of the skill list. An id whose SkillData
                        // entry is null is skipped, and every id must parse as an integer.
                        if (GameData<SkillData>.dataMap[int.Parse(skillIds[j])] != null)
                        {
                            monsterData.skillNames.Add(GameData<SkillData>.dataMap[int.Parse(skillIds[j])].name);
                        }
                    }
                    bossInfoList.Add(monsterData);
                }
            }

            return bossInfoList;
        }
        /// <summary>
        /// 请求多人精英列表
        /// </summary>
        public void getMulitiListInfo()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.MULTIELITE_LIST_INFO_C, false);
        }

        /// <summary>
        /// 请求精英战线房间列表信息
        /// </summary>
        /// <param name="eliteId">地图</param>
        /// <param name="pageNum">页数</param>
        /// <param name="pageSize">页大小</param>
        public void getRoomListInfo(int eliteId, int pageNum, int pageSize)
        {
            // Page request for the room list of one elite map; pageNum and pageSize are sent
            // unchanged.
            HPEliteRoomListInfo packet = new HPEliteRoomListInfo();
            packet.EliteId = eliteId;
            packet.PageNum = pageNum;
            packet.PageSize = pageSize;
            ServerProxy.Instance.SendPakcet(packet);


        }
        /// <summary>
        /// 创建精英战线房间
        /// </summary>
        /// <param name="eliteId">地图</param>
        /// <param name="fightValue">战力</param>
        public void createEliteRoom(int eliteId, int fightValue,bool autoStart)
        {
            HPCreateEliteRoom packet = new HPCreateEliteRoom();
            packet.EliteId = eliteId;
            packet.MinFightValue = fightValue;
            packet.IsAutoStart = autoStart;
            ServerProxy.Instance.SendPakcet(packet);
            // Set right after sending, so it records the intent to enter a room before any reply
            // arrives.
            this.isEnterRoomFromBtn = true;
        }
        /// <summary>
        /// 加入房间
        /// </summary>
        /// <param name="isFastJoin">是否是快速加入</param>
        /// <param name="eliteID">地图</param>
        /// <param name="serverRoomID">房间id</param>
        public void joinMultiEliteRoom(bool isFastJoin,int eliteID,int serverRoomID)
        {
            HPJoinMultiEliteRoom packet = new HPJoinMultiEliteRoom();
            packet.IsFastJoin = isFastJoin;
            packet.MultiEliteId = eliteID;
            packet.ServerRoomId = serverRoomID;
            ServerProxy.Instance.SendPakcet(packet);
            // Sets the same flag as createEliteRoom, so readers of isEnterRoomFromBtn see both
            // paths alike.
            this.isEnterRoomFromBtn = true;
        }
        /// <summary>
        /// 退出战斗房间
        /// </summary>
        public void quitRoom()
        {
            // Like the other empty requests, sends only the message code, with no room id.
            ServerProxy.Instance.SendEmptyPakcet(code.EXIT_MULTIELITE_ROOM_C, false);
        }

        /// <summary>
        /// 切换房间状态
        /// </summary>
        public void setMultieliteState()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.SET_MULTIELITE_BATTLE_STATE_C, false);
        }
        /// <summary>
        /// 邀请在线玩家
        /// </summary>
        public void sendInviteInRoom()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.INVITE_IN_ROOM_C, false);
        }

        /// <summary>
        /// 请求可招募名单
        /// </summary>
        public void getHirePlayerList(int state = 0)
        {
            HPMultiEliteHireList packet = new HPMultiEliteHireList();
            // state is 0 when the caller omits it.
            packet.State = state;
            ServerProxy.Instance.SendPakcet(packet);
        }

        /// <summary>
        /// 招募玩家
        /// </summary>
        /// <param name="playerID">玩家id</param>
        public void hirePlayer (int playerID)
        {
            HPMultiEliteHire packet = new HPMultiEliteHire();
            packet.PlayerId = playerID;
            ServerProxy.Instance.SendPakcet(packet);
        }

        /// <summary>
        /// 请求踢人
        /// </summary>
        /// <param name="playerID"></param>
        public void kickOut(int playerID)
        {
            HPMultiEliteKickRoomMember packet = new HPMultiEliteKickRoomMember();
            packet.MemberPlayerId = playerID;
            ServerProxy.Instance.SendPakcet(packet);
        }

        /// <summary>
        /// 请求多人战线商店信息
        /// </summary>
        public void getMultieliteShopInfo()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.MULTIELITE_SHOP_INFO_C, false);
        }

        /// <summary>
        /// 购买多人战线物品
        /// </summary>
        /// <param name="buyID">礼包id</param>
        public void MultiEliteShopBuy(int buyID)
        {
            HPMultiEliteShopBuy packet = new HPMultiEliteShopBuy();
            // buyID selects the shop entry to buy.
            packet.BuyId = buyID;
            ServerProxy.Instance.SendPakcet(packet);
        }

        /// <summary>
        /// 购买礼包
        /// </summary>
        public void buyEliteTimes()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.BUY_MULTIELITE_TIMES_C, false);            
        }


    }
}
