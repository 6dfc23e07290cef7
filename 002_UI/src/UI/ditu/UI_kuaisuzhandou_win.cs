/*
 * Shows a battle report for either a fast battle or an offline battle. On init the window centres
 * itself, sets its fixed labels, hooks both close buttons and subscribes to the two battle-result
 * events. Each result handler clears the report list, builds its own duration text and title, and
 * passes the shared OfflineResult to PrepareWorld, which appends one pooled UI_wenzi text row per
 * report line. The type field records which event filled the window last, and OnClose reads it to
 * start guidance step 5 only after a fast battle. Dispose removes the same click and event
 * handlers that OnInit added.
 */
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using Welrovo.Game;
using UI.ditu_xin;
using UnityEngine;
using System.Collections.Generic;

namespace UI.ditu
{
    public class UI_kuaisuzhandou_win : WindowEx
    {
        /// <summary>
        /// FairyGUI resource address of this component inside the ditu package.
        /// </summary>
        public const string URL = "ui://4ven6bl2p2h9j";

        /// <summary>
        /// These child references are filled by position in ConstructFromXML: m_n4 is the title,
        /// m_n7 the confirm label, m_n2 and m_n6 both close the window, and m_n10 holds the report
        /// rows.
        /// </summary>
        public FairyGUI.GImage m_n13;
        public FairyGUI.GImage m_n3;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GComponent m_n2;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GComponent m_n6;
        public FairyGUI.GTextField m_n7;
        public FairyGUI.GList m_n10;
        
        /// <summary>
        /// Which report was written last: 1 after an offline result, 2 after a fast battle result,
        /// and 0 before either arrives.
        /// </summary>
        private int type;

        public UI_kuaisuzhandou_win()
        {
        }

