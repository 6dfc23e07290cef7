/*
 * Typed wrapper for an "Activity" package component with eleven button children. They have the
 * same types, fields and indices as the first eleven children of UI_ShiSiGeTuBiao,
 * UI_ShiJiuGeTuBiao and UI_ErShiSanGeTuBiao. CreateInstance builds it, and ConstructFromXML caches
 * each child by position.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_JiuGeTuBiao : GComponent
	{
        public const string URL = "ui://s0o96h62wug6o";

		public UI_LeiJiDengLuAnNiu m_n48;
		public UI_BaoShiGongFangAnNiu m_n49;
		public UI_XianShiXianGouAnNiu m_n50;
		public UI_LeiJiXiaoHaoAnNiu m_n51;
		public UI_VIPFuLiAnNiu m_n52;
		public UI_XinShouHuoDongAnNiu m_n53;
		public UI_DuoBaoQiBingAnNiu m_n54;
		public UI_JunBeiWuZiAnNiu m_n55;
		public UI_CaiShenXianLiAnNiu m_n56;
		public UI_DanBiChongZhiAnNiu m_n57;
		public UI_MeiRiFanLiAnNiu m_n58;
		public static UI_JiuGeTuBiao CreateInstance()
		{
			return (UI_JiuGeTuBiao)UIPackage.CreateObject("Activity","九个图标");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call must come first, because it builds the children that the GetChildAt
			// calls below read.
			base.ConstructFromXML(xml);

			// Children are read at indices 0 through 10 in order, and a child moved in the editor
			// breaks the matching cast.
			m_n48 = (UI_LeiJiDengLuAnNiu)GetChildAt(0);
			m_n49 = (UI_BaoShiGongFangAnNiu)GetChildAt(1);
			m_n50 = (UI_XianShiXianGouAnNiu)GetChildAt(2);
			m_n51 = (UI_LeiJiXiaoHaoAnNiu)GetChildAt(3);
			m_n52 = (UI_VIPFuLiAnNiu)GetChildAt(4);
			m_n53 = (UI_XinShouHuoDongAnNiu)GetChildAt(5);
			m_n54 = (UI_DuoBaoQiBingAnNiu)GetChildAt(6);
			m_n55 = (UI_JunBeiWuZiAnNiu)GetChildAt(7);
			m_n56 = (UI_CaiShenXianLiAnNiu)GetChildAt(8);
			m_n57 = (UI_DanBiChongZhiAnNiu)GetChildAt(9);
			m_n58 = (UI_MeiRiFanLiAnNiu)GetChildAt(10);
		}
	}
}
