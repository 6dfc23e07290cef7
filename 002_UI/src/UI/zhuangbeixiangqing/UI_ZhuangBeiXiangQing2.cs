/*
 * Shows the details of one equipment piece in a popup window, in one of two modes picked by the
 * static isInShop flag. In shop mode, RefreshShopSuit builds the view from the static config id in
 * taozhuangId alone. Otherwise Refresh finds the EquipInfo of another player's or a mercenary's
 * item from PageManager state. Both paths fill the same header, attribute rows, gem slots and the
 * lower list of godly and suit effects. Callers must set the static flags and PageManager state
 * before the window is shown, because OnShown refreshes at once and Close clears the shop state.
 */
using System;
using System.Collections.Generic;

using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using UnityEngine;


using Assets.Scripts.GameLogic;
using Welrovo.Task;
using UI.CommonUI;

namespace UI.zhuangbeixiangqing
{
	public class UI_ZhuangBeiXiangQing2 : WindowEx
	{
		public const string URL = "ui://38nsven676hg7";
	
		public GImage m_n3;
		public GImage m_n1;
		public GImage m_n0;
		public GComponent m_n2;
		public GImage m_n4;
		public GTextField m_n5;
		public GImage m_n7;
		public GComponent m_n10;
		public GTextField m_n12;
		public GTextField m_n13;
		public GList m_n55;
		public GTextField m_n56;
		/// <summary>
		/// The equipment instance being shown outside shop mode; Refresh sets it from PageManager
		/// data, and the dress, undress and dressed checks read it.
		/// </summary>
		public EquipInfo mQuipInfo = null;

		private UI_TuBiaoKuang2 kuang;
	    private int minUnlockSlot; //开启的最少数量

		/// <summary>
		/// Four gem-slot frames, four gem icons and four secondary-attribute rows; every loop over
		/// them assumes exactly four entries.
		/// </summary>
		private GImage[] slot = null;
		private GLoader[] slotGemIcon = null;
		private GTextField[] MainAttrs = null;

		private GList mGodPropertyList = null;

        /// <summary>
        /// Equipment config id used only in shop mode; Close resets it to 0 along with isInShop.
        /// </summary>
        public static int taozhuangId = 0;
        private static Action rq;

        public UI_ZhuangBeiXiangQing2()
		{
		}

		public static bool isInShop = false;

		/// <summary>
		/// Builds the window from the package by name; the cast only succeeds if that package item
		/// is bound to this class.
		/// </summary>
		public static UI_ZhuangBeiXiangQing2 CreateInstance()
		{
			return (UI_ZhuangBeiXiangQing2)UIPackage.CreateObject("zhuangbeixiangqing","装备详情2");
		}

		/// <summary>
		/// Binds children by their index in the package layout, so reordering children in the
		/// editor breaks these casts.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_n3 = (GImage)this.GetChildAt(0);
			this.m_n1 = (GImage)this.GetChildAt(1);
			this.m_n0 = (GImage)this.GetChildAt(2);
			this.m_n2 = (GComponent)this.GetChildAt(3);
			this.m_n4 = (GImage)this.GetChildAt(4);
			this.m_n5 = (GTextField)this.GetChildAt(5);
			this.m_n7 = (GImage)this.GetChildAt(6);
			this.m_n10 = (GComponent)this.GetChildAt(7);
			this.m_n12 = (GTextField)this.GetChildAt(8);
			this.m_n13 = (GTextField)this.GetChildAt(9);
			this.m_n55 = (GList)this.GetChildAt(10);
			this.m_n56 = (GTextField)this.GetChildAt(11);
		}

		/// <summary>
		/// Caches the icon frame and the widgets inside the attribute list: child 0 is the header
		/// block (condition and main attribute) and child 1 holds the secondary rows, gem slots and
		/// lower effect list.
		/// </summary>
		protected override void OnInit()
		{
			base.OnInit();
			m_n2.onClick.Add(Close);
            kuang = (UI_TuBiaoKuang2)m_n10;

			var attrs = (UI_ShangMianShuXing2)((GComponent)m_n55).GetChildAt(0);
            var atributes = (UI_ShuXingShuZhi2)((GComponent)m_n55).GetChildAt(1);
			MainAttrs = new GTextField[] {atributes.m_n28,atributes.m_n4,atributes.m_n5,atributes.m_n6};
			slot = new GImage[] { atributes.m_n7, atributes.m_n8, atributes.m_n9, atributes.m_n10 };
			slotGemIcon = new GLoader[] { atributes.m_n24, atributes.m_n25, atributes.m_n26, atributes.m_n27 };
			mGodPropertyList = atributes.m_n21;
		}

