/*
 * Typed wrapper for a FairyGUI component in the "Activity" package that holds twenty-three button
 * children. CreateInstance builds it by its package name, and ConstructFromXML, which runs while
 * the component is built, lets the base class create the children. It then caches each child in a
 * field by its child index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.Activity;

namespace UI.Activity
{
	public class UI_ErShiSanGeTuBiao : GComponent
	{
        public const string URL = "ui://s0o96h62wug6o";

		/// <summary>
		/// Field suffixes are not child indices: m_n48 is child 0, m_n60 is child 11 and m_n76 is
		/// child 22.
		/// </summary>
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
		public UI_JiuGuanAnNiu m_n60;
		public UI_ZhuFuAnNiu1 m_n61;
		public UI_BaoXiangAnNiu1 m_n62;
		public UI_ChongZhiSongLi m_n63;
		public UI_ZhuanPan m_n67;
		public UI_XingYunLunPan m_n70;
		public UI_QiMenDunJia m_n71;
		public UI_ZhongQiuAnNiu m_n72;
		public UI_PaiXingXianLiAnNiu1 m_n73;
		public UI_BuZu m_n74;
		public UI_ShenShouJiangLin m_n75;
		public UI_ShouChongZengLi m_n76;
		public static UI_ErShiSanGeTuBiao CreateInstance()
		{
			// The explicit cast throws InvalidCastException if the created object is of another
			// type, and a null result passes through the cast as null.
			return (UI_ErShiSanGeTuBiao)UIPackage.CreateObject("Activity","二十三个图标");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Children are bound by position, so reordering them in the editor breaks these casts
			// or binds the wrong control.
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
			m_n60 = (UI_JiuGuanAnNiu)GetChildAt(11);
			m_n61 = (UI_ZhuFuAnNiu1)GetChildAt(12);
			m_n62 = (UI_BaoXiangAnNiu1)GetChildAt(13);
			m_n63 = (UI_ChongZhiSongLi)GetChildAt(14);
			m_n67 = (UI_ZhuanPan)GetChildAt(15);
			m_n70 = (UI_XingYunLunPan)GetChildAt(16);
			m_n71 = (UI_QiMenDunJia)GetChildAt(17);
			m_n72 = (UI_ZhongQiuAnNiu)GetChildAt(18);
			m_n73 = (UI_PaiXingXianLiAnNiu1)GetChildAt(19);
			m_n74 = (UI_BuZu)GetChildAt(20);
			m_n75 = (UI_ShenShouJiangLin)GetChildAt(21);
			m_n76 = (UI_ShouChongZengLi)GetChildAt(22);
		}
	}
}
