/*
 * One row of the halo list, showing a halo's name, icon and effect at the role's current ring
 * level. Controller page 0 shows the unlock condition when the star level is below the halo's
 * limit. Page 1 shows the activation state and enables the button only when the halo is not yet
 * active. A click raises ActiveHalo with the stored role and halo ids.
 */
using Welrovo.GameData;
using Welrovo.Game;
using ProtoFiles;
using Welrovo.Util;
using FairyGUI;

using UI.CommonUI;
using UnityEngine;
 

namespace UI.bingfa
{
	public class UI_bingfaleibie : GComponent
	{
		public const string URL = "ui://knjceh3cka5k2";
        public Controller m_c1;
        public GTextField m_n1;
        public GTextField m_n2;
        public GComponent m_n7;
        public GTextField m_n8;
        public GTextField m_n9;
        public GComponent m_n10;
        private int _haloID;
        private int _roleID;

		public static UI_bingfaleibie CreateInstance()
		{
			return (UI_bingfaleibie)UIPackage.CreateObject("bingfa", "bingfaleibie");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_c1 = this.GetControllerAt (0);
            m_n1 = (GTextField)this.GetChildAt(0);
            m_n2 = (GTextField)this.GetChildAt(1);
            m_n7 = (GComponent)this.GetChildAt(2);
            m_n8 = (GTextField)this.GetChildAt(3);
            m_n9 = (GTextField)this.GetChildAt(4);
            m_n10 = (GComponent)this.GetChildAt(5);
		}

        public void OnInit(int haloID, int roleID, int starLevel)
        {
            _haloID = haloID;
            _roleID = roleID;
            // dataMap is indexed directly, so haloID must exist in the RingData table.
            m_n1.text = GameData<RingData>.dataMap[_haloID].name;
            (m_n10 as UI_TuBiaoKuang2).Init(GameData<RingData>.dataMap[haloID].path, GoodClass.eSkill);
            // Looks up the level entry for this halo at the role's current ring level and shows
            // its effect text.
            m_n2.text = RinglevelData.GetSpecifiedData(haloID, MercenaryHaloManager.Instance.GetRingLevel(roleID, haloID)).effect;
            // With a star limit of 3, starLevel 2 selects page 0 and shows the condition, and
            // starLevel 3 selects page 1.
            if (starLevel < MercenaryHaloManager.Instance.getStarLimitByRingId(haloID))
            {
                m_c1.SetSelectedIndex(0);
                m_n9.text = GameData<RingData>.dataMap[_haloID].condition;
            }
            else
            {
                m_c1.SetSelectedIndex(1);
                if (MercenaryHaloManager.Instance.checkActivedByItemId(roleID, haloID))
                {
                    m_n8.text = common.getLanguageString("@HasActivationHalo");
                    // An active halo keeps its button disabled, so the button can no longer raise
                    // the event.
                    m_n7.enabled = false;
                }
                else
                {
                    m_n8.text = common.getLanguageString("@NotActivationHalo");
                    m_n7.enabled = true;
                }
                m_n7.onClick.Add(OnClickActive);
            }
        }

        private void OnClickActive()
        {
            // Raises ActiveHalo with role and halo ids; this row does not change its display on
            // click.
            EventDispatcher.TriggerEvent<int, int>(Events.MercenaryEvents.ActiveHalo, _roleID, _haloID);
        }
	}
}
