/*
 * Window showing one alliance team fight report, driven by two dispatcher events in order.
 * RefreshBattleDetail stores the report id and the isLast flag, then RefreshTeamFightInfo uses
 * them to fetch the report and its unit from ABManager and rebuild the list. If the second event
 * arrives first, _id is still 0 and _isLast false. OnInit subscribes to both events and wires the
 * two close buttons, and Dispose undoes each of these.
 */
using ProtoFiles;
/** 
 * 自动生成的代码，如有修改，会在下次更新中覆盖
 */
using System.Collections.Generic;
using FairyGUI;
using UI.CommonUI;

namespace UI.juntuan
{ 
    /// <summary>
    /// 战报界面
    /// </summary>
    public class UI_ZhanBaoJieMian_win : WindowEx
    {
        public const string URL = "ui://upo8phdpfyxz2d";
        //控制器定义
        //图片成员定义
        public GImage m_n1;
        public GImage m_n6;
        public GImage m_n36;
        public GImage m_n2;
        public GImage m_n13;
        public GImage m_n7;
        public GImage m_n37;
        public GImage m_n30;
        public GImage m_n31;
        //文本成员定义
        public GTextField m_n22;
        public GTextField m_n38;
        public GTextField m_n32;
        public GTextField m_n33;
        //列表成员定义
        public GList m_n9;
        //组件成员定义
        public GComponent m_n5;
        public GComponent m_n21;
        public GComponent m_n25;
        public GComponent m_n26;

        //自定义变量
        private int _id;
        private bool _isLast;


        public UI_ZhanBaoJieMian_win()
        { }

        new public static UI_ZhanBaoJieMian_win CreateInstance()
        {
            return (UI_ZhanBaoJieMian_win)UIPackage.CreateObject("juntuan", "战报界面_win");
        }

        //构造元件实例, 在此函数中对必须项成员变量进行赋值
        override public void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_n1 = (GImage)GetChildAt(0);
            m_n6 = (GImage)GetChildAt(1);
            m_n36 = (GImage)GetChildAt(2);
            m_n2 = (GImage)GetChildAt(3);
            m_n5 = (GComponent)GetChildAt(4);
            m_n13 = (GImage)GetChildAt(5);
            m_n7 = (GImage)GetChildAt(6);
            m_n21 = (GComponent)GetChildAt(7);
            m_n22 = (GTextField)GetChildAt(8);
            m_n37 = (GImage)GetChildAt(9);
            m_n38 = (GTextField)GetChildAt(10);
            m_n30 = (GImage)GetChildAt(11);
            m_n31 = (GImage)GetChildAt(12);
            m_n32 = (GTextField)GetChildAt(13);
            m_n33 = (GTextField)GetChildAt(14);
            m_n9 = (GList)GetChildAt(15);
            m_n25 = (GComponent)GetChildAt(16);
            m_n26 = (GComponent)GetChildAt(17);
        }

        override protected void OnInit()
        {
            base.OnInit();

            // The same <int, bool> signature is used in Dispose, which keeps the add and remove
            // paired.
            Welrovo.Util.EventDispatcher.AddEventListener<int, bool>(Welrovo.Util.Events.UIEvents.Guild.RefreshBattleDetail, RefreshBattleDetail);
            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.Guild.RefreshTeamFightInfo, RefreshTeamFightInfo);

            // Both components close the window by name through the one OnClickClose handler.
            m_n5.onClick.Add(OnClickClose);
            m_n21.onClick.Add(OnClickClose);

            m_n9.RemoveChildren();
            m_n9.scrollPane.bouncebackEffect = false;

