/*
 * Renders one member card: face icon, name, battle points, total contribution and a coloured
 * online or offline status line. The offline text depends on the viewing player's own Postion,
 * read from GuildDataManager. Only a viewer with Postion 2 sees how long the member has been away;
 * every other viewer sees a fixed offline label. Clicking the card uses the same Postion test. It
 * either opens the window named UI_ChengYuanCaoZuo_win and, in its open callback, triggers
 * RefreshMemberOperate with this member, or it opens the other player's info page.
 */
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;

namespace UI.juntuan
{
    public class UI_PuTongJiaoSeKuang : GButton
    {
        public const string URL = "ui://upo8phdpq42j5";

        public GImage m_n6;
        public GImage m_n8;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GLoader m_n1;

        AllianceMember _info;

        public UI_PuTongJiaoSeKuang()
        {
        }

        public static UI_PuTongJiaoSeKuang CreateInstance()
        {
            return (UI_PuTongJiaoSeKuang)UIPackage.CreateObject("juntuan", "普通角色框");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_n6 = (GImage)GetChildAt(0);
            m_n8 = (GImage)GetChildAt(1);
            m_n2 = (GTextField)GetChildAt(2);
            m_n3 = (GTextField)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n5 = (GTextField)GetChildAt(5);
            m_n1 = (GLoader)GetChildAt(6);
        }

        public void Init(AllianceMember info)
        {
            _info = info;

            // The face icon is looked up by RoleItemId, not by the member Id used for clicks.
            m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(info.RoleItemId);
            m_n2.text = _info.Name;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(common.getLanguageString("@BattleForce"));
            sb.Append(":");
            sb.Append(_info.BattlePoint);
            m_n3.text = sb.ToString();

            sb.Length = 0;
            sb.Append(common.getLanguageString("@TotalDonation"));
            sb.Append(":");
            sb.Append(_info.Contribution);
            m_n4.text = sb.ToString();

            sb.Length = 0;
            // A positive LeftLogoutTime marks the member as offline; zero or less is shown as
            // online.
            if (_info.LeftLogoutTime > 0)
            {
                if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion == 2)
                {
                    // Two days in seconds: 2 × 24 × 3600 = 172800.
                    int days = 2 * 24 * 3600;

                    // Values above 172800 show the fixed two-days text. Values below 60 show the
                    // under-one-minute text. Values from 60 through 172800, e.g. 3600, are
                    // formatted by second2DateString.
                    if (_info.LeftLogoutTime > days)
                    {
                        m_n5.text = common.getLanguageString("@GuildMemberTwoDayAfter");
                    }
                    else if (_info.LeftLogoutTime < 60)
                    {
                        m_n5.text = common.getLanguageString("@GuildMemberIsOfflineMsg", common.getLanguageString("@LessThan1min"));
                    }
                    else
                    {
                        m_n5.text = common.getLanguageString("@GuildMemberIsOfflineMsg", common.second2DateString(_info.LeftLogoutTime, false));
                    }
                }
                else
                {
                    m_n5.text = common.getLanguageString("@GuildMemberIsOfflineING");
                }

                // The chosen text is read back from m_n5 and wrapped in colour tags, red for
                // offline. The builder is then emptied so the next append starts clean.
                sb.Append("[color=#FF0000]");
                sb.Append(m_n5.text);
                sb.Append("[/color]");

                m_n5.text = sb.ToString();
                sb.Length = 0;
            }
            else
            {
                m_n5.text = common.getLanguageString("@GuildMemberIsOnlineMsg");

                // Online members get the same wrapping in green.
                sb.Append("[color=#06DD05]");
                sb.Append(m_n5.text);
                sb.Append("[/color]");

                m_n5.text = sb.ToString();
                sb.Length = 0;
            }

            this.onClick.Add(OnClickSelf);
        }

        /// <summary>
        /// The handler reads _info at click time, so it acts on the member from the latest Init.
        /// </summary>
        void OnClickSelf()
        {
            if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion == 2)
            {
                UIManager.Instance.OpenWindow("UI_ChengYuanCaoZuo_win", WindowType.CenterScreenWindow, () =>
                {
                    EventDispatcher.TriggerEvent<AllianceMember>(Events.UIEvents.Guild.RefreshMemberOperate, _info);
                });
            }
            else
            {
                PageManager.ShowOtherPlayerInfo(_info.Id);
            }
        }
    }
}
