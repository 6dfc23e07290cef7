/*
 * Runs a FairyGUI window that lists every configured mercenary in a role selector (m_n128) and
 * shows the selected one's portrait, stars, attributes, equipment slots and skills.
 * ConstructFromXML binds the package's children by index. OnInit subscribes to mercenary events,
 * sets localized labels, wires click handlers and builds the equipment-slot tables, then calls
 * InitMercenary to fill the selector. An owned role is drawn from its server RoleInfo through
 * RefreshMercenaryInfo. A role the player lacks is drawn by RefreshUnlockMercenaryInfo from config
 * and the fixed bars in _fakeAttrs. The buttons send fight and equip-dress packets or open other
 * windows, passing _curMercenaryID to them by event.
 */
using System.Collections.Generic;
using System.Text;
using System;
using UnityEngine;
using Welrovo.Game;
using ProtoBuf;
using Welrovo.GameData;
using Welrovo.Util;
using UI.CommonUI;
using Assets.Scripts.GameLogic;
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Util;
using Assets.Scripts.GameLogic.Skill;
using GameLogic;
using Assets.Scripts.GameLogic.Page;

namespace UI.wujiang
{
    public class UI_wujiang1_win:WindowEx
    {
		public const string URL = "ui://xabmwagfq9jf0";

		/// <summary>
		/// Page index 0 is used when the shown role's Status is 1, page 1 for any other status, and
		/// page 2 for a role shown through RefreshUnlockMercenaryInfo; OnClickSkill reads page 2 to
		/// choose its event.
		/// </summary>
		public Controller m_c1;
		public GImage m_n97;
		public GImage m_n99;
		public GImage m_n98;
		public GComponent m_n128;
		public GImage m_n187;
		public GImage m_n190;
		public GTextField m_n54;
		public GTextField m_n57;
		public GImage m_n188;
		public GTextField m_n58;
		public GLoader m_n171;
		public GTextField m_n59;
		public GImage m_n189;
		public GTextField m_n60;
		public GTextField m_n61;
		public GTextField m_n62;
		public GComponent m_n103;
		public GLoader m_n138;
		public GTextField m_n66;
		public GImage m_n191;
		public GImage m_n192;
		public GImage m_n193;
		public GImage m_n194;
		public GImage m_n195;
		public GImage m_n116;
		public GComponent m_n117;
		public GTextField m_n69;
		public GTextField m_n70;
		public GTextField m_n71;
		public GTextField m_n72;
		public GTextField m_n73;
		public GComponent m_n119;
		public GComponent m_n118;
		public GTextField m_n74;
		public GTextField m_n75;
		public GTextField m_n88;
		public GTextField m_n90;
		public GComponent m_n120;
		public GTextField m_n94;
		public GTextField m_n92;
		public GTextField m_n102;
		public GList m_n186;
		public GComponent m_n169;
		public GList m_n129;
		public GTextField m_n170;
		public GComponent m_n172;
		public GComponent m_n173;
		public GComponent m_n174;
		public GComponent m_n175;
		public GTextField m_n176;
		public GTextField m_n177;
		public GTextField m_n178;
		public GTextField m_n179;
		public GComponent m_n183;
		public GComponent m_n182;
		public GComponent m_n181;
		public GComponent m_n180;
		public GComponent m_n185;
		public GComponent m_n184;
		public GTextField m_n196;
		public GComponent m_n199;
		public GComponent m_n210;
		public GTextField m_n201;
		public GComponent m_n215;
		public GTextField m_n216;
		public GComponent m_n239;
		public UI_Describe m_n240;
		public GImage m_n243;
		public GComponent m_n244;
		public GTextField m_n245;
		public GImage m_n248;
		public GTextField m_n252;
		public GTextField m_n253;
		public GTextField m_n254;
		public GTextField m_n255;
		public UI_Attr1 m_n258;
		public UI_Attr2 m_n259;
		public UI_Attr3 m_n260;
		public UI_Attr4 m_n261;
		public Transition m_t7;
		public Transition m_t8;
		
		/// <summary>
		/// Holds a server RoleId for an owned role, but the MercenaryData key for an unowned one,
		/// since InitMercenary adds unowned entries by item.Key. Every button handler reads it.
		/// </summary>
		private int _curMercenaryID;     // 当前活跃的武将ID
		private bool _isShowTip;         // tip的显示状态
		private uint timer;
		/// <summary>
		/// Maps group id to the RoleId whose state is active in that group, or 0 when none is.
		/// InitMercenary rebuilds it, UpdateMercenaryState edits it, and both turn it into
		/// RefreshIconGray events.
		/// </summary>
		private Dictionary<int, int> _groupState = new Dictionary<int, int>();  // 记录每个武将组的激活状态
		/// <summary>
		/// Keyed by ids 7 to 12 only. RefreshUnlockMercenaryInfo indexes it directly, so any other
		/// id throws KeyNotFoundException.
		/// </summary>
		private Dictionary<int, List<int>> _fakeAttrs = new Dictionary<int, List<int>>();                       // 伪造的属性信息
		
		/// <summary>
		/// Set to true just before a fight request is sent, and never reset in this class.
		/// </summary>
		public static bool IsReqJoin = false;
		
		public static UI_wujiang1_win CreateInstance()
		{
			return (UI_wujiang1_win)UIPackage.CreateObject("wujiang","wujiang1_win");
		}
		
		/// <summary>
		/// Each child is cast by its position in the package layout. Reordering or inserting
		/// children in the package shifts every later index, and the casts then fail or bind the
		/// wrong control.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);	

