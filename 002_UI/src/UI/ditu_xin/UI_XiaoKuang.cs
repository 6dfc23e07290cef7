/*
 * Binds the map card from the ditu_xin package and fills it from a MapData. ConstructFromXML
 * caches the children by index. Setting MapInfo, usually through InitComponent, loads the map
 * picture, name and monster level and wires the boss button. SetHandUpFlag, SetNewMapFlag and
 * SetIsBossWipe then toggle status labels and colours, and a boss button click reports the map id
 * through OnBossBattleCallBack.
 */
using FairyGUI;
using FairyGUI.Utils;
using ProtoFiles;
using System;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using System.Timers;
using UnityEngine;

namespace UI.ditu_xin
{
	public class UI_XiaoKuang : GComponent
	{
        public const string URL = "ui://fad7tbvmovug1";

        public GImage m_n21;
        public GImage m_n23;
        public GImage m_n30;
        public GImage m_n0;
        public GImage m_n5;
        public GImage m_n2;
        public GLoader m_n29;
        public GImage m_n31;
        public GImage m_n17;
        public GTextField m_n13;
        public UI_AnNiu1 m_n27;
        public GTextField m_n28;
        public GTextField m_n32;
        public GTextField m_n33;
        public GImage m_n34;
        public GImage m_n35;
        public GTextField m_n7;
        public Transition m_t0;

        public static UI_XiaoKuang CreateInstance()
        {
            // The cast only succeeds when the package item "小框" is bound to this class; otherwise
            // it throws InvalidCastException.
            return (UI_XiaoKuang)UIPackage.CreateObject("ditu_xin", "小框");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Indices follow the child order in the package layout, so reordering children there
            // breaks these casts.
            m_n21 = (GImage)this.GetChildAt(0);
            m_n23 = (GImage)this.GetChildAt(1);
            m_n30 = (GImage)this.GetChildAt(2);
            m_n0 = (GImage)this.GetChildAt(3);
            m_n5 = (GImage)this.GetChildAt(4);
            m_n2 = (GImage)this.GetChildAt(5);
            m_n29 = (GLoader)this.GetChildAt(6);
            m_n31 = (GImage)this.GetChildAt(7);
            m_n17 = (GImage)this.GetChildAt(8);
            m_n13 = (GTextField)this.GetChildAt(9);
            m_n27 = (UI_AnNiu1)this.GetChildAt(10);
            m_n28 = (GTextField)this.GetChildAt(11);
            m_n32 = (GTextField)this.GetChildAt(12);
            m_n33 = (GTextField)this.GetChildAt(13);
            m_n34 = (GImage)this.GetChildAt(14);
            m_n35 = (GImage)this.GetChildAt(15);
            m_n7 = (GTextField)this.GetChildAt(16);
            m_t0 = this.GetTransitionAt(0);
        }

        /// <summary>
        /// Receives MapInfo.id when the boss button is clicked; if it is null, clicks do nothing.
        /// </summary>
        public Action<int> OnBossBattleCallBack { get; set; }

        MapData _mapInfo = null;
        public MapData MapInfo
        {
            get { return _mapInfo; }
            set
            {
                // Assigning a map immediately rebuilds the card, so the value must be non-null
                // because InitItem reads its fields.
                _mapInfo = value;
                InitItem();
            }
        }

        public void InitComponent(MapData mapData)
        {
            MapInfo = mapData;
            // The label texts are set after MapInfo because InitItem hides both labels; this only
            // fills their text.
            m_n32.text = common.getLanguageString("@zhangzaiguaji");
            m_n33.text = common.getLanguageString("@xinditu");
        }

        public void SetHandUpFlag(bool isHandUp)
        {
            if (isHandUp)
            {
                m_n32.visible = true;
                m_n2.color = Color.yellow;
                // Showing the hand-up label hides the new-map label, so this path never leaves
                // both visible.
                if (m_n33.visible)
                {
                    m_n33.visible = false;
                }
            }
            else
            {
                m_n32.visible = false;
                m_n2.color = Color.white;
            }
        }

        public void SetNewMapFlag()
        {
            m_n33.visible = true;
        }

        public void SetIsBossWipe(bool isBossWipe)
        {
            if (isBossWipe)
            {
                // The colour tag is passed as a format argument to the localized string, and the
                // button image gets a matching tint.
                m_n28.text = common.getLanguageString("@BossWipe", "[color=#0000ff]");
                m_n27.m_n1.color = Color.yellow;
            }
            else
            {
                m_n28.text = common.getLanguageString("@BossBattle", "[color=#00ffff]");
                m_n27.m_n1.color = new Color(0 , 1f, 1f);
            }
        }

        void InitItem()
        {
            m_n27.onClick.Add(OnBossBattle);

            m_n32.visible = false;
            m_n33.visible = false;

            // The mapPath must contain a '/'; for "maps/forest.png", strs[1] is "forest.png" and
            // the item looked up in the "map" package is "forest".
            string str = MapInfo.mapPath;
            string[] strs = str.Split('/');
            string[] url = strs[1].Split('.');
            m_n29.url = UIPackage.GetItemURL("map", url[0]);
            m_n7.text = MapInfo.name;
            m_n13.text = common.getLanguageString("@MapMonsterLevel" , "Lv" + MapInfo.monsterLv);
        }

        void OnBossBattle(EventContext context)
        {
            // Stops the click from bubbling to the card's parents, so only the boss callback
            // reacts.
            context.StopPropagation();
            if (OnBossBattleCallBack != null)
                OnBossBattleCallBack(MapInfo.id);
        }

        public void PlayEffect(float delay)
        {
            // The card is hidden first, then transition "t0" plays once after delay seconds with
            // no completion callback.
            this.visible = false;
            this.GetTransition("t0").Play(1, delay, null);
        }
	}
}
