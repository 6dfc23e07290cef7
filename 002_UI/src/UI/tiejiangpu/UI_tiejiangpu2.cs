/*
 * Shows the blacksmith forge window for the current smelt result and sends its forge and refresh
 * requests. OnInit wires the close, forge, refresh and help buttons, fills the fixed labels,
 * subscribes Refresh to the RefreshSmeltInfo event and builds MainAttrs, so it must run before any
 * Refresh. Refresh reads UserInfoManager.smeltInfo. If it holds an EquipInfo, the window draws the
 * full equipment with its attribute lines, cost and free refresh count. Otherwise, if it holds an
 * ItemInfo, the window draws the name, requirement and score and hides the attribute lines.
 * BuildEquip and RefreshNewEquip only send requests, and the view changes only when Refresh runs
 * again, either on show or on the event.
 */
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Assets.Scripts.GameLogic;
using Welrovo.Util;
using Welrovo.Game;
using ProtoBuf;
using System;
using ProtoFiles;
using Welrovo.GameData;

namespace UI.tiejiangpu
{
    /// <summary>
    /// Window whose fields bind to the children of the tiejiangpu2 package component by child
    /// index.
    /// </summary>
    public class UI_tiejiangpu2 : WindowEx
    {
        public const string URL = "ui://hzncre6enrip3";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GComponent m_n3;
        public GTextField m_n4;
        public GImage m_n6;
        public GImage m_n7;
        public GComponent m_n9;
        public GTextField m_n10;
        public GComponent m_n32;
        public GTextField m_n12;
        public GTextField m_n14;
        public GTextField m_n15;
        public GImage m_n16;
        public GImage m_n18;
        public GTextField m_n19;
        public GTextField m_n20;
        public GImage m_n21;
        public GTextField m_n22;
        public GTextField m_n23;
        public GComponent m_n24;
        public GTextField m_n25;
        public GTextField m_n31;
        public GTextField m_n34;
        public GTextField m_n35;
        public GTextField m_n37;
        public GTextField m_n38;
        public GTextField m_n39;
        public GTextField m_n42;
        public GTextField m_n43;
        public GTextField m_n44;
        public GTextField m_n45;
        public GTextField m_n46;
        public GTextField m_n47;
        public GTextField m_n48;
        public GTextField m_n49;
        public GTextField m_n50;
        public GComponent m_n51;
        /// <summary>
        /// The five text fields used for equipment attribute lines, in display order. The array is
        /// built in OnInit, so Refresh must not run before OnInit.
        /// </summary>
        private GTextField[] MainAttrs;


        public static UI_tiejiangpu2 CreateInstance()
        {
            return (UI_tiejiangpu2)UIPackage.CreateObject("tiejiangpu", "tiejiangpu2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);


            // Fields are bound by child position, not by their number: m_n6 is child 5 and m_n32
            // is child 9. Reordering children in the UI package shifts every later binding, and a
            // child of the wrong type makes its cast throw.
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GComponent)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n6 = (GImage)GetChildAt(5);
            m_n7 = (GImage)GetChildAt(6);
            m_n9 = (GComponent)GetChildAt(7);
            m_n10 = (GTextField)GetChildAt(8);
            m_n32 = (GComponent)GetChildAt(9);
            m_n12 = (GTextField)GetChildAt(10);
            m_n14 = (GTextField)GetChildAt(11);
            m_n15 = (GTextField)GetChildAt(12);
            m_n16 = (GImage)GetChildAt(13);
            m_n18 = (GImage)GetChildAt(14);
            m_n19 = (GTextField)GetChildAt(15);
            m_n20 = (GTextField)GetChildAt(16);
            m_n21 = (GImage)GetChildAt(17);
            m_n22 = (GTextField)GetChildAt(18);
            m_n23 = (GTextField)GetChildAt(19);
            m_n24 = (GComponent)GetChildAt(20);
            m_n25 = (GTextField)GetChildAt(21);
            m_n31 = (GTextField)GetChildAt(22);
            m_n34 = (GTextField)GetChildAt(23);
            m_n35 = (GTextField)GetChildAt(24);
            m_n37 = (GTextField)GetChildAt(25);
            m_n38 = (GTextField)GetChildAt(26);
            m_n39 = (GTextField)GetChildAt(27);
            m_n42 = (GTextField)GetChildAt(28);
            m_n43 = (GTextField)GetChildAt(29);
            m_n44 = (GTextField)GetChildAt(30);
            m_n45 = (GTextField)GetChildAt(31);
            m_n46 = (GTextField)GetChildAt(32);
            m_n47 = (GTextField)GetChildAt(33);
            m_n48 = (GTextField)GetChildAt(34);
            m_n49 = (GTextField)GetChildAt(35);
            m_n50 = (GTextField)GetChildAt(36);
            m_n51 = (GComponent)GetChildAt(37);
        }

