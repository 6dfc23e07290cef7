using System;
using System.Collections.Generic;
using FairyGUI;
using UnityEngine;

namespace UI.zhuangbeixiangqing
{
	/// <summary>
	/// UI_ZhuangBeiXiangQing
	/// </summary>
	public class UI_ZhuangBeiXiangQing : WindowEx
	{
		public const string URL = "ui://38nsven696ky0";

		public FairyGUI.GImage m_n3;
		public FairyGUI.GImage m_n1;
		public FairyGUI.GImage m_n0;
		public FairyGUI.GComponent m_n2;
		public FairyGUI.GImage m_n4;
		public FairyGUI.GTextField m_n5;
		public FairyGUI.GImage m_n7;
		public FairyGUI.GComponent m_n10;
		public FairyGUI.GTextField m_n12;
		public FairyGUI.GTextField m_n13;
		public FairyGUI.GComponent m_n42;
		public FairyGUI.GComponent m_n43;
		public FairyGUI.GTextField m_n44;
		public FairyGUI.GTextField m_n45;
		public FairyGUI.GList m_n55;
		public FairyGUI.GTextField m_n56;
		public FairyGUI.GComponent m_n57;
		public FairyGUI.GTextField m_n58;
        public ProtoFiles.EquipInfo mQuipInfo;

        private CommonUI.UI_TuBiaoKuang2 kuang;

        private int minUnlockSlot;
        private FairyGUI.GImage[] slot;
        private FairyGUI.GLoader[] slotGemIcon;
        private FairyGUI.GTextField[] MainAttrs;
        private FairyGUI.GList mGodPropertyList;

        private static System.Action rm;

		public UI_ZhuangBeiXiangQing()
		{
            
		}

		public static UI_ZhuangBeiXiangQing CreateInstance()
		{
			// Builds the window from the "装备详情" component in the "zhuangbeixiangqing" package. The
			// cast holds only if that component is bound to this class.
			return (UI_ZhuangBeiXiangQing)FairyGUI.UIPackage.CreateObject("zhuangbeixiangqing", "装备详情");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			// Child indexes follow the component's child order in the package. Reordering children
			// there shifts every field below, and a mismatched type fails at the cast.
			m_n3 = (FairyGUI.GImage)GetChildAt(0);
			m_n1 = (FairyGUI.GImage)GetChildAt(1);
			m_n0 = (FairyGUI.GImage)GetChildAt(2);
			m_n2 = (FairyGUI.GComponent)GetChildAt(3);
			m_n4 = (FairyGUI.GImage)GetChildAt(4);
			m_n5 = (FairyGUI.GTextField)GetChildAt(5);
			m_n7 = (FairyGUI.GImage)GetChildAt(6);
			m_n10 = (FairyGUI.GComponent)GetChildAt(7);
			m_n12 = (FairyGUI.GTextField)GetChildAt(8);
			m_n13 = (FairyGUI.GTextField)GetChildAt(9);
			m_n42 = (FairyGUI.GComponent)GetChildAt(10);
			m_n43 = (FairyGUI.GComponent)GetChildAt(11);
			m_n44 = (FairyGUI.GTextField)GetChildAt(12);
			m_n45 = (FairyGUI.GTextField)GetChildAt(13);
			m_n55 = (FairyGUI.GList)GetChildAt(14);
			m_n56 = (FairyGUI.GTextField)GetChildAt(15);
			m_n57 = (FairyGUI.GComponent)GetChildAt(16);
			m_n58 = (FairyGUI.GTextField)GetChildAt(17);
		}


