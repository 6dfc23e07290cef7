/*
 * Binds a FairyGUI component from the ditu package to six typed fields by child index.
 */
using FairyGUI;
using UnityEngine;
namespace UI.ditu
{
	public class UI_fangzi : GComponent
	{
		public const string URL = "ui://4ven6bl2np4i7";

		public GLoader m_n0;
		public GImage m_n1;
		public GImage m_n4;
		public GTextField m_n2;
		public GTextField m_n3;
		public GComponent m_n15;
        int guanKaId;

		public UI_fangzi()
		{
		}

		public static UI_fangzi CreateInstance()
		{
			return (UI_fangzi)UIPackage.CreateObject("ditu", "fangzi");
		}

		/// <summary>
		/// Child order must match these casts, or they fail at runtime.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_n0 = (GLoader)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
			m_n4 = (GImage)GetChildAt(2);
			m_n2 = (GTextField)GetChildAt(3);
			m_n3 = (GTextField)GetChildAt(4);
			m_n15 = (GComponent)GetChildAt(5);
		}
	}
}
