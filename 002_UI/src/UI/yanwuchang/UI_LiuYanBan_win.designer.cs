namespace UI.yanwuchang
{
    using UnityEngine;
    using FairyGUI;
    using FairyGUI.Utils;
    using Welrovo.Util;
    using ProtoFiles;
    using Welrovo.Game;
    using Welrovo.GameData;

    public partial class UI_LiuYanBan_win : WindowEx
    {
        public const string URL = "ui://hnh0hmj0ork98";
    
        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GTextField m_n3;
        public GList m_n4;
        public GComponent m_n5;
        public GComponent m_n6;
        public GTextField m_n7;
        public GImage m_n9;
        public GTextField m_n10;
        public GComponent m_n11;
        public UI_LiuYanBan_win () {}
        
        public static UI_LiuYanBan_win CreateInstance()
        {
        	return (UI_LiuYanBan_win)UIPackage.CreateObject("yanwuchang", "留言板_win");
        }
        
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            
            m_n0 = (GImage)GetChildAt( 0 );
            m_n1 = (GImage)GetChildAt( 1 );
            m_n2 = (GImage)GetChildAt( 2 );
            m_n3 = (GTextField)GetChildAt( 3 );
            m_n4 = (GList)GetChildAt( 4 );
            m_n5 = (GComponent)GetChildAt( 5 );
            m_n6 = (GComponent)GetChildAt( 6 );
            m_n7 = (GTextField)GetChildAt( 7 );
            m_n9 = (GImage)GetChildAt( 8 );
            m_n10 = (GTextField)GetChildAt( 9 );
            m_n11 = (GComponent)GetChildAt( 10 );
            
        }
    }
}
