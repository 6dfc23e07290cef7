/*
 * Shows the player's personal info window: name, VIP level, player id, profession, level,
 * experience, current title and signature, read from ServerDataManager and the static game data
 * tables. ConstructFromXML binds the child objects by index. OnInit centres the window, subscribes
 * to the RefreshInfo event, wires the buttons and sets the localized labels, and Dispose removes
 * these again. The value fields are filled only when the RefreshInfo event fires, not in OnInit.
 * Most buttons open another window through UIManager and pass a callback that raises an event
 * telling that window which mode or data to show.
 */
using Welrovo.GameData;
using Welrovo.Game;
using Welrovo.Util;
using FairyGUI;
using System.Text;
using ProtoBuf;
using System.Linq;

namespace UI.gerenxinxi
{
    public class UI_gerenxinxi_win : WindowEx
    {
        public const string URL = "ui://j38j6kgsqwwb0";

        /// <summary>
        /// These fields are assigned by child index in ConstructFromXML, so their types and order
        /// must match the child order of the component in the package.
        /// </summary>
        public FairyGUI.GImage m_n4;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GTextField m_n3;
        public FairyGUI.GImage m_n15;
        public FairyGUI.GImage m_n12;
        public FairyGUI.GComponent m_n54;
        public FairyGUI.GComponent m_n55;
        public FairyGUI.GComponent m_n9;
        public FairyGUI.GComponent m_n2;
        public FairyGUI.GImage m_n10;
        public FairyGUI.GTextField m_n18;
        public FairyGUI.GTextField m_n19;
        public FairyGUI.GTextField m_n20;
        public FairyGUI.GComponent m_n22;
        public FairyGUI.GComponent m_n23;
        public FairyGUI.GTextField m_n25;
        public FairyGUI.GTextField m_n26;
        public FairyGUI.GTextField m_n27;
        public FairyGUI.GTextField m_n28;
        public FairyGUI.GTextField m_n29;
        public FairyGUI.GImage m_n33;
        public FairyGUI.GTextField m_n30;
        public FairyGUI.GImage m_n31;
        public FairyGUI.GImage m_n34;
        public FairyGUI.GTextField m_n35;
        public FairyGUI.GLoader m_n36;
        public FairyGUI.GTextField m_n37;
        public FairyGUI.GTextField m_n38;
        public FairyGUI.GTextField m_n39;
        public FairyGUI.GTextField m_n40;
        public FairyGUI.GTextField m_n42;
        public FairyGUI.GImage m_n45;
        public FairyGUI.GTextField m_n46;
        public FairyGUI.GImage m_n48;
        public FairyGUI.GComponent m_n49;
        public FairyGUI.GTextField m_n50;
        public FairyGUI.GTextField m_n51;
        public FairyGUI.GComponent m_n52;
        public FairyGUI.GComponent m_n56;

        public UI_gerenxinxi_win()
            : base()
        {
        }

