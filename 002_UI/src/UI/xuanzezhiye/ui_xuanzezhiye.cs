/*
 * Drives the role-creation screen: the player picks one of six class and gender buttons, gets or
 * types a name, and presses start. OnInit wires every button, rolls a random name and preselects
 * the first role. Each role click rewrites the shared static currentSelectRole and the class
 * texts. Start validates the name, stores it in currentSelectName and sends a create request built
 * from those statics. The server reply, heard through the event dispatcher, stores the returned
 * role info, closes this window and the login window, and moves on to the main page.
 */
using UnityEngine;
using FairyGUI;
using Welrovo.Game;
using Assets.Scripts.GameLogic;
using Welrovo.GameData;
using System;
using Welrovo.Util;
using UI.dengluzhuce;

namespace UI.xuanzezhiye
{
    /// <summary>
    /// 选择职业
    /// </summary>
    public class UI_xuanzezhiye : WindowEx
    {
        /// <summary>
        /// Static, so the choice outlives this window instance; SendCreatRole and RandomName read
        /// it, and a new instance sees the last picked role until OnInit selects the first one.
        /// </summary>
        public static UI_xuanzezhiye.eRole currentSelectRole = UI_xuanzezhiye.eRole.xiajiangMan;
        /// <summary>
        /// Set to true in OnInit as soon as this window is built; nothing in this class sets it
        /// back.
        /// </summary>
        public static bool isCreatedRole = false;
        /// <summary>
        /// Holds the last name that passed onInputBoxEnter; OnStartGameClick passes it to
        /// SendCreatRole.
        /// </summary>
        public static string currentSelectName = string.Empty;


        /// <summary>
        /// Values 1-3 are the male variants and 4-6 the female variants of the same three classes,
        /// in the same order. RandomName relies on a value above 3 meaning female, and
        /// SendCreatRole sends the number itself as the role item id.
        /// </summary>
        public enum eRole
        {
            xiajiangMan = 1,
            cikeMan = 2,
            moushiMan = 3,
            xiajiangWomen = 4,
            cikeWomen = 5,
            moushiWomen = 6,
        }


        /// <summary>
        /// Sets the start button caption and points four image loaders at art items whose names
        /// carry the current language suffix, so the package needs an item for each suffix in use.
        /// </summary>
        private void InitLanguage()
        {
            ((UI.CommonUI.UI_KaiShiYouXi)m_n65).m_n6.text = common.getLanguageString("@kaishiyouxi");
            m_n70.url = UIPackage.GetItemURL("xuanzezhiye", "xiaojiangNan" + Welrovo.GameData.Language.Lang_suffix);
            m_n71.url = UIPackage.GetItemURL("xuanzezhiye", "xiaojiangNv" + Welrovo.GameData.Language.Lang_suffix);
            m_n76.url = UIPackage.GetItemURL("xuanzezhiye", "moushiNan" + Welrovo.GameData.Language.Lang_suffix);
            m_n77.url = UIPackage.GetItemURL("xuanzezhiye", "moushiNv" + Welrovo.GameData.Language.Lang_suffix);
        }

        /// <summary>
        /// Order matters here. Handlers are wired first, then a random name is rolled, and then the
        /// first role is selected through its own click handler so that buttons, description and
        /// class text start out consistent. Only then is the create-role reply listener added.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            InitLanguage();
            isCreatedRole = true;
            m_n36.onClick.Add(OnRandowNameClick);
            m_n65.onClick.Add(OnStartGameClick);
            m_n68.onClick.Add(OnXiaoJiangNanClick);
            m_n11.onClick.Add(OnXiaoJiangNvClick);

            m_n67.onClick.Add(OnCikeNanClick);
            m_n24.onClick.Add(OnCikeNvClick);

            m_n66.onClick.Add(OnMouShiNanClick);
            m_n31.onClick.Add(OnMouShiNvClick);
            // This runs before the preselection below, so the name's gender follows
            // currentSelectRole as an earlier instance left it, or xiajiangMan on first use.
            RandomName();
            OnXiaoJiangNanClick();
            // Paired with the RemoveEventListener call in Dispose; the dispatcher keeps this
            // window's handler until that call removes it.
            Welrovo.Util.EventDispatcher.AddEventListener<ProtoFiles.HPRoleCreateRet>(Events.UIEvents.OnCreatRoleRecv, OnCreatRoleRecv);
            this.m_n43.text = common.getLanguageString("@tedian_xuanzezhiye");
            this.m_n32.text = common.getLanguageString("@jiaoseming");
            this.m_n8.text = common.getLanguageString("@ChoiceRole");
        }

