/*
 * Shows one row of guild data (rank, name, captain, vitality) as a button that opens that guild's
 * team detail page.
 */
using FairyGUI;
using FairyGUI.Utils;
using ProtoFiles;

namespace UI.juntuan
{
	public class UI_ZhengBaXinXi : GButton
	{
		public const string URL = "ui://upo8phdpqqkf1w";

		public GImage m_n6;
		public GImage m_n9;
		public GImage m_n7;
		public GTextField m_n1;
		public GTextField m_n2;
		public GTextField m_n3;
		public GTextField m_n4;

		private AllianceItemInfo _info;

		public static UI_ZhengBaXinXi CreateInstance()
		{
			return (UI_ZhengBaXinXi)UIPackage.CreateObject("juntuan", "争霸信息");
		}
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n6 = (GImage)GetChildAt(0);
			m_n9 = (GImage)GetChildAt(1);
			m_n7 = (GImage)GetChildAt(2);
			m_n1 = (GTextField)GetChildAt(3);
			m_n2 = (GTextField)GetChildAt(4);
			m_n3 = (GTextField)GetChildAt(5);
			m_n4 = (GTextField)GetChildAt(6);
		}

		/// <summary>
		/// Fills the texts from info and keeps it for the click handler; index is shown exactly as
		/// given.
		/// </summary>
		public void Init(ProtoFiles.AllianceItemInfo info, int index)
		{
			_info = info;
			m_n1.text = index.ToString();
			m_n2.text = _info.Name;
			m_n3.text = _info.CaptainName;
			m_n4.text = _info.Vitality.ToString();
			this.onClick.Add(OnClickSelf);
		}

		private void OnClickSelf()
		{
			// Reads the info stored by the latest Init, so Init must run before the first click.
			PageManager.ViewTeamDetail(_info.Id);
		}
	}
}
