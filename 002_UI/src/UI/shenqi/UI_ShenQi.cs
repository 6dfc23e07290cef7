/*
 * Item view for a godly-equipment entry that binds its children by position and holds one
 * GodlyEquip config. SetBuildID stores the config and Build sends its id to
 * EquipOprHelper.BuildGodlyEquip, so SetBuildID must be called before Build.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.GameData;

namespace UI.shenqi
{
	/// <summary>
	/// UI_ShenQi
	/// </summary>
	public class UI_ShenQi : GComponent
	{
		public const string URL = "ui://a8anu4izfpx07";

		public GImage m_n14;
		public GImage m_n13;
		public GImage m_n15;
		public GImage m_n17;
		public GTextField m_n2;
		public GTextField m_n3;
		public GComponent m_n4;
		public GTextField m_n6;
		public GTextField m_n7;
		public GTextField m_n5;
		public GComponent m_n8;
		public GTextField m_n9;
		public GTextField m_n1;

		/// <summary>
		/// This stays null until SetBuildID runs, and Build reads its id.
		/// </summary>
		public GodlyEquip cfg;

		public static UI_ShenQi CreateInstance()
		{
			return (UI_ShenQi)UIPackage.CreateObject("shenqi", "神器");
		}
		
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			m_n14 = (GImage)this.GetChildAt(0);
			m_n13 = (GImage)this.GetChildAt(1);
			m_n15 = (GImage)this.GetChildAt(2);
			m_n17 = (GImage)this.GetChildAt(3);
			m_n2 = (GTextField)this.GetChildAt(4);
			m_n3 = (GTextField)this.GetChildAt(5);
			m_n4 = (GComponent)this.GetChildAt(6);
			m_n6 = (GTextField)this.GetChildAt(7);
			m_n7 = (GTextField)this.GetChildAt(8);
			m_n5 = (GTextField)this.GetChildAt(9);
			m_n8 = (GComponent)this.GetChildAt(10);
			m_n9 = (GTextField)this.GetChildAt(11);
			m_n1 = (GTextField)this.GetChildAt(12);
		}

		public override void Dispose()
		{
			base.Dispose();
		}

        public void SetBuildID(GodlyEquip _cfg)
		{
			cfg = _cfg;
		}

		public void Build()
		{
			EquipOprHelper.BuildGodlyEquip(cfg.id);
		}
	}
}
