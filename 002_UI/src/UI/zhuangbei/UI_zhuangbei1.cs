/*
 * Shows the player's role in a FairyGUI window with its name, level, VIP level, fight value and
 * six attributes, a role model picked by profession id, and ten clickable slot components filled
 * from the role's equipment list. ConstructFromXML binds fields by child index, and OnInit must
 * run after it because it attaches handlers to those fields and builds the part-indexed slot array
 * that Refresh, the click handler and SetAutoEquio read. Refresh runs on every show and on each
 * RefreshEquip event. Clicking a slot stores the selection in the static PageInfo and toggles a
 * detail or change window. EquipUp then sends a dress packet to the server.
 */
namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;
    using System;
    using System.Collections.Generic;
    using FairyGUI;

    public class UI_zhuangbei1 : WindowEx
    {
        public const string URL = "ui://lzko0cgq8rmw0";

        public GComponent m_n114;
        public GImage m_n102;
        public UI_juesezhujian m_n130;
        public GImage m_n101;
        public GImage m_n100;
        public GComponent m_n105;
        public GImage m_n148;
        public GImage m_n147;
        public GImage m_n145;
        public GImage m_n146;
        public GImage m_n144;
        public GImage m_n143;
        public GImage m_n151;
        public GTextField m_n13;
        public GTextField m_n14;
        public GTextField m_n15;
        public GTextField m_n16;
        public GTextField m_n17;
        public GTextField m_n18;
        public GTextField m_n19;
        public GTextField m_n20;
        public GTextField m_n21;
        public GComponent m_n99;
        public GComponent m_n98;
        public GComponent m_n97;
        public GTextField m_n12;
        public GTextField m_n51;
        public GTextField m_n53;
        public GTextField m_n55;
        public GTextField m_n81;
        public GTextField m_n82;
        public GTextField m_n83;
        public GTextField m_n84;
        public GTextField m_n85;
        public GTextField m_n86;
        public GImage m_n150;
        public GTextField m_n95;
        public GTextField m_n113;
        public GTextField m_n121;
        public GLoader m_n123;
        public GImage m_n125;
        public GImage m_n149;
        public GTextField m_n129;
        public GTextField m_n131;
        public GComponent m_n132;
        public GComponent m_n133;
        public GComponent m_n134;
        public GComponent m_n135;
        public GComponent m_n136;
        public GComponent m_n137;
        public GComponent m_n138;
        public GComponent m_n139;
        public GComponent m_n140;
        public GComponent m_n141;
        public GImage m_n103;
        public GTextField m_n59;
        public GImage m_n104;
        public GComponent m_n157;
        public GTextField m_n153;

        /// <summary>
        /// Role model currently attached inside m_n130; the Prof setter disposes it before building
        /// the next one, so only one model is held at a time.
        /// </summary>
        private GComponent roleMode;

        /// <summary>
        /// Slot components indexed by part number; index 0 is null so that parts 1 to 10 map
        /// straight to m_n132 through m_n141, and every loop over the array has to skip the null
        /// entry.
        /// </summary>
        private GComponent[] tubiaokuang;

        /// <summary>
        /// Reverse lookup from a slot component to its index in tubiaokuang, used when a clicked
        /// empty slot has to report which part it stands for.
        /// </summary>
        private Dictionary<GComponent, int> tubiaokuangDic = new Dictionary<GComponent, int>();

        public UI_zhuangbei1()
        {
        }

        public static UI_zhuangbei1 CreateInstance()
        {
            // The cast needs the "zhuangbei" package to be added and its "zhuangbei1" item to be
            // bound to this class; otherwise the result is not a UI_zhuangbei1.
            return (UI_zhuangbei1)UIPackage.CreateObject("zhuangbei", "zhuangbei1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            // Each field is bound to a fixed child index, so the order here must match the child
            // order in the package layout; moving a child in the editor would bind the wrong
            // object or make a cast throw InvalidCastException.
            this.m_n114 = (GComponent)this.GetChildAt(0);
            this.m_n102 = (GImage)this.GetChildAt(1);
            this.m_n130 = (UI_juesezhujian)this.GetChildAt(2);
            this.m_n101 = (GImage)this.GetChildAt(3);
            this.m_n100 = (GImage)this.GetChildAt(4);
            this.m_n105 = (GComponent)this.GetChildAt(5);
            this.m_n148 = (GImage)this.GetChildAt(6);
            this.m_n147 = (GImage)this.GetChildAt(7);
            this.m_n145 = (GImage)this.GetChildAt(8);
            this.m_n146 = (GImage)this.GetChildAt(9);
            this.m_n144 = (GImage)this.GetChildAt(10);
            this.m_n143 = (GImage)this.GetChildAt(11);
            this.m_n151 = (GImage)this.GetChildAt(12);
            this.m_n13 = (GTextField)this.GetChildAt(13);
            this.m_n14 = (GTextField)this.GetChildAt(14);
            this.m_n15 = (GTextField)this.GetChildAt(15);
            this.m_n16 = (GTextField)this.GetChildAt(16);
            this.m_n17 = (GTextField)this.GetChildAt(17);
            this.m_n18 = (GTextField)this.GetChildAt(18);
            this.m_n19 = (GTextField)this.GetChildAt(19);
            this.m_n20 = (GTextField)this.GetChildAt(20);
            this.m_n21 = (GTextField)this.GetChildAt(21);
            this.m_n99 = (GComponent)this.GetChildAt(22);
            this.m_n98 = (GComponent)this.GetChildAt(23);
            this.m_n97 = (GComponent)this.GetChildAt(24);
            this.m_n12 = (GTextField)this.GetChildAt(25);
            this.m_n51 = (GTextField)this.GetChildAt(26);
            this.m_n53 = (GTextField)this.GetChildAt(27);
            this.m_n55 = (GTextField)this.GetChildAt(28);
            this.m_n81 = (GTextField)this.GetChildAt(29);
            this.m_n82 = (GTextField)this.GetChildAt(30);
            this.m_n83 = (GTextField)this.GetChildAt(31);
            this.m_n84 = (GTextField)this.GetChildAt(32);
            this.m_n85 = (GTextField)this.GetChildAt(33);
            this.m_n86 = (GTextField)this.GetChildAt(34);
            this.m_n150 = (GImage)this.GetChildAt(35);
            this.m_n95 = (GTextField)this.GetChildAt(36);
            this.m_n113 = (GTextField)this.GetChildAt(37);
            this.m_n121 = (GTextField)this.GetChildAt(38);
            this.m_n123 = (GLoader)this.GetChildAt(39);
            this.m_n125 = (GImage)this.GetChildAt(40);
            this.m_n149 = (GImage)this.GetChildAt(41);
            this.m_n129 = (GTextField)this.GetChildAt(42);
            this.m_n131 = (GTextField)this.GetChildAt(43);
            this.m_n132 = (GComponent)this.GetChildAt(44);
            this.m_n133 = (GComponent)this.GetChildAt(45);
            this.m_n134 = (GComponent)this.GetChildAt(46);
            this.m_n135 = (GComponent)this.GetChildAt(47);
            this.m_n136 = (GComponent)this.GetChildAt(48);
            this.m_n137 = (GComponent)this.GetChildAt(49);
            this.m_n138 = (GComponent)this.GetChildAt(50);
            this.m_n139 = (GComponent)this.GetChildAt(51);
            this.m_n140 = (GComponent)this.GetChildAt(52);
            this.m_n141 = (GComponent)this.GetChildAt(53);
            this.m_n103 = (GImage)this.GetChildAt(54);
            this.m_n59 = (GTextField)this.GetChildAt(55);
            this.m_n104 = (GImage)this.GetChildAt(56);
            this.m_n157 = (GComponent)this.GetChildAt(57);
            this.m_n153 = (GTextField)this.GetChildAt(58);
        }

        private int prof { get; set; }

        /// <summary>
        /// Every assignment rebuilds the model, even when the value is unchanged, and Refresh
        /// assigns it on each call, so each refresh disposes and recreates the model.
        /// </summary>
        public int Prof
        {
            get
            {
                return this.prof;
            }
            set
            {
                this.prof = value;
                if (this.roleMode != null)
                {
                    this.roleMode.Dispose();
                }
                // InitMode returns null for ids outside 1 to 6, leaving roleMode null so the next
                // assignment skips Dispose.
                this.roleMode = this.InitMode();
            }
        }
        /// <summary>
        /// Removes the Middle_Middle relation between each listed child and the window, so those
        /// children stop following the window's vertical center when its size changes.
        /// </summary>
        protected override void AddSpecialRelation()
        {
            this.m_n113.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n125.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n129.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n59.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n104.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n103.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n123.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n100.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n12.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n105.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n13.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n14.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n15.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n95.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n121.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n16.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n17.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n18.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n19.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n20.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n21.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n81.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n82.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n83.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n84.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n85.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n86.RemoveRelation(this, RelationType.Middle_Middle);
            this.m_n113.RemoveRelation(this, RelationType.Middle_Middle);
        }

        protected override void OnInit()
        {
            base.OnInit();
            this.m_n105.onClick.Add(OnClickShowProperty);
            this.m_n97.onClick.Add(OnClickMount);
            this.m_n157.onClick.Add(SetAutoEquio);
            // This global listener stays registered until Dispose removes it, so Refresh can also
            // run while the window is hidden.
            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.RefreshEquip, Refresh);
            GComponent[] tubiaokuangs = new GComponent[]{
                null,this.m_n132,this.m_n133,this.m_n134,this.m_n135,this.m_n136,this.m_n137,
                this.m_n138,this.m_n139,this.m_n140,this.m_n141
            };
            this.tubiaokuang = tubiaokuangs;

            // Only the ten real slots get a dictionary entry and a click handler, and the stored
            // value is the array index; for example m_n135 sits at index 4 and maps to part 4.
            for (int i = 0; i < tubiaokuangs.Length; i++)
            {
                if (tubiaokuangs[i] == null)
                    continue;
                tubiaokuangDic[tubiaokuangs[i]] = i;
                tubiaokuangs[i].onClick.Add(__clickItem);
            }

            // These labels are set once here, while the labels filled in Refresh are set again on
            // each refresh.
            this.m_n12.text = common.getLanguageString("@Zhuangbei1_shuxingxiangqing");
            this.m_n14.text = common.getLanguageString("@LevelTest");
            this.m_n15.text = common.getLanguageString("@Fighting2");
            this.m_n153.text = common.getLanguageString("@Onekey");
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Refreshing on every show keeps the window in step with server data that may have
            // changed while it was hidden.
            Refresh();
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n105.onClick.Remove(OnClickShowProperty);
            m_n97.onClick.Remove(OnClickMount);
            m_n157.onClick.Remove(SetAutoEquio);
            // Removing the global listener stops RefreshEquip from calling Refresh on a disposed
            // window.
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.RefreshEquip, Refresh);
        }

        /// <summary>
        /// 初始化形象
        /// </summary>
        private GComponent InitMode()
        {
            // Each profession id from 1 to 6 adds its own package, creates that model and adds it
            // under a different child of m_n130 (1 to m_n0, 2 to m_n2, 3 to m_n4, 4 to m_n1, 5 to
            // m_n3, 6 to m_n5), then centers it.
            switch (prof)
            {
                case 1:
                    {
                        FairyGUI.UIPackage.AddPackage("UI/xiaojiangnan/xiaojiangnan");
                        UI.xiaojiangnan.UI_XiaoJiangNan p1 = UI.xiaojiangnan.UI_XiaoJiangNan.CreateInstance();

                        m_n130.m_n0.AddChild(p1);

                        p1.Center();
                        return p1;
                    }
                case 2:
                    {
                        FairyGUI.UIPackage.AddPackage("UI/cikenan/cikenan");
                        UI.cikenan.UI_CiKeNan p1 = UI.cikenan.UI_CiKeNan.CreateInstance();

                        m_n130.m_n2.AddChild(p1);

                        p1.Center();
                        return p1;
                    }
                case 3:
                    {
                        FairyGUI.UIPackage.AddPackage("UI/moushinan/moushinan");
                        UI.moushinan.UI_MouShiNan p1 = UI.moushinan.UI_MouShiNan.CreateInstance();

                        m_n130.m_n4.AddChild(p1);

                        p1.Center();
                        return p1;
                    }
                case 4:
                    { 
                        FairyGUI.UIPackage.AddPackage("UI/xiaojiangnv/xiaojiangnv");
                        UI.xiaojiangnv.UI_XiaoJiangNu p1 = UI.xiaojiangnv.UI_XiaoJiangNu.CreateInstance();

                        m_n130.m_n1.AddChild(p1);

                        p1.Center();
                        return p1;
                    }

                case 5:
                    {
                        FairyGUI.UIPackage.AddPackage("UI/cikenv/cikenv");
                        UI.cikenv.UI_CiKeNu p1 = UI.cikenv.UI_CiKeNu.CreateInstance();

                        m_n130.m_n3.AddChild(p1);

                        p1.Center();
                        return p1;
                    }

                case 6:
                    {
                        FairyGUI.UIPackage.AddPackage("UI/moushinv/moushinv");
                        UI.moushinv.UI_MouShiNu p1 = UI.moushinv.UI_MouShiNu.CreateInstance();

                        m_n130.m_n5.AddChild(p1);

                        p1.Center();
                        return p1;
                    }

            }
            return null;
        }

        /// <summary>
        /// Returns the slot's part index, or 0 for any component not in the dictionary; 0 belongs
        /// to the null entry and so never names a real slot.
        /// </summary>
        public int GetPartFromGComponent(GComponent obj)
        {
            if (tubiaokuangDic.ContainsKey(obj))
            {
                return tubiaokuangDic[obj];
            }
            return 0;
        }

        /// <summary>
        /// Steps run in order: the model is rebuilt from ItemId, the text fields are filled, every
        /// slot is reset, the equipped items are drawn, and then each slot's red notice is set.
        /// </summary>
        public void Refresh()
        {
            ProtoFiles.PlayerInfo mInfo = Welrovo.Game.ServerDataManager.instance.getUserBasicInfo();
            ProtoFiles.RoleInfo mRoleInfo = Welrovo.Game.ServerDataManager.instance.getUserRoleInfo();
            Prof = (mRoleInfo.ItemId);
            m_n113.text = mRoleInfo.Name;
            m_n131.text = mRoleInfo.Level.ToString();
            m_n129.text = mInfo.VipLevel.ToString();
            m_n121.text = mRoleInfo.Fight.ToString();
            m_n123.url = Welrovo.GameData.RoleData.GetBigRoundFaceIconUrlbyRoleId(mRoleInfo.ItemId);
            m_n95.text = "[" + Welrovo.GameData.RoleData.GetProfessionNameByRoleId(mRoleInfo.ItemId) + "]";
            m_n13.text = common.getLanguageString("@Occupation3");
            // Label keys are built from the attribute id, so 101 gives "@AttrName_101"; each label
            // is paired with the value field below that reads the same id (m_n16 with m_n19 for
            // 101, m_n81 with m_n84 for 102, and so on down to m_n83 with m_n86 for 2).
            m_n16.text = common.getLanguageString(String.Format("{0}_{1}", "@AttrName", 101));
            m_n81.text = common.getLanguageString(String.Format("{0}_{1}", "@AttrName", 102));
            m_n17.text = common.getLanguageString(String.Format("{0}_{1}", "@AttrName", 4));
            m_n82.text = common.getLanguageString(String.Format("{0}_{1}", "@AttrName", 3));
            m_n18.text = common.getLanguageString(String.Format("{0}_{1}", "@AttrName", 1));
            m_n83.text = common.getLanguageString(String.Format("{0}_{1}", "@AttrName", 2));
            m_n19.text = UserInfoManager.getRoleAttrById(101).ToString();
            m_n84.text = UserInfoManager.getRoleAttrById(102).ToString();
            m_n20.text = UserInfoManager.getRoleAttrById(4).ToString();
            m_n85.text = UserInfoManager.getRoleAttrById(3).ToString();
            m_n21.text = UserInfoManager.getRoleAttrById(1).ToString();
            m_n86.text = UserInfoManager.getRoleAttrById(2).ToString();

            // Resetting first keeps a slot from still showing an item that is no longer in the
            // role's equipment list.
            foreach (var item in tubiaokuang)
            {
                if (item != null)
                {
                    ((UI.CommonUI.UI_TuBiaoKuang2)item).Reset();
                }
            }

            foreach (var item in mRoleInfo.Equips)
            {
                ProtoFiles.EquipInfo m_Equip = Welrovo.Game.ServerDataManager.instance.getEquipInfoById(item.EquipId);
                // Part is used directly as the array index, so it must lie between 1 and 10 to
                // reach a slot component.
                PageManager.ShowEquip(tubiaokuang[item.Part],item.EquipId,0);
            }
        

            for (int i = 0; i < tubiaokuang.Length; i++)
            {
                UI.CommonUI.UI_TuBiaoKuang2 obj = (UI.CommonUI.UI_TuBiaoKuang2)tubiaokuang[i];
                if (obj == null)
                {
                    continue;
                }
                // The loop index is the part number passed to isPartNeedNotice, matching the
                // layout of tubiaokuang.
                obj.ShowRedNotice(UserEquipManager.isPartNeedNotice(i, Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.RoleId));
            }
        }
        private void OnClickMount()
        {
            UIManager.Instance.OpenWindow("UI_mount_win", WindowType.Other);
        }
        private void OnClickShowProperty()
        {
            // Opens the property page for the player's own role id, which UI_zhuangbei2 then
            // compares against its own role.
            PageManager.ShowRoleProperyPage(Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.RoleId);
        }

        /// <summary>
        /// SetSelectInfo runs first so that PageInfo.targetPart is set before either window opens.
        /// A filled slot then toggles UI_ZhuangBeiXiangQing and an empty one toggles
        /// UI_ZhuangBeiGengHuan. In both branches EquipUp is stored as the callback, so the opened
        /// window can dress a chosen item.
        /// </summary>
        private void __clickItem(EventContext context)
        {
            UI.CommonUI.UI_TuBiaoKuang2 obj = (UI.CommonUI.UI_TuBiaoKuang2)context.sender;
            SetSelectInfo(obj);
            if(obj.mEquipinfo != null)
            {
                GamePrecedure.CurrentGoodID = obj.mEquipinfo.Id;
                PageInfo.roleId = Welrovo.Game.ServerDataManager.instance.getUserRoleInfo().RoleId;
                PageInfo.currentEquipId = obj.mEquipinfo.Id;
                PageInfo.callback = EquipUp;
                PageInfo.filterType = EquipFilterType.Dress;

                // Toggle rule: if no window exists or it is hidden it is opened, and if it is
                // showing it is closed, so a second click on a slot closes the window it opened.
                if (UIManager.Instance.GetWindow("UI_ZhuangBeiXiangQing") == null)
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiXiangQing", WindowType.CenterScreenWindow);
                }
                else if (UIManager.Instance.GetWindow("UI_ZhuangBeiXiangQing").isShowing)
                {
                    UIManager.Instance.CloseWindow("UI_ZhuangBeiXiangQing");
                }
                else
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiXiangQing", WindowType.CenterScreenWindow);
                }
            }else
            {
                // An empty slot sets both CurrentGoodID and currentEquipId to 0.
                GamePrecedure.CurrentGoodID = 0;
                PageInfo.roleId = Welrovo.Game.ServerDataManager.instance.getUserRoleInfo().RoleId;
                PageInfo.callback = EquipUp;
                PageInfo.currentEquipId = 0;
                PageInfo.filterType = EquipFilterType.Dress;
                if (UIManager.Instance.GetWindow("UI_ZhuangBeiGengHuan") == null)
                {
                    // This lambda is passed to OpenWindow and, when run, fires RefreshSuits with
                    // false.
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan", WindowType.CenterScreenWindow, ()=> {
                        Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Suit.RefreshSuits, false);
                    });
                }else if (UIManager.Instance.GetWindow("UI_ZhuangBeiGengHuan").isShowing)
                {
                    UIManager.Instance.CloseWindow("UI_ZhuangBeiGengHuan");
                }else
                {
                    UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan", WindowType.CenterScreenWindow, () => {
                        Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Suit.RefreshSuits, false);
                    });
                }
            }
        }

        /// <summary>
        /// For a filled slot the target part comes from the item's EquipId through EquipManager;
        /// for an empty slot it comes from the slot's own index. A null argument leaves PageInfo
        /// unchanged.
        /// </summary>
        private void SetSelectInfo(UI.CommonUI.UI_TuBiaoKuang2 obj)
        {
            if(obj != null)
            {
                if (obj.mEquipinfo != null)
                {
                    PageInfo.roleId = Welrovo.Game.ServerDataManager.instance.getUserRoleInfo().RoleId;
                    PageInfo.currentEquipId = obj.mEquipinfo.Id;
                    PageInfo.targetPart = EquipManager.getPartById(obj.mEquipinfo.EquipId);
                    
                }
                else
                {
                    PageInfo.roleId = Welrovo.Game.ServerDataManager.instance.getUserRoleInfo().RoleId;
                    PageInfo.currentEquipId = 0;
                    PageInfo.targetPart = GetPartFromGComponent(obj);
                }
            }
        }

        /// <summary>
        /// For each part from 1 to 10, GetPartEquipID gives an item id, where 0 means none. EquipUp
        /// is called only if the part is empty or holds a different id. For example, if part 3
        /// returns 5001 and the role wears 5001 there, nothing is sent; if it wears 4000,
        /// EquipUp(5001) sends a change.
        /// </summary>
        private void SetAutoEquio()
        {
            for (int i = 0; i < tubiaokuang.Length; i++)
            {
                UI.CommonUI.UI_TuBiaoKuang2 obj = (UI.CommonUI.UI_TuBiaoKuang2)tubiaokuang[i];
                if (obj == null)
                {
                    continue;
                }
                long id = UserEquipManager.GetPartEquipID(i, Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.RoleId);
                if (id != 0)
                {
                    ProtoFiles.RoleEquip equip = UserInfoManager.getEquipByPart(i);
                    if (equip != null)
                    {
                        if (equip.EquipId != id)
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

        /// <summary>
        /// The role id comes from PageInfo.roleId rather than a parameter, so the packet targets
        /// whichever role was last stored there. If the id is not among the user's equipment,
        /// nothing is sent and PageInfo is left unchanged. Otherwise targetPart and currentEquipId
        /// are overwritten with this item's values before the packet goes out.
        /// </summary>
        public static void EquipUp(long id)
        {
            ProtoFiles.HPEquipDress equip = new ProtoFiles.HPEquipDress();
            equip.EquipId = id;
            equip.RoleId = PageInfo.roleId;
            ProtoFiles.RoleEquip roleEquip = null;
            ProtoFiles.EquipInfo m_Equip = UserEquipManager.getUserEquipById(id);
            if (m_Equip != null)
            {
                int targetpart = EquipManager.getPartById(m_Equip.EquipId);
                PageInfo.targetPart = targetpart;
                PageInfo.currentEquipId = equip.EquipId;
                PageInfo.roleId = equip.RoleId;

                // The player's own role reads its worn item from UserInfoManager, and any other
                // role id reads from UserMercenaryManager for the same part.
                if (equip.RoleId == Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.RoleId)
                {
                    roleEquip = UserInfoManager.getEquipByPart(targetpart);
                }
                else
                {
                    roleEquip = UserMercenaryManager.getEquipByPart(PageInfo.roleId, targetpart);
                }

                // The dress type is "On" when the target part is empty and "Change" when another
                // item already occupies it.
                if (roleEquip == null)
                {
                    equip.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["On"];
                }
                else
                {
                    equip.Type = Assets.Scripts.GameLogic.GameConfig.DressEquipType["Change"];
                }

                Welrovo.Game.ServerProxy.Instance.SendPakcet(equip);
            }
        }
    }
}
