using System.Text.RegularExpressions;
using FairyGUI;

namespace Welrovo.Game
{
    /// <summary>
    /// Turns the emoji codes that the chat input appends ("[:name]", name being the emoji
    /// button's title) into image tags for the rich text field: "[:01]" becomes
    /// &lt;img src='ui://...'/&gt; with the URL of item "01" in the "emoji" package. A code with no
    /// such item stays as typed.
    /// </summary>
    public class EmojiParser
    {
        public static EmojiParser inst = new EmojiParser();

        private static readonly Regex EmojiCode = new Regex(@"\[:([^\[\]]+)\]");

        public string Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return EmojiCode.Replace(text, match =>
            {
                string url = UIPackage.GetItemURL("emoji", match.Groups[1].Value);
                if (string.IsNullOrEmpty(url))
                {
                    return match.Value;
                }
                return "<img src='" + url + "'/>";
            });
        }
    }
}
