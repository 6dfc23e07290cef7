/*
 * Single-child component from CommonUI. ConstructFromXML binds the loader at index 0 to m_n0,
 * where callers can set a URL. CreateInstance returns the created object cast to this class.
 */
using UnityEngine;
using FairyGUI;
using Welrovo.Util;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoBuf;
using UnityEngine.UI;



namespace UI.CommonUI
{
    public class UI_JiaoSeTouXiang : GComponent
    {
        public GLoader m_n0;

        public const string URL = "ui://2281r6gspq1h3s";

        public static UI_JiaoSeTouXiang CreateInstance()
		{
			return (UI_JiaoSeTouXiang)UIPackage.CreateObject("CommonUI", "角色头像");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n0 = (GLoader)GetChildAt(0);
		}
    }
}
