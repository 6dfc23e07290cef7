/*
 * Stage button on the campaign map that binds its controller and eight children by index. It
 * carries guanKaId, the map id that UI_ditu sets on each rebuild and reads when the button or its
 * boss child is clicked.
 */
using FairyGUI;
using UnityEngine;
namespace UI.ditu
{
	public class UI_fangzianniu : GButton
	{
		public const string URL = "ui://4ven6bl2i5uvi";

		public Controller m_button;
		public GImage m_n11;
		public GLoader m_n7;
		public GImage m_n10;
		public GTextField m_n5;
		public GImage m_n8;
        /// <summary>
        /// Typed as UI_tianzhanboss so that UI_ditu can tell a boss click from a stage click by the
        /// sender's type.
        /// </summary>
        public UI_tianzhanboss m_n15;
		public GTextField m_n4;
		public GTextField m_n16;


        public int guanKaId { get; set; }

        public UI_fangzianniu()
		{
		}

		public static UI_fangzianniu CreateInstance()
		{
			return (UI_fangzianniu)UIPackage.CreateObject("ditu", "fangzianniu");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			m_button = GetControllerAt(0);
			m_n11 = (GImage)GetChildAt(0);
			m_n7 = (GLoader)GetChildAt(1);
			m_n10 = (GImage)GetChildAt(2);
			m_n5 = (GTextField)GetChildAt(3);
			m_n8 = (GImage)GetChildAt(4);
			m_n15 = (UI_tianzhanboss)GetChildAt(5);
			m_n4 = (GTextField)GetChildAt(6);
			m_n16 = (GTextField)GetChildAt(7);
		}
	}
}
