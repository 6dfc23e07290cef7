/*
 * A single entry in the title list. Init takes a title id, shows its name and description from
 * PlayerTitleData, and switches controller m_c1 to page 1 if the player owns the title, or to page
 * 0 with a "not reached" note. Clicking the entry raises ChooseTitle with its id. Every entry
 * listens for that event and marks its button selected only when the id matches its own, which
 * keeps one selection across the list. Dispose removes both the click handler and the listener.
 */
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using FairyGUI;
using ProtoBuf;

namespace UI.gerenxinxi
{
    public class UI_yipaichenghao : FairyGUI.GComponent
    {
        public const string URL = "ui://j38j6kgspqiv8";

        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GComponent m_n2;
        public FairyGUI.GLoader m_n6;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GTextField m_n4;
        public FairyGUI.GTextField m_n5;
        private int _titleID;
        public int TitleID { get { return _titleID; } }
        public UI_yipaichenghao()
            : base()
        {
        }

        public static UI_yipaichenghao CreateInstance()
        {
            return (UI_yipaichenghao)UIPackage.CreateObject("gerenxinxi", "yipaichenghao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_n1 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n0 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n2 = (FairyGUI.GComponent)(this.GetChildAt(2));
            m_n6 = (FairyGUI.GLoader)(this.GetChildAt(3));
            m_n3 = (FairyGUI.GTextField)(this.GetChildAt(4));
            m_n4 = (FairyGUI.GTextField)(this.GetChildAt(5));
            m_n5 = (FairyGUI.GTextField)(this.GetChildAt(6));
        }

        public void Init(int titleID)
        {
            _titleID = titleID;
            // Unlike the personal info window, this lookup does not check ContainsKey first, so
            // titleID must have a PlayerTitleData row.
            m_n5.text = GameData<PlayerTitleData>.dataMap[_titleID].name;
            m_n4.text = GameData<PlayerTitleData>.dataMap[_titleID].describe;
            if (TitleManager.Instance.HaveTitle(_titleID))
            {
                m_c1.SetSelectedIndex(1);
            }
            else
            {
                m_c1.SetSelectedIndex(0);
                m_n3.text = common.getLanguageString("@NotReached");
            }
            m_n2.onClick.Add(OnClickItem);
            EventDispatcher.AddEventListener<int>(Events.TitleEvents.ChooseTitle, ChooseCurrentItem);
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n2.onClick.Remove(OnClickItem);
            EventDispatcher.RemoveEventListener<int>(Events.TitleEvents.ChooseTitle, ChooseCurrentItem);
        }
        private void OnClickItem()
        {
            EventDispatcher.TriggerEvent<int>(Events.TitleEvents.ChooseTitle, _titleID);
        }

        /// <summary>
        /// For example, with entries for ids 5, 7 and 9, clicking 7 sends 7 to all three. Only
        /// entry 7 stays selected, and 5 and 9 are deselected.
        /// </summary>
        private void ChooseCurrentItem(int id)
        {
            (this.m_n2 as GButton).selected = (_titleID == id);
        }
    }
}
