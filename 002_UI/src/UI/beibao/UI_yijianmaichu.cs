/*
 * A bag window that sells or smelts equipment in bulk, chosen by quality checkboxes m_n50 to m_n54
 * for qualities 1 to 5. A ShortCut event sets the mode and calls RefreshContent, which counts the
 * equipment that is eligible for each quality and writes each count into its label. The action
 * button sends a sell request for each checked quality or one smelt request listing the matching
 * equipment ids. Listeners added in OnInit are removed in Dispose.
 */
using System;
using System.Collections.Generic;
using Welrovo.GameData;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;
using FairyGUI;
 
using UI.CommonUI;
using UnityEngine;
 

namespace UI.beibao
{
	public class UI_yijianmaichu : WindowEx
	{
		public const string URL = "ui://b3383dpmklqi1f";
		public GImage m_n35;
		public GImage m_n33;
		public GTextField m_n4;
		public UI_button m_n50;
		public UI_button m_n51;
		public UI_button m_n52;
		public UI_button m_n53;
		public UI_button m_n54;
		public GTextField m_n16;
		public GTextField m_n17;
		public GComponent m_n55;
		public GComponent m_n57;
		public GTextField m_n56;
		public GTextField m_n18;
		public GComponent m_n45;
		public GTextField m_n24;
		public GTextField m_n19;
		public GTextField m_n20;
		public GTextField m_n23;
		public GImage m_n34;
		public GComponent m_n43;
		public GComponent m_n59;
        /// <summary>
        /// Counts of eligible equipment for qualities 1 to 5, rebuilt from zero on every
        /// RefreshContent.
        /// </summary>
        private int a1 = 0;
        private int a2 = 0;
        private int a3 = 0;
        private int a4 = 0;
        private int a5 = 0;
        /// <summary>
        /// Set by Refresh and read by OnClickSell; it starts false, so smelt mode applies until a
        /// ShortCut event arrives.
        /// </summary>
        private bool _isQuickSell;

		public static UI_yijianmaichu CreateInstance()
		{
			return (UI_yijianmaichu)UIPackage.CreateObject("beibao", "yijianmaichu");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			 
			// Children are fetched by index, so these casts depend on the package's child order.
			m_n35 = (GImage)this.GetChildAt(0);
			m_n33 = (GImage)this.GetChildAt(1);
			m_n4 = (GTextField)this.GetChildAt(2);
			m_n50 = (UI_button)this.GetChildAt(3);
			m_n51 = (UI_button)this.GetChildAt(4);
			m_n52 = (UI_button)this.GetChildAt(5);
			m_n53 = (UI_button)this.GetChildAt(6);
			m_n54 = (UI_button)this.GetChildAt(7);
			m_n16 = (GTextField)this.GetChildAt(8);
			m_n17 = (GTextField)this.GetChildAt(9);
			m_n55 = (GComponent)this.GetChildAt(10);
			m_n57 = (GComponent)this.GetChildAt(11);
			m_n56 = (GTextField)this.GetChildAt(12);
			m_n18 = (GTextField)this.GetChildAt(13);
			m_n45 = (GComponent)this.GetChildAt(14);
			m_n24 = (GTextField)this.GetChildAt(15);
			m_n19 = (GTextField)this.GetChildAt(16);
			m_n20 = (GTextField)this.GetChildAt(17);
			m_n23 = (GTextField)this.GetChildAt(18);
			m_n34 = (GImage)this.GetChildAt(19);
			m_n43 = (GComponent)this.GetChildAt(20);
			m_n59 = (GComponent)this.GetChildAt(21);
		}

 

