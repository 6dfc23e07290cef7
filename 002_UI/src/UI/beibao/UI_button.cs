/*
 * Binds the bag package's "button" component to a GButton subclass, exposing its controller and
 * three images as fields.
 */
namespace UI.beibao
{
    public class UI_button : FairyGUI.GButton
    {
        public const string URL = "ui://b3383dpmbe4629";

        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n3;

        public UI_button()
        {

        }

        public static UI_button CreateInstance()
        {
            return (UI_button)FairyGUI.UIPackage.CreateObject("beibao", "button");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The controller and images are fetched by index, so they must match the component's
            // layout order.
            m_button = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            m_n3 = (FairyGUI.GImage)GetChildAt(2);
        }
    }
}