        protected override void OnShown()
        {
            base.OnShown();
            HelpDefault();
        }

        /// <summary>
        /// Shows the server notice list only while UI_dengluzhuce.isPopNotice is false, then sets
        /// that shared flag so later showings skip it.
        /// </summary>
        void HelpDefault()
        {
            if (!UI_dengluzhuce.isPopNotice) 
            {
                PageManager.ShowHelpWindow(ServerDataManager.instance.NoticeInfoList, true);      //选择角色界面弹公告
                UI_dengluzhuce.isPopNotice = true;
            }
            
        }


        /// <summary>
        /// Mirrors OnInit one for one: every handler added there has its removal here, before the
        /// base disposal.
        /// </summary>
        public override void Dispose()
        {
            m_n68.onClick.Remove(OnXiaoJiangNanClick);
            m_n11.onClick.Remove(OnXiaoJiangNvClick);

            m_n67.onClick.Remove(OnCikeNanClick);
            m_n24.onClick.Remove(OnCikeNvClick);

            m_n66.onClick.Remove(OnMouShiNanClick);
            m_n31.onClick.Remove(OnMouShiNvClick);

            m_n36.onClick.Remove(OnRandowNameClick);
            m_n65.onClick.Remove(OnStartGameClick);

            Welrovo.Util.EventDispatcher.RemoveEventListener<ProtoFiles.HPRoleCreateRet>(Events.UIEvents.OnCreatRoleRecv, OnCreatRoleRecv);
            base.Dispose();
        }

        public UI_xuanzezhiye(): base()
        { }

        /// <summary>
        /// Hides the base class URL with this package item's address.
        /// </summary>
        public new const string URL = "ui://zjcigvbzjr7m0";

        /// <summary>
        /// The cast succeeds only if the package's xuanzezhiye item is bound to this class.
        /// </summary>
        public static UI_xuanzezhiye CreateInstance()
        {
            return (UI_xuanzezhiye)UIPackage.CreateObject("xuanzezhiye", "xuanzezhiye");
        }

        public GImage m_n48;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n3;
        public GImage m_n4;
        public GTextField m_n7;
        public GTextField m_n8;
        public UI_XiaoJiangNu m_n11;
        public UI_CiKeNu m_n24;
        public UI_MouShiNu m_n31;
        public GTextField m_n32;
        public GImage m_n34;
        public UI_TouZi m_n36;
        public GTextInput m_n37;
        public GTextField m_n43;
        public GTextField m_n44;
        public GTextField m_n45;
        public GImage m_n49;
        public UI_XiaoJiangNan m_n68;
        public UI_CiKeNan m_n67;
        public UI_MouShiNan m_n66;
        public GLoader m_n70;
        public GLoader m_n71;
        public GLoader m_n74;
        public GLoader m_n75;
        public GLoader m_n76;
        public GLoader m_n77;
        public GComponent m_n65;

