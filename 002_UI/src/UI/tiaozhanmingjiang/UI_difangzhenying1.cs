/*
 * Binds an icon component, an image and three text fields by index. InitUi fills them from a
 * MonsterInfo with its name, at most two skill lines, level and icon.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.tiaozhanmingjiang
{
    public class UI_difangzhenying1 : GComponent
    {
        public const string URL = "ui://4fj4tevdi5uv1a";

        public GComponent m_n1;
        public GImage m_n8;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n6;
        public UI_difangzhenying1()
        {
        }

        public static UI_difangzhenying1 CreateInstance()
        {
            return (UI_difangzhenying1)UIPackage.CreateObject("tiaozhanmingjiang", "difangzhenying1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The icon component is child 0; InitUi casts it to UI_TuBiaoKuang1.
            m_n1 = (GComponent)GetChildAt(0);
            m_n8 = (GImage)GetChildAt(1);
            m_n2 = (GTextField)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_n6 = (GTextField)GetChildAt(4);
        }


        #region methods

        /// <summary>
        /// The name, skills and level come from data; the icon URL is looked up by the monster's
        /// name.
        /// </summary>
        public void InitUi(MonsterInfo data, int i)
        {
            m_n2.text = data.name;
            // One skill fills only the first line, and two fill both. Zero, or three or more,
            // leave both lines blank, so a monster with three skills shows none.
            if (data.skill.Count == 1)
            {
                m_n3.text = data.skill[0];
                m_n6.text = string.Empty;
            }
            else if (data.skill.Count == 2)
            {
                m_n3.text = data.skill[0];
                m_n6.text = data.skill[1];
            }
            else
            {
                m_n3.text = string.Empty;
                m_n6.text = string.Empty;
            }
            (m_n1 as UI.CommonUI.UI_TuBiaoKuang1).m_n5.text = "Lv." + data.level;
            (m_n1 as UI.CommonUI.UI_TuBiaoKuang1).m_n7.url = Welrovo.GameData.EliteBossImage.GetEliteBossIconUrlbyName(data.name);
        }

        #endregion
    }
}
