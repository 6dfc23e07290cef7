/*
 * One row of the reward list. Init stores a mission entry and shows either a receive button or a
 * not-done label, depending on the entry's Tag. It then builds a text of reward names and counts
 * from the mission's bonus string, and sets the mission name and icon. Clicking the button sends a
 * bonus request with the stored mission Id. UI_LiBao_win takes rows from its list's pool and calls
 * Init on each one.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using UI.CommonUI;

namespace UI.libao
{
    public class UI_LiBaoYiPai : GComponent
    {

        public GImage m_n0;
        public GComponent m_n5;
        public GTextField m_n6;
        public GTextField m_n8;
        public GImage m_n10;
        public GTextField m_n11;
        public GTextField m_n12;
        public GComponent m_n13;

        /// <summary>
        /// Set by Init. OnGetClick and the window's dictionary key both read its Id, so Init must
        /// run before either.
        /// </summary>
        public HPMissionInfo libaoInfo;
        public const string URL = "ui://sl8gap17fuoo4";

        public static UI_LiBaoYiPai CreateInstance()
        {
            return (UI_LiBaoYiPai)UIPackage.CreateObject("libao", "礼包一排");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GImage)GetChildAt(0);
            m_n5 = (GComponent)GetChildAt(1);
            m_n6 = (GTextField)GetChildAt(2);
            m_n8 = (GTextField)GetChildAt(3);
            m_n10 = (GImage)GetChildAt(4);
            m_n11 = (GTextField)GetChildAt(5);
            m_n12 = (GTextField)GetChildAt(6);
            m_n13 = (GComponent)GetChildAt(7);
        }

        public void Init(HPMissionInfo info)
        {
            libaoInfo = info;
            // Both texts are cleared first because the reward text below is built by appending. A
            // row reused from the pool would otherwise keep its earlier text.
            m_n11.text = string.Empty;
            m_n6.text = string.Empty;
            m_n5.onClick.Add(OnGetClick);
            m_n8.text = common.getLanguageString("@Receive");
            m_n12.text = common.getLanguageString("@MissionNotDone");
            // When Tag is true, the receive label and button show and the not-done text hides;
            // when it is false, the reverse.
            if (info.Tag)
            {
                m_n8.visible = true;
                m_n5.visible = true;
                m_n12.visible = false;
            }
            else
            {
                m_n8.visible = false;
                m_n5.visible = false;
                m_n12.visible = true;
            }

            // Init expects GetMisson to find data for info.Id. UI_LiBao_win skips entries without
            // data before it calls Init.
            MissionData mData = MissionData.GetMisson(info.Id);

            // For types 2 and 3, a bonus containing ';' is read in two parts: with "X;Y", X goes
            // to getItemId_3ListByItemTotleStr and Y goes to getItem_4ListByItemTotleStr, and any
            // part after a second ';' is ignored. For other types, and for bonuses without ';',
            // the whole bonus is read as item entries only.
            if (mData.type == 2 || mData.type == 3)
            {
            if (mData.bonus.Contains(";"))
            {
                string[] bonusStr = mData.bonus.Split(';');
                // Contains(";") already guarantees that Split returns at least two parts, so this
                // test holds whenever it is reached.
                if (bonusStr.Length >= 2)
                {
                    string bonusOne = bonusStr[0];
                    string bonusTwo = bonusStr[1];
                    List<ItemGridInfo3> _itemList = ItemManager.getItemId_3ListByItemTotleStr(bonusOne);
                    List<ItemGridInfo4> _equipList = ItemManager.getItem_4ListByItemTotleStr(bonusTwo);

                    for (int i = 0; i < _itemList.Count; i++)
                    {
                        int itemId = _itemList[i].itemId;
                        string itemName = getNameById(itemId);
                        string itemNum = ItemManager.getChangeNum_W(_itemList[i].count);
                        // Each reward appends "name*count " with a trailing space, so two rewards
                        // give "A*5 B*3 ". The count is formatted first through getChangeNum_W.
                        m_n11.text += itemName + "*" + itemNum + " ";
                    }

                    // Equipment entries are appended after all item entries and use the same name
                    // and count format.
                    for (int i = 0; i < _equipList.Count; i++)
                    {
                        int euqipId = _equipList[i].itemId;
                        string equipName = getNameById(euqipId);
                        string equipNum = ItemManager.getChangeNum_W(_equipList[i].count);
                        string qhNum = getNameById(euqipId);
                        m_n11.text += equipName + "*" + equipNum + " ";
                    }
                }
            }
            else
            {
                // 处理 物品
            List<ItemGridInfo3> _itemList = ItemManager.getItemId_3ListByItemTotleStr(mData.bonus);
                // Same item-only reading as the branch below, used here for type 2 or 3 bonuses
                // that contain no ';'.
                for (int i = 0; i < _itemList.Count; i++)
                {
                    int itemId = _itemList[i].itemId;
                    string itemName = getNameById(itemId);
                    string itemNum = ItemManager.getChangeNum_W(_itemList[i].count);
                    string qhNum = getNameById(itemId);
                    m_n11.text += itemName + "*" + itemNum + " ";
                }
            }
            }
            else
            {
                // Used for every mission type other than 2 and 3, whether or not the bonus
                // contains ';'.
                List<ItemGridInfo3> _itemList = ItemManager.getItemId_3ListByItemTotleStr(mData.bonus);
                for (int i = 0; i < _itemList.Count; i++)
                {
                    int itemId = _itemList[i].itemId;
                    string itemName = getNameById(itemId);
                    string itemNum = ItemManager.getChangeNum_W(_itemList[i].count);
                    string qhNum = getNameById(itemId);
                    m_n11.text += itemName + "*" + itemNum + " ";
                }
            }

            // The name and icon are set the same way whichever bonus branch ran.
            m_n6.text = mData.name;

            // m_n13 must be a UI_TuBiaoKuang1 in the layout, or this cast throws. Its m_n7 gets
            // the icon URL and its m_n5 is hidden.
            var imgIcon = (UI_TuBiaoKuang1)m_n13;
            imgIcon.m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(mData.icon));
            imgIcon.m_n5.visible = false;
        }

        /// <summary>
        /// Wrapper over ItemManager.getItemNameById, used for both item and equipment ids.
        /// </summary>
        string getNameById(int id)
        {
            string str = string.Empty;
            str = ItemManager.getItemNameById(id);
            return str;
        }

        void OnGetClick()
        {
            LoggerHelper.Debug("__________________________getClick");
            HPMissionBonusC mc = new HPMissionBonusC();
            mc.Id = libaoInfo.Id;
            // Sends the bonus request for the stored mission Id. Nothing in this class changes the
            // row after sending.
            ServerProxy.Instance.SendPakcet(mc, true, 12002);
        }
    }
}