        /// <summary>
        /// Fields are bound by child index, so the order here must match the children order of the
        /// package layout. A reordered or retyped child makes a cast throw or binds the wrong
        /// widget.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n48 = (GImage)(GetChildAt(0));
            m_n1 = (GImage)(GetChildAt(1));
            m_n2 = (GImage)(GetChildAt(2));
            m_n3 = (GImage)(GetChildAt(3));
            m_n4 = (GImage)(GetChildAt(4));
            m_n7 = (GTextField)(GetChildAt(5));
            m_n8 = (GTextField)(GetChildAt(6));
            m_n11 = (UI_XiaoJiangNu)(GetChildAt(7));
            m_n24 = (UI_CiKeNu)(GetChildAt(8));
            m_n31 = (UI_MouShiNu)(GetChildAt(9));
            m_n32 = (GTextField)(GetChildAt(10));
            m_n34 = (GImage)(GetChildAt(11));
            m_n36 = (UI_TouZi)(GetChildAt(12));
            m_n37 = (GTextInput)(GetChildAt(13));
            m_n43 = (GTextField)(GetChildAt(14));
            m_n44 = (GTextField)(GetChildAt(15));
            m_n45 = (GTextField)(GetChildAt(16));
            m_n49 = (GImage)(GetChildAt(17));
            m_n68 = (UI_XiaoJiangNan)(GetChildAt(18));
            m_n67 = (UI_CiKeNan)(GetChildAt(19));
            m_n66 = (UI_MouShiNan)(GetChildAt(20));
            m_n70 = (GLoader)(GetChildAt(21));
            m_n71 = (GLoader)(GetChildAt(22));
            m_n74 = (GLoader)(GetChildAt(23));
            m_n75 = (GLoader)(GetChildAt(24));
            m_n76 = (GLoader)(GetChildAt(25));
            m_n77 = (GLoader)(GetChildAt(26));
            m_n65 = (GComponent)(GetChildAt(27));
        }

        #region 按钮点击操作

        /// <summary>
        /// 名称框输入回调
        /// 输入成功返回真
        /// </summary>
        private bool onInputBoxEnter()
        {
            // Checks run in order, and the first failure shows its message and returns false:
            // empty, over-length, restricted word, then angle brackets. Only a name passing all of
            // them is stored in currentSelectName.
            string inputName = this.m_n37.text;

            // Only the exact empty string counts here; a name made of spaces passes this check.
            if (inputName.Equals(string.Empty))
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@NotInputName"));

                this.m_n37.text = string.Empty;
                return false;
            }

            // The limit comes from the WordSizeLimit table. With a limit of 8, a 9-character name
            // is rejected and an 8-character name passes; Length counts UTF-16 code units.
            int maxLength = Assets.Scripts.GameLogic.GameConfig.WordSizeLimit["RoleNameLimit"];

            if (inputName.Length > maxLength)
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@NameExceedLimit"));

                return false;
            }

            LoggerHelper.Debug("____________________________________Restrict length:" + RestrictData.dataMap.Count);
            // Substring match against every restricted entry, skipping entries whose content is
            // null. A name that contains any entry anywhere is refused, not only an exact match.
            foreach (var item in RestrictData.dataMap.Values)
            {
                if (item.content == null)
                {
                    continue;
                }
                if (this.m_n37.text.Contains(item.content))
                {

                    UIManager.Instance.ShowFixText(common.getLanguageString("@NameHaveForbbidenChar"));

                    return false;
                }
            }
            // Angle brackets are refused on their own, even when no restricted entry contains
            // them.
            if (this.m_n37.text.Contains("<") || this.m_n37.text.Contains(">"))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@NameHaveForbbidenChar"));

                return false;
            }
            currentSelectName = inputName;

            return true;
        }

        /// <summary>
        /// 生成一个名字
        /// </summary>
        private void OnRandowNameClick()
        {
            RandomName();
        }

        /// <summary>
        /// Builds a name from two separately drawn rows of the random-name table: a title and a
        /// name, from the female columns when currentSelectRole is above 3 and the male ones
        /// otherwise. Random.Range with int arguments excludes the upper bound, so row ids 1 to 99
        /// are drawn. For example, rows 17 and 42 give row 17's title followed by row 42's name.
        /// </summary>
        private void RandomName()
        {
            string Neme1 = string.Empty;
            string Neme2 = string.Empty;

            if ((int)currentSelectRole > 3)
            {
                Neme1 = RandNameData.GetRandName(UnityEngine.Random.Range(1, 100)).Ftitle;
                Neme2 = RandNameData.GetRandName(UnityEngine.Random.Range(1, 100)).Fname;
            }
            else
            {
                Neme1 = RandNameData.GetRandName(UnityEngine.Random.Range(1, 100)).Mtitle;
                Neme2 = RandNameData.GetRandName(UnityEngine.Random.Range(1, 100)).Mname;
            }
            string name = Neme1 + Neme2;

            this.m_n37.text = name;
        }

        /// <summary>
        /// 根据职业ID，刷新描述
        /// </summary>
        /// <param name="proId"></param>
        public void RefreshShowRoleProDes(int proId)
        {
            string proDes = string.Empty;
            string proKeyWord = string.Empty;

            // proId is the class number 1-3 shared by both genders, so male and female variants
            // show the same texts. Any other value leaves both strings empty and blanks the two
            // fields.
            switch (proId)
            {
                case 1:
                    proDes = common.getLanguageString("@RoleDescription_1");
                    proKeyWord = common.getLanguageString("@RoleKeywords_1");
                    break;
                case 2:
                    proDes = common.getLanguageString("@RoleDescription_2");
                    proKeyWord = common.getLanguageString("@RoleKeywords_2");
                    break;
                case 3:
                    proDes = common.getLanguageString("@RoleDescription_3");
                    proKeyWord = common.getLanguageString("@RoleKeywords_3");
                    break;
            }
            this.m_n45.text = proDes;
            this.m_n44.text = proKeyWord;
        }

        #region 职业按钮点击

        /// <summary>
        /// 开始游戏
        /// </summary>
        private void OnStartGameClick()
        {
            // Sends only when validation passes; the request uses the static role and the name
            // that was just stored.
            if (onInputBoxEnter())
            {
                SendCreatRole(currentSelectName);
            }
        }

        /// <summary>
        /// 选择小将男
        /// </summary>
        private void OnXiaoJiangNanClick()
        {
            // Every role handler follows this pattern: clear the selection and gray all six
            // buttons, then select and ungray the clicked one, so exactly one is highlighted. Then
            // it stores the role and refreshes the class texts.
            SetAllButtonFalse();
            SetAllButtonGray();
            m_n68.selected = true;
            this.m_n68.grayed = false;
            currentSelectRole = UI_xuanzezhiye.eRole.xiajiangMan;

            RefreshShowRoleProDes(1);
            this.m_n7.text = common.getLanguageString("@xiaojiang");
        }

        /// <summary>
        /// 选择小将女
        /// </summary>
        private void OnXiaoJiangNvClick()
        {
            SetAllButtonFalse();
            SetAllButtonGray();
            m_n11.selected = true;
            this.m_n11.grayed = false;
            currentSelectRole = UI_xuanzezhiye.eRole.xiajiangWomen;

            // The female variant shares class id 1 and the same class label as the male variant.
            RefreshShowRoleProDes(1);
            this.m_n7.text = common.getLanguageString("@xiaojiang");
        }

        /// <summary>
        /// 选择刺客男
        /// </summary>
        private void OnCikeNanClick()
        {
            SetAllButtonFalse();
            SetAllButtonGray();
            m_n67.selected = true;
            this.m_n67.grayed = false;
            currentSelectRole = UI_xuanzezhiye.eRole.cikeMan;

            RefreshShowRoleProDes(2);
            this.m_n7.text = common.getLanguageString("@cike");
        }

        /// <summary>
        /// 选择刺客女
        /// </summary>
        private void OnCikeNvClick()
        {
            SetAllButtonFalse();
            SetAllButtonGray();
            m_n24.selected = true;
            this.m_n24.grayed = false;
            currentSelectRole = UI_xuanzezhiye.eRole.cikeWomen;

            RefreshShowRoleProDes(2);
            this.m_n7.text = common.getLanguageString("@cike");
        }

        /// <summary>
        /// 选择谋士男
        /// </summary>
        private void OnMouShiNanClick()
        {
            SetAllButtonFalse();
            SetAllButtonGray();
            m_n66.selected = true;
            this.m_n66.grayed = false;
            currentSelectRole = UI_xuanzezhiye.eRole.moushiMan;

            RefreshShowRoleProDes(3);
            this.m_n7.text = common.getLanguageString("@moushi");
        }

        /// <summary>
        /// 选择谋士女
        /// </summary>
        private void OnMouShiNvClick()
        {
            SetAllButtonFalse();
            SetAllButtonGray();
            m_n31.selected = true;
            this.m_n31.grayed = false;
            currentSelectRole = UI_xuanzezhiye.eRole.moushiWomen;

            RefreshShowRoleProDes(3);
            this.m_n7.text = common.getLanguageString("@moushi");
        }

        /// <summary>
        /// 把选择职业按钮的选择效果清空
        /// </summary>
        private void SetAllButtonFalse()
        {
            m_n68.selected = false;
            m_n11.selected = false;

            m_n67.selected = false;
            m_n24.selected = false;

            m_n66.selected = false;
            m_n31.selected = false;
        }

        private void SetAllButtonGray()
        {
            m_n68.grayed = true;
            m_n11.grayed = true;

            m_n67.grayed = true;
            m_n24.grayed = true;

            m_n66.grayed = true;
            m_n31.grayed = true;
        }

        #endregion
        #endregion

        #region 发送请求

        /// <summary>
        /// Static, and reads the static currentSelectRole, so it sends whichever role was chosen
        /// last; the enum value, 1 to 6, goes out as RoleItemId.
        /// </summary>
        static public void SendCreatRole(string name)
        {
            ProtoFiles.HPRoleCreate proxyMsg = new ProtoFiles.HPRoleCreate();
            proxyMsg.RoleItemId = (int)currentSelectRole;
            proxyMsg.RoleName = name;
            ServerProxy.Instance.SendPakcet(proxyMsg, false, 0);
        }

        #endregion

        #region 收取回馈
        public void OnCreatRoleRecv(ProtoFiles.HPRoleCreateRet msg)
        {
            LoggerHelper.Debug("creatRoleRecv");

            // The role info is stored before the windows close and main-page entry begins.
            ServerDataManager.instance.mUserRoleInfo = msg.RoleInfo;

            // Closes the login window as well as this one, both by name, before handing over to
            // the main page flow.
            UIManager.Instance.CloseWindow("UI_dengluzhuce");
            UIManager.Instance.CloseWindow("UI_xuanzezhiye");

            GamePrecedure.Instance.BeginEnterMainPage();
        }
        #endregion
    }
}
