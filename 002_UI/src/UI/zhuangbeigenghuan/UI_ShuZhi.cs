/*
 * Shows an equipment's main stats in up to four text fields. Refresh asks UserEquipManager for the
 * strength, agility, intellect and stamina strings in that order, writes the non-empty ones into
 * the next free fields, and clears the rest. Both equipment row types add one of these through
 * AddItemFromPool and call Refresh.
 */
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using System.Collections.Generic;
using Welrovo.Game;
#pragma warning disable 0109

namespace UI.zhuangbeigenghuan
{
    public class UI_ShuZhi : GComponent
    {
        public const string URL = "ui://tvj6pi11glio9";

        public GImage m_n2;
        public GTextField m_n0;
        public GTextField m_n3;
        public GTextField m_n5;
        public GTextField m_n6;
        /// <summary>
        /// Fill order of the text fields. It is built lazily in Refresh because the child
        /// references only exist after ConstructFromXML.
        /// </summary>
        private List<GTextField> _texts = new List<GTextField>();

        public UI_ShuZhi()
        {
        }

        public static UI_ShuZhi CreateInstance()
        {
            return (UI_ShuZhi)UIPackage.CreateObject("zhuangbeigenghuan", "数值");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            m_n2 = (GImage)GetChildAt(0);
            m_n0 = (GTextField)GetChildAt(1);
            m_n3 = (GTextField)GetChildAt(2);
            m_n5 = (GTextField)GetChildAt(3);
            m_n6 = (GTextField)GetChildAt(4);
        }

        public void Refresh(ProtoFiles.EquipInfo info)
        {
            // Rebuilds the order when the list is empty or holds a null, always as m_n5, m_n6,
            // m_n0, m_n3.
            if (_texts.Count == 0 || _texts.Contains(null))
            {
                _texts.Clear();
                _texts.Add(m_n5);
                _texts.Add(m_n6);
                _texts.Add(m_n0);
                _texts.Add(m_n3);
            }

            int index = 0;
            string temp = UserEquipManager.getMainStr(info, "STRENGHT");
            if (!string.IsNullOrEmpty(temp))
            {
                _texts[index++].text = temp;
            }

            temp = UserEquipManager.getMainStr(info, "AGILITY");
            if (!string.IsNullOrEmpty(temp))
            {
                _texts[index++].text = temp;
            }

            temp = UserEquipManager.getMainStr(info, "INTELLECT");
            if (!string.IsNullOrEmpty(temp))
            {
                _texts[index++].text = temp;
            }

            temp = UserEquipManager.getMainStr(info, "STAMINA");
            if (!string.IsNullOrEmpty(temp))
            {
                _texts[index++].text = temp;
            }

            // Blanks the leftover fields so a reused pooled item shows no stale values. Example:
            // with only strength and stamina present, m_n5 and m_n6 get text and m_n0 and m_n3 are
            // cleared.
            for (; index < _texts.Count; index++)
            {
                _texts[index].text = string.Empty;
            }

        }
    }
}