		protected override void OnInit()
		{
			base.OnInit();
			// Button handlers for close, forge, refresh and help.
			m_n3.onClick.Add(Close);          
			m_n9.onClick.Add(BuildEquip);
			m_n32.onClick.Add(RefreshNewEquip);//刷新装备
            m_n51.onClick.Add(Help);

            m_n4.text = common.getLanguageString("@Tiejiangpu2_text1");
            m_n19.text = common.getLanguageString("@Tiejiangpu2_text2");
            m_n14.text = common.getLanguageString("@Tiejiangpu2_text3");
            m_n15.text = common.getLanguageString("@Tiejiangpu2_text4");
			m_n10.text = common.getLanguageString("@Tiejiangpu2_text5");
            m_n12.text = common.getLanguageString("@Tiejiangpu2_text6");
            // Any later RefreshSmeltInfo dispatch redraws the window through Refresh, and Dispose
            // removes this listener.
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshSmeltInfo, Refresh);

            // Order matters: index 0 receives the main attribute line and indices 1 to 4 the lines
            // that follow it.
            GTextField[] mainAttrs = { m_n25, m_n42, m_n44, m_n46, m_n49 };
            MainAttrs = mainAttrs;

		}

		public override void Dispose()
		{
			base.Dispose();
			m_n3.onClick.Remove(Close);
            m_n9.onClick.Remove(BuildEquip);
            m_n32.onClick.Remove(RefreshNewEquip);
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshSmeltInfo, Refresh);
		}

        protected override void OnShown()
        {
            // Redraws from the smelt data as it stands when the window is shown.
            Refresh();
        }

        public void Refresh()
        {
            // Hides all attribute lines first, so lines left from an earlier equipment with more
            // attributes don't stay visible.
            for (int i = 0; i < 5; i++)
            {
                MainAttrs[i].visible = false;
            }

            // Equipment takes priority: the ItemInfo branch runs only when EquipInfo is null. With
            // both null, nothing is redrawn beyond hiding the attribute lines.
            if (UserInfoManager.smeltInfo.EquipInfo != null)
            {
                // m_n24 is drawn by casting it to UI_TuBiaoKuang2, so the package must give that
                // child this type.
                UI.CommonUI.UI_TuBiaoKuang2 tubiao = (UI.CommonUI.UI_TuBiaoKuang2)m_n24;
                tubiao.Init(UserInfoManager.smeltInfo.EquipInfo, 0, false);
                tubiao.m_n4.visible = false;

                int needvalue = 0;

                if (UserInfoManager.smeltInfo.EquipInfo != null)
                {
                    EquipInfo info = UserInfoManager.smeltInfo.EquipInfo;
                    // Godly equipment uses the fixed cost GameConfig.Cost["BuildGodlyEquip"]
                    // instead of the per-equipment smelt need.
                    if (UserEquipManager.isEquipGodly(UserInfoManager.smeltInfo.EquipInfo))
                    {
                        needvalue = Assets.Scripts.GameLogic.GameConfig.Cost["BuildGodlyEquip"];
                    }
                    else 
                    {
                        needvalue = EquipManager.getSmeltNeedById(info.EquipId);
                    }
                    
                    int level = EquipManager.getLevelById(info.EquipId);
                    int quality = EquipManager.getQualityById(info.EquipId);

                    string name = EquipManager.getNameById(info.EquipId);
					name = common.getLanguageString("@LevelName", level, name);
                    // QualityColor[quality] is a format string that wraps the levelled name, so
                    // quality must be a valid index into it.
                    m_n20.text = string.Format( Assets.Scripts.GameLogic.GameConfig.QualityColor[quality], name );

                    int profession = EquipManager.getProfessionById(info.EquipId);
                    // A positive profession restricts the equipment. The _F template is chosen
                    // only when role info exists and its Prof differs; missing role info gets the
                    // plain template. Zero or a negative value shows the all-professions text.
                    if (profession != 0 && profession > 0)
                    {
						string professionName = common.getLanguageString("@ProfessionName_" + profession.ToString());

                        RoleInfo roleInfo = ServerDataManager.instance.mUserRoleInfo;
                        if (roleInfo != null && roleInfo.Prof != profession)
                        {
							m_n22.text = common.fillHtmlStr("EquipCondition_F", professionName);
                        }
                        else
                        {
							m_n22.text = common.fillHtmlStr("EquipCondition", professionName);
                        }
                    }
                    else
                    {
						m_n22.text = common.getLanguageString("@EquipConditionAll");
                    }

					m_n23.text = common.fillHtmlStr("EquipGrade", info.Score);

                    // Copies the attribute id and value pairs in the order the EquipInfo holds
                    // them, and the first entry decides the main line.
                    List<ItemGridInfo3> showAttrs = new List<ItemGridInfo3>();
                    for (int i = 0; i < info.AttrInfos.Count; i++)
                    {
                        ItemGridInfo3 data = new ItemGridInfo3();
                        data.type = info.AttrInfos[i].AttrData.AttrId;
                        data.count = info.AttrInfos[i].AttrData.AttrValue;
                        showAttrs.Add(data);

                    }

                    int valueIndex = 1;
                    if (showAttrs[0].type == 103 || showAttrs[0].type == 104)
                    {
						MainAttrs[0].text = common.getLanguageString("@EquipDMGVal", showAttrs[0].count, showAttrs[1].count);
                        valueIndex = 2;
                    }
                    else 
                    {
						string attr = common.getAttrName(showAttrs[0].type);
						MainAttrs[0].text = common.getLanguageString("@EquipAttrVal", attr, showAttrs[0].count);
                    }
                    MainAttrs[0].visible = true;
                    
                    // k counts the filled lines after the main one, apart from j, because the main
                    // line may use one or two attributes.
                    int k = 1;
                    for (int j = valueIndex; j < showAttrs.Count; j++)
                    {
						string attr = common.getAttrName(showAttrs[j].type);
						attr = common.getLanguageString("@EquipAttrVal", attr, showAttrs[j].count);

                        MainAttrs[k].text = attr;
                        MainAttrs[k].visible = true;
                        k = k + 1;
                    }

                }


                // Shows required / owned smelt value; for example, a need of 50 with 30 owned
                // reads "50 / 30". Only the equipment branch sets this text and the refresh count,
                // and the item branch leaves both as they were.
                m_n48.text = needvalue.ToString() + " / " + ServerDataManager.instance.mUserPlayerInfo.SmeltValue;
                m_n31.text = UserInfoManager.smeltInfo.FreeRefreshTimes.ToString();

                // The text takes m_n37's color when the need exceeds the stock, as in 50 against
                // 30, and m_n38's otherwise, so equal values count as enough.
                if (needvalue > ServerDataManager.instance.mUserPlayerInfo.SmeltValue)
                {
                    m_n48.color = m_n37.color;
                }
                else
                {
                    m_n48.color = m_n38.color;
                }

                // The free refresh count takes m_n38's color while any remain and m_n37's at zero.
                // This matches the paid confirmation in RefreshNewEquip.
                if (UserInfoManager.smeltInfo.FreeRefreshTimes > 0)
                {
                    m_n31.color = m_n38.color;
                }
                else
                {
                    m_n31.color = m_n37.color;
                }


            }
            else if (UserInfoManager.smeltInfo.ItemInfo != null)
            {
                RewardItem oRewardItem = UserInfoManager.smeltInfo.ItemInfo;
                // The item is looked up as resource type 3, and its ItemId then serves as the icon
                // id and as the equipment id for level, quality, name and profession.
                ResInfo resInfo = ResManager.getResInfoByTypeAndId(3, oRewardItem.ItemId, oRewardItem.ItemCount);
                PageManager.ShowGoods(m_n24, resInfo.itemId);

                int level = EquipManager.getLevelById(oRewardItem.ItemId);
                int quality = EquipManager.getQualityById(oRewardItem.ItemId);

                string name = EquipManager.getNameById(oRewardItem.ItemId);
				name = common.getLanguageString("@LevelName", level, name);
                m_n20.text = string.Format(Assets.Scripts.GameLogic.GameConfig.QualityColor[quality], name);

                int profession = EquipManager.getProfessionById(oRewardItem.ItemId);
                if (profession != 0 && profession > 0)
                {
					string professionName = common.getLanguageString("@ProfessionName_" + profession.ToString());

                    RoleInfo roleInfo = ServerDataManager.instance.mUserRoleInfo;
                    if (roleInfo != null && roleInfo.Prof != profession)
                    {
						m_n22.text = common.fillHtmlStr("EquipCondition_F", professionName);
                    }
                    else
                    {
						m_n22.text = common.fillHtmlStr("EquipCondition", professionName);
                    }
                }
                else
                {
					m_n22.text = common.getLanguageString("@EquipConditionAll");
                }

                // The score comes from the server's equip info for the same id.
                EquipInfo info = ServerDataManager.instance.getEquipInfoById(oRewardItem.ItemId);

				m_n23.text = common.fillHtmlStr("EquipGrade", info.Score);

                // Item results show no attribute lines.
                for (int i = 0; i < MainAttrs.Length;i++ )
                {
                    MainAttrs[i].visible = false;
                }


            }
        }

		public void Close()
		{
            // Closes through UIManager by the name string, which must stay equal to the name this
            // window is known by there.
            UIManager.Instance.CloseWindow("UI_tiejiangpu2");
		}


        public void BuildEquip()
        {
            // Only sends the forge request with Version 1; the window changes when Refresh runs
            // again.
            HPEquipCreate packet = new HPEquipCreate();
            packet.Version = 1;
            ServerProxy.Instance.SendPakcet(packet, false, 0);
        }

        public void RefreshNewEquip()
        {
            // With exactly zero free refreshes, the refresh costs
            // GameConfig.Cost["RefreshBuildingEquip"], so the player must confirm and the delegate
            // refreshes only on confirm. In every other case the refresh runs at once.
            if (UserInfoManager.smeltInfo.FreeRefreshTimes == 0)
            {
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel,
									 common.getLanguageString("@ConfirmToRefresh_Title"),
									 common.getLanguageString("@ConfirmToRefresh_Msg", Assets.Scripts.GameLogic.GameConfig.Cost["RefreshBuildingEquip"]),
                                     delegate() { EquipOprHelper.RefreshEquipBulding(); });
            }
            else
            {
                EquipOprHelper.RefreshEquipBulding();
            }
        }

        private void Help()
        {
            // Opens the HelpForge help entry in non-modal form, passing false.
            PageManager.ShowHelpWindow("HelpForge", false);
        }

    }
}
