/*
 * An equipment refinement window built from a FairyGUI package. It binds numbered children by
 * index, then shows the current equipment's name, strength, score, up to four base attributes and
 * the costs of normal and advanced refinement. OnInit groups the attribute labels, values and lock
 * slots into parallel arrays of four and registers the click handlers and a refresh listener.
 * OnShown clears the locks, then Refresh re-reads the equipment by PageInfo.currentEquipId and
 * prices advanced refinement by the number of locked rows. Advanced refinement sends the attribute
 * ids of the locked rows.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Game;
using Welrovo.Util;
using ProtoBuf;
using Assets.Scripts.GameLogic;
using UI.CommonUI;

namespace UI.zhuangbeixilian
{
    public class UI_ZhuangBeiXiLian : WindowEx
    {
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public FairyGUI.GComponent m_n3;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GImage m_n5;
        public FairyGUI.GTextField m_n6;
        public FairyGUI.GTextField m_n7;
        public FairyGUI.GTextField m_n8;
        public FairyGUI.GComponent m_n9;
        public FairyGUI.GTextField m_n10;
        public FairyGUI.GComponent m_n11;
        public FairyGUI.GTextField m_n12;
        public FairyGUI.GTextField m_n13;
        public FairyGUI.GImage m_n14;
        public FairyGUI.GImage m_n17;
        public FairyGUI.GImage m_n19;
        public FairyGUI.GImage m_n20;
        public FairyGUI.GImage m_n21;
        public FairyGUI.GTextField m_n22;
        public FairyGUI.GTextField m_n23;
        public FairyGUI.GTextField m_n28;
        public FairyGUI.GComponent m_n29;
        public FairyGUI.GTextField m_n30;
        public FairyGUI.GTextField m_n31;
        public FairyGUI.GComponent m_n32;
        public FairyGUI.GTextField m_n33;
        public FairyGUI.GTextField m_n34;
        public FairyGUI.GComponent m_n35;
        public FairyGUI.GTextField m_n36;
        public FairyGUI.GTextField m_n37;
        public FairyGUI.GComponent m_n38;
        public FairyGUI.GImage m_n39;
        public FairyGUI.GImage m_n40;
        public FairyGUI.GTextField m_n41;
        public FairyGUI.GTextField m_n42;
        public FairyGUI.GTextField m_n43;
        public FairyGUI.GTextField m_n44;
        public FairyGUI.GTextField m_n47;
        public FairyGUI.GTextField m_n48;
        public FairyGUI.GComponent m_n49;
        public FairyGUI.GTextField m_n50;
        public FairyGUI.GComponent m_n51;

        public const string URL = "ui://jh7rdg34riih1";

        public static UI_ZhuangBeiXiLian CreateInstance()
        {
            // The cast throws if the object the package creates for this component is not a
            // UI_ZhuangBeiXiLian.
            return (UI_ZhuangBeiXiLian)UIPackage.CreateObject("zhuangbeixilian", "装备洗炼");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are bound by display index, not by name, so field numbers skip (m_n17 is
            // child 15); reordering children in the package shifts every binding and can make
            // these casts throw.
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
            m_n3 = (FairyGUI.GComponent)GetChildAt(3);
            m_n4 = (FairyGUI.GTextField)GetChildAt(4);
            m_n5 = (FairyGUI.GImage)GetChildAt(5);
            m_n6 = (FairyGUI.GTextField)GetChildAt(6);
            m_n7 = (FairyGUI.GTextField)GetChildAt(7);
            m_n8 = (FairyGUI.GTextField)GetChildAt(8);
            m_n9 = (FairyGUI.GComponent)GetChildAt(9);
            m_n10 = (FairyGUI.GTextField)GetChildAt(10);
            m_n11 = (FairyGUI.GComponent)GetChildAt(11);
            m_n12 = (FairyGUI.GTextField)GetChildAt(12);
            m_n13 = (FairyGUI.GTextField)GetChildAt(13);
            m_n14 = (FairyGUI.GImage)GetChildAt(14);
            m_n17 = (FairyGUI.GImage)GetChildAt(15);
            m_n19 = (FairyGUI.GImage)GetChildAt(16);
            m_n20 = (FairyGUI.GImage)GetChildAt(17);
            m_n21 = (FairyGUI.GImage)GetChildAt(18);
            m_n22 = (FairyGUI.GTextField)GetChildAt(19);
            m_n23 = (FairyGUI.GTextField)GetChildAt(20);
            m_n28 = (FairyGUI.GTextField)GetChildAt(21);
            m_n29 = (FairyGUI.GComponent)GetChildAt(22);
            m_n30 = (FairyGUI.GTextField)GetChildAt(23);
            m_n31 = (FairyGUI.GTextField)GetChildAt(24);
            m_n32 = (FairyGUI.GComponent)GetChildAt(25);
            m_n33 = (FairyGUI.GTextField)GetChildAt(26);
            m_n34 = (FairyGUI.GTextField)GetChildAt(27);
            m_n35 = (FairyGUI.GComponent)GetChildAt(28);
            m_n36 = (FairyGUI.GTextField)GetChildAt(29);
            m_n37 = (FairyGUI.GTextField)GetChildAt(30);
            m_n38 = (FairyGUI.GComponent)GetChildAt(31);
            m_n39 = (FairyGUI.GImage)GetChildAt(32);
            m_n40 = (FairyGUI.GImage)GetChildAt(33);
            m_n41 = (FairyGUI.GTextField)GetChildAt(34);
            m_n42 = (FairyGUI.GTextField)GetChildAt(35);
            m_n43 = (FairyGUI.GTextField)GetChildAt(36);
            m_n44 = (FairyGUI.GTextField)GetChildAt(37);
            m_n47 = (FairyGUI.GTextField)GetChildAt(38);
            m_n48 = (FairyGUI.GTextField)GetChildAt(39);
            m_n49 = (FairyGUI.GComponent)GetChildAt(40);
            m_n50 = (FairyGUI.GTextField)GetChildAt(41);
            m_n51 = (FairyGUI.GComponent)GetChildAt(42);
        }

        /// <summary>
        /// Parallel arrays filled in OnInit: index i of each array is the same attribute row, so
        /// their element order must match.
        /// </summary>
        private GTextField[] MainAttrs;
        private GTextField[] MainAttrsValue;
        private GComponent[] MainAttrsSlot;
        private GComponent[] MainAttrsLocks;

        /// <summary>
        /// Cached by Refresh and read by ShowMainAttr and ShowPrice; Refresh closes the window
        /// instead of leaving it null.
        /// </summary>
        private ProtoFiles .EquipInfo mQuipInfo;
        /// <summary>
        /// Attribute id shown in each of the four rows, or 0 for an empty row; GaojiXilian reads it
        /// to turn locked rows into ids.
        /// </summary>
        private int[] propertyArry = new int[4];
        private int priceGold = 20;
        private int priceDelte = 10;

        protected override void OnInit()
        {
            base.OnInit();
            this.m_n3.onClick.Add(new EventCallback0(Close));
            this.m_n9.onClick.Add(new EventCallback0(Xilian));
            this.m_n49.onClick.Add(new EventCallback0(GaojiXilian));
            this.m_n51.onClick.Add(new EventCallback0(Help));

            GTextField[] mainAttrs = { m_n23, m_n30, m_n33, m_n36 };
            MainAttrs = mainAttrs;
            GTextField[] mainAttrsValue = { m_n28, m_n31, m_n34, m_n37 };
            MainAttrsValue = mainAttrsValue;
            GComponent[] mainAttrsSlot = { m_n29, m_n32, m_n35, m_n38 };
            MainAttrsSlot = mainAttrsSlot;

            m_n4.text = common.getLanguageString("@Zhuangbeixilian_text1", new object[0]);
            m_n10.text = common.getLanguageString("@Zhuangbeixilian_text2", new object[0]);
            m_n50.text = common.getLanguageString("@Zhuangbeixilian_text3", new object[0]);
            m_n22.text = common.getLanguageString("@Zhuangbeixilian_text4", new object[0]);
            m_n41.text = common.getLanguageString("@Zhuangbeixilian_text5", new object[0]);
            m_n44.text = common.getLanguageString("@Zhuangbeixilian_text6", new object[0]);
            m_n12.text = common.getLanguageString("@Zhuangbeixilian_text7", new object[0]);
            // EventCallback1 is used so OnClickSlot receives the clicked slot through
            // context.sender.
            foreach (var item in MainAttrsSlot)
            {
                item.onClick.Add(new EventCallback1(OnClickSlot));
            }
            // Lets the window redraw from fresh equipment data whenever the refinement event is
            // raised.
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshEquipBaptize, Refresh);
        }

        public override void Dispose()
        {
            base.Dispose();
            this.m_n3.onClick.Remove(new EventCallback0(Close));
            this.m_n9.onClick.Remove(new EventCallback0(Xilian));
            this.m_n49.onClick.Remove(new EventCallback0(GaojiXilian));
            foreach (var item in MainAttrsSlot)
            {
                item.onClick.Remove(new EventCallback1(OnClickSlot));
            }
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshEquipBaptize, Refresh);
        }

        private void Close()
        {
            UIManager.Instance.CloseWindow("UI_ZhuangBeiXiLian");
        }
        protected override void OnShown()
        {
            // Locks are cleared before Refresh so selections from an earlier opening don't carry
            // over or raise the price. ResetSlot makes every slot visible, but Refresh then hides
            // all rows and re-shows only those that have attributes.
            ResetSlot();
            Refresh();
        }

        private void ResetSlot()
        {
            foreach (var item in MainAttrsSlot)
            {
                // Each slot component must be a UI_Suo, or this cast throws.
                UI_Suo suo = (UI_Suo)item;
                suo.selected = false;
                suo.visible = true;
            }
        }
        private void Refresh()
        {
            // If the current id no longer resolves to equipment, the window closes and nothing
            // below runs.
            mQuipInfo = ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
            if (mQuipInfo == null)
            {
                UIManager.Instance.CloseWindow("UI_ZhuangBeiXiLian");
                return;
            }
            PageManager.ShowEquip(m_n11, PageInfo.currentEquipId, 0);
            int level = EquipManager.getLevelById(mQuipInfo.EquipId);
            int quality = EquipManager.getQualityById(mQuipInfo.EquipId);
            string name = EquipManager.getNameById(mQuipInfo.EquipId);
            name = common.getLanguageString("@LevelName", new object[] { level, name });
            // The quality value indexes a format string from GameConfig.QualityColor, and the
            // level-plus-name text is inserted into it.
            m_n7.text = string.Format(GameConfig.QualityColor[quality], name);
            m_n13.text = mQuipInfo.Strength.ToString();
            
            m_n6.text = common.fillHtmlStr("EquipGrade", new object[] { mQuipInfo.Score });
            m_n6.autoSize = AutoSizeType.Both;
            m_n12.autoSize = AutoSizeType.Both;
            m_n8.text = string.Empty;
            // Order matters: rows are hidden and propertyArry zeroed first so rows left over from
            // equipment with more attributes disappear, and ShowPrice runs last because it counts
            // the locks on the rows ShowMainAttr has just made visible.
            HideAllProperty();
            ShowMainAttr();
            ShowPrice();
        }

        private void HideAllProperty()
        {
            for (int i = 0; i < 4; i++)
            {
                MainAttrs[i].visible = false;
                MainAttrsValue[i].visible = false;
                MainAttrsSlot[i].visible = false;
                propertyArry[i] = 0;
            }
        }
        //显示基础属性
        private void ShowMainAttr()
        {
            int index = 0;
            // Only attribute ids 1 to 4 are shown, packed into rows in list order. For example,
            // ids [5, 2, 7, 1] put id 2 in row 0 and id 1 in row 1, and rows 2 and 3 stay hidden.
            for (int i = 0; i < mQuipInfo.AttrInfos.Count; i++)
            {
                int attrId = mQuipInfo.AttrInfos[i].AttrData.AttrId;
                int attrValue = mQuipInfo.AttrInfos[i].AttrData.AttrValue;
                if (attrId == 1 || attrId == 2 || attrId == 3 || attrId == 4)
                {
                    propertyArry[index] = attrId;
                    MainAttrs[index].visible = true;
                    MainAttrsValue[index].visible = true;
                    MainAttrsSlot[index].visible = true;
                    MainAttrs[index].text = common.getAttrName(attrId);
                    MainAttrsValue[index].text = "+" + attrValue.ToString();
                    index++;
                }
            }
        }

        private void ShowPrice()
        {
            // The normal refinement cost comes from the equipment id, while the advanced cost
            // below comes from the lock count.
            int coinPrice = EquipManager.getBaptizeCost(mQuipInfo.EquipId);
            m_n42.text = common.getLanguageString("@NormalRefinementCost", new object[0]);
            m_n47.text = common.getLanguageString("@CurrentOwnInfo", new object[] { coinPrice, UserInfoManager.GetCoin() });
            // The cost line turns green when the player's coin covers the cost and red otherwise;
            // the gold line below follows the same rule.
            if (UserInfoManager.GetCoin() >= coinPrice)
                m_n47.color = UnityEngine.Color.green;
            else
                m_n47.color = UnityEngine.Color.red;

            // The number of selected, visible locks indexes GameConfig.GoldCostForBaptize, so each
            // extra lock can change the gold price. OnClickSlot reverts any click that leaves more
            // than two locks selected.
            int count = GetSlotCount();
            int priceYuanbao = GameConfig.GoldCostForBaptize[count];

            m_n43.text = common.getLanguageString("@SurperRefinementCost", new object[0]);
            m_n48.text = common.getLanguageString("@CurrentOwnInfo", new object[] { priceYuanbao, UserInfoManager.GetGold() });

            if (UserInfoManager.GetGold() >= priceYuanbao)
                m_n48.color = UnityEngine.Color.green;
            else
                m_n48.color = UnityEngine.Color.red;
        }
        /// <summary>
        /// 普通洗炼
        /// </summary>
        private void Xilian()
        {
            // Normal refinement sends only the equipment id, so lock selections have no effect on
            // it.
            EquipOprHelper.BaptizeEquip(PageInfo.currentEquipId);
        }
        /// <summary>
        /// 高级洗炼
        /// </summary>
        private void GaojiXilian()
        {
            List<int> attrList = new List<int>();
            // Ids are gathered in row order. For example, if rows 0 and 2 are locked and hold ids
            // 2 and 4, the list sent is [2, 4].
            for (int i = 0; i < 4; i++)
            {
                UI_Suo suo = (UI_Suo)MainAttrsSlot[i];
                if (suo.selected)
                    attrList.Add(propertyArry[i]);
            }
            EquipOprHelper.SuperbaptizeEquip(PageInfo.currentEquipId, attrList);
        }
        private int GetSlotCount()
        {
            int count = 0;
            foreach (var item in MainAttrsSlot)
            {
                UI_Suo suo = (UI_Suo)item;
                // Both selected and visible are required, so a lock on a row hidden by Refresh is
                // not counted in the price.
                if (suo.selected && suo.visible)
                    count++;
            }
            return count;
        }

        private void OnClickSlot(EventContext context)
        {
            UI_Suo suo = (UI_Suo)context.sender;
            int count = GetSlotCount();
            // A count above two means this click made a third lock. It is undone, and an error
            // text is shown instead.
            if (count > 2)
            {
                suo.selected = false;
                UIManager.Instance.ShowFixText(common.getLanguageString("@EquipmentRefinementError1", new object[0]), UnityEngine.Color.red);
            }
            else
            {
                // Refresh reloads the equipment and the rows but does not touch the lock states,
                // so the advanced price is redrawn with the new lock count.
                Refresh();
            }
        }

        private void Help()
        {
            // Opens the help window under the "HelpSuccinct" key, passing false as the second
            // argument.
            PageManager.ShowHelpWindow("HelpSuccinct", false);
        }
    }
}
