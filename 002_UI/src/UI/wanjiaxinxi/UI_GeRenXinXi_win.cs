/*
 * Shows another player's profile, or one of their mercenaries: attributes, equipment slots and a
 * character model, plus a star list and halo items for mercenaries, and buttons to shield, chat
 * with, or add or delete a friend. All data is read from PageManager's static otherPlayerInfo and
 * otherMercenaryInfo. The RefreshOtherInfo event picks the role type and sends control to
 * RefreshPlayer or RefreshMercenary. Both of those fill their own fields and then call Refresh for
 * attributes and equipment. Server replies to friend and shield requests patch flags on
 * PageManager.otherPlayerInfo and re-run RefreshButtonState. OnInit subscribes the listeners and
 * Dispose removes them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using UI.CommonUI;
using UI.xiaojiangnan;
using UI.cikenan;
using UI.moushinan;
using UI.xiaojiangnv;
using UI.cikenv;
using UI.moushinv;


namespace UI.wanjiaxinxi
{
    public class UI_GeRenXinXi_win : WindowEx
    {
        public const string URL = "ui://ctaxpj6pqqkf1";

        /// <summary>
        /// Its selected index is set to the role type minus one in RefreshOtherInfo.
        /// </summary>
        public Controller m_c1;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n3;
        public GComponent m_n4;
        public GTextField m_n5;
        public GImage m_n6;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GImage m_n11;
        public GImage m_n12;
        public GTextField m_n13;
        public GTextField m_n16;
        public GTextField m_n17;
        public GTextField m_n18;
        public GTextField m_n19;
        public GTextField m_n20;
        public GTextField m_n21;
        public GTextField m_n22;
        public GTextField m_n23;
        public GTextField m_n24;
        public GTextField m_n25;
        public GTextField m_n26;
        public GTextField m_n27;
        public GTextField m_n28;
        public GTextField m_n29;
        public GImage m_n31;
        /// <summary>
        /// Holds six child containers; InitMode adds the character model to the one that matches
        /// prof.
        /// </summary>
        public UI_juesezhujian m_n130;
        public GLoader m_n96;
        public GComponent m_n32;
        public GImage m_n36;
        public GLoader m_n45;
        public GComponent m_n39;
        public GComponent m_n40;
        public GComponent m_n41;
        public GComponent m_n53;
        public GComponent m_n52;
        public GComponent m_n48;
        public GTextField m_n49;
        public GTextField m_n50;
        public GTextField m_n51;
        public GComponent m_n54;
        public GComponent m_n55;
        public GComponent m_n56;
        public GComponent m_n57;
        public GComponent m_n58;
        public GComponent m_n59;
        public GTextField m_n60;
        public GTextField m_n61;
        public GTextField m_n62;
        public GTextField m_n64;
        public GTextField m_n65;
        public GTextField m_n66;
        public GTextField m_n67;
        public GTextField m_n68;
        public GTextField m_n69;
        public GTextField m_n70;
        public GTextField m_n71;
        public GTextField m_n72;
        public GTextField m_n73;
        public GTextField m_n74;
        /// <summary>
        /// Rebuilt by RefreshMercenary with one pooled item per star level.
        /// </summary>
        public GTextField m_n75;
        public GTextField m_n76;
        public GTextField m_n77;
        public GTextField m_n78;
        public GTextField m_n79;
        public GComponent m_n84;
        public GComponent m_n85;
        public GTextField m_n86;
        public GImage m_n93;
        /// <summary>
        /// Loads the mercenary half-body picture built in RefreshMercenary.
        /// </summary>
        public GList m_n87;
        public GComponent m_n88;
        public GComponent m_n89;
        public GComponent m_n90;
        public GTextField m_n95;

        /// <summary>
        /// Copied from PageManager.otherPlayerInfo in OnShown; the button logic and reply handlers
        /// read PageManager.otherPlayerInfo directly.
        /// </summary>
        bool isFriend = false;

        bool isShield = false;
        /// <summary>
        /// Main-role slots indexed by equipment Part. Index 0 is null, so valid parts run from 1 to
        /// 10 across the 11 entries.
        /// </summary>
        private GComponent[] tubiaokuang;

        /// <summary>
        /// Mercenary slots. Position i holds the slot for UserEquipManager.PartForMercenary[i], so
        /// the two arrays must stay the same length and order.
        /// </summary>
        private GComponent[] tubiaokuangMer;

        /// <summary>
        /// Filled from m_n88, m_n89 and m_n90 in OnInit; RefreshMercenary initialises them by
        /// position in the halo group.
        /// </summary>
        private List<UI_TuBiaoKuang1> _haloItems = new List<UI_TuBiaoKuang1>();

        /// <summary>
        /// Maps each non-null main-role slot back to its index in tubiaokuang. Mercenary slots
        /// reuse the same components, so they resolve to their main-role index.
        /// </summary>
        private Dictionary<GComponent, int> tubiaokuangDic = new Dictionary<GComponent, int>();

        /// <summary>
        /// The cast throws if the package item is not created as this class.
        /// </summary>
        public static UI_GeRenXinXi_win CreateInstance()
        {
            return (UI_GeRenXinXi_win)UIPackage.CreateObject("wanjiaxinxi", "个人信息_win");
        }

        /// <summary>
        /// Binds each field by child position, so the order must match the component layout; a
        /// reordered child makes a cast throw or binds the wrong element.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = this.GetControllerAt(0);
            m_n1 = (GImage)this.GetChildAt(0);
            m_n2 = (GImage)this.GetChildAt(1);
            m_n3 = (GImage)this.GetChildAt(2);
            m_n4 = (GComponent)this.GetChildAt(3);
            m_n5 = (GTextField)this.GetChildAt(4);
            m_n6 = (GImage)this.GetChildAt(5);
            m_n7 = (GImage)this.GetChildAt(6);
            m_n8 = (GImage)this.GetChildAt(7);
            m_n9 = (GImage)this.GetChildAt(8);
            m_n11 = (GImage)this.GetChildAt(9);
            m_n12 = (GImage)this.GetChildAt(10);
            m_n13 = (GTextField)this.GetChildAt(11);
            m_n16 = (GTextField)this.GetChildAt(12);
            m_n17 = (GTextField)this.GetChildAt(13);
            m_n18 = (GTextField)this.GetChildAt(14);
            m_n19 = (GTextField)this.GetChildAt(15);
            m_n20 = (GTextField)this.GetChildAt(16);
            m_n21 = (GTextField)this.GetChildAt(17);
            m_n22 = (GTextField)this.GetChildAt(18);
            m_n23 = (GTextField)this.GetChildAt(19);
            m_n24 = (GTextField)this.GetChildAt(20);
            m_n25 = (GTextField)this.GetChildAt(21);
            m_n26 = (GTextField)this.GetChildAt(22);
            m_n27 = (GTextField)this.GetChildAt(23);
            m_n28 = (GTextField)this.GetChildAt(24);
            m_n29 = (GTextField)this.GetChildAt(25);
            m_n31 = (GImage)this.GetChildAt(26);
            m_n130 = (UI_juesezhujian)this.GetChildAt(27);
            m_n96 = (GLoader)this.GetChildAt(28);
            m_n32 = (GComponent)this.GetChildAt(29);
            m_n36 = (GImage)this.GetChildAt(30);
            m_n45 = (GLoader)this.GetChildAt(31);
            m_n39 = (GComponent)this.GetChildAt(32);
            m_n40 = (GComponent)this.GetChildAt(33);
            m_n41 = (GComponent)this.GetChildAt(34);
            m_n53 = (GComponent)this.GetChildAt(35);
            m_n52 = (GComponent)this.GetChildAt(36);
            m_n48 = (GComponent)this.GetChildAt(37);
            m_n49 = (GTextField)this.GetChildAt(38);
            m_n50 = (GTextField)this.GetChildAt(39);
            m_n51 = (GTextField)this.GetChildAt(40);
            m_n54 = (GComponent)this.GetChildAt(41);
            m_n55 = (GComponent)this.GetChildAt(42);
            m_n56 = (GComponent)this.GetChildAt(43);
            m_n57 = (GComponent)this.GetChildAt(44);
            m_n58 = (GComponent)this.GetChildAt(45);
            m_n59 = (GComponent)this.GetChildAt(46);
            m_n60 = (GTextField)this.GetChildAt(47);
            m_n61 = (GTextField)this.GetChildAt(48);
            m_n62 = (GTextField)this.GetChildAt(49);
            m_n64 = (GTextField)this.GetChildAt(50);
            m_n65 = (GTextField)this.GetChildAt(51);
            m_n66 = (GTextField)this.GetChildAt(52);
            m_n67 = (GTextField)this.GetChildAt(53);
            m_n68 = (GTextField)this.GetChildAt(54);
            m_n69 = (GTextField)this.GetChildAt(55);
            m_n70 = (GTextField)this.GetChildAt(56);
            m_n71 = (GTextField)this.GetChildAt(57);
            m_n72 = (GTextField)this.GetChildAt(58);
            m_n73 = (GTextField)this.GetChildAt(59);
            m_n74 = (GTextField)this.GetChildAt(60);
            m_n75 = (GTextField)this.GetChildAt(61);
            m_n76 = (GTextField)this.GetChildAt(62);
            m_n77 = (GTextField)this.GetChildAt(63);
            m_n78 = (GTextField)this.GetChildAt(64);
            m_n79 = (GTextField)this.GetChildAt(65);
            m_n84 = (GComponent)this.GetChildAt(66);
            m_n85 = (GComponent)this.GetChildAt(67);
            m_n86 = (GTextField)this.GetChildAt(68);
            m_n93 = (GImage)this.GetChildAt(69);
            m_n87 = (GList)this.GetChildAt(70);
            m_n88 = (GComponent)this.GetChildAt(71);
            m_n89 = (GComponent)this.GetChildAt(72);
            m_n90 = (GComponent)this.GetChildAt(73);
            m_n95 = (GTextField)this.GetChildAt(74);
        }

        /// <summary>
        /// The model currently on screen; the Prof setter disposes it before building a
        /// replacement.
        /// </summary>
        private GComponent roleMode { get; set; }
        private int prof { get; set; }
        /// <summary>
        /// Setting Prof always rebuilds the model, even when the value is unchanged. For example,
        /// Prof = 2 disposes the old model and adds a new UI_CiKeNan to m_n130.m_n2. A value
        /// outside 1–6 leaves roleMode null, so no model is shown.
        /// </summary>
        public int Prof
        {
            get { return prof; }
            set
            {
                prof = value;
                if (roleMode != null)
                    roleMode.Dispose();
                roleMode = InitMode();
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
            // The array position is the equipment Part. The leading null keeps parts 1-based and
            // gives Part 0 no slot.
            GComponent[] tempArr = new GComponent[]
            {
                
                null ,
                m_n41,
                m_n40,
                m_n39,
                m_n32,
                m_n54,
                m_n55,
                m_n56,
                m_n57,
                m_n58,
                m_n59,
            };
            // The first four entries are shared with the main-role array; the rest run from m_n59
            // down to m_n56 to line up with PartForMercenary.
            GComponent[] tempArr2 = new GComponent[]
            {
                m_n41,
                m_n40,
                m_n39,
                m_n32,
                m_n59,
                m_n58,
                m_n57,
                m_n56
            };
            // These children must be UI_TuBiaoKuang1; otherwise `as` stores null, and the halo
            // Init call in RefreshMercenary would hit a null item.
            this._haloItems.Add(this.m_n88 as UI_TuBiaoKuang1);
            this._haloItems.Add(this.m_n89 as UI_TuBiaoKuang1);
            this._haloItems.Add(this.m_n90 as UI_TuBiaoKuang1);
            this.tubiaokuang = tempArr;
            this.tubiaokuangMer = tempArr2;
            // Each non-null slot gets a click handler and a dictionary entry. Dictionary.Add
            // throws on a duplicate key, so each component may appear only once in tempArr.
            for (int i = 0; i < tempArr.Length; i++)
            {
                if (tempArr[i] != null)
                {
                    this.tubiaokuangDic.Add(tempArr[i], i);
                    tempArr[i].onClick.Add(__clickItem);
                }
            }

            // Fixed localized labels are set once here; RefreshPlayer and RefreshMercenary later
            // overwrite m_n78.
            m_n13.text = common.getLanguageString("@Gerenxinxi_text2");
            m_n17.text = common.getLanguageString("@Gerenxinxi_text3");
            m_n78.text = common.getLanguageString("@Gerenxinxi_text4");
            m_n61.text = common.getLanguageString("@Gerenxinxi_text5");
            m_n62.text = common.getLanguageString("@Gerenxinxi_text6");
            m_n49.text = common.getLanguageString("@Gerenxinxi_text7");
            m_n50.text = common.getLanguageString("@Gerenxinxi_text8");
            m_n51.text = common.getLanguageString("@Gerenxinxi_text9");

            // Button handlers; Dispose removes each one.
            m_n4.onClick.Add(Close);
            m_n53.onClick.Add(ToShield);
            m_n52.onClick.Add(ToChat);
            m_n48.onClick.Add(ToAddOrDelFriend);
            // Server reply events for friend and shield requests. They stay subscribed until
            // Dispose removes them from the static dispatcher.
            EventDispatcher.AddEventListener<ProtoFiles.HPFriendAddRet>(Events.UIEvents.OnAddFriendRecv_Info, OnAddFriend);
            EventDispatcher.AddEventListener<ProtoFiles.HPFriendDelRet>(Events.UIEvents.OnDeletFriendRecv_Info, OnDelFriend);
            EventDispatcher.AddEventListener(Events.UIEvents.OnShieldFriendRecv_Info, OnShield);
            EventDispatcher.AddEventListener(Events.UIEvents.OnUnShieldFriendRecv_Info, OnUnShield);

            // This event is what fills the window; nothing is loaded into the fields until it
            // fires.
            EventDispatcher.AddEventListener<ProtoFiles.roleType>(Events.UIEvents.PlayerInfo.RefreshOtherInfo, RefreshOtherInfo);
        }

       

        /// <summary>
        /// Does a linear search of PartForMercenary and returns the slot at the matching position.
        /// For example, if PartForMercenary[2] equals part, it returns tubiaokuangMer[2], which is
        /// m_n39. A part that is not in the list returns null.
        /// </summary>
        private UI_TuBiaoKuang1 GetTubiaoKuangByPart(int part)
        {
            int[] partsForMer = UserEquipManager.PartForMercenary;
            for (int i = 0; i < partsForMer.Length; i++)
			{
                if (partsForMer[i] == part)
                    return this.tubiaokuangMer[i] as UI_TuBiaoKuang1;
			}
            return null; 
        }

        /// <summary>
        /// Copies the flags before the base class shows the window.
        /// </summary>
        protected override void OnShown()
        {
            if (PageManager.otherPlayerInfo != null)
            {
                isShield = PageManager.otherPlayerInfo.IsShield;
                isFriend = PageManager.otherPlayerInfo.IsFriend;
            }
            base.OnShown();
        }

        /// <summary>
        /// Unhooks every handler that OnInit added, so the static EventDispatcher no longer calls
        /// into this window.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            m_n4.onClick.Remove(Close);
            m_n53.onClick.Remove(ToShield);
            m_n52.onClick.Remove(ToChat);
            m_n48.onClick.Remove(ToAddOrDelFriend);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPFriendAddRet>(Events.UIEvents.OnAddFriendRecv_Info, OnAddFriend);
            EventDispatcher.RemoveEventListener<ProtoFiles.HPFriendDelRet>(Events.UIEvents.OnDeletFriendRecv_Info, OnDelFriend);
            EventDispatcher.RemoveEventListener(Events.UIEvents.OnShieldFriendRecv_Info, OnShield);
            EventDispatcher.RemoveEventListener(Events.UIEvents.OnUnShieldFriendRecv_Info, OnUnShield);
            EventDispatcher.RemoveEventListener<ProtoFiles.roleType>(Events.UIEvents.PlayerInfo.RefreshOtherInfo, RefreshOtherInfo);
        }
        /// <summary>
        /// Returns the slot's Part index. An unknown component returns 0, the same index as the
        /// empty leading slot.
        /// </summary>
        public int GetPartFromGComponent(GComponent obj)
        {
            if (this.tubiaokuangDic.ContainsKey(obj))
                return this.tubiaokuangDic[obj];

            return 0;
        }

        /// <summary>
        /// The controller page is the enum value minus one, so a role type with value 1 selects
        /// page 0. Types other than the two handled here change only the page.
        /// </summary>
        private void RefreshOtherInfo(ProtoFiles.roleType type)
        {
            m_c1.SetSelectedIndex((int)type - 1);
            switch (type)
            {
                case ProtoFiles.roleType.MAIN_ROLE:
                    this.m_n130.visible = true;
                    RefreshPlayer();
                    break;
                case ProtoFiles.roleType.MERCENARY:
                    this.m_n130.visible = false;
                    RefreshMercenary();
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// The flag is cleared first because Refresh reads it to choose the main-role slot array.
        /// PageManager.otherPlayerInfo must be non-null here.
        /// </summary>
        public void RefreshPlayer()
        {
            PageManager.viewMercenaryInfo = false;
            ProtoFiles.RoleInfo roleinfo = PageManager.otherPlayerInfo.PlayerInfo.MainRoleInfo;
            ProtoFiles.HPSeeOtherPlayerInfoRet info = PageManager.otherPlayerInfo;
            m_n5.text = roleinfo.Name;
            m_n78.text = common.getLanguageString("@ID") + ":";
            // Goes through the Prof setter, which replaces the displayed model according to
            // ItemId.
            Prof = roleinfo.ItemId;
            m_n79.text = info.PlayerInfo.PlayerId.ToString();

            RefreshButtonState();
            Refresh(roleinfo);
            
        }

        /// <summary>
        /// The flag is set before Refresh so that equipment goes to the mercenary slots. The
        /// mercenary model area m_n130 is hidden by RefreshOtherInfo.
        /// </summary>
        public void RefreshMercenary()
        {
            PageManager.viewMercenaryInfo = true;
            ProtoFiles.RoleInfo roleinfo = PageManager.otherMercenaryInfo.MercenaryInfo;
            Refresh(roleinfo);
            string name, icon;
            // GetHalfIcon returns the icon name, which is appended to the fixed folder path to
            // form the loader URL.
            MercenaryData.GetHalfIcon(roleinfo.ItemId, out name, out icon);
            StringBuilder sb = new StringBuilder("UI/wuijangbanshen/");
            sb.Append(icon);
            m_n96.url = sb.ToString();
            m_n5.text = common.getLanguageString("@ViewMercenary");
            m_n78.text = common.getLanguageString("@Name");
            m_n79.text = roleinfo.Name;
            // Returns the old star items to the pool, then adds one item per star; a StarLevel of
            // 0 leaves the list empty.
            m_n87.RemoveChildrenToPool();
            for (int i = 0; i < roleinfo.StarLevel; i++)
			{
                m_n87.AddItemFromPool();
            }

            List<int> currentGroup;
            // ItemId 7–12 each select one halo group. Any other value is logged and gets an empty
            // group, so no halo item is initialised.
            switch (roleinfo.ItemId)
            {
                case 7:
                    currentGroup = MercenaryHaloManager.Instance.WGroup;
                    break;
                case 8:
                    currentGroup = MercenaryHaloManager.Instance.HGroup;
                    break;
                case 9:
                    currentGroup = MercenaryHaloManager.Instance.MGroup;
                    break;
                case 10:
                    currentGroup = MercenaryHaloManager.Instance.WGroup2;
                    break;
                case 11:
                    currentGroup = MercenaryHaloManager.Instance.HGroup2;
                    break;
                case 12:
                    currentGroup = MercenaryHaloManager.Instance.MGroup2;
                    break;
                default:
                    LoggerHelper.Error("role" + roleinfo.RoleId + "'s itemID:" + roleinfo.ItemId + " is not right", true);
                    currentGroup = new List<int>();
                    break;
            }
            
            // The entry at position i goes to _haloItems[i], together with its RingData and
            // whether the mercenary has that ring. The group must have no more entries than
            // _haloItems (three), and every id must be a key in dataMap.
            for (int i = 0; i < currentGroup.Count; i++)
            {
                this._haloItems[i].Init(GameData<RingData>.dataMap[currentGroup[i]], CheckHaloActive(currentGroup[i]));
            }
        }

        /// <summary>
        /// Registers the profession's package before creating the model from it, then centres the
        /// model in the m_n130 container for that profession.
        /// </summary>
        private GComponent InitMode()
        {
            if (prof == 1)
            {
                UIPackage.AddPackage("UI/xiaojiangnan/xiaojiangnan");
                var model = UI_XiaoJiangNan.CreateInstance();
                m_n130.m_n0.AddChild(model);
                model.Center();
                return model;
            }
            else if (prof == 2)
            {
                UIPackage.AddPackage("UI/cikenan/cikenan");
                var model = UI_CiKeNan.CreateInstance();
                m_n130.m_n2.AddChild(model);
                model.Center();
                return model;
            }
            else if (prof == 3)
            {
                UIPackage.AddPackage("UI/moushinan/moushinan");
                var model = UI_MouShiNan.CreateInstance();
                m_n130.m_n4.AddChild(model);
                model.Center();
                return model;
            }
            else if (prof == 4)
            {
                UIPackage.AddPackage("UI/xiaojiangnv/xiaojiangnv");
                var model = UI_XiaoJiangNu.CreateInstance();
                m_n130.m_n1.AddChild(model);
                model.Center();
                return model;
            }
            else if (prof == 5)
            {
                UIPackage.AddPackage("UI/cikenv/cikenv");
                var model = UI_CiKeNu.CreateInstance();
                m_n130.m_n3.AddChild(model);
                model.Center();
                return model;
            }
            else if (prof == 6)
            {
                UIPackage.AddPackage("UI/moushinv/moushinv");
                var model = UI_MouShiNu.CreateInstance();
                m_n130.m_n5.AddChild(model);
                model.Center();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Linear scan of the mercenary's ring list. It returns true as soon as an ItemId matches
        /// haloID.
        /// </summary>
        private bool CheckHaloActive(int haloID)
        {
            for (int i = 0; i < PageManager.otherMercenaryInfo.RingInfos.Count; i++)
            {
                if (haloID == PageManager.otherMercenaryInfo.RingInfos[i].ItemId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 刷新属性
        /// </summary>
        public void Refresh(ProtoFiles.RoleInfo roleinfo)
        {
            //战斗属性
            this.m_n16.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 101).ToString();
            // Values come from the role's attribute list by numeric id through
            // PBHelper.getAttrById; the labels come from common.getAttrName for the same ids.
            this.m_n18.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 102).ToString();
            //基础属性
            this.m_n19.text = common.getAttrName(1);
            this.m_n66.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 1).ToString();
            this.m_n20.text = common.getAttrName(2);
            this.m_n67.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 2).ToString();
            this.m_n21.text = common.getAttrName(3);
            this.m_n68.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 3).ToString();
            this.m_n22.text = common.getAttrName(4);
            this.m_n69.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 4).ToString();
            this.m_n23.text = common.getLanguageString("@Damage");
            // Joins the values of ids 103 and 104 with a hyphen; for example, 120 and 150 show as
            // "120-150".
            this.m_n70.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 103).ToString() + "-" + PBHelper.getAttrById(roleinfo.Attribute.Attribute, 104).ToString();
            /*进阶属性*/
            this.m_n24.text = common.getAttrName(105);
            this.m_n71.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 105).ToString();
            this.m_n25.text = common.getAttrName(106);
            this.m_n72.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 106).ToString();
            this.m_n26.text = common.getAttrName(107);
            this.m_n73.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 107).ToString();
            this.m_n27.text = common.getAttrName(109);
            this.m_n74.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 109).ToString();
            this.m_n28.text = common.getAttrName(110);
            this.m_n75.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 110).ToString();
            this.m_n29.text = common.getAttrName(111);
            this.m_n76.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 111).ToString();
            this.m_n60.text = common.getAttrName(112);
            this.m_n77.text = PBHelper.getAttrById(roleinfo.Attribute.Attribute, 112).ToString();

            
            // Level and fight value are shown as plain numbers.
            this.m_n64.text = roleinfo.Level.ToString();
            this.m_n65.text = roleinfo.Fight.ToString();


            // The caller sets viewMercenaryInfo just before calling Refresh, and that flag decides
            // which slot array and part mapping are used.
            if (PageManager.viewMercenaryInfo)
            {
                // Every slot is reset before any equipment is placed, so only this role's
                // equipment goes into the freshly reset slots.
                foreach (var item in tubiaokuangMer)
                {
                    if (item != null)
                        (item as UI_TuBiaoKuang1).Reset(true);
                }
                for (int i = 0; i < roleinfo.Equips.Count; i++)
                {
                    // The mercenary Part is converted to a slot through GetTubiaoKuangByPart,
                    // which yields null for a part that is not in the mercenary list.
                    PageManager.ShowEquip(this.GetTubiaoKuangByPart(roleinfo.Equips[i].Part), roleinfo.Equips[i]);
                }
               
            }
            else
            {
                foreach (var item in tubiaokuang)
                {
                    if (item != null)
                        (item as UI_TuBiaoKuang1).Reset(true);
                }
                foreach (var roleequip in roleinfo.Equips)
                {
                    // Part is used directly as the array index, so it must be between 1 and 10.
                    // Part 0 reaches the null entry, and a value above 10 throws.
                    PageManager.ShowEquip(tubiaokuang[roleequip.Part], roleequip);
                }
            }
            
        }

        /// <summary>
        /// Does nothing when otherPlayerInfo is null. On the local user's own profile, the shield,
        /// chat and friend controls and their labels are hidden. Otherwise the labels show the
        /// action that the current IsShield and IsFriend flags allow.
        /// </summary>
        public void RefreshButtonState()
        {
            if (PageManager.otherPlayerInfo != null)
            {
                if (PageManager.otherPlayerInfo.PlayerInfo.PlayerId == ServerDataManager.instance.getUserBasicInfo().PlayerId)
                {
                    m_n53.visible = false;
                    m_n52.visible = false;
                    m_n48.visible = false;
                    m_n49.visible = false;
                    m_n50.visible = false;
                    m_n51.visible = false;
                }
                else
                {
                    m_n53.visible = true;
                    m_n52.visible = true;
                    m_n48.visible = true;
                    m_n49.visible = true;
                    m_n50.visible = true;
                    m_n51.visible = true;
                    if (PageManager.otherPlayerInfo.IsShield)
                        m_n49.text = common.getLanguageString("@UnshieldMsg");
                    else
                        m_n49.text = common.getLanguageString("@ShieldMsg");
                    if (PageManager.otherPlayerInfo.IsFriend)
                        m_n51.text = common.getLanguageString("@DeleteFriend");
                    else
                        m_n51.text = common.getLanguageString("@AddFriend");
                }
                
            }
           
        }

        /// <summary>
        /// Only a slot that holds equipment opens the detail popup. The equipment is passed through
        /// PageManager.otherRoleEquip, which is set before the popup opens.
        /// </summary>
        private void __clickItem(EventContext context)
        {
            UI_TuBiaoKuang1 tb = (UI_TuBiaoKuang1)context.sender;
            if (tb.mRoleEquip != null)
            {
                PageManager.otherRoleEquip = tb.mRoleEquip;
                UIManager.Instance.PopWindow("UI_ZhuangBeiXiangQing2");
            }
        }

        private void Close()
        {
            UIManager.Instance.CloseWindow("UI_GeRenXinXi_win");
        }
        /// <summary>
        /// Sends an unshield request if the player is already shielded, otherwise a shield request.
        /// The flag and label change only when the reply event reaches OnShield or OnUnShield.
        /// </summary>
        private void ToShield()
        {
            if (PageManager.otherPlayerInfo.IsShield)
            {
                UI.haoyou.UI_haoyou.CancelShiled(PageManager.otherPlayerInfo.PlayerInfo.PlayerId);
            }
            else
            {
                UI.haoyou.UI_haoyou.ShiledFriend(PageManager.otherPlayerInfo.PlayerInfo.PlayerId);
            }

        }
        /// <summary>
        /// If the player does not allow private messages, a notice is shown and nothing else
        /// happens. Otherwise the player is added to the private chat list and made the current
        /// chat partner. If the chat is already on the personal channel, this window is simply
        /// closed; if not, the channel is switched and the chat window is opened.
        /// </summary>
        private void ToChat()
        {
            if (!PageManager.otherPlayerInfo.IsSendAllow)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@PrivateChatLimitInvoke"));
                return;
            }
            ChatManager.MsgBoxUnit fMsgUnit = new ChatManager.MsgBoxUnit();
            fMsgUnit.playerId = PageManager.otherPlayerInfo.PlayerInfo.PlayerId;
            fMsgUnit.name = PageManager.otherPlayerInfo.PlayerInfo.MainRoleInfo.Name;
            fMsgUnit.level = PageManager.otherPlayerInfo.PlayerInfo.MainRoleInfo.Level;
            fMsgUnit.roleItemId = PageManager.otherPlayerInfo.PlayerInfo.MainRoleInfo.ItemId;

            ChatManager.InsertPrivateMsg(fMsgUnit.playerId, fMsgUnit, null, false, false);
            ChatManager.setCurrentChatPerson(fMsgUnit.playerId);

            if (UI_chat.currentChatType == ProtoFiles.chatType.CHAT_PERSONAL)
            {
                this.Close();
            }
            else
            {
                ChatManager.isOpenChat = true;
                UI_chat.currentChatType = ProtoFiles.chatType.CHAT_PERSONAL;
                UIManager.Instance.OpenWindow("UI_zhandou_win", WindowType.FULL_SCREEN, null, false, false, true);
            }
        }
        /// <summary>
        /// Like ToShield, it only sends the request; OnAddFriend or OnDelFriend updates the state
        /// when the reply arrives.
        /// </summary>
        private void ToAddOrDelFriend()
        {
            if (PageManager.otherPlayerInfo.IsFriend)
            {
                UI.haoyou.UI_haoyou.DeleteFriend(PageManager.otherPlayerInfo.PlayerInfo.PlayerId);
            }
            else
            {
                UI.haoyou.UI_haoyou.ADDFriend(PageManager.otherPlayerInfo.PlayerInfo.PlayerId);
            }
        }


        /// <summary>
        /// Inverts IsShield on PageManager.otherPlayerInfo instead of setting it to a fixed value,
        /// then refreshes the button labels.
        /// </summary>
        private void OnShield()
        {
            ProtoFiles.HPSeeOtherPlayerInfoRet info = new ProtoFiles.HPSeeOtherPlayerInfoRet();
            info = PageManager.otherPlayerInfo;
            info.IsShield =! info.IsShield;
            PageManager.otherPlayerInfo = info;
            RefreshButtonState();
        }

        /// <summary>
        /// Sets IsShield to false on PageManager.otherPlayerInfo and refreshes the labels.
        /// </summary>
        private void OnUnShield()
        {
            ProtoFiles.HPSeeOtherPlayerInfoRet info = new ProtoFiles.HPSeeOtherPlayerInfoRet();
            info = PageManager.otherPlayerInfo;
            info.IsShield = false;
            PageManager.otherPlayerInfo = info;
            RefreshButtonState();
        }

        /// <summary>
        /// The reply's contents are not read; any add reply marks the viewed player as a friend.
        /// </summary>
        private void OnAddFriend(ProtoFiles.HPFriendAddRet msg)
        {
            ProtoFiles.HPSeeOtherPlayerInfoRet info = new ProtoFiles.HPSeeOtherPlayerInfoRet();
            info = PageManager.otherPlayerInfo;
            info.IsFriend = true;
            PageManager.otherPlayerInfo = info;
            RefreshButtonState();
        }

        /// <summary>
        /// After clearing IsFriend and refreshing the labels, the window closes itself.
        /// </summary>
        private void OnDelFriend(ProtoFiles.HPFriendDelRet msg)
        {
            ProtoFiles.HPSeeOtherPlayerInfoRet info = new ProtoFiles.HPSeeOtherPlayerInfoRet();
            info = PageManager.otherPlayerInfo;
            info.IsFriend = false;
            PageManager.otherPlayerInfo = info;
            RefreshButtonState();
            Close();
        }
    }
}