        protected override void OnInit()
        {
            base.OnInit();
            m_n2.onClick.Add(Close);

            kuang = (CommonUI.UI_TuBiaoKuang2)m_n10;
            m_n5.text = common.getLanguageString("@Zhuangbeixiangqing_text0");

            // Child 0 of m_n55 is the enhance section and child 1 is the godly, gem and suit
            // section. Refresh, Dispose and the button helpers rely on this same order.
            var attrCtn = (UI_ShangMianShuXing)(((GComponent)m_n55).GetChildAt(0));
            attrCtn.m_n5.text = common.getLanguageString("@Zhuangbeixiangqing_text1");
            attrCtn.m_n6.text = common.getLanguageString("@Zhuangbeixiangqing_text2");
            attrCtn.m_n3.onClick.Add(StrengthUp);
            attrCtn.m_n7.onClick.Add(BaptizeEquip);

            m_n43.onClick.Add(EquipOff);
            m_n42.onClick.Add(EquipUp);
            m_n57.onClick.Add(EquipSell);

            var godAttrCtn = (UI_ShuXingShuZhi)(((GComponent)m_n55).GetChildAt(1));
            godAttrCtn.m_n15.text = common.getLanguageString("@Zhuangbeixiangqing_text3");
            godAttrCtn.m_n16.text = common.getLanguageString("@Zhuangbeixiangqing_text4");
            godAttrCtn.m_n17.text = common.getLanguageString("@Zhuangbeixiangqing_text5");
            godAttrCtn.m_n18.text = common.getLanguageString("@Zhuangbeixiangqing_text6");
            m_n58.text = common.getLanguageString("@Zhuangbeixiangqing_text7");
            godAttrCtn.m_n31.text = common.getLanguageString("@Zhuangbeixiangqing_text10");
            godAttrCtn.m_n32.text = common.getLanguageString("@Zhuangbeixiangqing_text11");
            godAttrCtn.m_n11.onClick.Add(ShowEquipSwallowPage);
            godAttrCtn.m_n12.onClick.Add(ShowEquipCompoundPage);
            godAttrCtn.m_n13.onClick.Add(ShowEquipExtendPage);
            godAttrCtn.m_n14.onClick.Add(StoneList);

            godAttrCtn.m_n30.onClick.Add(OnClickSuitEvolution);
            godAttrCtn.m_n29.onClick.Add(OnClickSuitDecompos);
            // The four arrays run in parallel: index i of each belongs to the same row or gem
            // slot. Refresh always loops over exactly four entries.
            MainAttrs = new GTextField[] { godAttrCtn.m_n28, godAttrCtn.m_n4, godAttrCtn.m_n5, godAttrCtn.m_n6 };
            slot = new GImage[] { godAttrCtn.m_n7, godAttrCtn.m_n8, godAttrCtn.m_n9, godAttrCtn.m_n10 };
            slotGemIcon = new GLoader[] { godAttrCtn.m_n24, godAttrCtn.m_n25, godAttrCtn.m_n26, godAttrCtn.m_n27 };
            mGodPropertyList = godAttrCtn.m_n21;
            // Both events rebuild the whole view through Refresh. Dispose removes them, so the
            // dispatcher does not keep calling a disposed window.
            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.onEquipRet, Refresh);
            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.Suit.RefreshAfterEvolution, Refresh);
        }

        public override void Dispose()
        {
            base.Dispose();

            m_n2.onClick.Remove(Close);

            m_n43.onClick.Remove(EquipOff);
            m_n42.onClick.Remove(EquipUp);
            m_n57.onClick.Remove(EquipSell);

            var attrCtn = (UI_ShangMianShuXing)(((GComponent)m_n55).GetChildAt(0));
            attrCtn.m_n3.onClick.Remove(StrengthUp);
            attrCtn.m_n7.onClick.Remove(BaptizeEquip);

            var godAttrCtn = (UI_ShuXingShuZhi)(((GComponent)m_n55).GetChildAt(1));
            godAttrCtn.m_n14.onClick.Remove(StoneList);
            godAttrCtn.m_n11.onClick.Remove(ShowEquipSwallowPage);
            godAttrCtn.m_n12.onClick.Remove(ShowEquipCompoundPage);
            godAttrCtn.m_n13.onClick.Remove(ShowEquipExtendPage);
            godAttrCtn.m_n30.onClick.Remove(OnClickSuitEvolution);
            godAttrCtn.m_n29.onClick.Remove(OnClickSuitDecompos);
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.onEquipRet, Refresh);
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.Suit.RefreshAfterEvolution, Refresh);
        }

        void Close()
        {
            // The name must match the one this window was opened under, or the close call does
            // nothing.
            UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing");
        }

        protected override void OnShown()
        {
            Refresh();
        }

        bool IsEquipUp()
        {
            return UserEquipManager.isDressedWithEquipInfo(mQuipInfo);
        }

        void Refresh()
        {
            // The equip is read again on each refresh rather than kept, because Refresh also runs
            // on equip and evolution events. If the item is gone, for example after being sold or
            // consumed, the window closes instead of drawing stale data.
            mQuipInfo = Welrovo.Game.ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
            ProtoFiles.RoleInfo roleInfo = Welrovo.Game.ServerDataManager.instance.getRoleInfoById(PageInfo.roleId);

            if (mQuipInfo == null)
            {
                UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing");
                return;
            }
            
            if (UserEquipManager.isGodly(mQuipInfo.Id))
            {
                ShowGodButton(true);
            }
            else
            {
                ShowGodButton(false);
            }

            // A dressed item offers unequip and swap; an undressed one offers equip and sell. Sell
            // is never shown for a dressed item.
            if (IsEquipUp())
            {
                m_n43.visible = true;
                m_n44.visible = true;
                m_n57.visible = false;
                m_n58.visible = false;
                m_n45.text = common.getLanguageString("@Change");
            }
            else
            {
                m_n43.visible = false;
                m_n44.visible = false;
                m_n57.visible = true;
                m_n58.visible = true;
                m_n45.text = common.getLanguageString("@Equipment"); 
            }
            kuang.Init(mQuipInfo, 0, false);
            int level = EquipManager.getLevelById(mQuipInfo.EquipId);
            int quality = EquipManager.getQualityById(mQuipInfo.EquipId);
            var name = EquipManager.getNameById(mQuipInfo.EquipId);
            name = common.getLanguageString("@LevelName", level, name);
            // QualityColor is a format string indexed by quality, so quality must be a valid index
            // into it.
            m_n56.text = string.Format(Assets.Scripts.GameLogic.GameConfig.QualityColor[quality], name);

            //套装名称
            int suitid = EquipManager.getSuitIdById(mQuipInfo.EquipId);
            // A suit id of 0 or less means the item belongs to no suit. Otherwise the suit name is
            // appended with the role's equipped count against the suit maximum.
            if (suitid > 0)
            {
                Welrovo.GameData.SuitData suitdata = Welrovo.GameData.SuitData.GetSuit(suitid);
                string suitinfo = common.fillHtmlStr("EquipSuitName", suitdata.suitName, 
                                                                      UserEquipManager.getEquipedSuitCount(suitid, roleInfo), 
                                                                      suitdata.maxcounts);
                m_n56.text += " " +suitinfo;
                ShowSuitButton(true);
            }
            else
            {
                ShowSuitButton(false);
            }

            m_n12.text = EquipManager.getPartNameById(mQuipInfo.EquipId);

            int grade = mQuipInfo.Score;
            m_n13.text = common.fillHtmlStr("EquipGrade", mQuipInfo.Score);
            var enhanceAttrCtn = (UI_ShangMianShuXing)(((GComponent)m_n55).GetChildAt(0));
            int prof = EquipManager.getProfessionById(mQuipInfo.EquipId);

            //职业装备
            //UI_ShangMianShuXing
            if (prof != 0 && prof > 0)
            {
                var profName = common.getLanguageString("@ProfessionName_" + prof.ToString());

                if (roleInfo != null && roleInfo.Prof != prof)
                {
                    enhanceAttrCtn.m_n1.text = common.fillHtmlStr("EquipCondition_F", profName);
                }
                else
                {
                    enhanceAttrCtn.m_n1.text = common.fillHtmlStr("EquipCondition", profName);
                }
            }
            else
            {
                enhanceAttrCtn.m_n1.text = common.getLanguageString("@EquipConditionAll");
            }

          
            var godAttrCtn = (UI_ShuXingShuZhi)(((GComponent)m_n55).GetChildAt(1));
            if (quality == 1)
            {
                enhanceAttrCtn.m_n3.visible = false;
                enhanceAttrCtn.m_n5.visible = false;
                godAttrCtn.m_n14.visible = false;
                godAttrCtn.m_n18.visible = false;
            }
            else
            {
                enhanceAttrCtn.m_n3.visible = true;
                enhanceAttrCtn.m_n5.visible = true;
                godAttrCtn.m_n14.visible = true;
                godAttrCtn.m_n18.visible = true;
            }

            // This block runs after the quality 1 block, so it decides the final visibility of
            // m_n14 and m_n18. They show only above quality 2.
            if (quality > 2)
            {
                enhanceAttrCtn.m_n7.visible = true;
                enhanceAttrCtn.m_n6.visible = true;
                godAttrCtn.m_n14.visible = true;
                godAttrCtn.m_n18.visible = true;
            }
            else
            {
                enhanceAttrCtn.m_n7.visible = false;
                enhanceAttrCtn.m_n6.visible = false;
                godAttrCtn.m_n14.visible = false;
                godAttrCtn.m_n18.visible = false;
            }

            var attrlist = new System.Collections.Generic.List<ItemGridInfo3>();
            for (int i = 0; i < mQuipInfo.AttrInfos.Count; ++i)
            {
                var attr = new ItemGridInfo3();
                attr.type = mQuipInfo.AttrInfos[i].AttrData.AttrId;
                attr.count = mQuipInfo.AttrInfos[i].AttrData.AttrValue;
                attrlist.Add(attr);
            }

            //宝石孔
            for (int i = 0; i < 4; i++)
            {
                slot[i].visible = false;
                slotGemIcon[i].visible = false;
            }
            // GemInfos fill slots in order, so at most four entries can be placed.
            int gemIndex = 0;
            foreach (var gemInfo in mQuipInfo.GemInfos)
            {
                // A gem id of -1 hides the slot, 0 shows an empty slot frame, and a positive id
                // shows the slot with the gem's icon.
                if (gemInfo.GemItemId == -1)
                {
                    slot[gemIndex].visible = false;
                    slotGemIcon[gemIndex].visible = false;
                }
                else if (gemInfo.GemItemId == 0)
                {
                    slot[gemIndex].visible = true;
                }
                else if (gemInfo.GemItemId > 0)
                {
                    slot[gemIndex].visible = true;
                    var gemCfg = ItemManager.getItemCfgById(gemInfo.GemItemId);
                    // If the gem has no item config, the slot frame still shows but the icon stays
                    // hidden.
                    if (gemCfg != null)
                    {
                        slotGemIcon[gemIndex].url = UIManager.GetEquipOrItemURL(Welrovo.Util.Utils.GetRealIconName(gemCfg.icon));
                        slotGemIcon[gemIndex].scale = new Vector2(0.4f, 0.4f);
                        slotGemIcon[gemIndex].visible = true;
                    }
                    else
                    {
                        slotGemIcon[gemIndex].visible = false;
                    }
                }
                gemIndex++;
            }

            // The first attribute is shown in m_n2, so the row loop starts after it.
            var mainAttrIndex = 1;
            if (attrlist.Count != 0)
            {
                // Types 103 and 104 are shown together as one damage line using the first two
                // attributes. The row loop then starts at index 2.
                if( attrlist[0].type == 103 || attrlist[0].type == 104)
                {
                    enhanceAttrCtn.m_n2.text = common.getLanguageString("@EquipDMGVal",
                                    attrlist[0].count,
                                    attrlist[1].count);
                    mainAttrIndex = 2;
                }
                else
                {
                    string mainAttrKey = common.getAttrName(attrlist[0].type);
                    enhanceAttrCtn.m_n2.text = common.getLanguageString("@EquipAttrVal", mainAttrKey, attrlist[0].count);
                }
            }

            // Rows are reset to empty on every refresh, so text from a previously shown item
            // cannot remain.
            for (int i = 0; i < 4; i++)
            {
                MainAttrs[i].visible = true;
                MainAttrs[i].text = string.Empty;
            }

            
            // k counts how many attributes were placed. Only slots from k onward are checked for
            // being empty.
            int k = 0;
            for (; mainAttrIndex < attrlist.Count; mainAttrIndex++, k++)
            {
                var primaryAttrName = common.getAttrName(attrlist[mainAttrIndex].type);
                primaryAttrName = common.getLanguageString("@EquipAttrVal", primaryAttrName, attrlist[mainAttrIndex].count);
                // Each remaining attribute goes to the row picked by its type id: type 1 to row 0,
                // type 4 to row 3.
                MainAttrs[attrlist[mainAttrIndex].type - 1].text = primaryAttrName;
            }
            bool modifyMain = false;
            for (; k < 4; k++)
            {
                if (MainAttrs[k].text == string.Empty)
                {
                    MainAttrs[k].visible = false;
                    modifyMain = true;
                }
            }

            // Filled rows are moved to the top in their order. For example, text in rows 1 and 3
            // ends up in rows 0 and 1, and rows 2 and 3 are hidden.
            if(modifyMain)
            {
                List<string> mainAttrs = new List<string>();
                for (int i = 0; i < 4; i++)
                {
                    if (MainAttrs[i].text != string.Empty)
                    {
                        mainAttrs.Add(MainAttrs[i].text);
                    }
                }
                for (int i = 0; i < 4; i++)
                {
                    if(i < mainAttrs.Count)
                    {
                        MainAttrs[i].text = mainAttrs[i];
                        MainAttrs[i].visible = true;
                    }
                    else
                    {
                        MainAttrs[i].text = string.Empty;
                        MainAttrs[i].visible = false;
                    }
                }
            }

            // The list is emptied back to the pool first, so repeated refreshes do not stack
            // duplicate godly or suit rows.
            mGodPropertyList.RemoveChildrenToPool(0, mGodPropertyList.numItems);
            bool equipDressed = UserEquipManager.isEquipDressedOnPlayer(mQuipInfo);
            // Up to two godly attributes are shown, each with its own star level. The last
            // argument picks the "normal" (1) or "high" (2) star label.
            if (mQuipInfo.GodlyAttrId > 0)
            {
                ShowEquipGoldAttr(mQuipInfo.GodlyAttrId, mQuipInfo.StarLevel, equipDressed, 1);
            }
            if (mQuipInfo.GodlyAttrId2 > 0)
            {
                ShowEquipGoldAttr(mQuipInfo.GodlyAttrId2, mQuipInfo.StarLevel2, equipDressed, 2);
            }
            //套装属性
            //UI_ShuXingShuZhi
            if (suitid > 0)
            {
                showSuitAttr(suitid, roleInfo);
            }
            // Resizes the list to its current rows so its height matches what was added.
            mGodPropertyList.ResizeToFit(mGodPropertyList.numChildren);

        }

        /// <summary>
        /// Returns null when the entry is null. The index must be in range.
        /// </summary>
        string GetMainAttr(int i, List<ItemGridInfo3> list)
        {
            if (list[i] != null)
            {
                string mainAttrKey = common.getAttrName(list[i].type);
                return common.getLanguageString("@EquipAttrVal", mainAttrKey, list[i].count);
            }
            return null;
        }

        void EquipUp()
        {
            // A dressed item opens the swap window. When that window closes, suits are refreshed
            // with false.
            if (IsEquipUp())
            {
                UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan",
                                              WindowType.CenterScreenWindow, 
                                              () =>  Welrovo.Util.EventDispatcher.TriggerEvent<bool>(Welrovo.Util.Events.UIEvents.Suit.RefreshSuits, false), 
                                              false, 
                                              false, 
                                              false);
            }
            else
            {
                ProtoFiles.HPEquipDress packet = new ProtoFiles.HPEquipDress();
                packet.EquipId = mQuipInfo.Id;
                packet.RoleId = PageInfo.roleId;

                int part = EquipManager.getPartById(mQuipInfo.EquipId);
                // PageInfo is updated before sending, so the Refresh triggered by the equip
                // response reads this equip and role.
                PageInfo.targetPart = part;
                PageInfo.currentEquipId = packet.EquipId;
                PageInfo.roleId = packet.RoleId;
                // For the player's own role, the choice between "On" and "Change" depends on
                // whether the target part is already filled. For a mercenary, it depends on
                // whether this equip is already dressed.
                if (PageInfo.roleId == Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.RoleId)
                {
                    if (UserInfoManager.getEquipByPart(part) == null)
                    {
                        packet.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["On"];
                    }
                    else
                    {
                        packet.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["Change"];
                    }
                }
                else
                {
                    if (!UserMercenaryManager.isEquipDressed(mQuipInfo.Id))
                    {
                        packet.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["On"];
                    }
                    else
                    {
                        packet.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["Change"];
                    }
                }
                Welrovo.Game.ServerProxy.Instance.SendPakcet(packet, false, 0);
            }
        }

        void EquipOff()
        {

            // Does nothing if the item is not dressed, so no "Off" packet is sent for an undressed
            // item.
            if (!IsEquipUp())
            {
                return;
            }

            if (mQuipInfo != null)
            {
                ProtoFiles.HPEquipDress packet = new ProtoFiles.HPEquipDress();
                packet.EquipId = mQuipInfo.Id;
                packet.RoleId = PageInfo.roleId;
                packet.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["Off"];
                Welrovo.Game.ServerProxy.Instance.SendPakcet(packet, false, 0);
            }
            // The window closes right after sending, without waiting for the server reply.
            Close();
   
        }

        void StrengthUp()
        {
            UIManager.Instance.OpenWindow("UI_ZhuangBeiQiangHua", false, true);
        }

        void StoneList()
        {
            UIManager.Instance.OpenWindow("UI_hunshixiangqian_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void BaptizeEquip()
        {
            UIManager.Instance.OpenWindow("UI_ZhuangBeiXiLian", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void ShowGodButton(bool b)
        {
            var godAttrCtn = (UI_ShuXingShuZhi)(((GComponent)m_n55).GetChildAt(1));
            godAttrCtn.m_n11.visible = b;
            godAttrCtn.m_n12.visible = b;
            godAttrCtn.m_n13.visible = b;
            godAttrCtn.m_n15.visible = b;
            godAttrCtn.m_n16.visible = b;
            godAttrCtn.m_n17.visible = b;
        }

        void ShowSuitButton(bool b)
        {
            var godAttrCtn = (UI_ShuXingShuZhi)(((GComponent)m_n55).GetChildAt(1));
            godAttrCtn.m_n29.visible = b;
            godAttrCtn.m_n30.visible = b;
            godAttrCtn.m_n31.visible = b;
            godAttrCtn.m_n32.visible = b;
        }

        /// <summary>
        /// Joins the text of every godly attribute in both config lists. Attributes with no value
        /// add nothing.
        /// </summary>
        string GetAllGodlyAttr()
        {
            string ret = string.Empty;
            foreach (var id in Assets.Scripts.GameLogic.GameConfig.Part2GodlyAttr_1)
            {
                ret += GetGodlyAttr(id);
            }
            foreach (var id in Assets.Scripts.GameLogic.GameConfig.Part2GodlyAttr_2)
            {
                ret += GetGodlyAttr(id);
            }
            return ret;
        }

        //神器神铸属性
        string GetGodlyAttr(int attrId)
        {
            string attrName = common.getLanguageString("@AttrName_" + attrId);
            // Only a positive role value produces text; zero or negative returns an empty string.
            int attrValue = UserInfoManager.getRoleAttrById(attrId);
            if (attrValue > 0)
            {
                string attrVal = EquipManager.getGodlyAttrString(attrId, attrValue, "%.1f%%%%");
                string attrOut = string.Format("{0} : {1}", attrName, attrVal);
                // Pure-number attributes get an extra effect value and name line. The others get
                // only the value.
                if (EquipManager.isGodlyAttrPureNum(attrId))
                {
                    string avoidVal = EquipManager.getBattleAttrEffect(attrId, attrValue);
                    string avoidName = common.getLanguageString("@AttrAvoid_" + attrId);
                    return common.fillHtmlStr("FullGodlyAttr_1", attrOut, avoidVal, avoidName);
                }
                else
                {
                    return common.fillHtmlStr("FullGodlyAttr", attrOut);
                }
            }
            else 
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Adds a star-level row, then, when the equip is worn, the active-level row and the
        /// next-level row.
        /// </summary>
        void ShowEquipGoldAttr(int attrId, int starLevel, bool showEnhanceAttr, int normalOrHigh)
        {
            if (attrId > 0)
            {
                var godAttrCtn = (UI_XiaMianShuZhi)mGodPropertyList.AddItemFromPool();
                string starLevelStr = common.getLanguageString("@GodlyStarLevel" + normalOrHigh, starLevel);
                // At or above the special level, a max-grade note is appended to the star text.
                if (starLevel >= Assets.Scripts.GameLogic.GameConfig.StoneAndEquipSpeLevel)
                {
                    starLevelStr += Welrovo.GameData.FreeTypeData.GetContent(Assets.Scripts.GameLogic.GameConfig.FreeTypeId["EquipGradeMax"]);
                }
                godAttrCtn.SetContext(common.fillHtmlStr("GodlyAttr", starLevelStr) + UserEquipManager.GetEquipGodlyAttr(attrId, starLevel));
                if (showEnhanceAttr)
                {
                    string attrKey = common.getLanguageString("@AttrName_" + attrId);
                    int enhanceLevel = UserInfoManager.getAllEnhancedLevel(false);
                    int oriEnhanceLevel = enhanceLevel;
                    if (enhanceLevel > 0)
                    {
                        // The active level is capped at the star level. For example, an enhance
                        // level of 8 on a 5-star attribute shows level 5.
                        enhanceLevel = Math.Min(enhanceLevel, starLevel);
                        string attrVal = EquipManager.getActiveValByLevel(attrId, enhanceLevel, string.Empty);

                        string showAttr = common.fillHtmlStr("GodlyActiveAttr", attrKey, enhanceLevel, attrVal);
                        var godAttrCtn2 = (UI_XiaMianShuZhi)mGodPropertyList.AddItemFromPool();
                        godAttrCtn2.SetContext(showAttr);
                    }

                    // No next-level row is shown at the godly max level, or when the config gives
                    // no value for the next level.
                    if (starLevel < Assets.Scripts.GameLogic.GameConfig.LevelLimit["GodlyLevelMax"])
                    {
                        string attrVal = EquipManager.getActiveValByLevel(attrId, enhanceLevel + 1, string.Empty);
                        if (attrVal != string.Empty)
                        {
                            // If the enhance level is below the star level, the next level is only
                            // unlocked by enhancing. Otherwise it needs another star. With an
                            // enhance level of 0, the next row shows level 1.
                            string attrGet = enhanceLevel < starLevel ? "GodlyUnactiveAttr" : "GodlyNextStarAttr";
                            var godAttrCtn3 = (UI_XiaMianShuZhi)mGodPropertyList.AddItemFromPool();
                            godAttrCtn3.SetContext(common.fillHtmlStr(attrGet, attrKey, enhanceLevel + 1, attrVal));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Adds one row per suit tier. A tier is shown as reached when the role's equipped count
        /// meets its piece requirement.
        /// </summary>
        void showSuitAttr(int suitId, ProtoFiles.RoleInfo roleinfo)
        {
            Welrovo.GameData.SuitData suit = Welrovo.GameData.SuitData.GetSuit(suitId);
            if (suit != null && suit.propertyCondition != null)
            {
                for (int i = 0; i < suit.propertyCondition.Count; i++)
                {
                    // A tier with no matching attribute id looks up id 0.
                    List<int> attrIds = suit.attrIds();
                    int attrId = 0;
                    if(attrIds.Count >= i + 1)
                    {
                        attrId = attrIds[i];
                    }
                    Welrovo.GameData.SuitAttrData suitAttr = Welrovo.GameData.SuitAttrData.GetSuit(attrId);

                    var godAttrCtn = (UI_XiaMianShuZhi)mGodPropertyList.AddItemFromPool();
                    if (UserEquipManager.getEquipedSuitCount(suitId, roleinfo) >= suit.propertyCondition[i])
                    {
                        // Reached tiers use the per-tier key "EquipSuitAttrs1", "EquipSuitAttrs2"
                        // and so on; unreached tiers share one key.
                        godAttrCtn.SetContext(common.fillHtmlStr("EquipSuitAttrs" + (i + 1), suit.propertyCondition[i], suitAttr.describe));
                    }
                    else
                    {
                        godAttrCtn.SetContext(common.fillHtmlStr("EquipSuitAttrsF", suit.propertyCondition[i], suitAttr.describe));
                    }
                }

            }
            else
            {
                Welrovo.Util.LoggerHelper.Error("suitId:" + suitId, true);
            }
        }

        void EquipSell()
        {
            var quip = UserEquipManager.getUserEquipById(PageInfo.currentEquipId);
            string title = common.getLanguageString("@SellConfirm_Title");
            string msg = string.Empty;
            var roleLv = UserInfoManager.GetLevel();
            // Quality 5 or higher always asks for confirmation. Otherwise, an item at or above the
            // role level plus the dress margin asks. For example, at role level 30 with a margin
            // of 5, items of level 35 or more ask.
            var dressLimit = Assets.Scripts.GameLogic.GameConfig.LevelLimit["EquipDress"];
            int lvLimit = roleLv + dressLimit;
            bool bShowConfirm = false;
            // If the equip is not found in the user's list, it sells without confirmation.
            if (quip != null)
            {
                if (EquipManager.getQualityById(quip.EquipId) >= 5)
                {
                    msg = common.getLanguageString("@SellConfirm_Msg");
                    bShowConfirm = true;
                }
                else if (EquipManager.getLevelById(quip.EquipId) >= lvLimit)
                {
                    msg = common.getLanguageString("@SellConfirm_LvMsg");
                    bShowConfirm = true;
                }
            }

            if (bShowConfirm)
            {
                // In the confirm path, selling and closing happen only in the confirm callback, so
                // cancelling leaves the window open.
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel,
                    title,
                    msg,
                    () => { EquipOprHelper.SellEquip(PageInfo.currentEquipId);
                            Close();
                    }, null, null, null);
            }
            else
            {
                EquipOprHelper.SellEquip(PageInfo.currentEquipId);
                Close();
            }
        }

        void ShowEquipSwallowPage()
        {
            UIManager.Instance.OpenWindow("UI_ShenQiTunShi_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void ShowEquipCompoundPage()
        {
            UIManager.Instance.OpenWindow("UI_ShenQiChuanCheng_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void ShowEquipExtendPage()
        {
            UIManager.Instance.OpenWindow("UI_ShenQiRongHe_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void OnClickSuitDecompos()
        {
            UIManager.Instance.OpenWindow("UI_TaoZhuangFenJie_win", WindowType.CenterScreenWindow, null, false, false, false);
        }

        void OnClickSuitEvolution()
        {
            // When the evolution window closes, it is told this equip's id to refresh.
            UIManager.Instance.OpenWindow("UI_TaoZhuangJinHua_win", WindowType.CenterScreenWindow, () =>  Welrovo.Util.EventDispatcher.TriggerEvent<long>(Welrovo.Util.Events.UIEvents.Suit.RefreshEvolution, mQuipInfo.Id), false, false, false); 
        }

        void Help()
        {

        }

    }
}
