/*
 * Window that lists joinable alliances. OnInit wires the bottom bar component, subscribes to the
 * RefreshGuildList event and sets the title texts. Each time that event fires, the list is rebuilt
 * from GuildDataManager.Instance.AllianceInfo.joinList. The list stays empty until the event
 * arrives, because OnInit only clears it. Dispose removes the subscription.
 */
using ProtoFiles;
/** 
 * 自动生成的代码，如有修改，会在下次更新中覆盖
 */
using FairyGUI;
using UI.CommonUI;

namespace UI.juntuan
{
    /** 
     * Window
     * UIPackage: n60open
     * UIPackageId: upo8phd
     * ResourceId: upo8phdpotiz1d
     * UI_TuiJianJunTuanLieBiao_win
     */ 
	public class UI_TuiJianJunTuanLieBiao_win: WindowEx
    {
        public const string URL = "ui://upo8phdpotiz1d";
        //控制器定义
        //图片成员定义
        public GImage m_n22;
        public GImage m_n19;
        public GImage m_n0;
        public GImage m_n1;
        public GImage m_n2;
        public GImage m_n20;
        public GImage m_n7;
        public GImage m_n8;
        //文本成员定义
        public GTextField m_n4;
        public GTextField m_n21;
        //列表成员定义
        public GList m_n17;
        //组件成员定义
        public UI_TuiJianLieBiaoXiaLan m_n18;

        public UI_TuiJianJunTuanLieBiao_win()
        {}

        new public static UI_TuiJianJunTuanLieBiao_win CreateInstance()
        {
             return (UI_TuiJianJunTuanLieBiao_win)UIPackage.CreateObject("juntuan", "推荐军团列表_win");
        }

        //构造元件实例, 在此函数中对必须项成员变量进行赋值
        override public void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_n22 = (GImage)GetChildAt(0);
            m_n19 = (GImage)GetChildAt(1);
            m_n0 = (GImage)GetChildAt(2);
            m_n1 = (GImage)GetChildAt(3);
            m_n2 = (GImage)GetChildAt(4);
            m_n20 = (GImage)GetChildAt(5);
            m_n4 = (GTextField)GetChildAt(6);
            m_n7 = (GImage)GetChildAt(7);
            m_n8 = (GImage)GetChildAt(8);
            m_n17 = (GList)GetChildAt(9);
            m_n18 = (UI_TuiJianLieBiaoXiaLan)GetChildAt(10);
            m_n21 = (GTextField)GetChildAt(11);
        }

        override protected void OnInit()
        {
            base.OnInit();
            // The bottom bar's click handlers are attached only by this call, so it has to stay in
            // this window's OnInit.
            m_n18.OnInit();

            // This is paired with the RemoveEventListener in Dispose, so the subscription lasts
            // only as long as the window.
            Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.Guild.RefreshGuildList, RefreshGuildList);

            m_n17.RemoveChildren();
            m_n17.scrollPane.bouncebackEffect = false;
            m_n21.text = common.getLanguageString("@GuildTitle");
            m_n4.text = common.getLanguageString("@RecommendGuildList");
        }

        override public void Dispose()
        {
            base.Dispose();
            m_n18.Dispose();
            Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.Guild.RefreshGuildList, RefreshGuildList);
        }

        protected override void AddSpecialRelation()
        {
            AddCommonRelation(m_n18, null);
        }

        private void RefreshGuildList()
        {
            // Rows go back to the pool before the null checks, so missing data leaves an empty
            // list rather than stale rows.
            m_n17.RemoveChildrenToPool();
            if (GuildDataManager.Instance.AllianceInfo == null || GuildDataManager.Instance.AllianceInfo.joinList == null)
            {
                return;
            }
            // Adds one pooled UI_LieBiaoShuZhi row per joinList entry, in list order. An empty
            // joinList leaves the list empty.
            for (int i = 0; i < GuildDataManager.Instance.AllianceInfo.joinList.Count; i++)
            {
                UI_LieBiaoShuZhi item = m_n17.AddItemFromPool() as UI_LieBiaoShuZhi;
                item.Init(GuildDataManager.Instance.AllianceInfo.joinList[i]);
            }
        }
    }
}
