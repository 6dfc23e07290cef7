/*
 * Blue progress bar from the juntuan package; like the red one, it only binds two images and
 * leaves value display to GProgressBar.
 */
using Welrovo.Util;
using FairyGUI;
using ProtoBuf;
using Welrovo.GameData;
using ProtoFiles;
using GameLogic;
using Welrovo.Game;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;
using Events = Welrovo.Util.Events;
using Welrovo.Game;
using UI.CommonUI;
using Welrovo.Util;
using Welrovo.GameData;
using ProtoFiles;
using LitJson;

namespace UI.juntuan
{
    /// <summary>
    /// 进度条蓝
    /// </summary>
    public class UI_JinDuTiaoLan : GProgressBar
    {
        public  GImage m_n1;
        /// <summary>
        /// The fill image; GProgressBar finds the child named bar and sizes it from the value.
        /// </summary>
        public  GImage m_bar;
        public const string URL = "ui://upo8phdpdrzfm";
        
        public static UI_JinDuTiaoLan CreateInstance() 
        {
          return (UI_JinDuTiaoLan)UIPackage.CreateObject("juntuan","进度条蓝");
        }
        
         

        /// <summary>
        /// Children are taken by position, so m_n1 must stay at index 0 and the bar at index 1 in
        /// the package.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
          base.ConstructFromXML(xml);
          m_n1 = (GImage)GetChildAt(0);
          m_bar = (GImage)GetChildAt(1);
        }
    }
}
