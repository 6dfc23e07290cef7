/*
 * One row of the battle report list, used in two modes chosen by controller m_c1. Init(string)
 * selects index 0 and shows a section title. Init(baseInfo, info) selects index 1, shows a fight
 * pairing and makes the row clickable. A click raises ReqFightReport with the report and unit
 * stored by that second Init, so it must run before any click.
 */
using ProtoFiles;
/** 
 * 自动生成的代码，如有修改，会在下次更新中覆盖
 */
using FairyGUI;
using UI.CommonUI;

namespace UI.juntuan
{
    /** 
     * Button
     * UIPackage: n60open
     * UIPackageId: upo8phd
     * ResourceId: upo8phdpfyxz2e
     * UI_ZhanBaoJieMianYiPaiLiangKongZhiQi
     */
	public class UI_ZhanBaoJieMianYiPaiLiangKongZhiQi: GButton
    {
        public const string URL = "ui://upo8phdpfyxz2e";
        //控制器定义
        public Controller m_c1;
        //图片成员定义
        public GImage m_n6;
        public GImage m_n9;
        public GImage m_n7;
        //文本成员定义
        public GTextField m_n2;
        public GTextField m_n14;
        public GTextField m_n20;
        //列表成员定义
        //组件成员定义

        //自定义变量
        private AFUnit _info;
        private HPAllianceTeamFightRet _baseInfo;
        private AFDetailUnit _detailInfo;
        private bool _isLast;

        public UI_ZhanBaoJieMianYiPaiLiangKongZhiQi()
        {}

        new public static UI_ZhanBaoJieMianYiPaiLiangKongZhiQi CreateInstance()
        {
             return (UI_ZhanBaoJieMianYiPaiLiangKongZhiQi)UIPackage.CreateObject("juntuan", "战报界面一排两控制器");
        }

        //构造元件实例, 在此函数中对必须项成员变量进行赋值
        override public void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_c1 = GetControllerAt(0);
            m_n6 = (GImage)GetChildAt(0);
            m_n9 = (GImage)GetChildAt(1);
            m_n7 = (GImage)GetChildAt(2);
            m_n2 = (GTextField)GetChildAt(3);
            m_n14 = (GTextField)GetChildAt(4);
            m_n20 = (GTextField)GetChildAt(5);
        }

        public void Init(string title)
        {
            // Index 0 is selected explicitly because a pooled row may still show index 1 from an
            // earlier detail Init.
            m_c1.SetSelectedIndex(0);
            m_n2.text = title;
        }

        public void Init(HPAllianceTeamFightRet baseInfo, AFDetailUnit info)
        {
            _detailInfo = info;
            _baseInfo = baseInfo;
            m_c1.SetSelectedIndex(1);
            // A WinId of 3 or below gives the left team content 116 and the right team 117; any
            // higher WinId swaps them. The window that builds these rows uses the same threshold
            // for its win counts.
            if (info.WinId <= 3)
            {
                m_n14.text = Welrovo.GameData.FreeTypeData.GetContent(116, common.getLanguageString("@ABTeamName" + info.LeftTeamIndex));
                m_n20.text = Welrovo.GameData.FreeTypeData.GetContent(117, common.getLanguageString("@ABTeamName" + info.RightTeamIndex));
            }
            else
            {
                m_n14.text = Welrovo.GameData.FreeTypeData.GetContent(117, common.getLanguageString("@ABTeamName" + info.LeftTeamIndex));
                m_n20.text = Welrovo.GameData.FreeTypeData.GetContent(116, common.getLanguageString("@ABTeamName" + info.RightTeamIndex));
            }

            // Rows come from a list pool and can be reused, so the old handler is cleared before
            // adding. This leaves one click handler per row.
            onClick.Clear();
            onClick.Add(OnClickEachBattleDetail);
        }

        private void OnClickEachBattleDetail()
        {
            Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.GuildEvents.GuildBattle.ReqFightReport, _baseInfo, _detailInfo);
        }

    }
}
