/*
 * Window whose only behavior runs once in OnInit. It puts the image of activity config entry 20
 * into the embedded VIPxiaokuang cell's loader and fills three text fields from language keys; the
 * last field joins eight content strings line by line. No handlers or listeners are attached, so
 * nothing on the window changes after init.
 */
using FairyGUI;
using Welrovo.Game;

namespace UI.jingcaihuodong
{
    public class UI_XinShouHuoDong : WindowEx
    {
        public UI_XinShouHuoDong()
        {
        }

        public const string URL = "ui://6x0g54g0fuook";

        public GImage m_n1;
        public GImage m_n10;
        public GImage m_n2;
        public UI.jingcaihuodong.UI_VIPxiaokuang m_n14;
        public GTextField m_n6;
        public GImage m_n11;
        public GImage m_n4;
        public GTextField m_n17;
        public GList m_n18;
        public GImage m_n28;
        public GImage m_n30;
        public GTextField m_n27;
        public GTextField m_n29;

        /// <summary>
        /// The package must map this name to this class for the cast to succeed.
        /// </summary>
        public static UI_XinShouHuoDong CreateInstance()
        {
            return (UI_XinShouHuoDong)UIPackage.CreateObject("jingcaihuodong", "新手活动");
        }

        /// <summary>
        /// Indices 0 to 12 have to match the child order of the layout.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_n10 = (GImage)this.GetChildAt(1);
            m_n2 = (GImage)this.GetChildAt(2);
            m_n14 = (UI.jingcaihuodong.UI_VIPxiaokuang)this.GetChildAt(3);
            m_n6 = (GTextField)this.GetChildAt(4);
            m_n11 = (GImage)this.GetChildAt(5);
            m_n4 = (GImage)this.GetChildAt(6);
            m_n17 = (GTextField)this.GetChildAt(7);
            m_n18 = (GList)this.GetChildAt(8);
            m_n28 = (GImage)this.GetChildAt(9);
            m_n30 = (GImage)this.GetChildAt(10);
            m_n27 = (GTextField)this.GetChildAt(11);
            m_n29 = (GTextField)this.GetChildAt(12);
        }

        protected override void OnInit()
        {
            base.OnInit();
            InitUi();
        }


        private void InitUi()
        {
            // This writes the loader directly instead of calling the cell's InitUi, so the cell
            // stores no activity info and ignores clicks.
            m_n14.m_n6.url = ActivityConfig.instance.DataMap[20].image;
            m_n6.text = common.getLanguageString("@NewBieActivitiesExplain");
            m_n27.text = common.getLanguageString("@ActivitiesIntroduction");
            // Keys 01 to 08 are joined with '\n' chars; adding a char to a string yields a string,
            // so the result is eight lines with no trailing newline.
            m_n29.text =common.getLanguageString("@ActivityContent01")+'\n'+common.getLanguageString("@ActivityContent02")+'\n'+common.getLanguageString("@ActivityContent03")+'\n'+common.getLanguageString("@ActivityContent04")+'\n'+common.getLanguageString("@ActivityContent05")+'\n'+common.getLanguageString("@ActivityContent06")+'\n'+common.getLanguageString("@ActivityContent07")+'\n'+common.getLanguageString("@ActivityContent08");
        }
    }
}
