/*
 * Typed FairyGUI button from the Activity package: ConstructFromXML binds m_n1 to child 0 as an
 * image.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UI.Activity
{
    public class UI_ActivityIconItem : GButton
    {
        public const string URL = "ui://s0o96h62cd5d3";

        public GImage m_n1;

        public static UI_ActivityIconItem CreateInstance()
        {
            return (UI_ActivityIconItem)UIPackage.CreateObject("Activity", "ActivityIconItem");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
        }

        public void setData(int type)
        {
            // Each call creates a new component from the URL and appends it as one more child,
            // after m_n1.
            GComponent gcom = UIPackage.CreateObjectFromURL("ui://s0o96h62wug68") as GComponent;
            this.AddChild(gcom);
        }
    }
}
