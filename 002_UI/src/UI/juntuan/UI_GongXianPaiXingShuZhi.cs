/*
 * Fills one row of a guild contribution ranking from an AllianceHarm entry, showing the sort
 * position, level, name, harm value and harm percentage, with a background image that can be shown
 * or hidden.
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
    /// 贡献排行数值
    /// </summary>
    public class UI_GongXianPaiXingShuZhi : GComponent
    {
        public  GImage m_n0;
        public  GTextField m_n1;
        public  GTextField m_n2;
        public  GTextField m_n3;
        public  GTextField m_n4;
        public  GTextField m_n5;
        public const string URL = "ui://upo8phdphmvy20";
        
        public static UI_GongXianPaiXingShuZhi CreateInstance() 
        {
          return (UI_GongXianPaiXingShuZhi)UIPackage.CreateObject("juntuan","贡献排行数值");
        }
        
        private AllianceHarm _info;

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
          base.ConstructFromXML(xml);
          m_n0 = (GImage)GetChildAt(0);
          m_n1 = (GTextField)GetChildAt(1);
          m_n2 = (GTextField)GetChildAt(2);
          m_n3 = (GTextField)GetChildAt(3);
          m_n4 = (GTextField)GetChildAt(4);
          m_n5 = (GTextField)GetChildAt(5);
        }
        
        /// <summary>
        /// Stores info and writes each field as text. The StringBuilder is reset by setting Length
        /// to 0 so it can be reused for the percentage; for example, a HarmPercent of 35 shows
        /// "35%". ShowBG only toggles m_n0.
        /// </summary>
        public void Init(AllianceHarm info, bool ShowBG)
        {
            _info = info;
            m_n1.text = _info.Sort.ToString();
            var builder = new System.Text.StringBuilder();
            builder.Append(common.getLanguageString("@XLevel", _info.Level));
            m_n2.text = builder.ToString();
            builder.Length = 0;
            m_n3.text = _info.Name;
            m_n4.text = _info.HarmValue.ToString();
            builder.Append(_info.HarmPercent);
            builder.Append("%");
            m_n5.text = builder.ToString();
            m_n0.visible = ShowBG;
        }
    }
}