		public override void Dispose()
		{
			base.Dispose();
			m_n2.onClick.Remove(Close);
            var attrs = (UI_ShangMianShuXing2)((GComponent)m_n55).GetChildAt(0);
            var atributes = (UI_ShuXingShuZhi2)((GComponent)m_n55).GetChildAt(1);
		}

		/// <summary>
		/// Resets the shop-mode statics so the next opening goes back to the normal Refresh path
		/// unless a caller sets them again.
		/// </summary>
		private void  Close()
        {
            UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing2");
            isInShop = false;
            taozhuangId = 0;
		}

		protected override void OnShown()
		{
			Refresh();
		}

		private bool IsEquipUp()
		{
		    return UserEquipManager.isDressedWithEquipInfo(mQuipInfo);
		}

        /// <summary>
        /// Fills the window from config data only, with no equipment instance. There is no score,
        /// the gem slots stay hidden, and the suit count is passed as 0, so every suit threshold
        /// above 0 shows as not yet reached.
        /// </summary>
        private void RefreshShopSuit()
        {
            List<EquipInfo> mainRoleEquips = null;
            int count =0;
            var mEquipData = EquipData.GetEquip(taozhuangId);

            kuang.Init(mEquipData, false, true);

            var equipLevel = EquipManager.getLevelById(taozhuangId);
            var equipQuality = EquipManager.getQualityById(taozhuangId);
            var equipName = EquipManager.getNameById(taozhuangId);

            // Wraps level and name into one localized string, then colours it with the quality's
            // format string; equipQuality must be a valid index into QualityColor.
            equipName = common.getLanguageString("@LevelName", equipLevel, equipName);
            m_n56.text = string.Format(GameConfig.QualityColor[equipQuality], equipName);
            m_n12.text = EquipManager.getPartNameById(taozhuangId);
            m_n13.visible = false;

            var equipSuitId = EquipManager.getSuitIdById(taozhuangId);

            if (equipSuitId > 0)
            {
                var suit = SuitData.GetSuit(equipSuitId);
                var s = common.fillHtmlStr("EquipSuitName", suit.suitName, 0, suit.maxcounts);
                m_n56.text += " " + s;
            }

            var attrs = ((UI_ShangMianShuXing2)((GComponent)m_n55).GetChildAt(0));
            var profession = EquipManager.getProfessionById(taozhuangId);

            // Only a positive profession restricts the item. The _F template is used when the
            // current role's profession differs; if the role info is missing, the plain template
            // is used.
            if (profession != 0 && profession > 0)
            {
                var prof = common.getLanguageString("@ProfessionName_" + profession);
                var info = ServerDataManager.instance.getRoleInfoById(PageInfo.roleId);
                if (info != null && info.Prof != profession)
                {
                    attrs.m_n1.text = common.fillHtmlStr("EquipCondition_F", prof);
                }
                else
                {
                    attrs.m_n1.text = common.fillHtmlStr("EquipCondition", prof);
                }

            }
            else
            {
                attrs.m_n1.text = common.getLanguageString("@EquipConditionAll");
            }

            // Joins the config attribute entries with commas so parseItemWithComma can turn them
            // into typed entries with counts.
            string attrString = string.Empty;
            for (int i = 0; i < mEquipData.equipAttr.Count; i++)
            {
                attrString += mEquipData.equipAttr[i];
                if (i + 1 < mEquipData.equipAttr.Count)
                {
                    attrString += ",";
                }
            }

            List<ItemGridInfo3> mainAttr = ItemManager.parseItemWithComma(attrString);

            for (int i = 0; i < 4; i++)
            {
                slot[i].visible = false;
                slotGemIcon[i].visible = false;
            }

            int effect = 1;

            if (mainAttr.Count != 0)
            {
                // Types 103 and 104 take up two entries: the first two counts form a damage range
                // on one line, so the secondary rows would start after them. The code therefore
                // expects a second entry whenever the first has one of these types.
                if (mainAttr[0].type == 103 || mainAttr[0].type == 104)
                {
                    attrs.m_n2.text = common.getLanguageString("@EquipDMGVal", mainAttr[0].count, mainAttr[1].count);
                    effect = 2;
                }
                else
                {
                    string txt = common.getAttrName(mainAttr[0].type);
                    attrs.m_n2.text = common.getLanguageString("@EquipAttrVal", txt, mainAttr[0].count);
                }
            }

            for (int j = 0; j < 4; j++)
            {
                MainAttrs[j].visible = false;
            }

            List<string> addtionAttrInfo = new List<string>();
            // Shop preview shows attribute ids 1 to 4 with the item's extraProperty split evenly
            // and rounded up; for example, extraProperty 10 gives 10/4 = 2.5, shown as 3 on each
            // row.
            for (int j = 0; j < 4; j++)
            {
                var tempTxt = common.getAttrName(j + 1);
                var num = "SecondaryAttr_" + equipQuality;
                double affect = (double)mEquipData.extraProperty / 4;
                MainAttrs[j].text = common.getLanguageString("@EquipAttrVal", tempTxt, Math.Ceiling(affect));
                MainAttrs[j].visible = true;
            }


            // Clears the lower list back to its pool before adding rows, so refreshes don't stack;
            // ResizeToFit then sizes it to the rows added.
            mGodPropertyList.RemoveChildrenToPool(0, mGodPropertyList.numItems);
            if (equipSuitId > 0)
            {
                showSuitAttr(equipSuitId, 0);
            }
       
            mGodPropertyList.ResizeToFit(mGodPropertyList.numChildren);
          
        }

