/*
 * Controls one material row in the skill upgrade screens. After the FairyGUI package creates it,
 * Init fills the row with an item's icon, quality frame, a count and the item's skillExp value.
 */
using FairyGUI;using Assets.Scripts.GameLogic;
using UI.CommonUI;
using Welrovo.Util;
using Welrovo.GameData;
using Assets.Scripts;

namespace UI.jinengshengji
{
    /// <summary>
    /// 技能界面相关：UI_SkillMaterialItemRenderer 的控制器
    /// </summary>
    public class UI_SkillMaterialItemRenderer : GButton
    {
        public const string URL = "ui://hahbr3pqud2v1";
        public GLoader m_n0;
        public GLoader m_n7;
        public GTextField m_n4;
        public GTextField m_n5;
        public GTextField m_nshop_8;
        public GComponent m_god2;
        public GComponent m_god3;
        public GComponent m_god1;
        public GImage m_n11;
        public GImage m_n13;
        public static UI_SkillMaterialItemRenderer CreateInstance()
        {
            return (UI_SkillMaterialItemRenderer)UIPackage.CreateObject("jinengshengji", "SkillMaterialItemRenderer");
        }

        public UI_SkillMaterialItemRenderer()
        {

        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (GLoader)GetChildAt(0);
            m_n7 = (GLoader)GetChildAt(1);
            m_n4 = (GTextField)GetChildAt(2);
            m_n5 = (GTextField)GetChildAt(3);
            m_nshop_8 = (GTextField)GetChildAt(4);
            m_god2 = (GComponent)GetChildAt(5);
            m_god3 = (GComponent)GetChildAt(6);
            m_god1 = (GComponent)GetChildAt(7);
            m_n11 = (GImage)GetChildAt(8);
            m_n13 = (GImage)GetChildAt(9);
        }

        public void Init(ItemData data,int count)
        {
            m_n7.url = UIManager.GetEquipOrItemURL(Utils.GetRealIconName(data.icon));
            m_n0.url = GameConfig.QualityImage[data.quality];
            m_n4.text = string.Empty;
            m_nshop_8.text = "x" + count;
            m_n5.text = common.getLanguageString("@ExpAddAmont", data.skillExp);
        }
    }
}
