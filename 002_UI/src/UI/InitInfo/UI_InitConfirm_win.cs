/*
 * Lazily creates one confirm window from the InitInfo package and shows it. The first time,
 * ShowConfirm loads the package if it is not loaded yet and registers the four extension classes,
 * so CreateObject returns these subclasses. Every call re-initialises the content and shows the
 * window again. The window stays cached in _instance after it is hidden.
 */
using System;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;

namespace UI.InitInfo
{
    public class UI_InitConfirm_win : WindowEx
    {
        public const string URL = "ui://u7m6l1lvhg2ic";

        public GGraph m_n0;
        public UI_InitConfirm m_n1;

        static UI_InitConfirm_win _instance;

        public UI_InitConfirm_win()
        {
        }

        public static UI_InitConfirm_win CreateInstance()
        {
            return (UI_InitConfirm_win)UIPackage.CreateObject("InitInfo", "InitConfirm_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_n0 = (GGraph)this.GetChildAt(0);
            this.m_n1 = (UI_InitConfirm)this.GetChildAt(1);
        }

        public static UI_InitConfirm_win Instance
        {
            get { return _instance; }
        }

        public static void ShowConfirm(ConfirmType type, string content, System.Action confirm = null, System.Action cancel = null)
        {
            if (_instance == null)
            {
                // The extensions must be registered before CreateInstance, because the casts to
                // UI_InitConfirm_win and UI_InitConfirm depend on them.
                if (UIPackage.GetByName("InitInfo") == null)
                {
                    UIPackage.AddPackage("UI/InitInfo/InitInfo");
                    UIObjectFactory.SetPackageItemExtension(UI_GreenBtn.URL, typeof(UI_GreenBtn));
                    UIObjectFactory.SetPackageItemExtension(UI_RedBtn.URL, typeof(UI_RedBtn));
                    UIObjectFactory.SetPackageItemExtension(UI_InitConfirm.URL, typeof(UI_InitConfirm));
                    UIObjectFactory.SetPackageItemExtension(UI_InitConfirm_win.URL, typeof(UI_InitConfirm_win));
                }
                _instance = CreateInstance();
                // sortingOrder 5 places the dialog above the item tip, which uses 4.
                _instance.sortingOrder = 5;
            }
            // Callers cannot choose a title here, because it is read from @ConfirmTitle on every
            // call. confirm and cancel may be null.
            _instance.m_n1.Init(type, common.getInitLanguageString("@ConfirmTitle"), content, confirm, cancel);
            GRoot.inst.ShowWindow(_instance);
        }
    }
}
