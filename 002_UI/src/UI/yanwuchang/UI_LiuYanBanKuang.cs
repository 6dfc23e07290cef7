/*
 * Serves as one entry in two kinds of list: a mail-based message board entry filled by InitUi with
 * a MailInfo, or an arena chat entry filled with a MsgPlayerItemInfo. Each InitUi sets the button
 * captions, fills texts and avatar through the matching property setter, which also records
 * PlayerId, and then switches the controller page. Both setters share one flag, so the view,
 * message and delete handlers are added once per component even when an entry is refilled. View
 * opens the player's info, message opens the arena chat window, and delete hands PlayerId to
 * deleteSelfAction.
 */
using UnityEngine;
using FairyGUI;
using ProtoFiles;
using Welrovo.GameData;
using Welrovo.Util;
using System; 

namespace UI.yanwuchang
{
    public class UI_LiuYanBanKuang : GComponent
    {
        public const string URL = "ui://hnh0hmj0ork97";

        public Controller m_c1;
		public GImage m_n0;
		public GComponent m_n2;
		public GComponent m_n15;
		public GTextField m_n4;
		public GTextField m_n5;
		public GTextField m_n6;
		public GTextField m_n7;
		public GComponent m_n8;
		public GTextField m_n9;
		public GComponent m_n10;
		public GTextField m_n11;
		public GTextField m_n12;
		public GTextField m_n13;
		public GComponent m_n1;
        
        public static UI_LiuYanBanKuang CreateInstance()
        {
            return (UI_LiuYanBanKuang)UIPackage.CreateObject("yanwuchang", "留言板框");
        }
        
        /// <summary>
        /// Controller 0 and children 0-13 are bound by index. m_n15 sits at index 2 and m_n1 at
        /// index 13, so the order must follow the package layout rather than the field numbers.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
            base.ConstructFromXML(xml);
            
            m_c1 = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
            m_n2 = (GComponent)GetChildAt(1);
            m_n15 = (GComponent)GetChildAt(2);
            m_n4 = (GTextField)GetChildAt(3);
            m_n5 = (GTextField)GetChildAt(4);
            m_n6 = (GTextField)GetChildAt(5);
            m_n7 = (GTextField)GetChildAt(6);
            m_n8 = (GComponent)GetChildAt(7);
            m_n9 = (GTextField)GetChildAt(8);
            m_n10 = (GComponent)GetChildAt(9);
            m_n11 = (GTextField)GetChildAt(10);
            m_n12 = (GTextField)GetChildAt(11);
            m_n13 = (GTextField)GetChildAt(12);
            m_n1 = (GComponent)GetChildAt(13);
        }

        //留言板UI
        private MailInfo mMailInfo { get; set; }


        public int PlayerId { get; set; }

        /// <summary>
        /// The setter needs at least three Params: the third from the end is parsed as the player
        /// id, and the last as the role id for the avatar. With five Params, PlayerId comes from
        /// Params[2] and the avatar from Params[4]; a non-numeric value makes int.Parse throw.
        /// </summary>
        public MailInfo MailInfo
        {
            get { return mMailInfo; }
            set
            {
                mMailInfo = value;
                PlayerId = int.Parse(mMailInfo.Params[mMailInfo.Params.Count - 3]);

                m_n4.text = mMailInfo.Params[0];
                // Each handled mail id formats its table template with an empty string as argument
                // 0 and Params from index 1 onward. Ids 9 and 12 need Params[1] to Params[3],
                // while ids 10 and 11 need only Params[1]. Any other id leaves m_n5 as it was.
                if (mMailInfo.MailId == 9)  //造成伤害排名提示
                {
                    m_n5.text = string.Format(MailData.GetMail(mMailInfo.MailId).content, string.Empty, mMailInfo.Params[1], mMailInfo.Params[2], mMailInfo.Params[3]);
                }
                else if (mMailInfo.MailId == 10)  //组队邀请消息提示
                {
                    m_n5.text =  string.Format(MailData.GetMail(mMailInfo.MailId).content, string.Empty, mMailInfo.Params[1]);
                }
                else if(mMailInfo.MailId == 11)  //留言提示
                {
                    m_n5.text = string.Format(MailData.GetMail(mMailInfo.MailId).content, string.Empty, mMailInfo.Params[1]);
                }
                else if (mMailInfo.MailId == 12)  //击杀掉落神器提示
                {
                    m_n5.text = string.Format(MailData.GetMail(mMailInfo.MailId).content, string.Empty, mMailInfo.Params[1], mMailInfo.Params[2], mMailInfo.Params[3]);
                }
                (m_n1 as UI.CommonUI.UI_DaTouXiangYuanKuangZuJian).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(int.Parse(mMailInfo.Params[mMailInfo.Params.Count - 1]));


                // The flag is shared with the other setter, so however often either setter runs on
                // this component, each button gets its handler once.
                if (!isRegisterBtn)
                {
                    isRegisterBtn = true;
                    m_n2.onClick.Add(OnCheck);
                    m_n15.onClick.Add(OnLeaveMessage);
                    m_n8.onClick.Add(OnLeaveMessage);
                    m_n10.onClick.Add(OnDelete);
                }
            }
        }



