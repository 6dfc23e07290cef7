/*
 * One input dialog serves three purposes, chosen by the type number that arrives with the
 * RefreshCommonPanel event. Type 1 searches for a guild by numeric id, type 2 creates a guild by
 * name, and any other type sets a numeric join restriction. RefreshInfo stores the type and sets
 * the title, explanation and prompt for types 1 to 3. OnClickConfirm validates the input field for
 * the stored type, triggers the matching GuildEvents request and then closes the window. Invalid
 * input shows a message, clears the field and keeps the window open.
 */
using FairyGUI;
using System;
using Welrovo.GameData;
using Welrovo.Util;
using Assets.Scripts.GameLogic;

namespace UI.juntuan
{
    public class UI_RuTuanTiaoJian_win : WindowEx
    {
        public const string URL = "ui://upo8phdpgl3db";

        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GComponent m_n3;
        public GTextField m_n4;
        public GImage m_n5;
        public GImage m_n6;
        public GImage m_n7;
        public GTextField m_n8;
        public GComponent m_n9;
        public GTextField m_n10;
        public GComponent m_n11;
        public GTextField m_n12;
        public GTextInput m_n13;

        /// <summary>
        /// Set only by RefreshInfo. It stays 0 until that event arrives, and 0 falls into the
        /// restriction branch of OnClickConfirm.
        /// </summary>
        int _type;

        public UI_RuTuanTiaoJian_win()
        {
        }

        public static UI_RuTuanTiaoJian_win CreateInstance()
        {
            return (UI_RuTuanTiaoJian_win)UIPackage.CreateObject("juntuan", "入团条件_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_n0 = (GImage)GetChildAt(0);
            m_n1 = (GImage)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GComponent)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n5 = (GImage)GetChildAt(5);
            m_n6 = (GImage)GetChildAt(6);
            m_n7 = (GImage)GetChildAt(7);
            m_n8 = (GTextField)GetChildAt(8);
            m_n9 = (GComponent)GetChildAt(9);
            m_n10 = (GTextField)GetChildAt(10);
            m_n11 = (GComponent)GetChildAt(11);
            m_n12 = (GTextField)GetChildAt(12);
            m_n13 = (GTextInput)GetChildAt(13);
        }

        protected override void OnInit()
        {
            Center();

            EventDispatcher.AddEventListener<int>(Events.UIEvents.Guild.RefreshCommonPanel, RefreshInfo);

            m_n3.onClick.Add(OnClickCancel);
            // Two separate controls close the window through the same handler.
            m_n9.onClick.Add(OnClickCancel);
            m_n11.onClick.Add(OnClickConfirm);

            m_n10.text = common.getLanguageString("@CancelWithBlank");
            m_n12.text = common.getLanguageString("@ConfirmWithBlank");
        }

        public override void Dispose()
        {
            base.Dispose();

            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Guild.RefreshCommonPanel, RefreshInfo);

            m_n3.onClick.Remove(OnClickCancel);
            m_n9.onClick.Remove(OnClickCancel);
            m_n11.onClick.Remove(OnClickConfirm);
        }