        public static UI_gerenxinxi_win CreateInstance()
        {
            // The cast succeeds only if the package creates this class for the "gerenxinxi_win"
            // component. Otherwise it throws InvalidCastException.
            return (UI_gerenxinxi_win)UIPackage.CreateObject("gerenxinxi", "gerenxinxi_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // The base call builds the children first, and the GetChildAt lookups below depend on
            // them. Each cast throws if the child at that index has a different type.
            base.ConstructFromXML(xml);

            m_n4 = (FairyGUI.GImage)(this.GetChildAt(0));
            m_n1 = (FairyGUI.GImage)(this.GetChildAt(1));
            m_n0 = (FairyGUI.GImage)(this.GetChildAt(2));
            m_n3 = (FairyGUI.GTextField)(this.GetChildAt(3));
            m_n15 = (FairyGUI.GImage)(this.GetChildAt(4));
            m_n12 = (FairyGUI.GImage)(this.GetChildAt(5));
            m_n54 = (FairyGUI.GComponent)(this.GetChildAt(6));
            m_n55 = (FairyGUI.GComponent)(this.GetChildAt(7));
            m_n9 = (FairyGUI.GComponent)(this.GetChildAt(8));
            m_n2 = (FairyGUI.GComponent)(this.GetChildAt(9));
            m_n10 = (FairyGUI.GImage)(this.GetChildAt(10));
            m_n18 = (FairyGUI.GTextField)(this.GetChildAt(11));
            m_n19 = (FairyGUI.GTextField)(this.GetChildAt(12));
            m_n20 = (FairyGUI.GTextField)(this.GetChildAt(13));
            m_n22 = (FairyGUI.GComponent)(this.GetChildAt(14));
            m_n23 = (FairyGUI.GComponent)(this.GetChildAt(15));
            m_n25 = (FairyGUI.GTextField)(this.GetChildAt(16));
            m_n26 = (FairyGUI.GTextField)(this.GetChildAt(17));
            m_n27 = (FairyGUI.GTextField)(this.GetChildAt(18));
            m_n28 = (FairyGUI.GTextField)(this.GetChildAt(19));
            m_n29 = (FairyGUI.GTextField)(this.GetChildAt(20));
            m_n33 = (FairyGUI.GImage)(this.GetChildAt(21));
            m_n30 = (FairyGUI.GTextField)(this.GetChildAt(22));
            m_n31 = (FairyGUI.GImage)(this.GetChildAt(23));
            m_n34 = (FairyGUI.GImage)(this.GetChildAt(24));
            m_n35 = (FairyGUI.GTextField)(this.GetChildAt(25));
            m_n36 = (FairyGUI.GLoader)(this.GetChildAt(26));
            m_n37 = (FairyGUI.GTextField)(this.GetChildAt(27));
            m_n38 = (FairyGUI.GTextField)(this.GetChildAt(28));
            m_n39 = (FairyGUI.GTextField)(this.GetChildAt(29));
            m_n40 = (FairyGUI.GTextField)(this.GetChildAt(30));
            m_n42 = (FairyGUI.GTextField)(this.GetChildAt(31));
            m_n45 = (FairyGUI.GImage)(this.GetChildAt(32));
            m_n46 = (FairyGUI.GTextField)(this.GetChildAt(33));
            m_n48 = (FairyGUI.GImage)(this.GetChildAt(34));
            m_n49 = (FairyGUI.GComponent)(this.GetChildAt(35));
            m_n50 = (FairyGUI.GTextField)(this.GetChildAt(36));
            m_n51 = (FairyGUI.GTextField)(this.GetChildAt(37));
            m_n52 = (FairyGUI.GComponent)(this.GetChildAt(38));
            m_n56 = (FairyGUI.GComponent)(this.GetChildAt(39));
        }

        protected override void OnInit()
        {
            Center();
            // The dispatcher keeps a reference to this window until Dispose removes the listener,
            // so the subscribe and unsubscribe calls must stay paired.
            EventDispatcher.AddEventListener(Events.UIEvents.PlayerInfo.RefreshInfo, RefreshInfo);

            m_n22.onClick.Add(OnClickChangeName);
            m_n23.onClick.Add(OnClickChangeTitle);
            m_n55.onClick.Add(OnClickChangeSignature);
            m_n54.onClick.Add(OnClickHangBtn);
            m_n2.onClick.Add(OnClickClose);
            m_n9.onClick.Add(OnClickLogout);
            m_n49.onClick.Add(OnClickVIP);
            m_n56.onClick.Add(OnClickHelp);
            // Labels are localized by key, and every key passed to getLanguageString starts with
            // "@".
            m_n3.text = common.getLanguageString("@PersonalConfidenceTitle");
            m_n18.text = common.getLanguageString("@ChangeSignature");
            m_n19.text = common.getLanguageString("@BattleSetUp");
            m_n20.text = common.getLanguageString("@SignOut");
            m_n25.text = common.getLanguageString("@Named");
            m_n26.text = common.getLanguageString("@MyID");
            m_n27.text = common.getLanguageString("@Occupation");
            m_n28.text = common.getLanguageString("@Level");
            m_n29.text = common.getLanguageString("@Exp");
            m_n30.text = common.getLanguageString("@Designation");
            m_n50.text = common.getLanguageString("@VIPDetailed");
            (m_n52 as UI.CommonUI.UI_DaTouXiangYuanKuangZuJian).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(ServerDataManager.instance.mUserRoleInfo.ItemId);

        }

        public override void Dispose()
        {
            // Every listener and click handler added in OnInit is removed here with the same
            // method group, so each Add needs a matching Remove.
            base.Dispose();
            EventDispatcher.RemoveEventListener(Events.UIEvents.PlayerInfo.RefreshInfo, RefreshInfo);

            m_n22.onClick.Remove(OnClickChangeName);
            m_n23.onClick.Remove(OnClickChangeTitle);
            m_n55.onClick.Remove(OnClickChangeSignature);
            m_n54.onClick.Remove(OnClickHangBtn);
            m_n2.onClick.Remove(OnClickClose);
            m_n9.onClick.Remove(OnClickLogout);
            m_n49.onClick.Remove(OnClickVIP);
            m_n56.onClick.Remove(OnClickHelp);
        }

        /// <summary>
        /// Copies the current role and player data into the value fields. Experience is shown as
        /// "current/needed", where "needed" comes from the RoleLevelExpData row for the current
        /// level. For example, Exp 350 at a level whose row has exp 1000 shows "350/1000".
        /// </summary>
        private void RefreshInfo()
        {
            m_n35.text = ServerDataManager.instance.mUserRoleInfo.Name;
            m_n46.text = ServerDataManager.instance.mUserPlayerInfo.VipLevel.ToString();
            m_n37.text = ServerDataManager.instance.mUserPlayerInfo.PlayerId.ToString();
            m_n38.text = UserInfoManager.getProfessionName();
            m_n39.text = ServerDataManager.instance.mUserRoleInfo.Level.ToString();
            StringBuilder sb = new StringBuilder();
            // Level 100 skips the table lookup and shows the fixed text "0/0".
            if (ServerDataManager.instance.mUserRoleInfo.Level == 100)
            {
                m_n40.text = "0/0";
            }
            else
            {
                sb.Append(ServerDataManager.instance.mUserRoleInfo.Exp.ToString());
                sb.Append("/");
                // If the table has no row for the level, nothing follows the slash, and Exp 350
                // shows "350/".
                if (GameData<RoleLevelExpData>.dataMap.ContainsKey(ServerDataManager.instance.mUserRoleInfo.Level))
                {
                    sb.Append(GameData<RoleLevelExpData>.dataMap[ServerDataManager.instance.mUserRoleInfo.Level].exp);
                }
                m_n40.text = sb.ToString();
                sb.Length = 0;
            }
            // If the current title id has no PlayerTitleData row, the title field is blanked
            // instead of showing stale text.
            if(GameData<PlayerTitleData>.dataMap.ContainsKey(TitleManager.Instance.CurrentTitleID))
                m_n42.text = GameData<PlayerTitleData>.dataMap[TitleManager.Instance.CurrentTitleID].name;
            else
                m_n42.text = string.Empty;
            m_n51.text = ServerDataManager.instance.mUserPlayerInfo.Signature;
           
        }
        //修改名字
        private void OnClickChangeName()
        {
            // The same window serves both name and signature changes. The event raised in the
            // callback, RefreshChangeName here or RefreshSignature below, picks the mode.
            UIManager.Instance.OpenWindow("UI_genggaiqianmingmingzi_win", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent(Welrovo.Util.Events.SignatureEvents.RefreshChangeName);
            });
        }

