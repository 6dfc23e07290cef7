/*
 * Renders one AllianceMember as a clickable button. Init fills the bound children with the
 * member's face icon, position tag, name, battle point and contribution lines, plus a coloured
 * online or offline status, and keeps the member for the click handler. ConstructFromXML must have
 * run first, because Init writes through the child fields it binds. Both the status wording and
 * the click action depend on whether the viewing player's own Postion in GuildDataManager equals
 * 2.
 */
using ProtoFiles;
/** 
 * 自动生成的代码，如有修改，会在下次更新中覆盖
 */
using System.Text;
using FairyGUI;
using UI.CommonUI;

namespace UI.juntuan
{
    /** 
     * A_Component
     * UIPackage: n60open
     * UIPackageId: upo8phd
     * ResourceId: upo8phdpq42j4
     * UI_TuanZhangNeiRongKuang
     */
	public class UI_TuanZhangNeiRongKuang: GButton
    {
        public const string URL = "ui://upo8phdpq42j4";
        //控制器定义
        //图片成员定义
        public GImage m_n7;
        public GImage m_n15;
        //文本成员定义
        public GTextField m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GTextField m_n6;
        //列表成员定义
        //组件成员定义
        public GComponent m_n13;
        //装载器成员定义
        public GLoader m_n1;

        //内部变量定义
        private AllianceMember _info;

        public UI_TuanZhangNeiRongKuang()
        {}

        new public static UI_TuanZhangNeiRongKuang CreateInstance()
        {
             return (UI_TuanZhangNeiRongKuang)UIPackage.CreateObject("juntuan", "团长内容框");
        }

        //构造元件实例, 在此函数中对必须项成员变量进行赋值
        override public void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            // Children are bound purely by index, so the casts rely on the package layout keeping
            // this order. A child of another type at any index throws InvalidCastException here.
            m_n7 = (GImage)GetChildAt(0);
            m_n15 = (GImage)GetChildAt(1);
            m_n3 = (GTextField)GetChildAt(2);
            m_n4 = (GTextField)GetChildAt(3);
            m_n5 = (GTextField)GetChildAt(4);
            m_n6 = (GTextField)GetChildAt(5);
            m_n13 = (GComponent)GetChildAt(6);
            m_n1 = (GLoader)GetChildAt(7);
        }

        public void Init(AllianceMember info)
        {
            _info = info;
            m_n1.url = Welrovo.GameData.RoleData.GetSmallRoundFaceIconUrlbyRoleId(_info.RoleItemId);
            (m_n13 as UI.CommonUI.UI_LanSeBiaoQian).Init(common.getLanguageString("@GuildPosition" + _info.Postion));
            m_n3.text = _info.Name;
            StringBuilder sb = new StringBuilder();
            sb.Append(common.getLanguageString("@BattleForce"));
            sb.Append(":");
            sb.Append(_info.BattlePoint);
            m_n4.text = sb.ToString();
            // Setting Length to 0 empties the single StringBuilder so it can be reused for each
            // following line.
            sb.Length = 0;
            sb.Append(common.getLanguageString("@TotalDonation"));
            sb.Append(":");
            sb.Append(_info.Contribution);
            m_n5.text = sb.ToString();
            sb.Length = 0;

            // A positive LeftLogoutTime marks the member offline. Zero or a negative value falls
            // to the online branch.
            if (_info.LeftLogoutTime > 0)
            {
                if (GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion == 2)
                {
                    // This is two days in seconds, 2*24*60*60 = 172800, so these thresholds treat
                    // LeftLogoutTime as seconds.
                    const int d = 2 * 24 * 60 * 60;
                    // Exactly 172800 is not greater than d, so it falls through to the later
                    // checks. For example, 3600 passes both checks and is formatted by
                    // second2DateString, while 45 shows the under-a-minute text.
                    if (_info.LeftLogoutTime > d)
                    {
                        m_n6.text = common.getLanguageString("@GuildMemberTwoDayAfter");
                    }
                    else if (_info.LeftLogoutTime < 60)
                    {
                        m_n6.text = common.getLanguageString("@GuildMemberIsOfflineMsg", common.getLanguageString("@LessThan1min"));
                    }
                    else
                    {
                        m_n6.text = common.getLanguageString("@GuildMemberIsOfflineMsg", common.second2DateString(_info.LeftLogoutTime));
                    }
                }
                else
                {
                    m_n6.text = common.getLanguageString("@GuildMemberIsOfflineING");
                }

                // The red colour markup is applied after the branch, so every offline variant gets
                // the same colour.
                sb.Append("[color=#FF0000]");
                sb.Append(m_n6.text);
                sb.Append("[/color]");
                m_n6.text = sb.ToString();
                sb.Length = 0;
            }
            else
            {
                m_n6.text = common.getLanguageString("@GuildMemberIsOnlineMsg");
                sb.Append("[color=#06DD05]");
                sb.Append(m_n6.text);
                sb.Append("[/color]");
                m_n6.text = sb.ToString();
                sb.Length = 0;
            }

            // The handler reads _info, so clicks only work once Init has stored a member.
            onClick.Add(OnClickSelf);
        }

        private void OnClickSelf()
        {
            // The operation window opens only when the viewer's Postion is 2 and this member's is
            // not; its open callback passes the member through RefreshMemberOperate. Every other
            // combination shows the member's player info by Id.
            if (_info.Postion != 2 && GuildDataManager.Instance.MyAllianceInfo.MyInfo.Postion == 2)
            {
                UIManager.Instance.OpenWindow("UI_ChengYuanCaoZuo_win", WindowType.CenterScreenWindow, () =>
                {
                    Welrovo.Util.EventDispatcher.TriggerEvent(Welrovo.Util.Events.UIEvents.Guild.RefreshMemberOperate, _info);
                }, false, false);
            }
            else
            {
                PageManager.ShowOtherPlayerInfo(_info.Id);
            }
        }
    }
}
