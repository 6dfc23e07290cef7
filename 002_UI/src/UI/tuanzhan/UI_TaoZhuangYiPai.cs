/*
 * Shows one suit as a name plus a row of equipment cells built from a comma-separated id string.
 * Clicking a cell sets static fields on UI_ZhuangBeiXiangQing2 and pops that window.
 */
using System;

using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.Game;
using ProtoBuf;
using ProtoFiles;
using LitJson;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using UI.zhuangbeixiangqing;
using UI.CommonUI;


namespace UI.tuanzhan
{
	public class UI_TaoZhuangYiPai : FairyGUI.GComponent
	{
		public const string URL = "ui://tx5uplpbkktp8";

		public GTextField m_n0;
		public GList m_n6;

		public UI_TaoZhuangYiPai()
		{
		}

		public static UI_TaoZhuangYiPai CreateInstance()
		{
			return (UI_TaoZhuangYiPai)UIPackage.CreateObject("tuanzhan","套装一排");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GTextField)this.GetChildAt(0);
			m_n6 = (GList)this.GetChildAt(1);
		}

		public void InitUi(SuitShowData suitShowData)
		{
			m_n6.RemoveChildrenToPool();
			m_n0.text = suitShowData.suitName;
			// For "101,102" this gives two cells. int.Parse throws on any non-numeric piece,
			// including an empty one left by a trailing comma.
			var arr = suitShowData.equipIds.Split(',');
			m_n6.RemoveChildrenToPool();
			foreach (var item in arr)
			{
				var p = m_n6.AddItemFromPool();
				p.onClick.Add(OnItemClick);
				PageManager.ShowGoods((GComponent)p, int.Parse(item), 0, false, true);
			}
			// Resizes the list so it shows exactly arr.Length items.
			m_n6.ResizeToFit(arr.Length);
		}

		void OnItemClick(EventContext context)
		{
			UI_TuBiaoKuang1 item = (UI_TuBiaoKuang1)context.sender;
			UI_ZhuangBeiXiangQing2.isInShop = true;
			// An evolutionTargetId of 0 shows the item's own id, and any other value shows that
			// target instead.
			if (item.mEquipdata.evolutionTargetId == 0)
			{
				UI_ZhuangBeiXiangQing2.taozhuangId = item.mEquipdata.id;	
			}
			else
			{
				UI_ZhuangBeiXiangQing2.taozhuangId = item.mEquipdata.evolutionTargetId;	
			}
			UIManager.Instance.PopWindow("UI_ZhuangBeiXiangQing2");
		}
	}
}