			m_c1 = base.GetControllerAt(0);
			m_n97 = (GImage)base.GetChildAt(0);
			m_n99 = (GImage)base.GetChildAt(1);
			m_n98 = (GImage)base.GetChildAt(2);
			m_n128 = (GComponent)base.GetChildAt(3);
			m_n187 = (GImage)base.GetChildAt(4);
			m_n190 = (GImage)base.GetChildAt(5);
			m_n54 = (GTextField)base.GetChildAt(6);
			m_n57 = (GTextField)base.GetChildAt(7);
			m_n188 = (GImage)base.GetChildAt(8);
			m_n58 = (GTextField)base.GetChildAt(9);
			m_n171 = (GLoader)base.GetChildAt(10);
			m_n59 = (GTextField)base.GetChildAt(11);
			m_n189 = (GImage)base.GetChildAt(12);
			m_n60 = (GTextField)base.GetChildAt(13);
			m_n61 = (GTextField)base.GetChildAt(14);
			m_n62 = (GTextField)base.GetChildAt(15);
			m_n103 = (GComponent)base.GetChildAt(16);
			m_n138 = (GLoader)base.GetChildAt(17);
			m_n66 = (GTextField)base.GetChildAt(18);
			m_n191 = (GImage)base.GetChildAt(19);
			m_n192 = (GImage)base.GetChildAt(20);
			m_n193 = (GImage)base.GetChildAt(21);
			m_n194 = (GImage)base.GetChildAt(22);
			m_n195 = (GImage)base.GetChildAt(23);
			m_n116 = (GImage)base.GetChildAt(24);
			m_n117 = (GComponent)base.GetChildAt(25);
			m_n69 = (GTextField)base.GetChildAt(26);
			m_n70 = (GTextField)base.GetChildAt(27);
			m_n71 = (GTextField)base.GetChildAt(28);
			m_n72 = (GTextField)base.GetChildAt(29);
			m_n73 = (GTextField)base.GetChildAt(30);
			m_n119 = (GComponent)base.GetChildAt(31);
			m_n118 = (GComponent)base.GetChildAt(32);
			m_n74 = (GTextField)base.GetChildAt(33);
			m_n75 = (GTextField)base.GetChildAt(34);
			m_n88 = (GTextField)base.GetChildAt(35);
			m_n90 = (GTextField)base.GetChildAt(36);
			m_n120 = (GComponent)base.GetChildAt(37);
			m_n94 = (GTextField)base.GetChildAt(38);
			m_n92 = (GTextField)base.GetChildAt(39);
			m_n102 = (GTextField)base.GetChildAt(40);
			m_n186 = (GList)base.GetChildAt(41);
			m_n169 = (GComponent)base.GetChildAt(42);
			m_n129 = (GList)base.GetChildAt(43);
			m_n170 = (GTextField)base.GetChildAt(44);
			m_n172 = (GComponent)base.GetChildAt(45);
			m_n173 = (GComponent)base.GetChildAt(46);
			m_n174 = (GComponent)base.GetChildAt(47);
			m_n175 = (GComponent)base.GetChildAt(48);
			m_n176 = (GTextField)base.GetChildAt(49);
			m_n177 = (GTextField)base.GetChildAt(50);
			m_n178 = (GTextField)base.GetChildAt(51);
			m_n179 = (GTextField)base.GetChildAt(52);
			m_n183 = (GComponent)base.GetChildAt(53);
			m_n182 = (GComponent)base.GetChildAt(54);
			m_n181 = (GComponent)base.GetChildAt(55);
			m_n180 = (GComponent)base.GetChildAt(56);
			m_n185 = (GComponent)base.GetChildAt(57);
			m_n184 = (GComponent)base.GetChildAt(58);
			m_n196 = (GTextField)base.GetChildAt(59);
			m_n199 = (GComponent)base.GetChildAt(60);
			m_n210 = (GComponent)base.GetChildAt(61);
			m_n201 = (GTextField)base.GetChildAt(62);
			m_n215 = (GComponent)base.GetChildAt(63);
			m_n216 = (GTextField)base.GetChildAt(64);
			m_n239 = (GComponent)base.GetChildAt(65);
			m_n240 = (UI_Describe)base.GetChildAt(66);
			m_n243 = (GImage)base.GetChildAt(67);
			m_n244 = (GComponent)base.GetChildAt(68);
			m_n245 = (GTextField)base.GetChildAt(69);
			m_n248 = (GImage)base.GetChildAt(70);
			m_n252 = (GTextField)base.GetChildAt(71);
			m_n253 = (GTextField)base.GetChildAt(72);
			m_n254 = (GTextField)base.GetChildAt(73);
			m_n255 = (GTextField)base.GetChildAt(74);
			m_n258 = (UI_Attr1)base.GetChildAt(75);
			m_n259 = (UI_Attr2)base.GetChildAt(76);
			m_n260 = (UI_Attr3)base.GetChildAt(77);
			m_n261 = (UI_Attr4)base.GetChildAt(78);
			m_t7 = base.GetTransitionAt(0);
			m_t8 = base.GetTransitionAt(1);
		}

