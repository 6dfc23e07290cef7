/*
 * Shows one row in the completed-quest list. After child binding, InitUi looks up the quest by id
 * and shows its name in m_n7 and its content in m_n3.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.chengjiu
{
	public class UI_YiWanCheng : GComponent
	{
		public const string URL = "ui://67kz69ed81ghc";

		public GImage m_n0;
		public GImage m_n1;
		public GTextField m_n3;
		public GTextField m_n7;

		public static UI_YiWanCheng CreateInstance()
		{
			return (UI_YiWanCheng)UIPackage.CreateObject("chengjiu", "已完成");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (GImage)GetChildAt(0);
			m_n1 = (GImage)GetChildAt(1);
			m_n3 = (GTextField)GetChildAt(2);
			m_n7 = (GTextField)GetChildAt(3);
		}
        public void InitUi(int i)
        {
            // GetQuestData returns null for an id missing from the quest table.
            var data = AchievementManager.instance.GetQuestData(i);
            m_n7.text = data.name;
            m_n3.text = data.content;
        }
    }
}
