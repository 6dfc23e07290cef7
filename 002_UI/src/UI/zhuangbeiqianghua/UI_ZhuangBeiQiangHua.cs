/*
 * Drives an equipment-enhancement window for the equipment whose id is in PageInfo.currentEquipId.
 * OnInit fills the static labels, wires the close and enhance buttons and subscribes Refresh to
 * the RefreshEnhance event, which Dispose unsubscribes. Refresh runs from OnShown and from that
 * event. It looks up the equipment's quality, attributes, enhance level and costs through the
 * manager classes and writes them into the bound text fields and frame. OnEnhanceEquip only sends
 * an enhance request for the same id, so the panel changes again only when Refresh runs.
 */
namespace UI.zhuangbeiqianghua
{
    using FairyGUI;
    using Welrovo.Util;
    using System;
    using System.Collections.Generic;
    using UI;
    using UI.CommonUI;
    using UnityEngine;

    public class UI_ZhuangBeiQiangHua : WindowEx
    {
        public const string URL = "ui://u3r1ca6xh6m20";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GComponent m_n3;
        public GTextField m_n4;
        public GComponent m_n5;
        public GTextField m_n6;
        public GImage m_n7;
        public GImage m_n8;
        public GTextField m_n9;
        public GTextField m_n10;
        public GTextField m_n11;
        public GImage m_n12;
        public GTextField m_n13;
        public GTextField m_n14;
        public GComponent m_n15;
        public GTextField m_n16;
        public GTextField m_n17;
        public GTextField m_n18;
        public GTextField m_n19;
        public GTextField m_n20;
        public GImage m_n21;
        public GTextField m_n22;
        public GTextField m_n23;
        public GTextField m_n25;
        public GTextField m_n26;
        /// <summary>
        /// The four secondary-attribute text fields, m_n17 to m_n20, in display order; set in
        /// OnInit, then filled by slot in Refresh, which hides the slots it does not fill.
        /// </summary>
        private GTextField[] MainAttrs;

        public UI_ZhuangBeiQiangHua()
        {
        }

        /// <summary>
        /// Builds the window from the "zhuangbeiqianghua" package item; the cast succeeds only if
        /// that item is bound to this class.
        /// </summary>
        public static UI_ZhuangBeiQiangHua CreateInstance()
        {
            return (UI_ZhuangBeiQiangHua) UIPackage.CreateObject("zhuangbeiqianghua", "装备强化");
        }

        /// <summary>
        /// Binds fields to children by position, so reordering children in the layout changes which
        /// object each field gets, and a type mismatch makes the cast throw InvalidCastException.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n0 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GImage) base.GetChildAt(1);
            this.m_n2 = (GImage) base.GetChildAt(2);
            this.m_n3 = (GComponent) base.GetChildAt(3);
            this.m_n4 = (GTextField) base.GetChildAt(4);
            this.m_n5 = (GComponent) base.GetChildAt(5);
            this.m_n6 = (GTextField) base.GetChildAt(6);
            this.m_n7 = (GImage) base.GetChildAt(7);
            this.m_n8 = (GImage) base.GetChildAt(8);
            this.m_n9 = (GTextField) base.GetChildAt(9);
            this.m_n10 = (GTextField) base.GetChildAt(10);
            this.m_n11 = (GTextField) base.GetChildAt(11);
            this.m_n12 = (GImage) base.GetChildAt(12);
            this.m_n13 = (GTextField) base.GetChildAt(13);
            this.m_n14 = (GTextField) base.GetChildAt(14);
            this.m_n15 = (GComponent) base.GetChildAt(15);
            this.m_n16 = (GTextField) base.GetChildAt(16);
            this.m_n17 = (GTextField) base.GetChildAt(17);
            this.m_n18 = (GTextField) base.GetChildAt(18);
            this.m_n19 = (GTextField) base.GetChildAt(19);
            this.m_n20 = (GTextField) base.GetChildAt(20);
            this.m_n21 = (GImage) base.GetChildAt(21);
            this.m_n22 = (GTextField) base.GetChildAt(22);
            this.m_n23 = (GTextField) base.GetChildAt(23);
            // Field numbers stop matching child positions here: m_n25 and m_n26 are children 24
            // and 25.
            this.m_n25 = (GTextField) base.GetChildAt(24);
            this.m_n26 = (GTextField) base.GetChildAt(25);
        }

