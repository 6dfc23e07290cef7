/*
 * Registration window from the WinLogin package's Register_win component. Each time it is shown,
 * it pre-fills a generated account name and a random six-digit password. Submitting passes the two
 * inputs to WinLoginService.register, which logs in automatically on success.
 */
using FairyGUI;
using MiniJSON;
using Welrovo.GameData;
using System;
using System.Text;
using UI;
using UnityEngine;
namespace UI.WinLogin{
	/// <summary>
    /// 注册界面
	/// </summary>
	public class UI_Register_win:WindowEx {
		public const string URL = "ui://enbfqta98wsx1";

		public FairyGUI.GImage m_n18;
		public FairyGUI.GImage m_n19;
		public FairyGUI.GComponent m_n20;
		public FairyGUI.GComponent m_n21;
		public FairyGUI.GComponent m_n22;
		public FairyGUI.GComponent m_n23;
		public FairyGUI.GTextField m_n16;
		public FairyGUI.GTextField m_n17;
		public FairyGUI.GTextInput m_n24;
		public FairyGUI.GTextInput m_n25;
		public FairyGUI.GTextInput m_n28;
		public FairyGUI.GTextInput m_n29;

		/// <summary>
		/// Invoked by UIManager through reflection with no arguments, so it has to stay public,
		/// static and parameterless.
		/// </summary>
		public static UI_Register_win CreateInstance() {
			return (UI_Register_win)UIPackage.CreateObject("WinLogin", "Register_win");
		}

		public UI_Register_win () {
		}

		/// <summary>
		/// Bound by child index, so the component's child order has to match these casts.
		/// </summary>
		public override void ConstructFromXML(FairyGUI.Utils.XML xml) {
			base.ConstructFromXML(xml);

			m_n18 = (FairyGUI.GImage)this.GetChildAt(0);
			m_n19 = (FairyGUI.GImage)this.GetChildAt(1);
			m_n20 = (FairyGUI.GComponent)this.GetChildAt(2);
			m_n21 = (FairyGUI.GComponent)this.GetChildAt(3);
			m_n22 = (FairyGUI.GComponent)this.GetChildAt(4);
			m_n23 = (FairyGUI.GComponent)this.GetChildAt(5);
			m_n16 = (FairyGUI.GTextField)this.GetChildAt(6);
			m_n17 = (FairyGUI.GTextField)this.GetChildAt(7);
			m_n24 = (FairyGUI.GTextInput)this.GetChildAt(8);
			m_n25 = (FairyGUI.GTextInput)this.GetChildAt(9);
			m_n28 = (FairyGUI.GTextInput)this.GetChildAt(10);
			m_n29 = (FairyGUI.GTextInput)this.GetChildAt(11);
		}



        protected override void OnInit()
        {
            base.OnInit();
            // m_n23 goes back to login and m_n22 submits the registration.
            m_n23.onClick.Add(gotoLogin);
            m_n22.onClick.Add(register);
        }

        private void gotoLogin()
        {
            UIManager.Instance.CloseWindow("UI_Register_win");
            UIManager.Instance.OpenWindow("UI_Login_win", false, true);
        }

        /// <summary>
        /// m_n24 holds the account and m_n25 the password.
        /// </summary>
        private void register()
        {
            string account = m_n24.text;
            string passwd = m_n25.text;
            WinLoginService.Instance.register(account, passwd);
        }
        protected override void OnShown()
        {
            // Unity's integer Random.Range excludes its maximum, so the account is "g" followed by
            // 100000 to 999998.
            m_n24.text = "g" + UnityEngine.Random.Range(100000, 999999);
            m_n25.text = SecureRange(100000, 999999).ToString();
            base.OnShown();
        }

        /// <summary>
        /// Reads four random bytes as a uint and maps it into [min, max) by modulo, so max must be
        /// greater than min. Example with min 100000 and max 999999: value 1000005 % 899999 =
        /// 100006, giving 200006.
        /// </summary>
        private static int SecureRange(int min, int max)
        {
            byte[] bytes = new byte[4];
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                rng.GetBytes(bytes);
            }
            uint value = BitConverter.ToUInt32(bytes, 0);
            return min + (int)(value % (uint)(max - min));
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
