/*
 * Binds a FairyGUI component holding an image and a list whose children are `UI_Tu2` items. Init
 * gives each list child an id based on its position, and Refresh calls each child's Refresh.
 */
using UnityEngine;


using FairyGUI;
using FairyGUI.Utils;


namespace UI.wujiangshengxing
{
	public class UI_BingFaShu : GComponent
	{
		public const string URL = "ui://qknogobst4q85";

		public GImage m_n36;
		public GList m_n38;
        

		public UI_BingFaShu()
		{
		}

		public static UI_BingFaShu CreateInstance()
		{
			return (UI_BingFaShu)UIPackage.CreateObject("wujiangshengxing", "兵法书");
		}
		
		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n36 =  (GImage)GetChildAt(0);
			m_n38 = (GList)GetChildAt(1);
		}

        public void Init()
        {
            for (int i = 0; i < m_n38.numChildren; i++)
            {
                // Each list child must be a `UI_Tu2`; otherwise the `as` cast yields null and the
                // call throws. The third child (i = 2) gets id 90004.
                UI_Tu2 item = m_n38.GetChildAt(i) as UI_Tu2;
                item.Init(90002+i);
            }
        }

        public void Refresh()
        {
            for (int i = 0; i < m_n38.numChildren; i++)
            {
                UI_Tu2 item = m_n38.GetChildAt(i) as UI_Tu2;
                item.Refresh();
            }
        }
	}
}
