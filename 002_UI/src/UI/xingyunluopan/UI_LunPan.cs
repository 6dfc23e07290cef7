/*
 * Binds the nineteen children of a FairyGUI component to typed fields by child index. The children
 * are one image, eight plain components, eight UI_xuanzhongEffect instances and two more images.
 * CreateInstance builds the object from the package, and FairyGUI then calls ConstructFromXML to
 * fill the fields.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.xingyunluopan
{
	public class UI_LunPan : GComponent
	{
		public const string URL = "ui://8zhxzit9gxb47";

		public GImage m_n28;
		public GComponent m_n52;
		public GComponent m_n53;
		public GComponent m_n54;
		public GComponent m_n55;
		public GComponent m_n56;
		public GComponent m_n57;
		public GComponent m_n58;
		public GComponent m_n59;
		public UI_xuanzhongEffect m_n61;
		public UI_xuanzhongEffect m_n62;
		public UI_xuanzhongEffect m_n63;
		public UI_xuanzhongEffect m_n64;
		public UI_xuanzhongEffect m_n65;
		public UI_xuanzhongEffect m_n66;
		public UI_xuanzhongEffect m_n67;
		public UI_xuanzhongEffect m_n68;
		public GImage m_n70;
		public GImage m_n71;

		public UI_LunPan()
		{
		}

		public static UI_LunPan CreateInstance()
		{
			return (UI_LunPan)UIPackage.CreateObject("xingyunluopan","轮盘");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call builds the children from package data; GetChildAt below needs them to
			// exist.
			base.ConstructFromXML(xml);

			// Each cast must match the child's type at that index or an InvalidCastException is
			// thrown, so reordering children in the package shifts every binding.
			m_n28 = (GImage)GetChildAt(0);
			m_n52 = (GComponent)GetChildAt(1);
			m_n53 = (GComponent)GetChildAt(2);
			m_n54 = (GComponent)GetChildAt(3);
			m_n55 = (GComponent)GetChildAt(4);
			m_n56 = (GComponent)GetChildAt(5);
			m_n57 = (GComponent)GetChildAt(6);
			m_n58 = (GComponent)GetChildAt(7);
			m_n59 = (GComponent)GetChildAt(8);
			m_n61 = (UI_xuanzhongEffect)GetChildAt(9);
			m_n62 = (UI_xuanzhongEffect)GetChildAt(10);
			m_n63 = (UI_xuanzhongEffect)GetChildAt(11);
			m_n64 = (UI_xuanzhongEffect)GetChildAt(12);
			m_n65 = (UI_xuanzhongEffect)GetChildAt(13);
			m_n66 = (UI_xuanzhongEffect)GetChildAt(14);
			m_n67 = (UI_xuanzhongEffect)GetChildAt(15);
			m_n68 = (UI_xuanzhongEffect)GetChildAt(16);
			m_n70 = (GImage)GetChildAt(17);
			m_n71 = (GImage)GetChildAt(18);
		}
	}
}
