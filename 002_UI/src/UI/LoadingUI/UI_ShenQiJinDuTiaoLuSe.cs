/*
 * Progress bar subclass used as the loading window's m_n12. UI_Loading_win.SetProgress registers
 * it so the casts in CreateInstance and in the loading window hold. ConstructFromXML binds two
 * images by index.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;

namespace UI.LoadingUI
{
    public class UI_ShenQiJinDuTiaoLuSe : GProgressBar
    {
        public const string URL = "ui://5j676cl4oj643";

        public GImage m_n8;
        public GImage m_bar;

        public UI_ShenQiJinDuTiaoLuSe()
        {
        }

        public static UI_ShenQiJinDuTiaoLuSe CreateInstance()
        {
            return (UI_ShenQiJinDuTiaoLuSe)UIPackage.CreateObject("LoadingUI", "神器进度条绿色");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_n8 = (GImage)this.GetChildAt(0);
            this.m_bar = (GImage)this.GetChildAt(1);
        }
    }
}