            m_n38.text = common.getLanguageString("@VSWithBlank");
            m_n22.text = common.getLanguageString("@Close");
        }

        override public void Dispose()
        {
            base.Dispose();
            
            Welrovo.Util.EventDispatcher.RemoveEventListener<int, bool>(Welrovo.Util.Events.UIEvents.Guild.RefreshBattleDetail, RefreshBattleDetail);
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.Guild.RefreshTeamFightInfo, RefreshTeamFightInfo);

            m_n5.onClick.Remove(OnClickClose);
            m_n21.onClick.Remove(OnClickClose);
        }

        #region Event Response
          
        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_ZhanBaoJieMian_win");
        }
        #endregion
        #region Refresh Data
        /// <summary>
        /// Only stores the values. Nothing is redrawn until RefreshTeamFightInfo runs.
        /// </summary>
        private void RefreshBattleDetail(int id, bool isLast)
        {
            _id = id;
            _isLast = isLast;
        }

        /// <summary>
        /// 更新战报详细信息
        /// </summary>
        private void RefreshTeamFightInfo()
        {
            HPAllianceTeamFightRet info = ABManager.Instance.GetFightReport(_id);
            // baseInfo is only checked for null; the rows are filled from the report alone.
            AFUnit baseInfo = ABManager.Instance.GetAFUnitById(_id, _isLast);
            // If either lookup returns null, the method returns without touching the list, so the
            // previous rows stay visible.
            if (baseInfo != null && info != null)
            {
                int win1 = 0;
                int win2 = 0;
                m_n9.RemoveChildrenToPool();
                // The first section title always comes first, and detail rows follow in DetailUnit
                // order.
                UI_ZhanBaoJieMianYiPaiLiangKongZhiQi item1 = m_n9.AddItemFromPool() as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                item1.Init(common.getLanguageString("@ABFightRoundUnit1"));
                for (int i = 0; i < info.DetailUnit.Count; i++)
                {
                    // Extra section titles go in before units 3 and 4. With five units the rows
                    // are title 1, units 0 to 2, title 2, unit 3, title 3, unit 4: eight rows in
                    // all. Fewer than four units produce no second title.
                    if (i == 3)
                    {
                        item1 = m_n9.AddItemFromPool() as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                        item1.Init(common.getLanguageString("@ABFightRoundUnit2"));
                    }
                    else if (i == 4)
                    {
                        item1 = m_n9.AddItemFromPool() as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                        item1.Init(common.getLanguageString("@ABFightRoundUnit3"));
                    }
                    item1 = m_n9.AddItemFromPool() as UI_ZhanBaoJieMianYiPaiLiangKongZhiQi;
                    item1.Init(info, info.DetailUnit[i]);
                    // Uses the same WinId threshold as the row: 3 or below counts for the left
                    // side, anything higher for the right.
                    if (info.DetailUnit[i].WinId <= 3)
                    {
                        win1++;
                    }
                    else
                    {
                        win2++;
                    }
                }
                // A tie goes to the else branch. With 2 wins each, the right side is labelled Win
                // and the left Failed.
                if (win1 > win2)
                {
                    // Content 116 goes to the side with more wins and 117 to the other, matching
                    // the per-row rule in the row's Init.
                    m_n32.text = Welrovo.GameData.FreeTypeData.GetContent(116, info.LeftName);
                    m_n33.text = Welrovo.GameData.FreeTypeData.GetContent(117, info.RightName);
                    (m_n25 as UI.CommonUI.UI_GuaQi).m_n1.text = common.getLanguageString("@Win");
                    (m_n26 as UI.CommonUI.UI_GuaQi).m_n1.text = common.getLanguageString("@Failed");
                }
                else
                {
                    m_n32.text = Welrovo.GameData.FreeTypeData.GetContent(117, info.LeftName);
                    m_n33.text = Welrovo.GameData.FreeTypeData.GetContent(116, info.RightName);
                    (m_n25 as UI.CommonUI.UI_GuaQi).m_n1.text = common.getLanguageString("@Failed");
                    (m_n26 as UI.CommonUI.UI_GuaQi).m_n1.text = common.getLanguageString("@Win");
                }
                // Brings the first title row into view after every rebuild.
                m_n9.ScrollToView(0);
            }
        }
        #endregion
    }
}