        public static UI_kuaisuzhandou_win CreateInstance()
        {
            // The cast only succeeds when the package object is bound to this class; otherwise it
            // throws InvalidCastException.
            return (UI_kuaisuzhandou_win)UIPackage.CreateObject("ditu", "kuaisuzhandou_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Indices follow the child order in the package layout, so reordering children in the
            // editor changes which object each field gets and can make these casts fail.
            m_n13 = (FairyGUI.GImage)GetChildAt(0);
            m_n3 = (FairyGUI.GImage)GetChildAt(1);
            m_n1 = (FairyGUI.GImage)GetChildAt(2);
            m_n0 = (FairyGUI.GImage)GetChildAt(3);
            m_n2 = (FairyGUI.GComponent)GetChildAt(4);
            m_n4 = (FairyGUI.GTextField)GetChildAt(5);
            m_n5 = (FairyGUI.GImage)GetChildAt(6);
            m_n6 = (FairyGUI.GComponent)GetChildAt(7);
            m_n7 = (FairyGUI.GTextField)GetChildAt(8);
            m_n10 = (FairyGUI.GList)GetChildAt(9);
        }
        protected override void OnInit()
        {
            Center();
            m_n4.text = common.getLanguageString("@kuaisuzhandoubaogao");
            m_n7.text = common.getLanguageString("@Confirmation");
            // Both the confirm button and m_n2 route through OnClose, so the guidance check runs
            // whichever one is clicked.
            m_n6.onClick.Add(OnClose);
            m_n2.onClick.Add(OnClose);

            // Both result events are subscribed once per window instance, and each later result
            // refills the same list.
            Welrovo.Util.EventDispatcher.AddEventListener<HPFastBattleRet>(Welrovo.Util.Events.BattleEvents.FastBattleRetMsg
                , OnFastBattleRetMsg);
            Welrovo.Util.EventDispatcher.AddEventListener<HPOfflineAccount>(Welrovo.Util.Events.BattleEvents.OfflineBattleRetMsg
                , OnOfflineBattleRetMsg);
        }

        public override void Dispose()
        {
            base.Dispose(); ;
            m_n2.onClick.Remove(OnClose);
            m_n6.onClick.Remove(OnClose);

            Welrovo.Util.EventDispatcher.RemoveEventListener<HPFastBattleRet>(Welrovo.Util.Events.BattleEvents.FastBattleRetMsg
                , OnFastBattleRetMsg);
            Welrovo.Util.EventDispatcher.RemoveEventListener<HPOfflineAccount>(Welrovo.Util.Events.BattleEvents.OfflineBattleRetMsg
                , OnOfflineBattleRetMsg);
        }

        private void OnClose()
        {
            // The window is closed by its registered name, and the guidance check below still runs
            // after the close request.
            UIManager.Instance.CloseWindow("UI_kuaisuzhandou_win");

            //如果是快速战斗结束后，需要设置引导
            if (type == 2)//快速战模块的type为2
            {
                // type is 2 only when the last report came from OnFastBattleRetMsg, so closing an
                // offline report starts no guidance.
                HandsMgr.BeginLeader(5);
            }
        }


        /// <summary>
        /// 离线战斗结束时弹出窗口
        /// </summary>
        private void OnOfflineBattleRetMsg(HPOfflineAccount obj)
        {
            // Rows from an earlier report are returned to the pool before PrepareWorld appends new
            // ones, so reports do not stack up.
            m_n10.RemoveChildrenToPool();
            // The offline duration comes from the server result and is turned into display text by
            // common.second2DateString2.
            string useTime = (common.second2DateString2(obj.result.useTime));
            PrepareWorld(obj.result, useTime);

            string title = common.getLanguageString("@OfflineBattleReportTitle");
            m_n4.text = title;
            // Marks this as an offline report, so OnClose does not start guidance.
            type = 1;
        }

        /// <summary>
        /// 快速战斗结束时弹出窗口
        /// </summary>
        private void OnFastBattleRetMsg(HPFastBattleRet obj)
        {
            m_n10.RemoveChildrenToPool();
            // A fast battle always reports a fixed duration: the integer 2 is concatenated with
            // the localized hour word, giving "2" followed by the @Hour text.
            string useTime = (2 + common.getLanguageString("@Hour"));
            PrepareWorld(obj.result, useTime);

            string title = common.getLanguageString("@FastBattleReportTitle");
            m_n4.text = title;

            // Marks this as a fast battle report, so OnClose starts guidance step 5.
            type = 2;
        }

        /// <summary>
        /// 组织数据发送给包装函数
        /// </summary>
        private void PrepareWorld(OfflineResult message, string useTime)
        {
            // The map name is looked up by message.mapId, and the dictionary indexer throws
            // KeyNotFoundException if that id is missing.
            string mapName = GameData<MapData>.dataMap[message.mapId].name;
            // The total fight count is wins plus losses; for example, 7 wins and 3 losses give
            // "10", which fills the second slot of the AtWhere template.
            string battle = (message.winTimes + message.loseTimes).ToString();


            // Rows are appended in a fixed order: header, time spent, map and fight count, wins,
            // losses, optional level-up, experience, coin, then the drop rows.
            UI_wenzi datetime = (UI_wenzi)m_n10.AddItemFromPool();
            datetime.m_n0.text = FightLogData.GetContent("Computation");

            UI_wenzi spendTime = (UI_wenzi)m_n10.AddItemFromPool(); 
            spendTime.m_n0.text = common.fill(FightLogData.GetContent("SpendTime"), useTime);

            UI_wenzi atWhere = (UI_wenzi)m_n10.AddItemFromPool();
            atWhere.m_n0.text = common.fill(FightLogData.GetContent("AtWhere"), mapName, battle);

            UI_wenzi winCounts = (UI_wenzi)m_n10.AddItemFromPool();
            winCounts.m_n0.text = common.fill(FightLogData.GetContent("WinCounts"), message.winTimes);

            UI_wenzi loseCounts = (UI_wenzi)m_n10.AddItemFromPool();
            loseCounts.m_n0.text = common.fill(FightLogData.GetContent("LoseCounts"), message.loseTimes);

            // The level-up row appears when either level is nonzero, so a report with both levels
            // at 0 skips it.
            if (message.fromLevel != 0 || message.upToLevel != 0)
            {
                UI_wenzi lvUp = (UI_wenzi)m_n10.AddItemFromPool();
                lvUp.m_n0.text = common.fill(FightLogData.GetContent("LvUp"), message.fromLevel, message.upToLevel);
            }

            UI_wenzi getExp = (UI_wenzi)m_n10.AddItemFromPool();
            getExp.m_n0.text = common.fill(FightLogData.GetContent("GetExp"), message.award.exp);

            UI_wenzi getCoin = (UI_wenzi)m_n10.AddItemFromPool(); 
            getCoin.m_n0.text = common.fill(FightLogData.GetContent("GetCoin"), message.award.coin);

            // A null drop skips every item row and ends the report with the NoEquipInfo row.
            if (message.award.drop != null)
            {
                DropAward award = message.award.drop;

                // Each equipment entry adds one row with its quality template filled with the
                // count, plus a second row when it was sold.
                foreach (DropAward.Equip ea in award.equip)
                {
                    // Quality values 1 to 5 pick the white, green, blue, purple and orange
                    // templates in turn.
                    string color = string.Empty;
                    if (ea.quality == 1)
                    {
                        color = FightLogData.GetContent("WhiteEquip");
                    }
                    else if (ea.quality == 2)
                    {
                        color = FightLogData.GetContent("GreenEquip");
                    }
                    else if (ea.quality == 3)
                    {
                        color = FightLogData.GetContent("BlueEquip");
                    }
                    else if (ea.quality == 4)
                    {
                        color = FightLogData.GetContent("PurpleEquip");
                    }
                    else if (ea.quality == 5)
                    {
                        color = FightLogData.GetContent("OrangeEquip");
                    }
                    string equipInfo = common.fill(color, ea.count);
                    UI_wenzi equip = (UI_wenzi)m_n10.AddItemFromPool();
                    equip.m_n0.text = equipInfo;
                    // The sale row is added only for a positive sellCoin, so a value of 0 adds
                    // nothing.
                    if (ea.sellCoin > 0)
                    {
                        string tempInfo = common.fill(FightLogData.GetContent("SellEquipGot"), ea.sellCoin);
                        UI_wenzi temp = (UI_wenzi)m_n10.AddItemFromPool();
                        temp.m_n0.text = tempInfo;
                    }
                }

                // Each treasure box is reported by its state: 2 gives a failure row with the
                // count, 3 gives a lucky-box row listing normal and lucky items, and any other
                // state gives a normal win row listing items. The box kind is chosen by comparing
                // itemId with the tong, yin and jin BoxType values.
                foreach (var dt in award.treasure)
                {
                    if (dt.state == 2)
                    {
                        string failInfo = string.Empty;
                        if (dt.itemId == (int)ResManager.BoxType.tongBox)
                        {
                            failInfo = FightLogData.GetContent("FindTongBoxFail");
                        }
                        else if (dt.itemId == (int)ResManager.BoxType.yinBox)
                        {
                            failInfo = FightLogData.GetContent("FindYinBoxFail");
                        }
                        else if (dt.itemId == (int)ResManager.BoxType.jinBox)
                        {
                            failInfo = FightLogData.GetContent("FindJinBoxFail");
                        }
                        string tianInfo = common.fill(failInfo, dt.count);
                        UI_wenzi temp = (UI_wenzi)m_n10.AddItemFromPool();
                        temp.m_n0.text = tianInfo;
                    }
                    else if (dt.state == 3)
                    {
                        string luckInfo = string.Empty;
                        if (dt.itemId == (int)ResManager.BoxType.tongBox)
                        {
                            luckInfo = FightLogData.GetContent("FindTongLuckBoxWin");
                        }
                        else if (dt.itemId == (int)ResManager.BoxType.yinBox)
                        {
                            luckInfo = FightLogData.GetContent("FindYinLuckBoxWin");
                        }
                        else if (dt.itemId == (int)ResManager.BoxType.jinBox)
                        {
                            luckInfo = FightLogData.GetContent("FindJinLuckBoxWin");
                        }
                        string equipInfo = string.Empty;
                        string luckEquipInfo = string.Empty;
                        // Item text is built as name*count followed by a space; for example, two
                        // items give "A*3 B*1 ". Names come from ResManager.getResInfoByTypeAndId.
                        for (int i = 0; i < dt.item.Count; i++)
                        {
                            var item = dt.item[i];
                            ResInfo info = ResManager.getResInfoByTypeAndId(item.itemType, item.itemId, item.itemCount);
                            equipInfo += info.name + "*" + item.itemCount + " ";
                        }

                        for (int i = 0; i < dt.luckItem.Count; i++)
                        {
                            var item = dt.luckItem[i];
                            ResInfo info = ResManager.getResInfoByTypeAndId(item.itemType, item.itemId, item.itemCount);
                            luckEquipInfo += info.name + "*" + item.itemCount + " ";
                        }
                        // The lucky template takes the normal item text first and the lucky item
                        // text second.
                        string tianInfo = common.fill(luckInfo, equipInfo, luckEquipInfo);
                        UI_wenzi temp = (UI_wenzi)m_n10.AddItemFromPool();
                        temp.m_n0.text = tianInfo;
                    }
                    else
                    {
                        string winInfo = string.Empty;
                        if (dt.itemId == (int)ResManager.BoxType.tongBox)
                        {
                            winInfo = FightLogData.GetContent("FindTongBoxWin");
                        }
                        else if (dt.itemId == (int)ResManager.BoxType.yinBox)
                        {
                            winInfo = FightLogData.GetContent("FindYinBoxWin");
                        }
                        else if (dt.itemId == (int)ResManager.BoxType.jinBox)
                        {
                            winInfo = FightLogData.GetContent("FindJinBoxWin");
                        }

                        // The normal win row lists only the box's regular items, built the same
                        // way as in the lucky case.
                        string equipInfo = string.Empty;
                        for (int i = 0; i < dt.item.Count; i++)
                        {
                            var item = dt.item[i];
                            ResInfo info = ResManager.getResInfoByTypeAndId(item.itemType, item.itemId, item.itemCount);
                            equipInfo += info.name + "*" + item.itemCount + " ";
                        }
                        string tianInfo = common.fill(winInfo, equipInfo);
                        UI_wenzi temp = (UI_wenzi)m_n10.AddItemFromPool();
                        temp.m_n0.text = tianInfo;
                    }
                }

                // A drop object that holds neither equipment nor treasure gets the same
                // NoEquipInfo row as the null case.
                if (award.equip.Count == 0 && award.treasure.Count == 0)
                {
                    string noEquip = FightLogData.GetContent("NoEquipInfo");
                    UI_wenzi temp = (UI_wenzi)m_n10.AddItemFromPool();
                    temp.m_n0.text = noEquip;
                }
            }
            else
            {
                string noEquip = FightLogData.GetContent("NoEquipInfo");
                UI_wenzi temp = (UI_wenzi)m_n10.AddItemFromPool();
                temp.m_n0.text = noEquip;
            }

        }        
    }
}
