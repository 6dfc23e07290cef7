/*
 * A progress bar component from the "mohuaruqin" package that binds its two child images by index,
 * m_n1 at index 0 and m_bar at index 1; GProgressBar supplies the value handling.
 */
using FairyGUI;
using FairyGUI.Utils;
using ProtoBuf;
using UnityEngine;

namespace UI.mohuaruqin
{
	public class UI_JinDuTiaoHong : GProgressBar
	{
		public const string URL = "ui://wz9oyn26r4xna";

		public GImage m_n1;
		public GImage m_bar;
		
		public UI_JinDuTiaoHong()
		{
		}

		public static UI_JinDuTiaoHong CreateInstance()
		{
			return (UI_JinDuTiaoHong)UIPackage.CreateObject("mohuaruqin", "进度条红");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			
			
			m_n1 = (GImage)this.GetChildAt(0);
			m_bar = (GImage)this.GetChildAt(1);
		}
			
	}
}
