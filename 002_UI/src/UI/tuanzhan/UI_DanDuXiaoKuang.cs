/*
 * One shop entry. setData keeps the goods item and shows localized labels and the score price. It
 * also turns the item string into a resource whose name and icon are displayed. The buy control,
 * hooked up in setData, sends the kept item's Id to MultiEliteShopBuy.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.CommonUI;

namespace UI.tuanzhan
{
    public class UI_DanDuXiaoKuang : GComponent
    {
        public const string URL = "ui://tx5uplpbp2h9n";

        public GImage m_n26;
        public GImage m_n27;
        public GImage m_n28;
        public GImage m_n23;
        public GTextField m_n3;
        public GComponent m_n20;
        public GComponent m_n21;
        public GTextField m_n8;
        public GTextField m_n22;
        public GTextField m_n30;

        /// <summary>
        /// OnBuyClick reads this at click time, and it is only attached in setData, so the field is
        /// set before any click can reach it.
        /// </summary>
        ProtoFiles.MultiEliteGoodsItem good;

        public static UI_DanDuXiaoKuang CreateInstance()
        {
            return (UI_DanDuXiaoKuang)UIPackage.CreateObject("tuanzhan", "单独小框");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n26 = (GImage)GetChildAt(0);
            m_n27 = (GImage)GetChildAt(1);
            m_n28 = (GImage)GetChildAt(2);
            m_n23 = (GImage)GetChildAt(3);
            m_n3 = (GTextField)GetChildAt(4);
            m_n20 = (GComponent)GetChildAt(5);
            m_n21 = (GComponent)GetChildAt(6);
            m_n8 = (GTextField)GetChildAt(7);
            m_n22 = (GTextField)GetChildAt(8);
            m_n30 = (GTextField)GetChildAt(9);
        }
        
        public void setData(ProtoFiles.MultiEliteGoodsItem item)
        {
            good = item;
            m_n8.text = common.getLanguageString("@Buy");
            m_n22.text = common.getLanguageString("@Integral");
            m_n30.text = "" + item.NeedScore;
            // The string needs at least three '_'-separated integers: "3_1001_5" passes 3, 1001
            // and 5 in that order. Fewer parts throw IndexOutOfRangeException and a non-number
            // throws FormatException.
            string[] strArray = item.Item.Split(new char[] { '_' });
            ResInfo res = ResManager.getResInfoByTypeAndId(int.Parse(strArray[0]), int.Parse(strArray[1]), int.Parse(strArray[2]));
            // Integer division picks the branch: 40012 / 10000 = 4 uses the equipment config, and
            // 30005 / 10000 = 3 uses the item config with res.count. For any other result the icon
            // is left unchanged.
            if (res.itemType / 10000 == 4)
                (m_n20 as UI_TuBiaoKuang1).Init(EquipManager.getEquipCfgById(res.itemId), true, true);
            else if (res.itemType / 10000 == 3)
                (m_n20 as UI_TuBiaoKuang1).Init(ItemManager.getItemCfgById(res.itemId), res.count, true);
            m_n3.text = res.name;
            m_n21.onClick.Add(OnBuyClick);
        }

        void OnBuyClick()
        {
            MultiEliteDataManger.instance.MultiEliteShopBuy(good.Id);
        }

        public override void Dispose()
        {
            // This removal matches the Add in setData.
            m_n21.onClick.Remove(OnBuyClick);
            base.Dispose();
        }
    }
}