        //竞技场聊天UI
        private MsgPlayerItemInfo msgPlayerItemInfos { get; set; }

        /// <summary>
        /// Arena chat variant: shows the sender and last message, takes PlayerId straight from the
        /// item, and takes the avatar from its RoleId.
        /// </summary>
        public MsgPlayerItemInfo MsgPlayerItemInfos
        {
            get { return msgPlayerItemInfos; }
            set
            {
                msgPlayerItemInfos = value;

                m_n12.text = msgPlayerItemInfos.PlayerName;
                m_n13.text = msgPlayerItemInfos.LastMsg;
                PlayerId = msgPlayerItemInfos.PlayerId;

                (m_n1 as UI.CommonUI.UI_DaTouXiangYuanKuangZuJian).m_n1.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(msgPlayerItemInfos.RoleId);

                if (!isRegisterBtn)
                {
                    isRegisterBtn = true;
                    m_n2.onClick.Add(OnCheck);
                    m_n15.onClick.Add(OnLeaveMessage);
                    m_n8.onClick.Add(OnLeaveMessage);
                    m_n10.onClick.Add(OnDelete);
                }
            }
        }

        private int selectPage { get; set; }

        /// <summary>
        /// Page 0 selects controller page 0; every other value, negatives included, selects page 1.
        /// </summary>
        private int SelectPage
        {
            get { return selectPage; }
            set
            {
                selectPage = value;
                if (selectPage == 0)
                {
                    m_c1.SetSelectedIndex(0);
                }
                else
                {
                    m_c1.SetSelectedIndex(1);
                }
            }
        }

        //标志该板框是否已经被注册过按钮事件
        private bool isRegisterBtn = false;

        /// <summary>
        /// Set by the owner of the list; OnDelete passes it this entry's PlayerId and does nothing
        /// if it is unset.
        /// </summary>
        public Action<int> deleteSelfAction;

        private void InitLanguage()
        {
            m_n6.text = common.getLanguageString("@View");
            m_n7.text = common.getLanguageString("@LeaveMessage");
        }

        /// <summary>
        /// 战斗结算UI
        /// </summary>
        /// <param name="mailInfo"></param>
        /// <param name="page"></param>
        public void InitUi(MailInfo mailInfo, int page)
        {
            // Fills the captions, then the data through MailInfo, then the page; the MailInfo
            // setter binds the button handlers on its first run.
            InitLanguage();
            MailInfo = mailInfo;
            SelectPage = page;
        }

        /// <summary>
        /// 竞技场聊天
        /// </summary>
        /// <param name="mailInfo"></param>
        /// <param name="page"></param>
        public void InitUi(MsgPlayerItemInfo mailInfo, int page)
        {
            InitLanguage();
            MsgPlayerItemInfos = mailInfo;
            SelectPage = page;
        }

        /// <summary>
        /// 查看信息按钮点击
        /// </summary>
        private void OnCheck()
        {
            // PlayerId is whichever value the most recently run setter recorded.
            PageManager.ShowOtherPlayerInfo(PlayerId);
        }

        /// <summary>
        /// 留言按钮点击
        /// </summary>
        private void OnLeaveMessage()
        {
            // A mail entry gives the player from MailInfo (Params[3] has to parse as an int); a
            // message-board entry has no MailInfo and gives its own player id and name.
            UIManager.Instance.OpenWindow("UI_YanWuChangLiaoTian", WindowType.CenterScreenWindow, () => { if (MailInfo != null) EventDispatcher.TriggerEvent(Events.ArenaEvents.LeaveMsgHelper, int.Parse(MailInfo.Params[3]), MailInfo.Params[1]); else EventDispatcher.TriggerEvent(Events.ArenaEvents.LeaveMsgHelper, PlayerId, MsgPlayerItemInfos.PlayerName); }, false, false, false);

        }

        /// <summary>
        /// 删除按钮点击
        /// </summary>
        private void OnDelete()
        {
            if (deleteSelfAction != null)
            {
                deleteSelfAction(PlayerId);
            }
        }
    }
}
