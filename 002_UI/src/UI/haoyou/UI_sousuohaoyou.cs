/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;

namespace UI.haoyou
{
	/// <summary>
	/// Search dialog that reads the typed text as a player id and opens that player's info page;
	/// the cancel button and the close button both just close the window.
	/// </summary>
	public class UI_sousuohaoyou : WindowEx
    {
		public const string URL = "ui://lgoe0exsqwwb3";

		public GImage m_n0;
		public GImage m_n5;
		public GImage m_n2;
		public GImage m_n1;
		public GImage m_n3;
		public GImage m_n4;
		public GImage m_n6;
		public GTextInput m_n7;
		public GComponent m_n8;
		public GComponent m_n9;
		public GTextField m_n11;
		public GTextField m_n13;
		public GTextField m_n15;
		public GTextField m_n16;
		public GComponent m_n17;
		public GTextField m_n22;

		public static UI_sousuohaoyou CreateInstance()
		{
			return (UI_sousuohaoyou)UIPackage.CreateObject("haoyou", "sousuohaoyou");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);
			
			m_n0 = (GImage)this.GetChildAt(0);
			m_n5 = (GImage)this.GetChildAt(1);
			m_n2 = (GImage)this.GetChildAt(2);
			m_n1 = (GImage)this.GetChildAt(3);
			m_n3 = (GImage)this.GetChildAt(4);
			m_n4 = (GImage)this.GetChildAt(5);
			m_n6 = (GImage)this.GetChildAt(6);
			m_n7 = (GTextInput)this.GetChildAt(7);
			m_n8 = (GComponent)this.GetChildAt(8);
			m_n9 = (GComponent)this.GetChildAt(9);
			m_n11 = (GTextField)this.GetChildAt(10);
			m_n13 = (GTextField)this.GetChildAt(11);
			m_n15 = (GTextField)this.GetChildAt(12);
			m_n16 = (GTextField)this.GetChildAt(13);
			m_n17 = (GComponent)this.GetChildAt(14);
			m_n22 = (GTextField)this.GetChildAt(15);
		}


        /// <summary>
        /// Centers the window, wires its three buttons and fills the localized labels once per
        /// window.
        /// </summary>
        protected override void OnInit()
        {
            base.Center();
            m_n9.onClick.Add(OnCancelClick);
            m_n8.onClick.Add(OnSearchClick);
            m_n17.onClick.Add(CloseSeach);
            m_n13.text = common.getLanguageString("@FriendSearch");
            m_n15.text = common.getLanguageString("@ABJoinHelpTex1");
            m_n22.text = common.getLanguageString("@tianjiahaoyoutishi");
            m_n11.text = common.getLanguageString("@AKeyEvolution");
            m_n16.text = common.getLanguageString("@onConfirmation");
        }

        protected override void OnShown()
        {
            base.OnShown();
            // The input is cleared on every show, so a reopened dialog never starts with the
            // previous search.
            m_n7.text = string.Empty;
            m_n7.promptText = common.getLanguageString("@FriendSearchNoContent");
        }

        public override void Dispose()
        {
            m_n9.onClick.Remove(OnCancelClick);
            m_n8.onClick.Remove(OnSearchClick);
            m_n17.onClick.Remove(CloseSeach);
            base.Dispose();
        }
       
        protected override void OnHide()
        {
            base.OnHide();
        }

        public void OnCancelClick()
        {
            CloseSeach();
        }

        public void OnSearchClick()
        {
            // This catches only a null text; an empty string passes here and is rejected by
            // TryParse below.
            if (m_n7.text == null)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@NoneID"), Color.red);
                return;
            }
            int id = 0;
            // int.TryParse accepts surrounding whitespace and a leading sign: " 42" yields 42,
            // while "abc", "" or a number beyond the int range fails and shows the NoneID message.
            bool isSuccess = int.TryParse(m_n7.text, out id);
            if (!isSuccess)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@NoneID"), Color.red);
            }
            else
            {
                LoggerHelper.Debug("PlayerId:"+id);
                // No friend check happens here; the parsed id goes straight to the player info
                // page.
                PageManager.ShowOtherPlayerInfo(id);
            }
        }

        public void CloseSeach()
        {
            UIManager.Instance.CloseWindow("UI_sousuohaoyou");
        }

        public void SendSearchFriend(int id)
        {
            LoggerHelper.Debug("go to viewPalyerInfo ");
           
        }
    }
}
