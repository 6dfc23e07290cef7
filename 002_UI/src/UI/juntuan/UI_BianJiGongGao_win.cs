/*
 * Lets a guild member type a new guild announcement and submit it. ConstructFromXML binds the
 * package's children by index. OnInit wires the close and confirm buttons and fills in localized
 * labels, and OnShown empties the input each time the window opens. Confirming enforces a
 * 20-character limit, then raises ReqSetAnnouncement with the text for another listener to handle,
 * and closes the window the same way cancelling does.
 */
using System.Collections.Generic;
using Games.GlobalDefine;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;

namespace UI.juntuan {
/// <summary>
/// 编辑公告
/// </summary>
public class UI_BianJiGongGao_win : WindowEx{
	public const string URL = "ui://upo8phdpgl3d9";

	public FairyGUI.GImage m_n0;
	public FairyGUI.GImage m_n1;
	public FairyGUI.GImage m_n2;
	public FairyGUI.GComponent m_n3;
	public FairyGUI.GTextField m_n4;
	public FairyGUI.GImage m_n5;
	public FairyGUI.GImage m_n6;
	public FairyGUI.GImage m_n7;
	public FairyGUI.GTextField m_n8;
	public FairyGUI.GTextInput m_n9;
	public FairyGUI.GComponent m_n10;
	public FairyGUI.GTextField m_n11;
	public FairyGUI.GComponent m_n12;
	public FairyGUI.GTextField m_n13;

	public UI_BianJiGongGao_win() { }

	public static UI_BianJiGongGao_win CreateInstance() {
   		return (UI_BianJiGongGao_win)UIPackage.CreateObject("juntuan", "编辑公告_win");
   	}

    /// <summary>
    /// Children are fetched by position, so each cast assumes the package lays out children 0 to 13
    /// with exactly these types; reordering the layout breaks the casts.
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
		m_n8 = (FairyGUI.GTextField)GetChildAt(8);
		m_n9 = (FairyGUI.GTextInput)GetChildAt(9);
		m_n10 = (FairyGUI.GComponent)GetChildAt(10);
		m_n11 = (FairyGUI.GTextField)GetChildAt(11);
		m_n12 = (FairyGUI.GComponent)GetChildAt(12);
		m_n13 = (FairyGUI.GTextField)GetChildAt(13);
    }

    protected override void OnInit()
    {
        base.OnInit();
        // Both the corner control and the cancel button close the window without sending anything.
        m_n3.onClick.Add(OnClickCancel);
        m_n10.onClick.Add(OnClickCancel);
        m_n12.onClick.Add(OnClickConfirm);

        m_n9.text = string.Empty;
        m_n9.promptText = common.getLanguageString("@GuildNewAnnouncement");
        m_n8.text = common.getLanguageString("@GuildAnnoucementLimit");
        m_n4.text = common.getLanguageString("@EditAnnouncement");
        m_n11.text = common.getLanguageString("@CancelWithBlank");
        m_n13.text = common.getLanguageString("@ConfirmWithBlank");
    }

    public override void Dispose()
    {
        base.Dispose();
        m_n3.onClick.Remove(OnClickCancel);
        m_n10.onClick.Remove(OnClickCancel);
        m_n12.onClick.Remove(OnClickConfirm);
    }

    protected override void OnShown()
    {
        base.OnShown();
        // Clearing the input here as well as in OnInit means a reopened window never shows the
        // previous draft.
        m_n9.text = string.Empty;
    }

    private void OnClickCancel()
    {
        UIManager.Instance.CloseWindow("UI_BianJiGongGao_win");
    }

    private void OnClickConfirm()
    {
        // Length counts UTF-16 characters: a 21-character text shows the limit message and keeps
        // the window open, while 20 characters pass.
        if (m_n9.text.Length > 20)
        {
            UIManager.Instance.ShowFixText(common.getLanguageString("@GuildAnnoucementLimit"));
            return;
        }
        EventDispatcher.TriggerEvent<string>(Events.GuildEvents.ReqSetAnnouncement, m_n9.text);
        // Closing goes through the cancel handler, which closes the window by its name string.
        OnClickCancel();
    }
}
}