        protected override void OnInit()
        {
            base.OnInit();
            // Each subscription is undone in Dispose with the same handler. A listener left behind
            // would keep calling into a disposed window.
            EventDispatcher.AddEventListener(Events.UIEvents.Mercenary.RefreshMercenary, InitMercenary);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mercenary.RefreshMercenaryInfo, RefreshMercenaryInfo);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mercenary.RefreshUnlockMercenaryInfo, RefreshUnlockMercenaryInfo);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mercenary.RefreshMercenarySkillInfo, UpdateMercenarySkill);
            EventDispatcher.AddEventListener(Events.UIEvents.Mercenary.RefreshCurrentMercenaryInfo, RefreshCurrentMercenaryInfo);
            EventDispatcher.AddEventListener(Events.UIEvents.Mercenary.RefreshRedPoint, RefreshRedPoint);

            // 控制的文格重置
            m_n102.text = common.getLanguageString("@Mercenary");
            m_n176.text = common.getLanguageString("@CampLevel");
            m_n177.text = common.getLanguageString("@Fighting2");
            m_n66.text = common.getLanguageString("@PropertyDetail");
            m_n88.text = common.getLanguageString("@Train");
            m_n90.text = common.getLanguageString("@Advance");
            m_n92.text = common.getLanguageString("@Formation");
            m_n94.text = common.getLanguageString("@State");
            m_n170.text = common.getLanguageString("@InBreak");
            m_n201.text = common.getLanguageString("@Onekey");
            m_n216.text = common.getLanguageString("@SkillList");
            m_n245.text = common.getLanguageString("@Recharge");
            // One builder is reused for the four attribute captions; setting Length to 0 empties
            // it between captions without allocating again.
            StringBuilder tmp = new StringBuilder();
            tmp.Append(common.getLanguageString("@Strength"));
            tmp.Append(":");
            m_n252.text = tmp.ToString();
            tmp.Length = 0;
            tmp.Append(common.getLanguageString("@Dexterity"));
            tmp.Append(":");
            m_n253.text = tmp.ToString();
            tmp.Length = 0;
            tmp.Append(common.getLanguageString("@Intelligence"));
            tmp.Append(":");
            m_n255.text = tmp.ToString();
            tmp.Length = 0;
            tmp.Append(common.getLanguageString("@AttrName_4"));
            tmp.Append(":");
            m_n254.text = tmp.ToString();
            tmp.Length = 0;

            // Both m_n120 and m_n169 send the same fight request, and both m_n239 and the tip
            // panel m_n240 toggle the tip.
            m_n103.onClick.Add(OnClickShowProperty);
            m_n120.onClick.Add(MercenaryJoinBattle);
            m_n169.onClick.Add(MercenaryJoinBattle);
            m_n117.onClick.Add(TrainMercenary);
            m_n118.onClick.Add(UpgradeMercenary);
            m_n119.onClick.Add(MercenaryHalo);
            m_n199.onClick.Add(OnClickHelpBtn);
            m_n210.onClick.Add(SetAutoEquio);
            m_n215.onClick.Add(OnClickSkill);
            m_n239.onClick.Add(OnClickTip);
            m_n240.onClick.Add(OnClickTip);
            m_n244.onClick.Add(OnClickRecharge);

            // The star list starts empty; RefreshMercenaryInfo later adds one pooled item per star
            // level.
            m_n240.Init();
            m_n129.RemoveChildren();

            // The four skill slots must stay in this order and number, because
            // UpdateMercenarySkill writes to indexes 0 to 3. If a child is not a
            // UI_KeDianJiJiNengKuang, the as-cast stores null.
            _skillItems.Add(m_n172 as UI_KeDianJiJiNengKuang);
            _skillItems.Add(m_n173 as UI_KeDianJiJiNengKuang);
            _skillItems.Add(m_n174 as UI_KeDianJiJiNengKuang);
            _skillItems.Add(m_n175 as UI_KeDianJiJiNengKuang);

            // Position i in this array pairs with UserEquipManager.PartForMercenary[i], so the
            // array order decides which equipment part each slot shows. GetTubiaoKuangByPart,
            // UpdateEquipRedPoint and SetAutoEquio all rely on that pairing.
            tubiaokuang = new GComponent[] { m_n180, m_n181, m_n182, m_n185, m_n184, m_n183 };
            for (int i = 0; i < tubiaokuang.Length; ++i)
            {
                if(tubiaokuang[i] != null)
                {
                    // Keeps the slot-to-part mapping, so that GetPartFromGComponent can still name
                    // the part of a slot that holds no equipment.
                    tubiaokuangDic[tubiaokuang[i]] = UserEquipManager.PartForMercenary[i];
                    tubiaokuang[i].onClick.Add(__clickItem);
                }
            }

            // Must run before any RefreshUnlockMercenaryInfo. It uses Dictionary.Add, so a second
            // call would throw on the existing keys.
            MakeFakeAttr();
            // The "MercenaryTip" entry is written once the player first clicks the tip, so the
            // new-tip marker m_n243 shows only until that first click.
            string promit = SerializeManager.Instance.GetContent("MercenaryTip");
            if (string.IsNullOrEmpty(promit))
            {
                m_n243.visible = true;
            }
            else
            {
                m_n243.visible = false;
            }
            // Filling the selector last means the labels, handlers and slot tables above are ready
            // before the first refresh uses them.
            InitMercenary();
        }

        // 造假的属性
        private void MakeFakeAttr()
        {
            // Each list holds four values, in the order RefreshAttrBar writes them to m_n258,
            // m_n259, m_n260 and m_n261. For example, id 7 gives bars of 90, 60, 50 and 90.
            List<int> list = new List<int>();
            list.Add(90);
            list.Add(60);
            list.Add(50);
            list.Add(90);
            _fakeAttrs.Add(7, list);
            list = new List<int>();
            list.Add(60);
            list.Add(90);
            list.Add(50);
            list.Add(80);
            _fakeAttrs.Add(8, list);
            list = new List<int>();
            list.Add(50);
            list.Add(60);
            list.Add(90);
            list.Add(70);
            _fakeAttrs.Add(9, list);
            list = new List<int>();
            list.Add(100);
            list.Add(80);
            list.Add(70);
            list.Add(100);
            _fakeAttrs.Add(10, list);
            list = new List<int>();
            list.Add(80);
            list.Add(100);
            list.Add(70);
            list.Add(90);
            _fakeAttrs.Add(11, list);
            list = new List<int>();
            list.Add(70);
            list.Add(80);
            list.Add(100);
            list.Add(80);
            _fakeAttrs.Add(12, list);
        }

        public override void Dispose()
        {
            // Listeners and click handlers are removed after the base dispose; the tubiaokuang
            // slot handlers added in OnInit are not removed here.
            base.Dispose();

            EventDispatcher.RemoveEventListener(Events.UIEvents.Mercenary.RefreshMercenary, InitMercenary);
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mercenary.RefreshMercenaryInfo, RefreshMercenaryInfo);
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mercenary.RefreshUnlockMercenaryInfo, RefreshUnlockMercenaryInfo);
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mercenary.RefreshMercenarySkillInfo, UpdateMercenarySkill);
            EventDispatcher.RemoveEventListener(Events.UIEvents.Mercenary.RefreshCurrentMercenaryInfo, RefreshCurrentMercenaryInfo);
            EventDispatcher.RemoveEventListener(Events.UIEvents.Mercenary.RefreshRedPoint, RefreshRedPoint);

            m_n120.onClick.Remove(MercenaryJoinBattle);
            m_n169.onClick.Remove(MercenaryJoinBattle);
            m_n117.onClick.Remove(TrainMercenary);
            m_n118.onClick.Remove(UpgradeMercenary);
            m_n119.onClick.Remove(MercenaryHalo);
            m_n103.onClick.Remove(OnClickShowProperty);
            m_n199.onClick.Remove(OnClickHelpBtn);
            m_n210.onClick.Remove(SetAutoEquio);
            m_n215.onClick.Remove(OnClickSkill);
            m_n239.onClick.Remove(OnClickTip);
            m_n240.onClick.Remove(OnClickTip);
            m_n244.onClick.Remove(OnClickRecharge);
        }

        /// <summary>
        /// Removes the center and middle relations of the tip marker and the two state labels, so
        /// they keep their own placement instead of following the window's center.
        /// </summary>
        protected override void AddSpecialRelation()
        {
            m_n243.RemoveRelation(this, RelationType.Center_Center);

            m_n94.RemoveRelation(this, RelationType.Middle_Middle);
            m_n94.RemoveRelation(this, RelationType.Center_Center);

            m_n170.RemoveRelation(this, RelationType.Center_Center);
            m_n170.RemoveRelation(this, RelationType.Middle_Middle);
        }

        private void InitMercenary()
        {
            ((UI_JiaoSeXuanZe)m_n128).Init();
            // Cleared so that groups dropped from config leave no stale entry. Each group is then
            // added once with 0, even when several mercenaries share it.
            _groupState.Clear();
            foreach (var item in Welrovo.GameData.GameData<Welrovo.GameData.MercenaryData>.dataMap)
            {
                // An owned entry is added under its server RoleId, an unowned one under its config
                // key. Both kinds end up as selector children carrying a RoleID.
                bool flag = ServerDataManager.instance.HasRoleInfoByItemId(item.Key);
                if (!_groupState.ContainsKey(item.Value.Group))
                {
                    _groupState.Add(item.Value.Group, 0);
                }
                if (flag)
                {
                    int roleid = ServerDataManager.instance.GetRoleIdByItemId(item.Key);
                    // Only a role whose state is true is recorded. When several owned roles in one
                    // group pass, the last one met in dataMap order wins.
                    if (ServerDataManager.instance.getRoleState(roleid))
                    {
                        _groupState[item.Value.Group] = roleid;
                    }
                    AddMercenary(roleid, true);
                    ((UI_JiaoSeXuanZe)m_n128).UpdateRedPoint(roleid);
                }
                else
                {
                    AddMercenary(item.Key, false);
                }
            }
            foreach (var item in _groupState)
            {
                // A group counts as active, and so passes true, when a role id was recorded for
                // it; a group still holding 0 passes false.
                EventDispatcher.TriggerEvent<int, bool>(Events.UIEvents.Mercenary.RefreshIconGray, item.Key, item.Value != 0);
            }
            ((UI_JiaoSeXuanZe)m_n128).SelectItem(0);
            // The first child is refreshed through RefreshMercenaryInfo, whichever kind it is.
            // That method returns early whenever getRoleInfoById gives null, after clearing the
            // stars.
            if (((UI_JiaoSeXuanZe)m_n128).GetChildByIndex(0) != null)
            {
                RefreshMercenaryInfo(((UI_JiaoSeXuanZe)m_n128).GetChildByIndex(0).RoleID);
            }
        }

        private void RefreshRedPoint()
        {
            // Every owned role's selector badge is updated, then only the current role's equipment
            // slots, because those are the only slots on screen.
            foreach (var item in ServerDataManager.instance.mUserRoleInfoMap)
            {
                ((UI_JiaoSeXuanZe)m_n128).UpdateRedPoint(item.Value.RoleId);
            }
            UpdateEquipRedPoint(ServerDataManager.instance.getRoleInfoById(_curMercenaryID));
        }

        private void AddMercenary(int roleID, bool isOpen)
        {
            ((UI_JiaoSeXuanZe)m_n128).AddRoleItem(roleID, isOpen);
            // For each owned role it scans every user equip and runs checkPart on the ones not
            // dressed. Five owned roles therefore mean five full scans during one InitMercenary.
            if (isOpen == true)
            {
                foreach (var item in ServerDataManager.instance.mUserEquipInfoMap)
                {
                    if (!UserEquipManager.isDressedWithEquipInfo(item.Value))
                    {
                        UserEquipManager.checkPart(item.Value);
                    }
                }
            }
        }

        private void RefreshCurrentMercenaryInfo()
        {
            RefreshMercenaryInfo(_curMercenaryID);
        }

        /// <summary>
        /// Needs a list of at least four values; a shorter list throws ArgumentOutOfRangeException.
        /// </summary>
        private void RefreshAttrBar(List<int> list)
        {
            m_n258.value = list[0];
            m_n259.value = list[1];
            m_n260.value = list[2];
            m_n261.value = list[3];
        }

        private void RefreshUnlockMercenaryInfo(int roleID)
        {
            // The config id becomes the current id, so later button handlers pass this config id
            // rather than a server RoleId.
            _curMercenaryID = roleID;
            RefreshAttrBar(_fakeAttrs[_curMercenaryID]);
            m_c1.SetSelectedIndex(2);
            // The property page needs an owned role, so its button is disabled here and enabled
            // again by RefreshMercenaryInfo.
            m_n103.enabled = false;

            string packageName = "";
            string resourceName = "";
            MercenaryData.GetHeadIcon(roleID, out packageName, out resourceName);
            m_n171.url = UIPackage.GetItemURL(packageName, resourceName);
            // 清空原来的星星
            m_n129.RemoveChildrenToPool();
            // 加载武将图片
            MercenaryData.GetHalfIcon(roleID, out packageName, out resourceName);
            // The half-body image is loaded by a resource path built from this prefix and the
            // resource name, not by a package URL like the head icon.
            StringBuilder sb = new StringBuilder("UI/wuijangbanshen/");
            sb.Append(resourceName);
            m_n138.url = sb.ToString();
            sb.Length = 0;

            StringBuilder content = new StringBuilder();
            // 名字重置位置
            m_n54.autoSize = AutoSizeType.Both;

            // 武将介绍
            int groupID = MercenaryData.GetGroupId(roleID);
            // The name line is the profession name followed by a bracketed group label, wrapped by
            // the QualityColor[2] format. A group other than 1 or 2 gets an empty "[]" and leaves
            // the recharge button as it was.
            sb.Append(RoleData.GetProfessionNameByRoleId(roleID));
            content.Append("[");
            if (groupID == 1)
            {
                content.Append(common.getLanguageString("@FirstMate"));
                // The recharge button and its label are hidden for group 1 and shown for group 2.
                m_n244.visible = false;
                m_n245.visible = false;
            }
            else if (groupID == 2)
            {
                content.Append(common.getLanguageString("@SecondMate"));
                m_n244.visible = true;
                m_n245.visible = true;
            }
            content.Append("]");
            sb.Append(string.Format(Assets.Scripts.GameLogic.GameConfig.QualityColor[2], content));

            m_n54.text = sb.ToString();

            sb.Length = 0;
            sb.Append("[");
            // Profession names are stored at an offset of 100000; profession 3, for example, reads
            // content key 100003.
            sb.Append(FreeTypeData.GetContent(100000 + RoleData.GetProfessionByRoleId(roleID)));
            sb.Append("]");
            m_n75.text = sb.ToString();
            sb.Length = 0;

            // An unowned mercenary has no level of its own, so this shows the level from
            // mUserRoleInfo.
            m_n179.text = Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.Level.ToString();

            // Lets the selector resize icons for this group; RefreshIconGray is not fired here.
            EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.RefreshIconSize,groupID);
        }

        // 刷新武将详情界面的信息显示
        private void RefreshMercenaryInfo(int roleID)
        {
            // The id is stored before the null check, so the buttons target this role even when
            // its RoleInfo is missing.
            _curMercenaryID = roleID;

            m_n103.enabled = true;

            ProtoFiles.RoleInfo info = ServerDataManager.instance.getRoleInfoById(roleID);
            // Stars are cleared before the null check, so a role without RoleInfo shows no stars
            // while the rest of the view keeps its previous content.
            m_n129.RemoveChildrenToPool();
            if (info == null) return;

            string packageName, resourceName;
            MercenaryData.GetHeadIcon(info.ItemId, out packageName, out resourceName);
            m_n171.url = UIPackage.GetItemURL(packageName, resourceName);

            MercenaryData.GetHalfIcon(info.ItemId, out packageName, out resourceName);
            StringBuilder sb = new StringBuilder("UI/wuijangbanshen/");
            sb.Append(resourceName);
            m_n138.url = sb.ToString();

            // One pooled star item is added per level; StarLevel 0 leaves the list empty.
            for (int i = 0; i < info.StarLevel; i++)
            {
                m_n129.AddItemFromPool();
            }

            // Detail, state, equipment and skills are redrawn in turn from the same RoleInfo, then
            // the red points of all mercenaries are checked again.
            UpdateMercenaryDetail(info);
            UpdateMercenaryState(info);
            UpdateMercenaryEquip(info);
            UpdateMercenarySkill(info);

            UserEquipManager.CheckAllMercenaryRedPoint();
        }

        private void UpdateMercenaryDetail(ProtoFiles.RoleInfo info)
        {
            StringBuilder itemInfo = new StringBuilder();
            StringBuilder content = new StringBuilder();
            m_n54.autoSize = AutoSizeType.Both;

            // The name line repeats the layout used for unowned roles, with the server name in
            // place of the profession name.
            int groupid = MercenaryData.GetGroupId(info.ItemId);
            itemInfo.Append(info.Name);
            content.Append("[");
            if (groupid == 1)
            {
                content.Append(common.getLanguageString("@FirstMate"));
            }
            else if (groupid == 2)
            {
                content.Append(common.getLanguageString("@SecondMate"));
            }
            content.Append("]");
            itemInfo.Append(string.Format(Assets.Scripts.GameLogic.GameConfig.QualityColor[2], content));

            m_n54.text = itemInfo.ToString();

            itemInfo.Length = 0;
            itemInfo.Append("[");
            itemInfo.Append(FreeTypeData.GetContent(100000 + info.Prof));
            itemInfo.Append("]");
            m_n75.text = itemInfo.ToString();
            itemInfo.Length = 0;

            // Only the bare number reaches m_n179; the caption text built into itemInfo is cleared
            // on the next step.
            itemInfo.Append(common.getLanguageString("@CampLevel"));
            itemInfo.Append(info.Level);
            m_n179.text = info.Level.ToString();

            itemInfo.Length = 0;
            itemInfo.Append(common.getLanguageString("@FightingCapacity"));
            itemInfo.Append(info.Fight);
            m_n178.text = info.Fight.ToString();

            itemInfo.Length = 0;
            itemInfo.Append(common.getLanguageString("@AttrName_101"));
            m_n57.text = itemInfo.ToString();
            itemInfo.Length = 0;
            itemInfo.Append(common.getLanguageString("@AttrName_4"));
            m_n58.text = itemInfo.ToString();
            itemInfo.Length = 0;
            itemInfo.Append(common.getLanguageString("@AttrName_1"));
            m_n59.text = itemInfo.ToString();
            itemInfo.Length = 0;
            itemInfo.Append(common.getLanguageString("@AttrName_102"));
            m_n69.text = itemInfo.ToString();
            itemInfo.Length = 0;
            itemInfo.Append(common.getLanguageString("@AttrName_3"));
            m_n70.text = itemInfo.ToString();
            itemInfo.Length = 0;
            itemInfo.Append(common.getLanguageString("@AttrName_2"));
            m_n71.text = itemInfo.ToString();

            itemInfo.Length = 0;
            // The six attribute values come from GetRoleAttr for the given RoleInfo; the captions
            // above come from language keys.
            m_n60.text = ServerDataManager.instance.GetRoleAttr(info, ProtoFiles.attr.STRENGHT).ToString();
            m_n61.text = ServerDataManager.instance.GetRoleAttr(info, ProtoFiles.attr.HP).ToString();
            m_n62.text = ServerDataManager.instance.GetRoleAttr(info, ProtoFiles.attr.STAMINA).ToString();
            m_n72.text = ServerDataManager.instance.GetRoleAttr(info, ProtoFiles.attr.MP).ToString();
            m_n73.text = ServerDataManager.instance.GetRoleAttr(info, ProtoFiles.attr.INTELLECT).ToString();
            m_n74.text = ServerDataManager.instance.GetRoleAttr(info, ProtoFiles.attr.AGILITY).ToString();
            m_n196.text = common.getLanguageString("@Occupation3");
        }

        private void UpdateMercenaryState(ProtoFiles.RoleInfo info)
        {
            int groupid = MercenaryData.GetGroupId(info.ItemId);
            // Status 1 selects page 0 and records this role as its group's active one. Any other
            // status selects page 1 and clears the group to 0, but only when this role was the one
            // recorded.
            if (info.Status == 1)
            {
                m_c1.SetSelectedIndex(0);
                if (_groupState.ContainsKey(groupid))
                {
                    _groupState[groupid] = info.RoleId;
                }
            }
            else
            {
                m_c1.SetSelectedIndex(1);
                if (_groupState.ContainsKey(groupid) && _groupState[groupid] == info.RoleId)
                {
                    _groupState[groupid] = info.Status == 1 ? info.RoleId : 0;
                }
            }
            // The group id must already be a key, which InitMercenary guarantees for every
            // configured group; an unknown group throws KeyNotFoundException here.
            EventDispatcher.TriggerEvent<int, bool>(Events.UIEvents.Mercenary.RefreshIconGray, groupid, _groupState[groupid] == 0 ? false : true);
            EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.RefreshIconSize, groupid);
        }

        private void MercenaryJoinBattle()
        {
            IsReqJoin = true;
            ProtoFiles.HPRoleFight data = new ProtoFiles.HPRoleFight();
            data.RoleId = _curMercenaryID;
            // Only the request is sent; the window changes nothing else here, so the visible state
            // depends on the events that follow the server's reply.
            ServerProxy.Instance.SendPakcet(data);
        }

        private void TrainMercenary()
        {
            // The current id is passed by event inside the open callback, so the training window
            // gets it once it is open. The upgrade and halo handlers below follow the same
            // pattern.
            UIManager.Instance.OpenWindow("UI_wujiangpeiyang", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.RefreshTrainMercenaryInfo, _curMercenaryID);
            });
        }

        private void UpgradeMercenary()
        {
            UIManager.Instance.OpenWindow("UI_WuJiangShengXing_win", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.RefreshUpgradeMercenaryInfo, _curMercenaryID);
            });
        }

        private void MercenaryHalo()
        {
            ProtoFiles.RoleInfo info = ServerDataManager.instance.getRoleInfoById(_curMercenaryID);
            UIManager.Instance.OpenWindow("UI_bingfa_win", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent<int>(Events.UIEvents.Mercenary.InitMercenaryHalo, _curMercenaryID);
            });
        }

        private void ShowMercenarySkill()
        {
            UIManager.Instance.OpenWindow("UI_MercenarySkill", WindowType.CenterScreenWindow);
        }

        private void OnClickHelpBtn()
        {
            PageManager.ShowHelpWindow("HelpMercenary");      
        }

        private void OnClickShowProperty()
        {
            PageManager.ShowRoleProperyPage(_curMercenaryID);
        }

        private UI_TuBiaoKuang2 GetTubiaoKuangByPart(int part)
        {
            // Finds the index of the part in PartForMercenary and returns the slot at that same
            // index. With the order set in OnInit, index 3 returns m_n185; a part not in the array
            // returns null.
            int[] parts = UserEquipManager.PartForMercenary;
            for (int i = 0; i < parts.Length; ++i)
            {
                if (part == parts[i])
                {
                    return (UI_TuBiaoKuang2)tubiaokuang[i];
                }
            }
            return null;
        }

        private void UpdateEquipRedPoint(ProtoFiles.RoleInfo roleinfo)
        {
            // A missing RoleInfo leaves the slot badges as they were.
            if (roleinfo == null) return;
            for (int i = 0; i < tubiaokuang.Length; ++i)
            {
                UI_TuBiaoKuang2 tmpBox = (UI_TuBiaoKuang2)tubiaokuang[i];
                if (tmpBox == null) continue;
                bool hasPoint = UserEquipManager.isPartNeedNotice(UserEquipManager.PartForMercenary[i], roleinfo.RoleId);
                tmpBox.ShowRedNotice(hasPoint);
            }
        }

        private void UpdateMercenaryEquip(ProtoFiles.RoleInfo roleinfo)
        {
            // Every slot is reset first, so a slot whose equip has been removed shows empty
            // instead of keeping the old item.
            foreach (UI_TuBiaoKuang2 tubiao in tubiaokuang)
            {
                if (tubiao != null)
                {
                    tubiao.Reset();
                }
            }
            // An equip is skipped when its EquipInfo is unknown or when its part has no slot in
            // this window.
            foreach (ProtoFiles.RoleEquip roleEquip in roleinfo.Equips)
            {
                ProtoFiles.EquipInfo equipinfo = ServerDataManager.instance.getEquipInfoById(roleEquip.EquipId);
                UI_TuBiaoKuang2 tubiao = GetTubiaoKuangByPart(roleEquip.Part);
                if (equipinfo != null && tubiao != null)
                {
                    tubiao.Init(equipinfo);
                }
            } 
            UpdateEquipRedPoint(roleinfo);
            (m_n128 as UI_JiaoSeXuanZe).UpdateRedPoint(roleinfo.RoleId);
        }

        private void UpdateMercenarySkill(int merId)
        {
            (m_n128 as UI_JiaoSeXuanZe).UpdateRedPoint(merId);
            // The skill slots are redrawn by the RoleInfo overload, then every mercenary's red
            // points are rechecked.
            UpdateMercenarySkill(ServerDataManager.instance.getRoleInfoById(merId));
            UserEquipManager.CheckAllMercenaryRedPoint();
        }

        private List<UI_KeDianJiJiNengKuang> _skillItems = new List<UI_KeDianJiJiNengKuang>();
        private void UpdateMercenarySkill(ProtoFiles.RoleInfo roleinfo)
        {
            List<int> list = SkillManager.instance.getMerEquipSkillListByMerId(roleinfo.RoleId);
            // When the skill list is null, the four slots keep what they showed for the previous
            // role.
            if (list == null)
                return;
            ReplaceSkillPage.instance.fillMerSkillItemIdMap(roleinfo.RoleId);
            // The first list.Count slots show real skills; the rest are initialized with the
            // number i + 1 and false. A list of two fills slots 0 and 1, and slots 2 and 3 get 3
            // and 4. List entries past the fourth are ignored.
            for (int i = 0; i < 4; ++i)
            {
                if (i < list.Count)
                {
                    _skillItems[i].Init(roleinfo.RoleId, ReplaceSkillPage.instance.GetRealSkillId(list[i]), true);
                }
                else
                {
                    _skillItems[i].Init(roleinfo.RoleId, i + 1, false);
                }
            }
        }

        private GComponent[] tubiaokuang;
        private Dictionary<GComponent, int> tubiaokuangDic = new Dictionary<GComponent, int>();

        /// <summary>
        /// Returns 0 for a component that is not one of the six slots.
        /// </summary>
        public int GetPartFromGComponent(GComponent obj)
        {
            if (tubiaokuangDic.ContainsKey(obj))
            {
                return tubiaokuangDic[obj];
            }
            return 0;
        }

        void __clickItem(EventContext context)
        {
            // PageInfo is filled first, and EquipUp is set as the callback the equip pages call
            // with the chosen equip id.
            UI_TuBiaoKuang2 tbk = (UI_TuBiaoKuang2)context.sender;
            SetSelectInfo(tbk);
            PageInfo.callback = EquipUp;
            // A filled slot opens the equip detail window. Clicking it while that window shows
            // closes it instead, and a window that exists but is hidden is opened again.
            if (tbk.mEquipinfo != null)
            {
                GamePrecedure.CurrentGoodID = tbk.mEquipinfo.Id;
                PageInfo.roleId = _curMercenaryID;
                PageInfo.currentEquipId = tbk.mEquipinfo.Id;
                PageInfo.filterType = EquipFilterType.Dress;
                WindowEx win = UIManager.Instance.GetWindow("UI_ZhuangBeiXiangQing");
                if (win == null)
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiXiangQing", WindowType.CenterScreenWindow);
                }
                else if (win.isShowing == true)
                {
                    UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing");
                }
                else
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiXiangQing", WindowType.CenterScreenWindow);
                }
            }
            else
            {
                // An empty slot toggles the equip change window in the same way, and asks it to
                // refresh its suit list with false after opening.
                WindowEx win = UIManager.Instance.GetWindow("UI_ZhuangBeiGengHuan");
                if (win == null)
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan", WindowType.CenterScreenWindow, () =>
                    {
                        EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshSuits, false);
                    });
                }
                else if (win.isShowing == true)
                {
                    UIManager.Instance.CloseWindow("UI_ZhuangBeiGengHuan");
                }
                else
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan", WindowType.CenterScreenWindow, () =>
                    {
                        EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshSuits, false);
                    });
                }
            }
        }

        /// <summary>
        /// Sends a dress request for PageInfo.roleId, so callers must set that field first;
        /// SetAutoEquio and SetSelectInfo both do. Nothing is sent when the id is not among the
        /// user's equips.
        /// </summary>
        private void EquipUp(long id)
        {
            ProtoFiles.HPEquipDress data = new ProtoFiles.HPEquipDress();
            data.EquipId = id;
            data.RoleId = PageInfo.roleId;

            ProtoFiles.RoleEquip roleEquip = null;
            ProtoFiles.EquipInfo ownEquipInfo = UserEquipManager.getUserEquipById(id);
            if (ownEquipInfo != null)
            {
                int part = EquipManager.getPartById(ownEquipInfo.EquipId);
                PageInfo.targetPart = part;
                PageInfo.currentEquipId = data.EquipId;
                PageInfo.roleId = data.RoleId;
                // The current equip at that part is looked up on the player's own role when the
                // ids match, otherwise on the mercenary. An empty part sends "On" and an occupied
                // one sends "Change".
                if (data.RoleId == ServerDataManager.instance.mUserRoleInfo.RoleId)
                {
                    roleEquip = UserInfoManager.getEquipByPart(part);
                }
                else
                {
                    roleEquip = UserMercenaryManager.getEquipByPart(PageInfo.roleId, part);
                }
                if (roleEquip == null)
                {
                    data.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["On"];
                }
                else
                {
                    data.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["Change"];
                }
                ProtoFiles.HPEquipDress proRoleDressEquip = data;
                ServerProxy.Instance.SendPakcet(proRoleDressEquip);
            }
        }

        /// <summary>
        /// A filled slot takes its part from the equip's config id. An empty slot takes it from
        /// tubiaokuangDic, and selectedEquipId is reset in both cases.
        /// </summary>
        private void SetSelectInfo(UI_TuBiaoKuang2 obj)
        {
            if (obj != null)
            {
                if (obj.mEquipinfo != null)
                {
                    PageInfo.roleId = _curMercenaryID;
                    PageInfo.currentEquipId = obj.mEquipinfo.Id;
                    PageInfo.selectedEquipId = 0;
                    PageInfo.targetPart = EquipManager.getPartById(obj.mEquipinfo.EquipId);
                }
                else
                {
                    PageInfo.roleId = _curMercenaryID;
                    PageInfo.currentEquipId = 0;
                    PageInfo.selectedEquipId = 0;
                    PageInfo.targetPart = GetPartFromGComponent(obj);
                }
            }
        }

        private void OnClickTip()
        {
            // The first click also hides the new-tip marker and saves "MercenaryTip", so OnInit
            // keeps the marker hidden in later sessions.
            if (m_n243.visible)
            {
                SerializeManager.Instance.SetContent("MercenaryTip", "done");
                m_n243.visible = false;
            }
            // Clicks that arrive while the transition is still playing are ignored, so the shown
            // flag cannot fall out of step with the animation.
            if (m_t8.playing)
            {
                return;
            }
            _isShowTip = !_isShowTip;
            // A slide timer still running from the other direction is deleted first, so that two
            // timers never move the panel at once.
            if (timer != 0)
            {
                TimerHeap.DelTimer(timer);
            }
            if (_isShowTip)
            {
                m_t8.Play(() =>
                {
                    m_n240.touchable = true;
                });
                // Each tick moves the panel up by 4 and deletes the timer when y is exactly 0.
                // Starting from y = 400, that happens on the 100th tick.
                timer = TimerHeap.AddTimer(0, 10, () =>
                {
                    Vector3 pos = m_n240.position;
                    pos.y -= 4;
                    m_n240.position = pos;
                    if (pos.y == 0)
                    {
                        TimerHeap.DelTimer(timer);
                    }
                });
            }
            else
            {
                m_t8.PlayReverse(() =>
                {
                    m_n240.touchable = false;
                });
                // This is the reverse of the slide above. It stops only when y reaches exactly
                // 400, so the panel must start on a 4-unit step below 400. A timer still running
                // from the previous direction is deleted before this one starts.
                timer = TimerHeap.AddTimer(0, 10, () =>
                {
                    Vector3 pos = m_n240.position;
                    pos.y += 4;
                    m_n240.position = pos;
                    if (pos.y == 400)
                    {
                        TimerHeap.DelTimer(timer);
                    }
                });
            }
        }

        private void OnClickRecharge()
        {
			// Opens the recharge window through the overload taking two flags instead of a
			// WindowType.
			UIManager.Instance.OpenWindow("UI_ChongZhi_win", false, true);
        }

        private void OnClickSkill()
        {
            UIManager.Instance.OpenWindow("UI_jineng2_win", WindowType.CenterScreenWindow, () =>
            {
                // Page 2 means an unowned mercenary is shown, so the skill window gets the unlock
                // event and the config id instead of a server RoleId.
                if (m_c1.selectedIndex != 2)
                {
                    EventDispatcher.TriggerEvent<int>(Events.UIEvents.Skill.RefreshChangeMercenary, _curMercenaryID);
                }
                else
                {
                    EventDispatcher.TriggerEvent<int>(Events.UIEvents.Skill.RefreshChangeUnlockMercenary, _curMercenaryID);
                }
            });
        }

        private void SetAutoEquio()
        {
            for (int i = 0; i < tubiaokuang.Length; ++i)
            {
                UI_TuBiaoKuang2 tmpBox = (UI_TuBiaoKuang2)tubiaokuang[i];
                if (tmpBox == null) continue;
                // GetPartEquipID returns 0 when no equip is offered for that part, and such parts
                // are skipped.
                long id = UserEquipManager.GetPartEquipID(UserEquipManager.PartForMercenary[i], _curMercenaryID);
                if (id != 0)
                {
                    ProtoFiles.RoleEquip roleEquip = UserMercenaryManager.getEquipByPart(_curMercenaryID, UserEquipManager.PartForMercenary[i]);
                    PageInfo.roleId = _curMercenaryID;
                    // A request is sent only when the part is empty or holds a different equip, so
                    // already-matching slots cost no packet and each changed slot sends one.
                    if (roleEquip != null)
                    {
                        if (roleEquip.EquipId != id)
                        {
                            EquipUp(id);
                        }
                    }
                    else
                    {
                        EquipUp(id);
                    }
                }
            }
        }
    }
}
