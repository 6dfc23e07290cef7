/*
 * Wraps a component that holds a single image and is created by package and item name.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UI.dengluzhuce
{
    public class UI_BiaoTiDeBeiJing : GComponent
    {
        public const string URL = "ui://i8bhc4ghjh1j5";

        public FairyGUI.GImage m_n0;

        public UI_BiaoTiDeBeiJing() : base()
        { }
        public static UI_BiaoTiDeBeiJing CreateInstance()
        {
            return (UI_BiaoTiDeBeiJing)UIPackage.CreateObject("dengluzhuce", "标题的背景");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The image must be the first child; any other type there throws InvalidCastException.
            m_n0 = (FairyGUI.GImage)base.GetChildAt(0);
        }
    }
}