        //修改称号
        private void OnClickChangeTitle()
        {
            UIManager.Instance.OpenWindow("UI_genggaichenghao_win", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent(Welrovo.Util.Events.TitleEvents.RefreshTitle);
            });
        }

        //修改签名
        private void OnClickChangeSignature()
        {
            UIManager.Instance.OpenWindow("UI_genggaiqianmingmingzi_win", WindowType.CenterScreenWindow, () =>
            {
                // The current signature text is passed with the event so the opened window can
                // show it.
                EventDispatcher.TriggerEvent(Welrovo.Util.Events.SignatureEvents.RefreshSignature, m_n51.text);
            });
        }

        //战斗设置
        private void OnClickHangBtn()
        {
            UIManager.Instance.OpenWindow("UI_guajishezhi_win", WindowType.CenterScreenWindow);
        }

        private void OnClickClose()
        {
            // The window is closed by the same string name used elsewhere to open it.
            UIManager.Instance.CloseWindow("UI_gerenxinxi_win");
        }

        //退出登录
        private void OnClickLogout()
        {
            // ReLogin runs only from the callback given to the confirm-and-cancel dialog, so the
            // player must accept before being logged out.
            UIManager.Instance.ShowConfirmWin(ConfirmType.ConfirmAndCancel, common.getLanguageString("@LogOffTitle"), common.getLanguageString("@LogOffMSG"), () =>
            {
                ServerDataManager.instance.ReLogin();
            });
        }
        //Vip详情
        private void OnClickVIP()
        {
            // Opens the recharge window, and the callback raises ShowVipPrivilege so that window
            // shows the VIP privilege view.
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", WindowType.CenterScreenWindow, ()=>
            {
                EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.VIP.ShowVipPrivilege);
            });
        }

        //HelpPersonInfo
        private void OnClickHelp()
        {
            PageManager.ShowHelpWindow("HelpPersonInfo",false);
        }

       
    }
}