        protected override void OnInit()
        {
            base.OnInit();
            this.m_n6.text = common.getLanguageString("@Zhuangbeiqianghua_text1");
            this.m_n4.text = common.getLanguageString("@Zhuangbeiqianghua_text2");
            this.m_n11.text = common.getLanguageString("@Zhuangbeiqianghua_text3");
            this.m_n9.text = common.getLanguageString("@NeedEssence");
            this.m_n10.text = common.getLanguageString("@Zhuangbeiqianghua_text4");
            this.m_n22.text = common.getLanguageString("@Zhuangbeiqianghua_text5");
            // m_n3 closes the window through UIManager; m_n5 below triggers the enhance request.
            this.m_n3.onClick.Add(new EventCallback0(this.Close));
            GTextField[] fields1 = new GTextField[] { this.m_n17, this.m_n18, this.m_n19, this.m_n20 };
            this.MainAttrs = fields1;
            this.m_n5.onClick.Add(new EventCallback0(this.OnEnhanceEquip));
            // Refresh listens for RefreshEnhance for the window's lifetime; Dispose removes it
            // with a new delegate of the same method, which compares equal by target and method.
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshEnhance, new Action(this.Refresh));
        }

        public override void Dispose()
        {
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshEnhance, new Action(this.Refresh));
            base.Dispose();
            this.m_n3.onClick.Remove(new EventCallback0(this.Close));
        }

        private void Close()
        {
            UIManager.Instance.CloseWindow("UI_ZhuangBeiQiangHua");
        }

        protected override void OnShown()
        {
            this.Refresh();
        }

        public void Refresh()
        {
            // An id of zero or less, or an id the user equipment manager returns no entry for,
            // leaves every field as it was.
            if (PageInfo.currentEquipId > 0L)
            {
                ProtoFiles.EquipInfo equipinfo = UserEquipManager.getUserEquipById(PageInfo.currentEquipId);
                if (equipinfo != null)
                {
                    // Child 15 must be a UI_TuBiaoKuang2 instance for this cast to work.
                    UI_TuBiaoKuang2 frame = (UI_TuBiaoKuang2) this.m_n15;
                    frame.Init(equipinfo, 0, false);
                    int equipLevel = EquipManager.getLevelById(equipinfo.EquipId);
                    string equipName = EquipManager.getNameById(equipinfo.EquipId);
                    int qualiyId = EquipManager.getQualityById(equipinfo.EquipId);
                    equipName = common.getLanguageString("@LevelName", new object[] { equipLevel, equipName });
                    // The quality id indexes QualityColor, whose entry is used as a format string
                    // with the level-and-name text as its {0} argument.
                    this.m_n13.text = string.Format(Assets.Scripts.GameLogic.GameConfig.QualityColor[qualiyId], equipName);
                    this.m_n14.text = common.fillHtmlStr("EquipGrade", new object[] { equipinfo.Score });
                    this.m_n13.autoSize = AutoSizeType.Both;
                    this.m_n14.autoSize = AutoSizeType.Both;
                    // Copies each attribute's id and value; the first entries become the main
                    // attribute line and the rest fill MainAttrs.
                    List<ItemGridInfo3> list = new List<ItemGridInfo3>();
                    for (int i = 0; i < equipinfo.AttrInfos.Count; i++)
                    {
                        ItemGridInfo3 item = new ItemGridInfo3();
                        item.type = equipinfo.AttrInfos[i].AttrData.AttrId;
                        item.count = equipinfo.AttrInfos[i].AttrData.AttrValue;
                        list.Add(item);
                    }
                    int pos = 1;
                    // When the first attribute type is 0x67 or 0x68, the first two values are
                    // shown together in m_n16 and secondary attributes start at index 2; otherwise
                    // only entry 0 is the main line. Example: with four attributes and 0x67 first,
                    // entries 0 and 1 go to m_n16, entries 2 and 3 go to MainAttrs[0] and [1], and
                    // MainAttrs[2] and [3] are hidden.
                    if ((list[0].type == 0x67) || (list[0].type == 0x68))
                    {
                        this.m_n16.text = common.getLanguageString("@EquipDMGVal", new object[] { list[0].count, list[1].count }) + common.getLanguageString("@MainAttr");
                        pos = 2;
                    }
                    else
                    {
                        string attrName = common.getAttrName(list[0].type);
                        this.m_n16.text = common.getLanguageString("@EquipAttrVal", new object[] { attrName, list[0].count }) + common.getLanguageString("@MainAttr");
                    }
                    this.m_n16.autoSize = AutoSizeType.Both;
                    // All slots are made visible first because an earlier Refresh may have hidden
                    // some.
                    this.MainAttrs[0].visible = true;
                    this.MainAttrs[1].visible = true;
                    this.MainAttrs[2].visible = true;
                    this.MainAttrs[3].visible = true;
                    int j = 0;
                    while (pos < list.Count)
                    {
                        string str2 = common.getAttrName(list[pos].type);
                        str2 = common.getLanguageString("@EquipAttrVal", new object[] { str2, list[pos].count });
                        this.MainAttrs[j].text = str2;
                        j++;
                        pos++;
                    }
                    while (j < 4)
                    {
                        this.MainAttrs[j].visible = false;
                        j++;
                    }
                    // isMax compares the stored Strength with the configured EnhanceLevelMax.
                    int maxLevel = Assets.Scripts.GameLogic.GameConfig.LevelLimit["EnhanceLevelMax"];
                    bool isMax = equipinfo.Strength >= maxLevel;
                    int strength = equipinfo.Strength;
                    // A Strength of 14 is looked up as 13. At 14, the current bonus comes from
                    // level 13 and, when not at max, the next bonus comes from level 14.
                    if (strength == 14)
                    {
                        strength = 13;
                    }
                    int CurrentAttrAdd = EquipManager.getAttrAddVAl(qualiyId, strength);
                    int AttrAdd = 0;
                    // At max, or when the next level's bonus is 0, AttrAdd equals the current
                    // bonus and the shown increase is 0.
                    if (isMax)
                    {
                        AttrAdd = CurrentAttrAdd;
                    }
                    else
                    {
                        AttrAdd = EquipManager.getAttrAddVAl(qualiyId, strength + 1);
                        if (AttrAdd == 0)
                        {
                            AttrAdd = CurrentAttrAdd;
                        }
                    }
                    int Essence = UserEquipManager.getItemNeedForEnhance(equipinfo.Id);
                    int HasEssence = UserItemManager.getCountByItemId(Assets.Scripts.GameLogic.GameConfig.ItemId["EnhanceElite"]);
                    int Coin = UserEquipManager.getEnhanceCoinCost(equipinfo.Id, Essence);
                    // The bonus difference is divided by 100; for example, a current bonus of 250
                    // and a next bonus of 300 give "0.5".
                    string msg = string.Format("{0}", ((float) (AttrAdd - CurrentAttrAdd)) / 100f);
                    this.m_n23.text = " " + common.getLanguageString("@EquipEnhanceEffect", new object[] { msg });
                    this.m_n23.color = Color.green;
                    // Aligns the essence line, and below it the coin line, horizontally with the
                    // effect line while keeping their own y and z.
                    this.m_n25.SetPosition(this.m_n23.position.x, this.m_n25.position.y, this.m_n25.position.z);
                    this.m_n25.text = common.getLanguageString("@CurrentOwnInfo", new object[] { Essence, HasEssence });
                    // Red when more essence is needed than owned; equal counts are green.
                    if (Essence > HasEssence)
                    {
                        this.m_n25.color = Color.red;
                    }
                    else
                    {
                        this.m_n25.color = Color.green;
                    }
                    this.m_n26.SetPosition(this.m_n23.position.x, this.m_n26.position.y, this.m_n26.position.z);
                    // The shown coin balance comes from ServerDataManager's basic info, while the
                    // colour test below reads UserInfoManager.GetCoin().
                    this.m_n26.text = common.getLanguageString("@CurrentOwnInfo", new object[] { Coin, Welrovo.Game.ServerDataManager.instance.getUserBasicInfo().Coin });
                    if (UserInfoManager.GetCoin() >= Coin)
                    {
                        this.m_n26.color = Color.green;
                    }
                    else
                    {
                        this.m_n26.color = Color.red;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the enhance request for the current equipment id regardless of the cost colours
        /// Refresh set; this method does not update the panel itself.
        /// </summary>
        public void OnEnhanceEquip()
        {
            ProtoFiles.HPEquipEnhance req = new ProtoFiles.HPEquipEnhance();
            req.EquipId = PageInfo.currentEquipId;
            Welrovo.Game.ServerProxy.Instance.SendPakcet(req, false, 0);
        }
    }
}
