/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Game;
using Welrovo.Util;
using Welrovo.GameData;

namespace UI.hunshixiangqian
{
	/// <summary>
	/// Item with one component child and one text field, built from the "hunshixiangqian" package.
	/// </summary>
	public class UI_hunshi : GComponent
    {
		public const string URL = "ui://oh15cij1d5hm3";

		public GComponent m_n0;
		public GTextField m_n1;

		public static UI_hunshi CreateInstance()
		{
			return (UI_hunshi)UIPackage.CreateObject("hunshixiangqian", "hunshi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (GComponent)this.GetChildAt(0);
			m_n1 = (GTextField)this.GetChildAt(1);
		}
    }
}
