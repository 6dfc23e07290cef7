/*
 * A single row in the battle settings window, made of a background image, a toggle component and a
 * label. Init stores the row's SettingType, sets the localized label and background visibility,
 * and hooks the toggle's click. A click raises SelectSingleSetting with that type, so the owning
 * window can flip the matching flag.
 */
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using FairyGUI;
using ProtoBuf;

namespace UI.gerenxinxi
{
    public class UI_yipai : FairyGUI.GComponent
    {
        public const string URL = "ui://j38j6kgspqiv5";

        public FairyGUI.GImage m_n0;
        public FairyGUI.GComponent m_n1;
        public FairyGUI.GTextField m_n2;

        private SettingType _type;

        public UI_yipai()
            : base()
        {
        }

        public static UI_yipai CreateInstance()
        {
            return (UI_yipai)UIPackage.CreateObject("gerenxinxi", "yipai");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n1 = (FairyGUI.GComponent)(this.GetChildAt(1));
            m_n2 = (FairyGUI.GTextField)(this.GetChildAt(2));
        }

        public void Init(SettingType type,string text,bool showBG)
        {
            _type = type;
            m_n2.text = common.getLanguageString(text);
            // showBG hides or shows only the background image, which lets the window stripe
            // alternate rows.
            m_n0.visible = showBG;
            m_n1.onClick.Add(OnClickItem);
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n1.onClick.Remove(OnClickItem);
        }

        private void OnClickItem()
        {
            EventDispatcher.TriggerEvent<SettingType>(Welrovo.Util.Events.BattleSettting.SelectSingleSetting, _type);
        }
    }
}