        protected override void OnInit()
        {
            // RefreshSellMenu only recounts; ShortCut also carries the mode, true meaning sell.
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshSellMenu, RefreshContent);
            EventDispatcher.AddEventListener<bool>(Events.UIEvents.Item.ShortCut, Refresh);
            m_n55.onClick.Add(OnClickSell);
            m_n45.onClick.Add(SelectAll);
            m_n57.onClick.Add(CancelAll);
            m_n43.onClick.Add(Close);
            Center();
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n55.onClick.Remove(OnClickSell);
            m_n45.onClick.Remove(SelectAll);
            m_n57.onClick.Remove(CancelAll);
            m_n43.onClick.Remove(Close);
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshSellMenu, RefreshContent);
            EventDispatcher.RemoveEventListener<bool>(Events.UIEvents.Item.ShortCut, Refresh);
        }

        private void Refresh(bool isQuickSell)
        {
            _isQuickSell = isQuickSell;
            // Hidden first, then shown according to activity 18 in sell mode or activity 17 in
            // smelt mode.
            m_n59.visible = false;
            
            if (isQuickSell)
            {
                m_n59.visible = HPOpenActivitySyncSProcess.isActivityOpen(18);
                RefreshSell();
            }
            else
            {
                m_n59.visible = HPOpenActivitySyncSProcess.isActivityOpen(17);
                RefreshSmelt();
            }
        }

        private void OnClickSell()
        {
            if (_isQuickSell)
                SendQuickSell();
            else
                SendQuickSmelt();
        }        

        /// <summary>
        /// Checkbox j stands for quality j+1; each candidate whose configured quality has its box
        /// checked is added. With m_n51 and m_n53 checked, items of quality 2 and 4 go in one
        /// packet.
        /// </summary>
        private void SendQuickSmelt()
        {
            HPEquipSmelt hp = new HPEquipSmelt();
            List<long> equipIds = UserEquipManager.getEquipIdsForSmelt(true);
            List<bool> hasSelCol = new List<bool>();
            hasSelCol.Add(m_n50.selected);
            hasSelCol.Add(m_n51.selected);
            hasSelCol.Add(m_n52.selected);
            hasSelCol.Add(m_n53.selected);
            hasSelCol.Add(m_n54.selected);
            for (int i = 0; i < equipIds.Count; i++)
            {
                EquipInfo userEquipInfo = UserEquipManager.getUserEquipById(equipIds[i]);
                EquipData equipData = EquipManager.getEquipCfgById(userEquipInfo.EquipId);
                for (int j = 0; j < hasSelCol.Count; j++)
                {
                    if (hasSelCol[j] == true)
                    {
                        // An item has one quality, so it is added at most once.
                        if (equipData.quality == j + 1)
                        {
                            hp.EquipId.Add(equipIds[i]);
                        }
                    }
                }
            }
            // No packet is sent when nothing matches.
            if (hp.EquipId.Count > 0)
                ServerProxy.Instance.SendPakcet(hp);
        }

        //一件卖出
        private void SendQuickSell()
        {
            // One packet object is reused, and its Quality is overwritten and sent for each
            // checked box, so up to four requests go out. m_n54 is not read here, and RefreshSell
            // hides it.
            HPEquipSell hp = new HPEquipSell();
            if (m_n50.selected)
            {
                hp.Quality = 1;
                ServerProxy.Instance.SendPakcet(hp);
            }
            if (m_n51.selected)
            {
                hp.Quality = 2;
                ServerProxy.Instance.SendPakcet(hp);
            }
            if (m_n52.selected)
            {
                hp.Quality = 3;
                ServerProxy.Instance.SendPakcet(hp);
            }
            if (m_n53.selected)
            {
                hp.Quality = 4;
                ServerProxy.Instance.SendPakcet(hp);
            }
        }

        /// <summary>
        /// Checks every box and swaps the select-all control for the cancel control; CancelAll
        /// reverses both.
        /// </summary>
        private void SelectAll()
        {
            OnSelectAll(true);
            m_n56.visible = true;
            m_n57.visible = true;
            m_n24.visible = false;
            m_n45.visible = false;
        }

        private void CancelAll()
        {
            OnSelectAll(false);
            m_n56.visible = false;
            m_n57.visible = false;
            m_n24.visible = true;
            m_n45.visible = true;
        }

        /// <summary>
        /// Also sets m_n54 while it is hidden in sell mode; SendQuickSell does not read it.
        /// </summary>
        private void OnSelectAll(bool b)
        {
            m_n50.selected = b;
            m_n51.selected = b;
            m_n52.selected = b;
            m_n53.selected = b;
            m_n54.selected = b;
        }

        /// <summary>
        /// Smelt mode shows the quality-5 label and checkbox, and RefreshSell hides them.
        /// </summary>
        private void RefreshSmelt()
        {
            m_n4.text = common.getLanguageString("@QuickSmelt");
            m_n23.text = common.getLanguageString("@QuickSmelt");
            m_n20.visible = true;
            m_n54.visible = true;
            RefreshContent();
        }
        private void RefreshSell()
        {
            m_n4.text = common.getLanguageString("@QuickSell");
            m_n23.text = common.getLanguageString("@QuickSell");
            m_n20.visible = false;
            m_n54.visible = false;
            RefreshContent();
        }
        private void RefreshContent()
        {
            // Counts are reset before the recount, so repeated events do not add up.
            a1 = 0; a2 = 0; a3 = 0; a4 = 0; a5 = 0;
            foreach (var item in ServerDataManager.instance.mUserEquipInfoMap)
            {
                EquipData mEquipData = EquipManager.getEquipCfgById(item.Value.EquipId);
                if (mEquipData != null)
                {
                    // Equipment that is worn, godly, holds a gem or belongs to a suit is not
                    // counted.
                    if (UserEquipManager.isEquipDressed(item.Value.Id))
                        continue;
                    if (UserEquipManager.isGodly(item.Value.Id))
                        continue;
                    if (UserEquipManager.hasGem(item.Value.Id))
                        continue;
                    if (UserEquipManager.isSuitbyId(item.Value.Id))
                        continue;
                    // Qualities outside 1 to 5 are skipped.
                    if (mEquipData.quality == 1)
                        a1++;
                    else if (mEquipData.quality == 2)
                        a2++;
                    else if (mEquipData.quality == 3)
                        a3++;
                    else if (mEquipData.quality == 4)
                        a4++;
                    else if (mEquipData.quality == 5)
                        a5++;
                }
            }
            // Each label keeps the text before its first '*' and replaces the rest with the count:
            // "X*3" with a1 = 7 becomes "X*7", and a label without '*' gets "*7" appended.
            string[] temp01 = m_n16.text.Split('*'); m_n16.text = temp01[0] + "*" + a1.ToString();
            string[] temp02 = m_n17.text.Split('*'); m_n17.text = temp02[0] + "*" + a2.ToString();
            string[] temp03 = m_n18.text.Split('*'); m_n18.text = temp03[0] + "*" + a3.ToString();
            string[] temp04 = m_n19.text.Split('*'); m_n19.text = temp04[0] + "*" + a4.ToString();
            string[] temp05 = m_n20.text.Split('*'); m_n20.text = temp05[0] + "*" + a5.ToString();
        }

        private void Close()
        {
            // Closes the window by its registered name.
            UIManager.Instance.CloseWindow("UI_yijianmaichu");
        }
	}
}
