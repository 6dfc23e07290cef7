/*
 * A selectable button for one goods ID. Init stores the ID and draws it into m_n1 through
 * PageManager.ShowGoods. On click, the button raises ChooseMergeStone with that ID, which
 * UI_HeChengBingFa_win handles to switch its selection.
 */
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Util;

namespace UI.wujiangshengxing
{
    public class UI_Tu2 : GButton
    {
        public const string URL = "ui://qknogobst4q8c";

        public Controller m_button;
        public GImage m_icon;
        public GComponent m_n1;

        private int _goodsID;

        public static UI_Tu2 CreateInstance()
        {
            return (UI_Tu2)UIPackage.CreateObject("wujiangshengxing", "图2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_icon = (GImage)GetChildAt(0);
            m_n1 = (GComponent)GetChildAt(1);
        }

        public void Init(int goodsID)
        {
            _goodsID = goodsID;
            PageManager.ShowGoods(m_n1, goodsID);

            // Goods ID 90002 starts selected to match the window's default choice in its OnInit.
            if (goodsID == 90002)
            {
                this.selected = true;
            }
            // Each Init call adds OnClickSelf again, and Dispose clears every click handler.
            this.onClick.Add(OnClickSelf);
        }

        /// <summary>
        /// Redraws the stored goods, for example after counts change; Init must have run first to
        /// set _goodsID.
        /// </summary>
        public void Refresh()
        {
            PageManager.ShowGoods(m_n1, _goodsID);
        }

        public override void Dispose()
        {
            base.Dispose();

            this.onClick.Clear();
        }

        private void OnClickSelf()
        {
            EventDispatcher.TriggerEvent(Events.UIEvents.Mercenary.ChooseMergeStone, _goodsID);
        }
    }
}
