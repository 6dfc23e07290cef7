/*
 * Emoji panel component from the emoji package that caches its background image and the list
 * holding the emoji entries.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.emoji
{
	public class UI_emojiUI : GComponent
	{
		public const string URL = "ui://xuagq0r3j9myh";

		public GImage m_n1;
		public GList m_list;

		public static UI_emojiUI CreateInstance()
		{
			return (UI_emojiUI)UIPackage.CreateObject("emoji", "emojiUI");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n1 = (GImage)this.GetChildAt(0);
			// The list is the second child; callers fill it with items.
			m_list = (GList)this.GetChildAt(1);
		}
	}
}