        /// <summary>
        /// Checks that the field parses as an int. Empty or unparsable text shows the restriction
        /// message and clears the field.
        /// </summary>
        void NumberOnly()
        {
            int i;

            if (string.IsNullOrEmpty(m_n13.text) || !int.TryParse(m_n13.text, out i))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@RestrictionEmpty"));

                m_n13.text = string.Empty;
            }
        }

        void OnClickCancel()
        {
            UIManager.Instance.CloseWindow("UI_RuTuanTiaoJian_win");
        }

        void OnClickConfirm()
        {
            // For type 1 the text must parse as an int. For example, "123" sends ReqSearchGuild
            // with 123, while "abc" or an empty field is rejected.
            if (_type == 1)
            {
                int id;

                if (string.IsNullOrEmpty(m_n13.text) || !int.TryParse(m_n13.text, out id))
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@RestrictionEmpty"));

                    m_n13.text = string.Empty;
                    return;
                }

                EventDispatcher.TriggerEvent<int>(Events.GuildEvents.ReqSearchGuild, id);
            }
            else if (_type == 2)
            {
                // The name must be 2 to 6 characters inclusive: "ab" passes, while "a" or a
                // seven-character name is rejected. The error message is formatted with
                // GameConfig.GuildNameLeast and GuildNameMost.
                if (m_n13.text.Length < 2 || m_n13.text.Length > 6)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@GuildNamLengthError", GameConfig.GuildNameLeast, GameConfig.GuildNameMost));

                    m_n13.text = string.Empty;
                    return;
                }

                // Each RestrictData entry with non-null content is checked as a substring of the
                // name. The first match rejects it, so a listed word anywhere in the name blocks
                // creation.
                foreach (RestrictData data in GameData<RestrictData>.dataMap.Values)
                {
                    if (data.content == null)
                    {
                        continue;
                    }

                    if (m_n13.text.Contains(data.content))
                    {
                        UIManager.Instance.ShowFixText(common.getLanguageString("@NameHaveForbbidenChar"));

                        m_n13.text = string.Empty;
                        return;
                    }
                }

                EventDispatcher.TriggerEvent<string>(Events.GuildEvents.ReqCreateGuild, m_n13.text);
            }
            else
            {
                // Any other type parses the field as the restriction value, e.g. "30" sends
                // ReqSetLimit with 30.
                int restriction = 0;

                if (string.IsNullOrEmpty(m_n13.text) || !int.TryParse(m_n13.text, out restriction))
                {
                    UIManager.Instance.ShowFixText(common.getLanguageString("@RestrictionEmpty"));

                    m_n13.text = string.Empty;
                    return;
                }

                EventDispatcher.TriggerEvent<int>(Events.GuildEvents.ReqSetLimit, restriction);
            }

            // Reached only after a request was triggered; every rejection above returns early.
            OnClickCancel();
        }

        void RefreshInfo(int type)
        {
            _type = type;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Types outside 1 to 3 leave all labels as the previous call set them.
            switch (_type)
            {
                case 1:
                    sb.Append(common.getLanguageString("@Search"));
                    sb.Append(common.getLanguageString("@GuildName"));

                    m_n4.text = sb.ToString();
                    m_n8.text = common.getLanguageString("@GuildSearchExplain");
                    // Each case clears the input's change listeners, so no handler is attached to
                    // typing in the shown code.
                    this.m_n13.onChanged.Clear();
                    m_n13.promptText = common.getLanguageString("@GuildInputSearchContent");
                    break;
                case 2:
                    sb.Append(common.getLanguageString("@GuildEastablish"));
                    sb.Append(common.getLanguageString("@GuildName"));

                    m_n4.text = sb.ToString();
                    // The creation cost shown comes from GameConfig.Cost under the
                    // "CreateAlliance" key.
                    m_n8.text = common.getLanguageString("@GuildEastablishPromptTex", GameConfig.Cost["CreateAlliance"]);
                    m_n13.promptText = common.getLanguageString("@GuildInputName");
                    m_n13.onChanged.Clear();
                    break;
                case 3:
                    sb.Append(common.getLanguageString("@GuildConditions"));
                    m_n4.text = sb.ToString();

                    // The builder is emptied between the title and the two-part explanation.
                    sb.Length = 0;
                    sb.Append(common.getLanguageString("@PleaseSetRestriction"));
                    sb.Append(common.getLanguageString("@ExplainForRestriction"));
                    m_n8.text = sb.ToString();
                    m_n13.onChanged.Clear();
                    m_n13.promptText = common.getLanguageString("@InputRestriction");
                    break;
            }
        }

        /// <summary>
        /// 只允许数字输入
        /// </summary>
        void NumLimit()
        {
            int i;

            // Unlike NumberOnly, an empty field goes straight to TryParse. TryParse fails on it,
            // so it takes the same warn-and-clear path.
            if (!int.TryParse(m_n13.text, out i))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@RestrictionEmpty"));

                m_n13.text = string.Empty;
            }
        }
    }
}
