/*
 * Drives the gem compound panel, where the player picks a gem to upgrade, picks a material gem of
 * the same kind, and sends a compound request. OnEnter resets the view, wires the buttons, asks
 * the service for gem info and listens for GemCompoundInfoRet. Each such event runs OnRefreshUi,
 * which reads the activity model and rebuilds the source, preview and material boxes. GemData
 * holds four related gem ids with their spare counts, and ShowSameBaoShi and OnCailiaoBtnClick
 * both walk it in the same order to map list cells to ids. _compoundId and _currentCailiaoId hold
 * the current picks, with 0 meaning none, and OnCompoundBtnClick checks both, plus gold, before it
 * sends.
 */
namespace UI.Activity_gemCompound
{
	using System.Collections.Generic;
	using FairyGUI;
	using FairyGUI.Utils;
	using System;
	using Welrovo.Game;
	using Welrovo.Util;
	using Welrovo.GameData;
	using UI.CommonUI;

	/// <summary>
	/// 宝石合成
	/// </summary>
	public class UI_gemCompound : GComponent
	{
		public const string URL = "ui://scohpm2nh1v17";

		public GImage m_n1;
		public GImage m_n2;
		public GImage m_n4;
		public GLoader m_n43;
		public GImage m_n59;
		public GImage m_n60;
		public GImage m_n61;
		public GTextField m_n5;
		public GImage m_n10;
		public GComponent m_n21;
		public GTextField m_n38;
		public GImage m_n44;
		public GComponent m_n45;
		public GTextField m_n46;
		public GImage m_n47;
		public GComponent m_n48;
		public GComponent m_n49;
		public GComponent m_n50;
		public GTextField m_n51;
		public GTextField m_n52;
		public GTextField m_n41;
		public GTextField m_n42;
		public GTextField m_n55;
		public GImage m_n56;
		public GList m_n73;
		public GTextField m_n66;
		public GTextField m_n67;
		public GTextField m_n68;
		public GTextField m_n69;
		public GTextField m_n70;
		public GTextField m_n71;
		public GTextField m_n72;
		public GComponent m_n75;
		public GTextField m_n16;
		public GTextField m_n17;
		public GTextField m_n39;
		public GTextField m_n54;
		public GTextField m_n74;

        /// <summary>
        /// Adding the last two digits of a gem id to each entry gives one GemData key. For example,
        /// digits 05 yield 20105, 20205, 20305 and 20405.
        /// </summary>
        private readonly int[] GemiDHelpConfig = new int[] { 20100, 20200, 20300, 20400 };//攻防生命暴等级表的对应表
        public UI_gemCompound()
		{
		}

		/// <summary>
		/// Builds the component from the Activity_gemCompound package; the cast holds only if this
		/// class is registered as the extension type for that package item.
		/// </summary>
		public static UI_gemCompound CreateInstance()
		{
			return (UI_gemCompound)UIPackage.CreateObject("Activity_gemCompound", "gemCompound");
		}

