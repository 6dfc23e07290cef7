/*
 * Shows the guild boss damage ranking: the player's own rank and damage, plus one row for each
 * entry in the guild data's harm list. Opening the window draws no data by itself. The window
 * redraws only when the RefreshHarmList event fires; it subscribes in OnInit and unsubscribes in
 * Dispose. Rows come from the list's object pool, so repeated refreshes recycle row components
 * instead of creating new ones.
 */
using System.Collections.Generic;
using Games.GlobalDefine;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using UI;

namespace UI.juntuan {
/// <summary>
/// Boss贡献排行
/// </summary>
public class UI_BossGongXianPaiXing_win : WindowEx{
	public const string URL = "ui://upo8phdphmvy1z";

	public FairyGUI.GImage m_n0;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;
	public FairyGUI.GComponent m_n3;
	public FairyGUI.GTextField m_n4;
	public FairyGUI.GImage m_n5;
	public FairyGUI.GImage m_n6;
	public FairyGUI.GImage m_n7;
	public FairyGUI.GComponent m_n9;
	public FairyGUI.GTextField m_n10;
	public FairyGUI.GImage m_n19;
	public FairyGUI.GImage m_n20;
	public FairyGUI.GTextField m_n21;
	public FairyGUI.GTextField m_n22;
	public FairyGUI.GTextField m_n28;
	public FairyGUI.GList m_n30;

	public UI_BossGongXianPaiXing_win() { }

	public static UI_BossGongXianPaiXing_win CreateInstance() {
   		return (UI_BossGongXianPaiXing_win)UIPackage.CreateObject("juntuan", "Boss贡献排行_win");
   	}

    /// <summary>
    /// Field suffixes do not match child indices here (m_n9 is child 8 and m_n30 is child 15), so
    /// follow the index, not the name, when the layout changes.
    /// </summary>
    public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
		base.ConstructFromXML(xml);
		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (FairyGUI.GImage)GetChildAt(1);
		m_n2 = (FairyGUI.GImage)GetChildAt(2);
		m_n3 = (FairyGUI.GComponent)GetChildAt(3);
		m_n4 = (FairyGUI.GTextField)GetChildAt(4);
		m_n5 = (FairyGUI.GImage)GetChildAt(5);
		m_n6 = (FairyGUI.GImage)GetChildAt(6);
		m_n7 = (FairyGUI.GImage)GetChildAt(7);
		m_n9 = (FairyGUI.GComponent)GetChildAt(8);
		m_n10 = (FairyGUI.GTextField)GetChildAt(9);
		m_n19 = (FairyGUI.GImage)GetChildAt(10);
		m_n20 = (FairyGUI.GImage)GetChildAt(11);
		m_n21 = (FairyGUI.GTextField)GetChildAt(12);
		m_n22 = (FairyGUI.GTextField)GetChildAt(13);
		m_n28 = (FairyGUI.GTextField)GetChildAt(14);
		m_n30 = (FairyGUI.GList)GetChildAt(15);
    }

    protected override void OnInit()
    {
        Center();
        EventDispatcher.AddEventListener(Events.UIEvents.Guild.RefreshHarmList, RefreshBossHarmList);
        m_n3.onClick.Add(OnClickCancel);
        m_n9.onClick.Add(OnClickCancel);
        // Removes any rows the list was authored with, so the list stays empty until data arrives.
        m_n30.RemoveChildren();

        m_n4.text = common.getLanguageString("@ContributionRanking");
        m_n10.text = common.getLanguageString("@Close");
        m_n28.text = common.getLanguageString("@BossHurtRanking");
    }

    public override void Dispose()
    {
        base.Dispose();
        EventDispatcher.RemoveEventListener(Events.UIEvents.Guild.RefreshHarmList, RefreshBossHarmList);
        m_n3.onClick.Remove(OnClickCancel);
        m_n9.onClick.Remove(OnClickCancel);
    }

    private void RefreshBossHarmList()
    {
        // GetMyBossInfo is called with 1 for the rank line and 2 for the damage line.
        m_n21.text = common.getLanguageString("@MyRank", GuildDataManager.Instance.GetMyBossInfo(1));
        m_n22.text = common.getLanguageString("@MyDamage", GuildDataManager.Instance.GetMyBossInfo(2));
        // Returning the old rows to the pool first means the list holds exactly HarmRankList.Count
        // rows after each refresh.
        m_n30.RemoveChildrenToPool();
        for (int i = 0; i < GuildDataManager.Instance.HarmRankList.Count; i++)
        {
            // The cast assumes the list's default item is a UI_GongXianPaiXingShuZhi; for any
            // other type, item is null and the Init call throws.
            UI_GongXianPaiXingShuZhi item = m_n30.AddItemFromPool() as UI_GongXianPaiXingShuZhi;
            // The second argument alternates by row: rows 0, 2 and 4 get true, and rows 1 and 3
            // get false.
            item.Init(GuildDataManager.Instance.HarmRankList[i], i % 2 == 0);
        }
    }

    private void OnClickCancel()
    {
        UIManager.Instance.CloseWindow("UI_BossGongXianPaiXing_win");
    }
}
}
