namespace UI.yanwuchang
{
    using UnityEngine;
    using FairyGUI;
    using FairyGUI.Utils;
    using Welrovo.Util;
    using ProtoFiles;
    using Welrovo.Game;
    using UI;
    using Welrovo.GameData;

    public partial class UI_YanWuChangLiaoTian : WindowEx
    {
        public const string URL = "ui://hnh0hmj081ghb";
    
        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GComponent m_n3;
        public GTextField m_n4;
        public GComponent m_n5;
        public GTextField m_n6;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GTextInput m_n12;
        public GList m_n23;
        public UI_YanWuChangLiaoTian () {}
        
        public static UI_YanWuChangLiaoTian CreateInstance()
        {
        	return (UI_YanWuChangLiaoTian)UIPackage.CreateObject("yanwuchang", "演武场聊天");
        }
        
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            
            m_n0 = (GImage)GetChildAt( 0 );
            m_n1 = (GImage)GetChildAt( 1 );
            m_n2 = (GImage)GetChildAt( 2 );
            m_n3 = (GComponent)GetChildAt( 3 );
            m_n4 = (GTextField)GetChildAt( 4 );
            m_n5 = (GComponent)GetChildAt( 5 );
            m_n6 = (GTextField)GetChildAt( 6 );
            m_n7 = (GImage)GetChildAt( 7 );
            m_n8 = (GImage)GetChildAt( 8 );
            m_n9 = (GImage)GetChildAt( 9 );
            m_n12 = (GTextInput)GetChildAt( 10 );
            m_n23 = (GList)GetChildAt( 11 );
            
        }
    }
}
