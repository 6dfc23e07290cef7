/*
 * Shows a popup window reporting the gold from opening a gift, read from the mammon gift model.
 * OnInit wires both m_n45 and m_n46 to close the window. It uses the text that carries the amount
 * when getGold is positive, and a second text otherwise. Dispose removes those same handlers
 * before the base disposal, and closing goes through UIManager by window name.
 */
namespace UI.Activity_mammonGift
{
	using FairyGUI;
	using FairyGUI.Utils;
	using Welrovo.Game;
	using Welrovo.Util;

	/// <summary>
	/// 元宝弹出
	/// </summary>
	public class UI_YuanBaoDanChu : WindowEx
	{
		public const string URL = "ui://stj1lckbhdrjk";

		public GImage m_n48;
		public GImage m_n33;
		public GTextField m_n34;
		public GComponent m_n45;
		public GComponent m_n46;
		public GTextField m_n47;
		public UI_YuanBaoDanChu()
		{
		}

		public static UI_YuanBaoDanChu CreateInstance()
		{
			return (UI_YuanBaoDanChu)UIPackage.CreateObject("Activity_mammonGift", "元宝弹出");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n48 = (GImage)this.GetChildAt(0);
			m_n33 = (GImage)this.GetChildAt(1);
			m_n34 = (GTextField)this.GetChildAt(2);
			m_n45 = (GComponent)this.GetChildAt(3);
			m_n46 = (GComponent)this.GetChildAt(4);
			m_n47 = (GTextField)this.GetChildAt(5);
		}

        protected override void OnInit()
        {
            base.OnInit();
            m_n45.onClick.Add(OnCloseClick);
            m_n46.onClick.Add(OnCloseClick);
            MammonGiftModel model = ActivityModel.instance.mammonGiftModel;
            // A zero or negative amount falls through to the text that has no amount.
            if (model.getGold > 0)
            {
                m_n34.text = common.getLanguageString("@openGiftDes", model.getGold);
            }else
            {
                m_n34.text = common.getLanguageString("@openGiftDes2");
            }

            m_n47.text = common.getLanguageString("@onConfirmation");
        }
        public override void Dispose()
        {
            m_n45.onClick.Remove(OnCloseClick);
            m_n46.onClick.Remove(OnCloseClick);
            base.Dispose();
        }
        private void OnCloseClick()
        {
            // The name passed here must match the name the window was opened under, or nothing is
            // closed.
            UIManager.Instance.CloseWindow("UI_YuanBaoDanChu");
        }
    }
}
