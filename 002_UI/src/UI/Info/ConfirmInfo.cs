/*
 * Holds the settings for a confirmation prompt: its type, title, body text, both button labels and
 * the actions to run on confirm or cancel, all set through the constructor.
 */
using System;

namespace UI.Info
{
    public class ConfirmInfo
    {
        public ConfirmType Type;
        public string Title;
        public string Content;
        public string ConfirmStr;
        public string CancelStr;
        public Action Confirm;
        public Action Cancel;

        public ConfirmInfo(ConfirmType type, string title, string content, string confirmStr, string cancelStr, Action confirm, Action cancel)
        {
            Type = type;
            Title = title;
            Content = content;
            ConfirmStr = confirmStr;
            CancelStr = cancelStr;
            Confirm = confirm;
            Cancel = cancel;
        }
    }
}
