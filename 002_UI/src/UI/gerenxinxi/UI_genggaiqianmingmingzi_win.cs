/*
 * Window used for both renaming the role and editing the signature. The mode is set by the
 * RefreshChangeName or RefreshSignature event, which switches the labels, the cost line and the
 * input text and sets isChangeName. On confirm, rename mode checks length, emptiness, sameness
 * with the current name and restricted words, then asks for confirmation before sending
 * HPChangeRoleName. Signature mode checks only length and restricted words, then sends
 * HPChangeSignature directly.
 */
using FairyGUI;
using FairyGUI.Utils;
using ProtoFiles;
using System.Collections.Generic;
using System.Text;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using Assets.Scripts.GameLogic;

namespace UI.gerenxinxi
{
	public class UI_genggaiqianmingmingzi_win :WindowEx
	{
		public const string URL = "ui://j38j6kgspqiv2";

		public GImage m_n2;
		public GImage m_n3;
		public GImage m_n1;
		public GImage m_n10;
		public GImage m_n0;
		public GImage m_n7;
		public GComponent m_n4;
		public GTextField m_n5;
		public GTextInput m_n6;
		public GComponent m_n8;
		public GComponent m_n9;
		public GTextField m_n12;
		public GTextField m_n13;
		public GTextField m_n14;
		public GImage m_n15;

		/// <summary>
		/// True selects rename validation on confirm, false selects signature validation; it starts
		/// in rename mode.
		/// </summary>
		private bool isChangeName = true;

		public static UI_genggaiqianmingmingzi_win CreateInstance ()
		{
			return (UI_genggaiqianmingmingzi_win)UIPackage.CreateObject ("gerenxinxi", "genggaiqianmingmingzi_win");
		}

		public override void ConstructFromXML (XML xml)
		{
			base.ConstructFromXML (xml);

			m_n2 = (GImage)this.GetChildAt (0);
			m_n3 = (GImage)this.GetChildAt (1);
			m_n1 = (GImage)this.GetChildAt (2);
			m_n10 = (GImage)this.GetChildAt (3);
			m_n0 = (GImage)this.GetChildAt (4);
			m_n7 = (GImage)this.GetChildAt (5);
			m_n4 = (GComponent)this.GetChildAt (6);
			m_n5 = (GTextField)this.GetChildAt (7);
			m_n6 = (GTextInput)this.GetChildAt (8);
			m_n8 = (GComponent)this.GetChildAt (9);
			m_n9 = (GComponent)this.GetChildAt (10);
			m_n12 = (GTextField)this.GetChildAt (11);
			m_n13 = (GTextField)this.GetChildAt (12);
			m_n14 = (GTextField)this.GetChildAt (13);
			m_n15 = (GImage)this.GetChildAt (14);
		}

		protected override void OnInit ()
		{
			this.Center ();
			EventDispatcher.AddEventListener<string>(Welrovo.Util.Events.SignatureEvents.RefreshSignature, RefreshSignature);
			EventDispatcher.AddEventListener(Welrovo.Util.Events.SignatureEvents.RefreshChangeName, RefreshChangeName);
			m_n12.text = common.getLanguageString ("@CancelWithBlank");
			m_n13.text = common.getLanguageString ("@ConfirmWithBlank");
			m_n4.onClick.Add (OnClickCancel);
			m_n9.onClick.Add (OnClickCancel);
			m_n8.onClick.Add (OnClickConfirm);
		}

		public override void Dispose ()
		{
			base.Dispose ();
			EventDispatcher.RemoveEventListener<string>(Welrovo.Util.Events.SignatureEvents.RefreshSignature, RefreshSignature);
			EventDispatcher.RemoveEventListener(Welrovo.Util.Events.SignatureEvents.RefreshChangeName, RefreshChangeName);
			m_n4.onClick.Remove (OnClickCancel);
			m_n9.onClick.Remove (OnClickCancel);
			m_n8.onClick.Remove (OnClickConfirm);
		}

