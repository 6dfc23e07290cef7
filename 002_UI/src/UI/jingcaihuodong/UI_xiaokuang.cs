/*
 * Shop item cell. Init stores a ShopItem and fills the name, bonus, price, icon and multiplier
 * badge from it, then adds a click handler that passes the stored price and product id to
 * ChargeMgr.charge. The name and icon choices depend on substring tests of ProductId and on
 * ProductType and Ratio.
 */
using FairyGUI;
using Welrovo.Game;
using ProtoFiles;

namespace UI.jingcaihuodong
{
    public class UI_xiaokuang : GComponent
    {
        public UI_xiaokuang()
        {
        }

        public const string URL = "ui://6x0g54g0nczyc";

        public GImage m_n17;
        public GImage m_n12;
        public GImage m_n11;
        public GImage m_n0;
        public GComponent m_n1;
        public GTextField m_n3;
        public GImage m_n7;
        public GTextField m_n13;
        public GLoader m_n16;
        public GComponent m_n15;
        public GTextField m_n18;

        ShopItem itemData;

        public static UI_xiaokuang CreateInstance()
        {
            return (UI_xiaokuang)UIPackage.CreateObject("jingcaihuodong", "xiaokuang");
        }

        /// <summary>
        /// Indices 0 to 10 have to follow the layout's child order.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n17 = (GImage)this.GetChildAt(0);
            m_n12 = (GImage)this.GetChildAt(1);
            m_n11 = (GImage)this.GetChildAt(2);
            m_n0 = (GImage)this.GetChildAt(3);
            m_n1 = (GComponent)this.GetChildAt(4);
            m_n3 = (GTextField)this.GetChildAt(5);
            m_n7 = (GImage)this.GetChildAt(6);
            m_n13 = (GTextField)this.GetChildAt(7);
            m_n16 = (GLoader)this.GetChildAt(8);
            m_n15 = (GComponent)this.GetChildAt(9);
            m_n18 = (GTextField)this.GetChildAt(10);
        }

        public void Init(ShopItem shopItem)
        {
            itemData = shopItem;
            // These are substring tests checked in order, so an id containing both "20" and "21"
            // gets the first label, and "20" matches anywhere in the id, for example "1200".
            if (shopItem.ProductId.Contains("20"))
            {
                m_n3.text = common.getLanguageString("@week1");
            }
            else if(shopItem.ProductId.Contains("21"))
            {
                m_n3.text = common.getLanguageString("@week2");
            }
            else
            {
                m_n3.text = shopItem.ProductName;
            }

            // The bonus field is shown only for a positive PresentGold, and the else branch hides
            // it again when a cell is reused.
            if(shopItem.PresentGold>0)
            {
                m_n18.text = common.getLanguageString("@zengsong")+shopItem.PresentGold;
                m_n18.visible = true;
            }
            else
            {
                m_n18.visible = false;
            }
            

            // The price is passed as an argument to the "@RMB2" language format.
            m_n13.text = common.getLanguageString("@RMB2",shopItem.ProductPrice);
            (m_n1 as UI.CommonUI.UI_TuBiaoKuang1).m_n5.visible = false;

            // For type 1, ids containing "30" keep their name and get icon "5", while other ids
            // get the "@mylifeCard" name and icon "nnnnn"; the badge is hidden in both cases. For
            // type 0, the badge shows for Ratio 3 or 2, and the icon is "2". Other types leave the
            // badge and icon as they were.
            if (shopItem.ProductType == 1)
            {
                if (shopItem.ProductId.Contains("30"))
                {
                    m_n15.visible = false;
                    m_n16.url = UIManager.GetEquipOrItemURL("5");
                }
                else
                {
                    m_n3.text = common.getLanguageString("@mylifeCard");
                    m_n15.visible = false;
                    m_n16.url = UIManager.GetEquipOrItemURL("nnnnn");
                }
            }
            else if (shopItem.ProductType == 0)
            {
                m_n15.visible = true;
                if (shopItem.Ratio == 3)
                    (m_n15.GetChildAt(1) as GTextField).text =common.getLanguageString("@Rechage3Times");
                else if (shopItem.Ratio == 2)
                    (m_n15.GetChildAt(1) as GTextField).text =common.getLanguageString("@Rechage2Times");
                else
                    m_n15.visible = false;
                m_n16.url = UIManager.GetEquipOrItemURL("2");
            }
            // The handler reads itemData when clicked, so it charges the item stored by the latest
            // Init.
            this.onClick.Add(onShopItemClick);
        }

        /// <summary>
        /// The price goes to ChargeMgr unchanged, and ChargeMgr chooses the platform payment path.
        /// </summary>
        private void onShopItemClick()
        {
            ChargeMgr.charge(itemData.ProductPrice, itemData.ProductId);
        }
    }
}
