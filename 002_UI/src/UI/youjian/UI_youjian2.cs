/*
 * One mail row shown in the mail window's lists. InitEmailObj stores the MailInfo, fills the
 * title, the reward item line and the body, picks a controller page by mail type and hooks the
 * row's buttons. The body is built from the MailData template: SetContent replaces the {n}
 * placeholders with the mail's Params, then FreeTypeData.GetContent processes the result. The get
 * and delete buttons send the same OPMailGet with the row id. The look button opens a result
 * window or requests a battle report, depending on the type and MailId.
 */
namespace UI.youjian
{
    using FairyGUI;
    using ProtoFiles;
    using System;
    using Welrovo.Util;
    using Welrovo.GameData;
    using Welrovo.Game;
    using UnityEngine;

    public class UI_youjian2 : GComponent
    {
        public const string URL = "ui://ihiuyiaonz7j3";
        public Controller m_c1;
        public GImage m_n0;
        public GTextField m_n1;
        public GTextField m_n2;
        public GTextField m_n3;
        public GComponent m_n22;
        public GTextField m_n7;
        public GComponent m_n15;
        public GComponent m_n19;
        public GTextField m_n17;
        public GTextField m_n18;
        public GComponent m_n20;
        public GTextField m_n21;
        public GTextField m_n23;
        public Transition m_t0;
        /// <summary>
        /// Copy of info.Id; onClickGet sends it as the mail to act on.
        /// </summary>
        public int id;
        public MailInfo info;

        public static UI_youjian2 CreateInstance()
        {
            return (UI_youjian2) UIPackage.CreateObject("youjian", "youjian2");
        }

        /// <summary>
        /// Binds fields by child index, so the order must match the row's package layout.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_c1 = base.GetControllerAt(0);
            this.m_n0 = (GImage) base.GetChildAt(0);
            this.m_n1 = (GTextField) base.GetChildAt(1);
            this.m_n2 = (GTextField) base.GetChildAt(2);
            this.m_n3 = (GTextField) base.GetChildAt(3);
            this.m_n22 = (GComponent) base.GetChildAt(4);
            this.m_n7 = (GTextField) base.GetChildAt(5);
            this.m_n15 = (GComponent) base.GetChildAt(6);
            this.m_n19 = (GComponent) base.GetChildAt(7);
            this.m_n17 = (GTextField) base.GetChildAt(8);
            this.m_n18 = (GTextField) base.GetChildAt(9);
            this.m_n20 = (GComponent) base.GetChildAt(10);
            this.m_n21 = (GTextField) base.GetChildAt(11);
            this.m_n23 = (GTextField) base.GetChildAt(12);
            this.m_t0 = base.GetTransitionAt(0);
        }

        /// <summary>
        /// mail is null when MailId has no template; SetContent then empties the body and logs an
        /// error instead of throwing.
        /// </summary>
        public void InitEmailObj(MailInfo _info)
        {
            this.info = _info;
            int id = _info.Id;
            this.id = id;
            int mailId = _info.MailId;
            MailData mail = MailData.GetMail(mailId);
            UnityEngine.Debug.Log("mailDta is null?" + (mail == null));
            this.m_n7.text = common.getLanguageString("@Draw");
            this.m_n1.text = _info.Title;
            this.m_n22.onClick.Add(new EventCallback0(this.onClickGet));
            this.m_n15.onClick.Add(new EventCallback0(this.onClickLook));
            this.m_n19.onClick.Add(new EventCallback0(this.onClickDelete));
            this.m_n20.onClick.Add(new EventCallback0(this.onClickDelete));

            // Cleared first because the Reward branch appends to it; all other types leave it
            // empty.
            this.m_n3.text = string.Empty;
            switch (_info.Type)
            {
                case MailType.Reward:
                {
                    string text = string.Empty;
                    // Each item appends name, '*', count and two spaces, e.g. two items give "A*5
                    // B*1  ". Only the name lookup feeds the text.
                    for (int i = 0; i < _info.Item.Count; i++)
                    {
                        int itemId = _info.Item[i].ItemId;
                        int itemCount = _info.Item[i].ItemCount;
                        int itemStatus = _info.Item[i].ItemStatus;
                        int itemType =  _info.Item[i].ItemType;
                        ItemData itemCfgById = ItemManager.getItemCfgById(itemId);
                        EquipData equipCfgById = EquipManager.getEquipCfgById(itemId);
                        string itemNameById = ItemManager.getItemNameById(itemId);
                        m_n3.text += itemNameById + "*" + itemCount + "  ";
                    }
                    LoggerHelper.Debug("Reward");
                    // The body is first set by SetContent and then passed through GetContent with
                    // 57; the other types pass 56.
                    this.SetContent(mail, _info);
                    m_n2.text = FreeTypeData.GetContent(57, m_n2.text);

                    this.m_c1.SetSelectedIndex(0);
                    break;
                }
                case MailType.ARENA:
                    this.m_c1.SetSelectedIndex(1);
                    LoggerHelper.Debug("ARENA");
                    this.SetContent(mail, _info);
                    m_n2.text = FreeTypeData.GetContent(56, m_n2.text);
                    break;

                case MailType.ARENA_ALL:
                    this.m_c1.SetSelectedIndex(1);
                    LoggerHelper.Debug("ARENA_ALL");
                    this.SetContent(mail, _info);
                    m_n2.text = FreeTypeData.GetContent(56, m_n2.text);
                    break;

                case MailType.Battle:
                    // MailId 5 or 6 selects page 2 and all other Battle mail selects page 1;
                    // onClickLook branches on the same ids.
                    if (info.MailId == 5 || info.MailId == 6)
                    {
                        this.m_c1.SetSelectedIndex(2);
                    }
                    else
                    {
                        this.m_c1.SetSelectedIndex(1);
                    }
                    LoggerHelper.Debug("Battle");
                    this.SetContent(mail, _info);
                    m_n2.text = FreeTypeData.GetContent(56, m_n2.text);
                    break;

                case MailType.Normal:
                    LoggerHelper.Debug("Normal");
                    this.m_c1.SetSelectedIndex(2);
                    this.SetContent(mail, _info);
                    m_n2.text = FreeTypeData.GetContent(56, m_n2.text);
                    break;
            }
        }

