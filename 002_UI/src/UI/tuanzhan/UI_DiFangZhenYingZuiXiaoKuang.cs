/*
 * One enemy entry. Both setters write each skill name on its own line into the text field and pass
 * the data to the icon component's Init. setData takes MultiEliteMonsterData and keeps it in a
 * field, while SetData takes MonsterInfo and keeps nothing.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UI.CommonUI;

namespace UI.tuanzhan
{
	public class UI_DiFangZhenYingZuiXiaoKuang : GComponent
	{
		public const string URL = "ui://tx5uplpbrhxdf";

		public GImage m_n0;
		public GComponent m_n1;
		public GTextField m_n2;

		MultiEliteMonsterData monster;
		
		public static UI_DiFangZhenYingZuiXiaoKuang CreateInstance()
		{
			return (UI_DiFangZhenYingZuiXiaoKuang)UIPackage.CreateObject("tuanzhan", "敌方阵营最小框");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GComponent)GetChildAt(1);
			m_n2 = (GTextField)GetChildAt(2);
		}

		
		public void setData(MultiEliteMonsterData monster)
		{
			this.monster = monster;
			// The text is cleared so a repeated call does not append to old text. Skills "A" and
			// "B" give "A\nB\n". With no skills the text stays empty and Init is never called,
			// since it sits inside the loop.
			m_n2.text = string.Empty;
			for (int i = 0; i < monster.skillNames.Count; i ++)
			{
				m_n2.text = m_n2.text + monster.skillNames[i] + "\n";
				(m_n1 as UI_TuBiaoKuang2).Init(monster);
			}
		}
		
		public void SetData(MonsterInfo tempEliteInfo)
		{
			m_n2.text = string.Empty;
			for (int i = 0; i < tempEliteInfo.skill.Count; i++)
			{
				m_n2.text = m_n2.text + tempEliteInfo.skill[i] + "\n";
				(m_n1 as UI_TuBiaoKuang2).Init(tempEliteInfo);
			}
		}
		
	}
}
