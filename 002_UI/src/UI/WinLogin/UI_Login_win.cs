/*
 * Login window from the WinLogin package's Login_win component. ConstructFromXML binds the
 * children by their position, OnInit wires two buttons, and OnShown fills the account and password
 * inputs from SerializeManager. Submitting hands the typed text to WinLoginService, which closes
 * this window on success.
 */
using FairyGUI;
using GameLogic;
using MiniJSON;
using Welrovo.GameData;
using Welrovo.Util;
using UI;
using UnityEngine;
namespace UI.WinLogin
{ 
	/// <summary>
	///  登录界面;
	/// </summary>
	public class UI_Login_win:WindowEx {
		public const string URL = "ui://enbfqta98wsx0";

		public FairyGUI.GImage m_n19;
		public FairyGUI.GImage m_n18;
		public FairyGUI.GComponent m_n6;
		public FairyGUI.GComponent m_n7;
		public FairyGUI.GComponent m_n14;
		public FairyGUI.GComponent m_n15;
		public FairyGUI.GTextInput m_n0;
		public FairyGUI.GTextInput m_n1;
		public FairyGUI.GTextField m_n4;
		public FairyGUI.GTextField m_n5;
		public FairyGUI.GTextInput m_n20;
		public FairyGUI.GTextInput m_n21;

		/// <summary>
		/// Found by reflection in UIManager.AddWindowEx and invoked with no target or arguments, so
		/// it has to stay public, static and parameterless.
		/// </summary>
		public static UI_Login_win CreateInstance() {
			return (UI_Login_win)UIPackage.CreateObject("WinLogin", "Login_win");
		}

		public UI_Login_win() {

		}

		/// <summary>
		/// Children are bound by index, so reordering the component's children breaks these casts.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
			base.ConstructFromXML(xml);

			m_n19 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n18 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n6 = (FairyGUI.GComponent)this.GetChildAt(2);
			m_n7 = (FairyGUI.GComponent)this.GetChildAt(3);
			m_n14 = (FairyGUI.GComponent)this.GetChildAt(4);
			m_n15 = (FairyGUI.GComponent)this.GetChildAt(5);
			m_n0 = (FairyGUI.GTextInput)this.GetChildAt(6);
			m_n1 = (FairyGUI.GTextInput)this.GetChildAt(7);
			m_n4 = (FairyGUI.GTextField)this.GetChildAt(8);
			m_n5 = (FairyGUI.GTextField)this.GetChildAt(9);
			m_n20 = (FairyGUI.GTextInput)this.GetChildAt(10);
			m_n21 = (FairyGUI.GTextInput)this.GetChildAt(11);
		}



        protected override void OnInit()
        {
            base.OnInit();
            // m_n15 switches to registration and m_n14 submits the login.
            m_n15.onClick.Add(gotoRegister);
            m_n14.onClick.Add(login);
        }

        /// <summary>
        /// Opens registration as an Other window with a mask, so InitWin centres it.
        /// </summary>
        private void gotoRegister()
        {
            UIManager.Instance.CloseWindow("UI_Login_win");
            UIManager.Instance.OpenWindow("UI_Register_win", false, true);
        }

        /// <summary>
        /// The raw text is passed on; success and error messages are handled inside
        /// WinLoginService.
        /// </summary>
        private void login()
        {
            string account = m_n0.text;
            string passwd = m_n1.text;
            WinLoginService.Instance.login(account, passwd);
        }

        /// <summary>
        /// Pre-fills the inputs each time the window is shown, using the "Account" and "Pass" keys.
        /// </summary>
        protected override void OnShown()
        {
            base.OnShown();
            m_n0.text = SerializeManager.Instance.GetContent("Account");
            m_n1.text = SerializeManager.Instance.GetContent("Pass");
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
