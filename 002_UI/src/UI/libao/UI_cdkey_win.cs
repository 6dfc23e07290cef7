/*
 * Lets the player type a code and redeem it: the confirm click wraps the text of m_n6 in an
 * HPUseCdk packet and sends it to the server. The server's HPUseCdkRet reply comes back through
 * the event dispatcher, and its status picks a localized message to show. OnInit registers the
 * reply listener and the button handlers, and Dispose removes the same ones, so a disposed window
 * handles no further replies.
 */
using FairyGUI;
using System.Collections.Generic;
using FairyGUI.Utils;
using ProtoBuf;
using UnityEngine;
using Welrovo.GameData;
using Welrovo.Util;

namespace UI.libao
{
	public class UI_cdkey_win : WindowEx
	{
		public const string URL = "ui://sl8gap17nasy5";

		public GImage m_n2;
		public GImage m_n3;
		public GImage m_n1;
		public GImage m_n10;
		public GImage m_n0;
		public GImage m_n7;
		public GComponent m_n4;
		public GTextInput m_n6;
		public GComponent m_n8;
		public GComponent m_n9;
		public GTextField m_n12;
		public GTextField m_n13;
		public GTextField m_n14;

		public UI_cdkey_win()
		{
		}

		public static UI_cdkey_win CreateInstance()
		{
			// The cast holds only if the "cdkey_win" item in the "libao" package is bound to this
			// class.
			return (UI_cdkey_win)UIPackage.CreateObject("libao", "cdkey_win");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);


			// Children are bound by index, so this order must match the component's child order;
			// reordering children in the layout breaks these casts.
			m_n2 = (GImage)this.GetChildAt(0);
			m_n3 = (GImage)this.GetChildAt(1);
			m_n1 = (GImage)this.GetChildAt(2);
			m_n10 = (GImage)this.GetChildAt(3);
			m_n0 = (GImage)this.GetChildAt(4);
			m_n7 = (GImage)this.GetChildAt(5);
			m_n4 = (GComponent)this.GetChildAt(6);
			m_n6 = (GTextInput)this.GetChildAt(7);
			m_n8 = (GComponent)this.GetChildAt(8);
			m_n9 = (GComponent)this.GetChildAt(9);
			m_n12 = (GTextField)this.GetChildAt(10);
			m_n13 = (GTextField)this.GetChildAt(11);
			m_n14 = (GTextField)this.GetChildAt(12);
		}
			

		protected override void OnInit()
		{
			base.OnInit();
			m_n6.text = string.Empty;
			m_n6.promptText = common.getLanguageString("@InputCDKey");
			m_n8.onClick.Add(OnConfirmBtnClick);
			m_n4.onClick.Add(OnCloseBtnClick);
            // m_n4 and m_n9 both close the window.
            m_n9.onClick.Add(OnCloseBtnClick);
			Welrovo.Util.EventDispatcher.AddEventListener<ProtoFiles.HPUseCdkRet>(Welrovo.Util.Events.ActivityEvents.HPUseCdk, OnHPUseCdkRet);
		}

		public override void Dispose()
		{
			base.Dispose();
			m_n8.onClick.Remove(OnConfirmBtnClick);
			m_n4.onClick.Remove(OnCloseBtnClick);
            m_n9.onClick.Remove(OnCloseBtnClick);
			Welrovo.Util.EventDispatcher.RemoveEventListener<ProtoFiles.HPUseCdkRet>(Welrovo.Util.Events.ActivityEvents.HPUseCdk, OnHPUseCdkRet);
		}

		private void OnHPUseCdkRet(ProtoFiles.HPUseCdkRet obj)
		{
			// Each status from 1 to 6 maps to exactly one message; any other value shows nothing
			// and leaves the window open.
			if(obj.Status == 1)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CDKeyNumNotExist"));
			}

			if(obj.Status == 2)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CDKeyNumNoOpenUse"));
			}

			if(obj.Status == 3)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CDKeyNumExpire"));
			}

			if(obj.Status == 4)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CDKeyNumAlreadyUse"));
			}

			if(obj.Status == 5)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CDKeyNumPlatformNotRight"));
			}

			if(obj.Status == 6)
			{
				UIManager.Instance.ShowFixText(common.getLanguageString("@CDKeyNumSameKeyUsed"));
			}
		}

		protected override void OnShown()
		{
			base.OnShown();
		}

		private void OnCloseBtnClick()
		{
			UIManager.Instance.CloseWindow("UI_cdkey_win");
		}

		private void OnConfirmBtnClick()
		{
			ProtoFiles.HPUseCdk rpcPacket = new ProtoFiles.HPUseCdk();
			rpcPacket.cdkey = this.m_n6.text;
			Welrovo.Game.ServerProxy.Instance.SendPakcet(rpcPacket);
			// The input is cleared as soon as the packet is sent, before any reply arrives, so
			// after an error reply the player has to type the code again.
			this.m_n6.text = string.Empty;
		}
	}
}
