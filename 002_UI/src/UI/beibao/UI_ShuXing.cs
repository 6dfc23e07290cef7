/*
 * A cost panel used by the gem upgrade window as its m_n25 child: four images and six text fields
 * bound by child index. UI_BaoShiShengJi_win fills m_n13, m_n21, m_n22 and m_n23 with fixed
 * language strings. It then writes coin and material holdings into m_n25 and m_n26, colouring each
 * green or red, and hides m_n23 when no material is needed.
 */
namespace UI.beibao
{
	using Welrovo.Util;
	using UnityEngine;
	using FairyGUI;
	using FairyGUI.Utils;
	using DG.Tweening;

	public class UI_ShuXing : GComponent 
	{
		public const string URL = "ui://b3383dpmijxl28";

		public FairyGUI.GImage m_n9;
		public FairyGUI.GImage m_n10;
		public FairyGUI.GImage m_n11;
		public FairyGUI.GImage m_n12;
		public FairyGUI.GTextField m_n13;
		public FairyGUI.GTextField m_n21;
		public FairyGUI.GTextField m_n22;
		public FairyGUI.GTextField m_n23;
		public FairyGUI.GTextField m_n25;
		public FairyGUI.GTextField m_n26;

		public UI_ShuXing()
		{
		}

		public static UI_ShuXing CreateInstance()
		{
			return (UI_ShuXing)UIPackage.CreateObject("beibao","属性");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			// Bound by position, not by the number in the name (m_n13 is child 4, m_n25 is child
			// 8); the casts fail if the children in the package are reordered.
			m_n9 = (FairyGUI.GImage)GetChildAt(0);
			m_n10 = (FairyGUI.GImage)GetChildAt(1);
			m_n11 = (FairyGUI.GImage)GetChildAt(2);
			m_n12 = (FairyGUI.GImage)GetChildAt(3);
			m_n13 = (FairyGUI.GTextField)GetChildAt(4);
			m_n21 = (FairyGUI.GTextField)GetChildAt(5);
			m_n22 = (FairyGUI.GTextField)GetChildAt(6);
			m_n23 = (FairyGUI.GTextField)GetChildAt(7);
			m_n25 = (FairyGUI.GTextField)GetChildAt(8);
			m_n26 = (FairyGUI.GTextField)GetChildAt(9);
		}
	}
}