		/// <summary>
		/// Fields are bound by child index, so their order must match the child order of the
		/// component in the package; a reordered or retyped child makes a cast here throw.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (GImage)this.GetChildAt(0);
			m_n2 = (GImage)this.GetChildAt(1);
			m_n4 = (GImage)this.GetChildAt(2);
			m_n43 = (GLoader)this.GetChildAt(3);
			m_n59 = (GImage)this.GetChildAt(4);
			m_n60 = (GImage)this.GetChildAt(5);
			m_n61 = (GImage)this.GetChildAt(6);
			m_n5 = (GTextField)this.GetChildAt(7);
			m_n10 = (GImage)this.GetChildAt(8);
			m_n21 = (GComponent)this.GetChildAt(9);
			m_n38 = (GTextField)this.GetChildAt(10);
			m_n44 = (GImage)this.GetChildAt(11);
			m_n45 = (GComponent)this.GetChildAt(12);
			m_n46 = (GTextField)this.GetChildAt(13);
			m_n47 = (GImage)this.GetChildAt(14);
			m_n48 = (GComponent)this.GetChildAt(15);
			m_n49 = (GComponent)this.GetChildAt(16);
			m_n50 = (GComponent)this.GetChildAt(17);
			m_n51 = (GTextField)this.GetChildAt(18);
			m_n52 = (GTextField)this.GetChildAt(19);
			m_n41 = (GTextField)this.GetChildAt(20);
			m_n42 = (GTextField)this.GetChildAt(21);
			m_n55 = (GTextField)this.GetChildAt(22);
			m_n56 = (GImage)this.GetChildAt(23);
			m_n73 = (GList)this.GetChildAt(24);
			m_n66 = (GTextField)this.GetChildAt(25);
			m_n67 = (GTextField)this.GetChildAt(26);
			m_n68 = (GTextField)this.GetChildAt(27);
			m_n69 = (GTextField)this.GetChildAt(28);
			m_n70 = (GTextField)this.GetChildAt(29);
			m_n71 = (GTextField)this.GetChildAt(30);
			m_n72 = (GTextField)this.GetChildAt(31);
			m_n75 = (GComponent)this.GetChildAt(32);
			m_n16 = (GTextField)this.GetChildAt(33);
			m_n17 = (GTextField)this.GetChildAt(34);
			m_n39 = (GTextField)this.GetChildAt(35);
			m_n54 = (GTextField)this.GetChildAt(36);
			m_n74 = (GTextField)this.GetChildAt(37);
		}
        /// <summary>
        /// Set only in OnRefreshUi, so it stays null until the first GemCompoundInfoRet arrives.
        /// </summary>
        private GemCompoundModel model { get; set; }
        /// <summary>
        /// Item id of the chosen material gem, 0 when none is chosen; OnCompoundBtnClick refuses to
        /// send while it is 0.
        /// </summary>
        private int _currentCailiaoId { get; set; }
        /// <summary>
        /// Item id of the gem being upgraded, 0 when none; OnRefreshUi sets it only when the
        /// selected gem is owned.
        /// </summary>
        private int _compoundId { get; set; }
        /// <summary>
        /// Maps each related gem id to the count the player can spend as material; the selected
        /// gem's own count leaves out the copy being upgraded. It is created in OnEnter, so
        /// refreshes and clicks assume OnEnter ran first.
        /// </summary>
        private Dictionary<int, int> GemData { get; set; }
        #region 初始化
        /// <summary>
        /// Resets all boxes, registers the click handlers and the info listener, and requests info
        /// from the service; the source and material boxes are filled only when GemCompoundInfoRet
        /// fires.
        /// </summary>
        public void OnEnter()
        {            
            InitUi();
           
            (m_n48 as UI_TuBiaoKuang2).ShowgemCompoundGodAnim();//绑定动画
            GemData = new Dictionary<int, int>();
            m_n48.onClick.Add(OnChooseCompoundBtnClick);
            m_n45.onClick.Add(OnCompoundBtnClick);
            m_n50.onClick.Add(OnTipBtnClick);
            AcitivityService.Instance.GemInfo();
            EventDispatcher.AddEventListener(Events.ActivityEvents.GemCompoundInfoRet, OnRefreshUi);
        }	
		#endregion
		#region 事件
		private void OnTipBtnClick(EventContext context)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@UpgradeGemCaiLiao"));
        }
        /// <summary>
        /// First clears both picks and the material box. It then either shows the selected gem and
        /// its preview and fills the material list, or resets everything when no gem is selected or
        /// the player does not own it.
        /// </summary>
        private void OnRefreshUi()
        {
            (m_n48 as UI_TuBiaoKuang2).ShowgemCompoundGodAnim();//绑定动画
            _currentCailiaoId = 0;
            _compoundId = 0;
            m_n67.visible = true;
            InitTubiaoBox(m_n50 as UI_TuBiaoKuang2);
            model = ActivityModel.instance.gemCompoundModel;
            // The countdown row is shown only for a positive remaining time.
            if (model.GemCompoundInfo.leftTime > 0)
            {
                m_n16.visible = true;
                m_n17.visible = true;
                m_n17.text = common.second2DateString(model.GemCompoundInfo.leftTime);
            }
            else
            {
                m_n16.visible = false;
                m_n17.visible = false;
            }
            if (model.GemCompoundId != 0 && hasThisBaoshi(model.GemCompoundId))
            {
                PageManager.ShowGoods(m_n48, model.GemCompoundId);
                // The preview box shows the item id one above the source gem.
                PageManager.ShowGoods(m_n49, (model.GemCompoundId + 1));
                m_n66.visible = false;//不显示
                m_n68.visible = false;
                GetSameLevelGem(model.GemCompoundId);
                OnAutoAddCailiao(model.GemCompoundId);
            }
            else
            {
                // Returning here leaves _compoundId at 0, so the compound button reports that no
                // source gem is chosen.
                InitUi();
                GemData.Clear();
                return;
            }
            _compoundId = model.GemCompoundId;
        }
        //选择要合成的宝石时调用
        private void GetSameLevelGem(int sameType)
        {
            GemData.Clear();//清除之前的
            int myType = sameType % 100;
            for (int i = 0; i < 4; i++)
            {
                GemData.Add(GemiDHelpConfig[i] + myType, 0);
            }
            List<int> ids = UserItemManager.getItemIdsByType(2);//获取各部分的宝石
            foreach (int id in ids)
            {
                // Only type-2 items that share the last two digits and match a key are counted;
                // any key with no owned item keeps its count of 0.
                if (id % 100 == sameType % 100)
                {
                    ProtoFiles.ItemInfo info = ServerDataManager.instance.getItemInfoByItemId(id);
                    if (GemData.ContainsKey(info.ItemId))
                    {
                        if (info.ItemId == model.GemCompoundId)
                        {
                            GemData[info.ItemId] = info.Count - 1;
                        }
                        else
                        {
                            GemData[info.ItemId] = info.Count;
                        }
                    }
                }
            }
            ShowSameBaoShi();//显示原料
        }
		#endregion
		/// <summary>
		/// The guards run in order: a source gem, then a material gem, then enough gold for the
		/// cost. Only after all three pass is the packet sent with both ids.
		/// </summary>
		private void OnCompoundBtnClick()
        {
            if (_compoundId == 0)//没有选择原料宝石
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GemCompoundNoOriGem"));
                return;
            }
            if(_currentCailiaoId == 0)//没有足够的材料
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GemCompoundNoMaterialGem"));
                return;
            }
            // The cost string from GemCompoundHelpData must parse as an integer, or int.Parse
            // throws here.
            if (!ServerDataManager.instance.IsGoldEnough(int.Parse(GemCompoundHelpData.GetCostStr(_compoundId, _currentCailiaoId))))
            {
                return;
            }
            ProtoFiles.HPGemCompound hpGemCompound = new ProtoFiles.HPGemCompound();
            hpGemCompound.levelUpGemItemId = _compoundId;
            hpGemCompound.costGemItemId = _currentCailiaoId;
            ServerProxy.Instance.SendPakcet(hpGemCompound, false);
        }
        //显示升级材料
        private void ShowShengJiCaiLiao(int itemId)
        {
            _currentCailiaoId = itemId;
            if (itemId == 0)
            {
                m_n67.visible = true;
                (m_n50 as UI_TuBiaoKuang2).m_n7.url = string.Empty;
                (m_n50 as UI_TuBiaoKuang2).m_n5.text = string.Empty;
                (m_n50 as UI_TuBiaoKuang2).m_n0.url = "ui://dpsnyprygux48";//加
                m_n54.text = string.Empty;
                if (_compoundId == 0)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GemCompoundNoOriGem"));
                }
                else
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@UpgradeGemCaiLiaoNoEnough"));
                }
            }
            else
            {
                m_n67.visible = false;
                PageManager.ShowGoods(m_n50, itemId);
                m_n54.text = GemCompoundHelpData.GetCostStr(_compoundId, _currentCailiaoId);
            }
        }
        /// <summary>
        /// Ownership is judged only by whether the server data holds an item info for the id.
        /// </summary>
        private bool hasThisBaoshi(int gemId)
        {
            ProtoFiles.ItemInfo lifeGem = ServerDataManager.instance.getItemInfoByItemId(gemId);
            if (lifeGem != null)//拥有此宝石即可合成
            {
                return true;
            }
            return false;
        }
        //显示原料中同类型宝石
        private void ShowSameBaoShi()
        {
            List<GComponent> components = new List<GComponent>();
            for (int i = 0; i < m_n73.numChildren; i++)
            {
                GComponent com = (GComponent)m_n73.GetChildAt(i);
                components.Add(com);
            }
            int j = 0;
            foreach(KeyValuePair<int,int> keyValue in GemData)
            {
                PageManager.ShowGoods(components[j], keyValue.Key,keyValue.Value);
                j++;
            }
            m_n70.visible = m_n71.visible = m_n72.visible = m_n69.visible = false;//隐藏所有材料标题
        }
        private void OnChooseCompoundBtnClick()
        {
            UIManager.Instance.OpenWindow("UI_BaoShiXuanZeJieMian_win", WindowType.CenterScreenWindow, null);
        }
        /// <summary>
        /// Resets the labels, the three main boxes and every list cell, and attaches the material
        /// click handler to each cell.
        /// </summary>
        private void InitUi()
        {
            InitLanguage();
            InitTubiaoBox(m_n48 as UI_TuBiaoKuang2);
            InitTubiaoBox(m_n49 as UI_TuBiaoKuang2);
            InitTubiaoBox(m_n50 as UI_TuBiaoKuang2);
            for(int j = 0;j<m_n73.numChildren;j++)//初始化宝石图标
            {
                UI_TuBiaoKuang2 jbox = (UI_TuBiaoKuang2)m_n73.GetChildAt(j);
                InitTubiaoBox(jbox);
                jbox.onClick.Add(OnCailiaoBtnClick);
            }            
        }

        private void InitLanguage()
        {
            m_n5.text = common.getLanguageString("@hunshigongfang");
            m_n38.text = common.getLanguageString("@BackpackGemUpgradeUpTitle");
            m_n46.text = common.getLanguageString("@hunshigongfanghecheng");
            m_n41.text = common.getLanguageString("@hunshigongs");
            m_n42.text = common.getLanguageString("@hunshigongshi");
            m_n55.text = common.getLanguageString("@ReplacementUpgradeMaterial");
            m_n66.text = common.getLanguageString("@ClickToSelect");
            m_n67.text = common.getLanguageString("@shengjicailiao");
            m_n68.text = common.getLanguageString("@shengjicailiaoyulan");
            m_n69.text = common.getLanguageString("@shengjicailiao");
            m_n70.text = common.getLanguageString("@shengjicailiao");
            m_n71.text = common.getLanguageString("@shengjicailiao");
            m_n72.text = common.getLanguageString("@shengjicailiao");
            m_n16.text = common.getLanguageString("@ActivityDays");
            m_n74.text = common.getLanguageString("@GemUpgradeCost");
        }
        /// <summary>
        /// Finds the clicked cell's position, defaulting to 0, and takes the GemData entry at that
        /// position, in the same order ShowSameBaoShi used. For example, the second cell maps to
        /// the second key, and that key's count decides between selecting it and showing the
        /// no-material message.
        /// </summary>
        private void OnCailiaoBtnClick(EventContext context)
        {
            int index = 0;
            int i = 0;
            for (int j = 0; j < m_n73.numChildren; j++)
            {
                GComponent box = (GComponent)m_n73.GetChildAt(j);
                if(context.sender.Equals( box))
                {
                    index = j;
                }
            }
            foreach(KeyValuePair<int,int> keyvalue in GemData)
            {
                if(index == i)
                {
                    if(keyvalue.Value>0)
                    {
                        ShowShengJiCaiLiao(keyvalue.Key);
                    }else
                    {
                        ShowShengJiCaiLiao(0);//显示没有材料
                    }
                }
                i++;
            }
            // With an empty GemData the loop matches nothing, so this shows the no-material state
            // instead.
            if(GemData.Count ==0)
            {
                ShowShengJiCaiLiao(0);//显示没有材料
            }
        }
        //检测是否显示自动选择的材料
        private void OnAutoAddCailiao(int sameGemId)
        {
            if (GemData.ContainsKey(sameGemId))
            {
                if(GemData[sameGemId]>0)
                {
                    m_n67.visible = false;
                    PageManager.ShowGoods(m_n50, sameGemId);
                    _compoundId = sameGemId;
                    _currentCailiaoId = sameGemId;
                    m_n54.text = GemCompoundHelpData.GetCostStr(_compoundId, _currentCailiaoId);
                    return;
                }
            }
        }
        /// <summary>
        /// Resets one icon box to the plus icon with no image, name or price marks. Every call also
        /// refreshes the shared gold label, clears the cost text and shows all titles.
        /// </summary>
        private void InitTubiaoBox(UI_TuBiaoKuang2 box)
        {
            box.m_n0.url = "ui://dpsnyprygux48";//加
            box.m_n7.url = string.Empty;//底图
            box.m_n5.text = string.Empty;//名字
            box.m_n11.visible = false;//原始元宝价
            box.m_nshop_8.visible = false;//折扣价
            box.m_n4.visible = false;//优惠
            m_n39.text = ItemManager.getChangeNum_W(ServerDataManager.instance.mUserPlayerInfo.Gold);
            m_n54.text = string.Empty;
            m_n66.visible = m_n68.visible = m_n67.visible = true;//各种标题默认显示
            m_n69.visible = m_n70.visible = m_n71.visible = m_n72.visible = true;
        }
    }
}
