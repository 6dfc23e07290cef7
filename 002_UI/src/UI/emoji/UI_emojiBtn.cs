/*
 * Button from the emoji package whose single image child is cached by index when it is constructed
 * from XML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.emoji
{
	public class UI_emojiBtn : GButton
	{
		public const string URL = "ui://xuagq0r3j9myg";

		public GImage m_n1;

		public static UI_emojiBtn CreateInstance()
		{
			return (UI_emojiBtn)UIPackage.CreateObject("emoji", "emojiBtn");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Index 0 must be a GImage in the package layout, or the cast throws.
			m_n1 = (GImage)this.GetChildAt(0);
		}
	}
}