        /// <summary>
        /// Sends the same request as the get button.
        /// </summary>
        public void onClickDelete()
        {
            this.onClickGet();
        }

        /// <summary>
        /// Only Id is set, so the request names a single mail.
        /// </summary>
        public void onClickGet()
        {
            LoggerHelper.Debug("requst get mail");
            OPMailGet get = new OPMailGet
            {
                Id = this.id
            };
            ServerProxy.Instance.SendPakcet<OPMailGet>(get, false, 0);
        }

        /// <summary>
        /// Each type check is separate, and Normal mail only logs. For Battle mail with MailId 0x1b
        /// or 0x1c, the report id is read from Params[3] when there are four params, otherwise from
        /// Params[2]. A failed parse logs an error but still sends the request with ReportId unset.
        /// </summary>
        public void onClickLook()
        {
            if (this.info.Type == MailType.Normal)
            {
                LoggerHelper.Debug("go to view");
            }
            if (this.info.Type == MailType.ARENA_ALL)
            {
                UIManager.Instance.OpenWindow("UI_jingji_win");
            }
            if (this.info.Type == MailType.Battle)
            {
                if ((this.info.MailId == 0x1b) || (this.info.MailId == 0x1c))
                {
                    Debug.Log("go to zanbao");
                    HPMultiEliteBattleReport report = new HPMultiEliteBattleReport();
                    int result = 0;
                    bool flag = false;
                    if (this.info.Params.Count == 4)
                    {
                        flag = int.TryParse((string) this.info.Params[3], out result);
                    }
                    else
                    {
                        flag = int.TryParse((string) this.info.Params[2], out result);
                    }
                    LoggerHelper.Debug(string.Empty);
                    if (flag)
                    {
                        report.ReportId = result;
                    }
                    else
                    {
                        LoggerHelper.Error("________________________________send Id error");
                    }
                    ServerProxy.Instance.SendPakcet<HPMultiEliteBattleReport>(report, false, 0);
                }
                else if (this.info.MailId == 5 || this.info.MailId == 6)
                {
                    UIManager.Instance.OpenWindow("UI_zhandou_win");
                }
                else
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@NotBattleMail"));
                }
            }
        }

        /// <summary>
        /// Replaces {0}, {1}, ... in turn with the matching Params entry, e.g. content "Won {0}
        /// gold" with Params ["50"] gives "Won 50 gold". Placeholders with no matching param stay
        /// as literal text.
        /// </summary>
        public void SetContent(MailData mailData, MailInfo _info)
        {
            if (mailData == null)
            {
                this.m_n2.text = string.Empty;
                LoggerHelper.Error("mailId :" + _info.MailId + "is null");
            }
            else
            {
                this.m_n2.text = mailData.content;
                for (int i = 0; i < _info.Params.Count; i++)
                {
                    this.m_n2.text = this.m_n2.text.Replace("{" + i + "}", _info.Params[i]);
                }
            }
        }

        /// <summary>
        /// Removes the four button handlers added in InitEmailObj; delegates from the same instance
        /// method compare equal.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.m_n15.onClick.Remove(new EventCallback0(this.onClickLook));
            this.m_n22.onClick.Remove(new EventCallback0(this.onClickGet));
            this.m_n19.onClick.Remove(new EventCallback0(this.onClickDelete));
            this.m_n20.onClick.Remove(new EventCallback0(this.onClickDelete));
        }
    }
}