        /// <summary>
        /// Main refresh, called from OnShown: delegates to shop mode, or finds the viewed item,
        /// then fills the header, condition, main and secondary attributes, gem slots, godly
        /// attributes and suit effects.
        /// </summary>
        private void Refresh()
		{
            List <EquipInfo> mainRoleEquips = null;
            List<RoleEquip> mRoleEquips = null;
            if (isInShop == true)
            {
                RefreshShopSuit();
                return;
            }

			// Player view: keeps the main role's RoleEquip list for suit counting and takes the
			// first EquipInfo whose Id matches. Mercenary view keeps the mercenary's EquipInfo
			// list instead and keeps the last match, since that loop has no break.
			if (!PageManager.viewMercenaryInfo)
			{
                mRoleEquips = PageManager.otherPlayerInfo.PlayerInfo.MainRoleInfo.Equips;
                foreach (EquipInfo var in PageManager.otherPlayerInfo.PlayerInfo.EquipInfo)
				{
					if (var.Id == PageManager.otherRoleEquip.EquipId)
					{
						mQuipInfo = var;
						break;
					}
				}
			}
			else
			{
				mainRoleEquips = PageManager.otherMercenaryInfo.EquipInfo;
                foreach (EquipInfo var in PageManager.otherMercenaryInfo.EquipInfo)
				{
					if (var.Id == PageManager.otherRoleEquip.EquipId)
					{
						mQuipInfo = var;
					}
				}
			}

			//装备数据不存在,关闭当前界面
			if (mQuipInfo == null)
			{
				UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing2");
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

            kuang.Init(mQuipInfo, 0, false);
            var equipLevel = EquipManager.getLevelById(mQuipInfo.EquipId);
            var equipQuality = EquipManager.getQualityById(mQuipInfo.EquipId);
            var equipName = EquipManager.getNameById(mQuipInfo.EquipId);

			equipName = common.getLanguageString("@LevelName", equipLevel, equipName);
			m_n56.text = string.Format(GameConfig.QualityColor[equipQuality], equipName);             
            m_n12.text = EquipManager.getPartNameById(mQuipInfo.EquipId);
            var score = mQuipInfo.Score;
			// Score is shown only in this mode; shop mode hides m_n13.
			m_n13.text = common.fillHtmlStr("EquipGrade", mQuipInfo.Score);

            var equipSuitId = EquipManager.getSuitIdById(mQuipInfo.EquipId);

            if (equipSuitId > 0)
            {
                var suit = SuitData.GetSuit(equipSuitId);
                var count = 0;
                // mainRoleEquips is set only in mercenary mode, so it picks which list and
                // overload count equipped suit pieces.
                if (mainRoleEquips != null)
                {
                    count = UserEquipManager.getEquipedSuitCount(equipSuitId, mainRoleEquips);
                }
                else
                {
                    count = UserEquipManager.getEquipedSuitCount(equipSuitId, mRoleEquips);
                }
                var s = common.fillHtmlStr("EquipSuitName", suit.suitName, count, suit.maxcounts);
				m_n56.text += " " + s;
			}

            var attrs = ((UI_ShangMianShuXing2)((GComponent)m_n55).GetChildAt(0));
            var profession = EquipManager.getProfessionById(mQuipInfo.EquipId);
            if (profession != 0 && profession > 0)
            {
                var prof = common.getLanguageString("@ProfessionName_" + profession);
                var info = ServerDataManager.instance.getRoleInfoById(PageInfo.roleId);
                if (info != null && info.Prof != profession)
                {
                    attrs.m_n1.text = common.fillHtmlStr("EquipCondition_F", prof);
                }
                else
                {
                    attrs.m_n1.text = common.fillHtmlStr("EquipCondition", prof);
                }

            }
            else
            {
                attrs.m_n1.text = common.getLanguageString("@EquipConditionAll");
            }

            // Copies the instance's attribute entries into the same shape as shop mode, so the
            // main and secondary display code below works the same way.
            List<ItemGridInfo3> mainAttr = new List<ItemGridInfo3>();

            for (int i = 0; i < mQuipInfo.AttrInfos.Count; i++)
            {
                ItemGridInfo3 tmpItem = new ItemGridInfo3();
                tmpItem.type = mQuipInfo.AttrInfos[i].AttrData.AttrId;
                tmpItem.count = mQuipInfo.AttrInfos[i].AttrData.AttrValue;
                mainAttr.Add(tmpItem);
            }

			for (int i = 0; i < 4; i++)
			{
				slot[i].visible = false;
                slotGemIcon[i].visible = false;
			}
			//插槽
			int g = 0;
			// Gems map in order to slots 0, 1, 2…, so there must be no more than four. Id -1 keeps
			// the slot hidden, 0 shows an empty frame, and a positive id shows the frame plus the
			// item's icon at 40% scale, or no icon if the item config is missing.
			foreach (var gem in mQuipInfo.GemInfos)
			{
				if (gem.GemItemId ==  -1) 
				{
					slot[g].visible = false;
                    slotGemIcon[g].visible = false;
				}
				else if (gem.GemItemId == 0)
				{
					slot[g].visible = true;  
				}
				else if (gem.GemItemId > 0)
				{
					slot[g].visible = true;
					var item = ItemManager.getItemCfgById(gem.GemItemId);
					if (item!=null)
					{
						slotGemIcon[g].url = UIManager.GetEquipOrItemURL(Welrovo.Util.Utils.GetRealIconName(item.icon));
                        slotGemIcon[g].scale = new Vector2(0.4f,0.4f);
						slotGemIcon[g].visible = true;
                    }else
					{
						slotGemIcon[g].visible = false;
                    }
				}
				g++;
			}

            // Number of leading entries used by the main attribute line: 1 normally, 2 for a
            // damage range.
            int effect = 1;

            if (mainAttr.Count != 0)
			{
				if (mainAttr[0].type == 103 || mainAttr[0].type == 104)
				{
					attrs.m_n2.text = common.getLanguageString("@EquipDMGVal", mainAttr[0].count, mainAttr[1].count);
                    effect = 2;
				}
				else
				{
					string txt = common.getAttrName(mainAttr[0].type);
					attrs.m_n2.text = common.getLanguageString("@EquipAttrVal", txt, mainAttr[0].count);
				}
			}

			for (int i = 0; i < 4; i++)
			{
                MainAttrs[i].visible = true;
			}

			int index = 0;
            // Secondary rows take the entries after the main ones in order. For example, [103:50,
            // 104:80, 1:10, 2:5] puts 50 and 80 in the main line, attributes 1 and 2 on rows 0 and
            // 1, and hides rows 2 and 3. More than four such entries would overrun MainAttrs.
            for (int i = effect; i < mainAttr.Count; i++)
			{
				var tempTxt = common.getAttrName(mainAttr[i].type);
				tempTxt = common.getLanguageString("@EquipAttrVal", tempTxt, mainAttr[i].count);
				MainAttrs[index].text = tempTxt;
				index++;
			}

			while (index < 4)
			{
				MainAttrs[index].visible = false;
				index++;
			}

			// Lower list order: first godly attribute, second godly attribute, then suit rows;
			// each godly id is shown only when positive.
			mGodPropertyList.RemoveChildrenToPool(0,mGodPropertyList.numItems);
            if (mQuipInfo.GodlyAttrId > 0)
            {
                ShowEquipGoldAttr(mQuipInfo.GodlyAttrId, mQuipInfo.StarLevel, 1);
            }
            if (mQuipInfo.GodlyAttrId2 > 0)
            {
                ShowEquipGoldAttr(mQuipInfo.GodlyAttrId2, mQuipInfo.StarLevel2, 2);
            }
			if (equipSuitId > 0)
			{
				int count = 0;
                if (mainRoleEquips != null)
				{
                    count = UserEquipManager.getEquipedSuitCount(equipSuitId, mainRoleEquips);
				}
				else
				{
                    count = UserEquipManager.getEquipedSuitCount(equipSuitId, mRoleEquips);
				}
				showSuitAttr(equipSuitId, count);
			}
			mGodPropertyList.ResizeToFit(mGodPropertyList.numChildren);
            
		}

		/// <summary>
		/// 取得当前公用属性显示
		/// </summary>
		string GetMainAttr(int i, List<ItemGridInfo3> list)
		{
			if (list[i]!=null)
			{
				var txt = common.getAttrName(list[i].type);
				return common.getLanguageString("@EquipAttrVal", txt,	list[i].count);
			}
			else
			{
				return null;
			}
		}


        /// <summary>
        /// 穿戴装备
        /// </summary>
		void EquipUp()
		{
			if(IsEquipUp())
			{
				UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan", WindowType.CenterScreenWindow, () => 
                {
                    EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshSuits, false );
                });
			}
			else
			{
				HPEquipDress dress = new HPEquipDress();
				dress.EquipId = mQuipInfo.Id;
                dress.RoleId = PageInfo.roleId;
				var part = EquipManager.getPartById(mQuipInfo.EquipId);
				PageInfo.targetPart = part;
				PageInfo.currentEquipId = dress.EquipId;
				PageInfo.roleId = dress.RoleId;
                // For the user's own role, the type is On when nothing is worn in that part, else
                // Change. For other roles it is On unless a mercenary already wears this item.
                if (PageInfo.roleId == ServerDataManager.instance.mUserRoleInfo.RoleId)
                {
				    if (UserInfoManager.getEquipByPart(part) == null)
				    {
					    dress.Type = GameConfig.DressEquipType["On"];
				    }
				    else
				    {
					    dress.Type = GameConfig.DressEquipType["Change"];
				    }
                }
                else if (!UserMercenaryManager.isEquipDressed(mQuipInfo.Id))
                {
                    dress.Type = GameConfig.DressEquipType["On"];
                }
                else
                {
                    dress.Type = GameConfig.DressEquipType["Change"];
                }
				ServerProxy.Instance.SendPakcet(dress);
			}
		}

        /// <summary>
        /// 卸载装备
        /// </summary>
		void EquipOff()
		{
			if(!IsEquipUp())
			{
				return;
			}
			if(mQuipInfo != null)
			{
				HPEquipDress dress = new HPEquipDress();
				dress.EquipId = mQuipInfo.Id;
				dress.RoleId =  PageInfo.roleId;
				dress.Type = GameConfig.DressEquipType["Off"];
                ServerProxy.Instance.SendPakcet(dress);
			}
            Close();
		}

		void StrengthUp()
		{
            UIManager.Instance.OpenWindow("UI_ZhuangBeiQiangHua", false, true);
		}

		void StoneList()
        {
		    UIManager.Instance.OpenWindow("UI_hunshixiangqian_win", WindowType.CenterScreenWindow);

		}

		void BaptizeEquip()
		{
		    UIManager.Instance.OpenWindow("UI_ZhuangBeiXiLian", WindowType.CenterScreenWindow);
		}

        void ShowGodButton(bool b)
        {
            UI_ShuXingShuZhi2 equipGodly = (UI_ShuXingShuZhi2)((GComponent)m_n55).GetChildAt(1);
        }

        

        /// <summary>
        /// 拼接当前特殊属性
        /// </summary>
        string GetAllGodlyAttr()
        {
            string re = string.Empty;
            foreach (int id in GameConfig.Part2GodlyAttr_1)
            {
                re += GetGodlyAttr(id);
            }
            foreach (int id in GameConfig.Part2GodlyAttr_2)
            {
                re += GetGodlyAttr(id);
            }
            return re;
        }

        /// <summary>
        /// 获取单个特殊属性
        /// </summary>
        string GetGodlyAttr(int attrId)
        {
            string name = common.getLanguageString("@AttrName_" + attrId);
            int val = UserInfoManager.getRoleAttrById(attrId);

            if (val > 0)
            {
                string valStr = EquipManager.getGodlyAttrString(attrId, val, "%.1f%%%%");
                string line = string.Format("{0} : {1}", name, valStr);

                if (EquipManager.isGodlyAttrPureNum(attrId))
                {
                    string effect = EquipManager.getBattleAttrEffect(attrId, val);
                    string doc = common.getLanguageString("@AttrAvoid_" + attrId);
                    return common.fillHtmlStr("FullGodlyAttr_1", line, effect, doc);
                }
                else
                {
                    return common.fillHtmlStr("FullGodlyAttr", line);
                }
            }
            return string.Empty;
        }

       
        /// <summary>
        /// 显示装备完美属性
        /// </summary>
        void ShowEquipGoldAttr(int attrId, int starLevel, int normalOrHigh)
        {
            if (attrId > 0)
            {
                UI_XiaMianShuZhi tempUI = mGodPropertyList.AddItemFromPool() as UI_XiaMianShuZhi;
                string tempLvl = common.getLanguageString("@GodlyStarLevel"+normalOrHigh, starLevel); 

                if (starLevel >= GameConfig.StoneAndEquipSpeLevel)
                {
                    tempLvl += FreeTypeData.GetContent(GameConfig.FreeTypeId["EquipGradeMax"]);          
                }
                tempUI.SetContext(common.fillHtmlStr("GodlyAttr", tempLvl) + UserEquipManager.GetEquipGodlyAttr(attrId, starLevel));
            }
         
        }

        /// <summary>
        /// 显示装备套装效果
        /// </summary>
        void showSuitAttr(int suitId, int suitCount)
        {
            SuitData suitdata = SuitData.GetSuit(suitId);
            for (int i = 0; i < suitdata.propertyCondition.Count; ++i)
            {
                List<int> l = suitdata.attrIds();
                int ii = 0;
                if (l.Count >= i + 1)
                {
                    ii = l[i];
                }
                SuitAttrData attr = SuitAttrData.GetSuit(ii);
                UI_XiaMianShuZhi ui = (UI_XiaMianShuZhi)mGodPropertyList.AddItemFromPool();
                if (suitCount >= suitdata.propertyCondition[i])
                {
                    ui.SetContext(common.fillHtmlStr("EquipSuitAttrs" + (i + 1), suitdata.propertyCondition[i], attr.describe));
                }
                else
                {
                    ui.SetContext(common.fillHtmlStr("EquipSuitAttrsF", suitdata.propertyCondition[i], attr.describe));
                }
            }
        }

        /// <summary>
        /// 出售装备
        /// </summary>
		void EquipSell()
		{
            EquipInfo equipToSell = UserEquipManager.getUserEquipById(PageInfo.currentEquipId);

            string title = common.getLanguageString("@SellConfirm_Title");
            string msg = string.Empty;
            int roleLvl = UserInfoManager.GetLevel();
            int lvlLimit = GameConfig.LevelLimit["EquipDress"];
            int lvlGap = roleLvl + lvlLimit;
            bool needConfirm = false;
			if(equipToSell != null)
			{
                if (EquipManager.getQualityById(equipToSell.EquipId) >= 5)
                {
                    msg = common.getLanguageString("@SellConfirm_Msg");
                    needConfirm = true;
                }
                else if (EquipManager.getLevelById(equipToSell.EquipId) >= lvlGap)//大于等级阈值
                {
                    msg = common.getLanguageString("@SellConfirm_LvMsg");
                    needConfirm = true;
                }
    
            }
            if (needConfirm)
            {
                // The sale and Close run only on confirm; the null cancel action leaves the window
                // open.
                UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, title, msg, () => 
                {
                    EquipOprHelper.SellEquip(PageInfo.currentEquipId);
                    Close();
                }, null);
            }
            else
            {
                EquipOprHelper.SellEquip(PageInfo.currentEquipId);
                Close();
            }
		}

        /// <summary>
        /// Each of these three methods opens another equipment window by name, centred on screen.
        /// </summary>
        void ShowEquipSwallowPage()
        {
            UIManager.Instance.OpenWindow("UI_ShenQiTunShi_win",WindowType.CenterScreenWindow);
        }

        void ShowEquipCompoundPage()
        {
            UIManager.Instance.OpenWindow("UI_ShenQiChuanCheng_win", WindowType.CenterScreenWindow);
        }

        void ShowEquipExtendPage()
        {
            UIManager.Instance.OpenWindow("UI_ShenQiRongHe_win", WindowType.CenterScreenWindow);
        }
	}
}