		private void RefreshChangeName ()
		{
			StringBuilder strBuilder = new StringBuilder ();
			strBuilder.Append(common.getLanguageString ("@ChangeNameLab"));
			strBuilder.Append (GameConfig.ChangeNameCost);
			m_n5.text = strBuilder.ToString ();
			isChangeName = true;
			strBuilder.Length = 0;

			m_n14.text = common.getLanguageString ("@ChangeName");
			m_n15.visible = true;
			m_n5.visible = true;
			// Rename mode starts with an empty input, while signature mode fills in the current
			// signature.
			m_n6.text = string.Empty;//重置输入框文字
		}

		private void RefreshSignature(string signature)
		{
			isChangeName = false;

			m_n6.text = signature;
			m_n14.text = common.getLanguageString ("@ChangeSignatureTitle");
			m_n15.visible = false;
			m_n5.visible = false;
		}

		private void OnClickCancel() {
			UIManager.Instance.CloseWindow ("UI_genggaiqianmingmingzi_win");
		}

		private void OnClickConfirm()
		{
			if (isChangeName)
			{
				// Length is checked first; an over-long name clears the input, while the later
				// failures keep the text for editing.
				if (m_n6.text.Length> GameConfig.WordSizeLimit["RoleNameLimit"])
				{
					UIManager.Instance.ShowFixText(common.getLanguageString("@NameExceedLimit"));
					m_n6.text=string.Empty;
					return;
				}

				if (string.IsNullOrEmpty(m_n6.text))
				{
					UIManager.Instance.ShowFixText(common.getLanguageString("@NotInputName"));
					return;
				}

				// A result of zero means the input equals the current role name.
				if(m_n6.text.CompareTo(ServerDataManager.instance.mUserRoleInfo.Name)==0)
				{
					UIManager.Instance.ShowFixText(common.getLanguageString("@NameRepeat"));
					return;
				}

				// Each non-null restricted entry is matched as a substring, so a forbidden word
				// anywhere in the name rejects it and clears the input.
				foreach (RestrictData restData in GameData<RestrictData>.dataMap.Values)
				{
					if (restData.content == null)
					{
						continue;
					}
					if (m_n6.text.Contains(restData.content))
					{
						UIManager.Instance.ShowFixText(common.getLanguageString("@NameHaveForbbidenChar"));
						m_n6.text=string.Empty;
						return;
					}
				}

				// With too little gold, confirming opens the recharge window instead of renaming;
				// otherwise the request is built and sent only when the player confirms the cost
				// dialog.
				if (ServerDataManager.instance.mUserPlayerInfo.Gold < GameConfig.ChangeNameCost)
				{
					UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel,common.getLanguageString("@HintTitle"),common.getLanguageString ("@LackGold"),()=>{
						UIManager.Instance.OpenWindow ("UI_ChongZhi_win", WindowType.CenterScreenWindow);
					});
				}
				else
				{
					UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel,common.getLanguageString("@HintTitle"),common.getLanguageString("@ChangeNameCost" , GameConfig.ChangeNameCost),
					()=>{
						HPChangeRoleName reqData = new HPChangeRoleName ();
						reqData.Name = m_n6.text;
						ServerProxy.Instance.SendPakcet (reqData);
					});
				}
			}
			else
			{
				// An empty signature passes, because only length and restricted words are checked
				// in this mode.
				if (m_n6.text.Length>GameConfig.singnatureLenLimit)
				{
					UIManager.Instance.ShowFixText(common.getLanguageString("@SignatureCountLimit"));

					return;
				}

				foreach (RestrictData restData in GameData<RestrictData>.dataMap.Values)
				{
					if (restData.content == null)
					{
						continue;
					} 
					if (m_n6.text.Contains(restData.content))
					{
						UIManager.Instance.ShowFixText(common.getLanguageString("@NameHaveForbbidenChar"));
						m_n6.text=string.Empty;
						return;
					}
				}

				HPChangeSignature reqData = new HPChangeSignature ();
				reqData.Signature = m_n6.text;
				ServerProxy.Instance.SendPakcet (reqData);
			}

			// Reached only when validation passes; every failed check returns early and leaves the
			// window open for correction.
			UIManager.Instance.CloseWindow ("UI_genggaiqianmingmingzi_win");
		}
	}
}
