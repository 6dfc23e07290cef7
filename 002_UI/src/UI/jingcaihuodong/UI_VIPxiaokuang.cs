/*
 * List cell that shows an activity image in its loader and opens that activity's page when
 * clicked. InitUi shows a fixed closed image for filler entries whose id equals
 * ActivityConfig.CLOSED, and stores the info only for real activities. A cell that never received
 * a real activity keeps mvipInfo null, so its OnItemClick does nothing.
 */
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;


namespace UI.jingcaihuodong
{
    public class UI_VIPxiaokuang : GComponent
    {
        public UI_VIPxiaokuang()
        {
        }

        public const string URL = "ui://6x0g54g0md1a2";

        public GLoader m_n6;
        public GImage m_n11;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GImage m_n10;

        public static UI_VIPxiaokuang CreateInstance()
        {
            return (UI_VIPxiaokuang)UIPackage.CreateObject("jingcaihuodong", "VIPxiaokuang");
        }

        /// <summary>
        /// The loader at index 0 holds the activity image, and the other five children are images.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n6 = (GLoader)this.GetChildAt(0);
            m_n11 = (GImage)this.GetChildAt(1);
            m_n7 = (GImage)this.GetChildAt(2);
            m_n8 = (GImage)this.GetChildAt(3);
            m_n9 = (GImage)this.GetChildAt(4);
            m_n10 = (GImage)this.GetChildAt(5);
        }


        public void InitUi(ActivityInfo activityInfo)
        {
            if (activityInfo.id.Equals(ActivityConfig.CLOSED))
            {
                m_n6.url = ActivityConfig.CLOSED_IMAGE;
            }
            else
            {
                mvipInfo = activityInfo;
                m_n6.url = ActivityConfig.instance.DataMap[activityInfo.id].image;
            }
        }

        /// <summary>
        /// The page name and window type come from the config entry of the stored id.
        /// </summary>
        public void OnItemClick()
        {
            if (mvipInfo != null)
                UIManager.Instance.OpenWindow(ActivityConfig.instance.DataMap[mvipInfo.id].page, WindowType.FullScreenWindow);
        }


        private ActivityInfo mvipInfo;

    }
}
