/*
 * Binds the parts of a small chat box component from the yanwuchang package: one controller and
 * six children, fetched by index into typed fields, with no behaviour of its own.
 */
using UnityEngine;
using FairyGUI;

namespace UI.yanwuchang
{
    public class UI_LiaoTianXiaoKuang : GComponent
    {
        public const string URL = "ui://hnh0hmj0dqsfd";

        public Controller m_c1;
		public GImage m_n1;
		public GTextField m_n2;
		public GImage m_n4;
		public GTextField m_n5;
		public GComponent m_n3;
		public GComponent m_n0;
        
        public static UI_LiaoTianXiaoKuang CreateInstance()
        {
            return (UI_LiaoTianXiaoKuang)UIPackage.CreateObject("yanwuchang", "聊天小框");
        }
        
        /// <summary>
        /// Controller 0 and children 0-5 must match the package order; m_n3 and m_n0 come last, at
        /// indices 4 and 5.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
            base.ConstructFromXML(xml);
            
            m_c1 = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GTextField)GetChildAt(1);
            m_n4 = (GImage)GetChildAt(2);
            m_n5 = (GTextField)GetChildAt(3);
            m_n3 = (GComponent)GetChildAt(4);
            m_n0 = (GComponent)GetChildAt(5);
        }
    }
}
