/*
 * Guild announcement panel that shows the current announcement text from the guild data, with an
 * edit button. Only the guild chairman may open the edit window; anyone else gets a message
 * instead.
 */
using Games.GlobalDefine;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;

namespace UI.juntuan {
/// <summary>
/// 公告框
/// </summary>
public class UI_GongGaoKuang : GComponent {

	public FairyGUI.GImage m_n0;
	public FairyGUI.GComponent m_n1;
	public FairyGUI.GTextField m_n2;
	public FairyGUI.GTextField m_n3;
	public FairyGUI.GTextField m_n4;
	public const string URL = "ui://upo8phdpgl3d8";

	public static UI_GongGaoKuang CreateInstance() {
   		return (UI_GongGaoKuang)UIPackage.CreateObject("juntuan", "公告框");
   	}

    public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
		base.ConstructFromXML(xml);
		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (FairyGUI.GComponent)GetChildAt(1);
		m_n2 = (FairyGUI.GTextField)GetChildAt(2);
		m_n3 = (FairyGUI.GTextField)GetChildAt(3);
		m_n4 = (FairyGUI.GTextField)GetChildAt(4);
    }

    public void Init()
    {
        m_n4.text = common.getLanguageString("@GuildAnnouncement");
        // The text is read only when Init runs, so a later change to the announcement appears only
        // after Init is called again.
        m_n3.text = GuildDataManager.Instance.AllianceInfo.commonInfo.Annoucement;
        m_n2.text = common.getLanguageString("@Edit");
        m_n1.onClick.Add(OnClickEdit);
    }

    private void OnClickEdit()
    {
        // Every position other than chairman, vice leader included, is refused here and never
        // reaches the edit window.
        if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion != (int)GuildPositions.GUILD_POS_CHAIRMAN)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GuildOnlyLeaderCanDo"));
            return;
        }
        else
        {
            UIManager.Instance.OpenWindow("UI_BianJiGongGao_win", WindowType.CenterScreenWindow);
        }
    }
}
}
