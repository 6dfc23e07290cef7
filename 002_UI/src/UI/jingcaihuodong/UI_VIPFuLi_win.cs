/*
 * Window for claiming a VIP welfare reward. On init it sets its texts from language keys, builds
 * one list row per VipWelfareData entry, wires three buttons and subscribes to the server's
 * welfare-info and welfare-reward replies. Both replies set HasGetAward, and that flag decides
 * whether the claim button shows an already-received notice or sends the claim request. A VIP
 * level of 0 blocks the claim entirely. Dispose removes the same button handlers and listeners
 * that OnInit adds.
 */
using FairyGUI;
using Welrovo.Game;
using ProtoFiles;
using System.Collections.Generic;

namespace UI.jingcaihuodong
{
    public class UI_VIPFuLi_win : WindowEx
    {
        public UI_VIPFuLi_win()
        {
        }

        public const string URL = "ui://6x0g54g0md1a9";

        public GImage m_n1;
        public GImage m_n10;
        public GImage m_n2;
        public GTextField m_n6;
        public GImage m_n36;
        public GImage m_n11;
        public GList m_n20;
        public GImage m_n4;
        public GComponent m_n26;
        public UI.jingcaihuodong.UI_VIPxiaokuang m_n14;
        public GImage m_n45;

        public GComponent m_n28;

        public GTextField m_n23;
        public GTextField m_n24;
        public GTextField m_n32;
        public GComponent m_n37;

        /// <summary>
        /// The package must map this name to this class, or the cast throws.
        /// </summary>
        public static UI_VIPFuLi_win CreateInstance()
        {
            return (UI_VIPFuLi_win)UIPackage.CreateObject("jingcaihuodong", "VIP福利_win");
        }

        /// <summary>
        /// Indices 0 to 15 have to follow the child order of the package layout; reordering the
        /// layout breaks these casts.
        /// </summary>
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n1 = (GImage)this.GetChildAt(0);
            m_n10 = (GImage)this.GetChildAt(1);
            m_n2 = (GImage)this.GetChildAt(2);
            m_n6 = (GTextField)this.GetChildAt(3);
            m_n36 = (GImage)this.GetChildAt(4);
            m_n11 = (GImage)this.GetChildAt(5);
            m_n20 = (GList)this.GetChildAt(6);
            m_n4 = (GImage)this.GetChildAt(7);
            m_n26 = (GComponent)this.GetChildAt(8);
            m_n14 = (UI.jingcaihuodong.UI_VIPxiaokuang)this.GetChildAt(9);
            m_n45 = (GImage)this.GetChildAt(10);
            m_n28 = (GComponent)this.GetChildAt(11);
            m_n23 = (GTextField)this.GetChildAt(12);
            m_n24 = (GTextField)this.GetChildAt(13);
            m_n32 = (GTextField)this.GetChildAt(14);
            m_n37 = (GComponent)this.GetChildAt(15);
        }
        /// <summary>
        /// m_n37 is wired as close, m_n28 as recharge and m_n26 as claim. Every handler and
        /// listener added here has a matching removal in Dispose.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            InitUi();
            m_n37.onClick.Add(OnClose);
            m_n28.onClick.Add(OnRechargeClick);
            m_n26.onClick.Add(OnGetVipWelfareClick);
            Welrovo.Util.EventDispatcher.AddEventListener<HPVipWelfareInfoRet>(Welrovo.Util.Events.ActivityEvents.VipWelfareInfo, OnVipWelfareInfoRet);
            Welrovo.Util.EventDispatcher.AddEventListener<HPVipWelfareRewardRet>(Welrovo.Util.Events.ActivityEvents.VipWelfareReward, OnVipWelfareRewardRet);
        }

        /// <summary>
        /// The window is left by opening the activity list window by name.
        /// </summary>
        void OnClose()
        {
            UIManager.Instance.OpenWindow("UI_jingcaihuodong_win");
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n37.onClick.Remove(OnClose);
            m_n28.onClick.Remove(OnRechargeClick);
            m_n26.onClick.Remove(OnGetVipWelfareClick);
            Welrovo.Util.EventDispatcher.RemoveEventListener<HPVipWelfareInfoRet>(Welrovo.Util.Events.ActivityEvents.VipWelfareInfo, OnVipWelfareInfoRet);
            Welrovo.Util.EventDispatcher.RemoveEventListener<HPVipWelfareRewardRet>(Welrovo.Util.Events.ActivityEvents.VipWelfareReward, OnVipWelfareRewardRet);
        }

        /// <summary>
        /// The info request is sent on each show, so HasGetAward gets refreshed whenever a reply
        /// comes back after the window reappears.
        /// </summary>
        protected override void OnShown()
        {
            ServerProxy.Instance.SendEmptyPakcet(code.VIP_WELFARE_INFO_C);
            base.OnShown();
        }

        private void InitUi()
        {
            m_n6.text = common.getLanguageString("@VipWelfare");
            m_n32.text = common.getLanguageString("@VipWelfareIntroduction");
            m_n23.text = common.getLanguageString("@RechargeTitle");
            m_n24.text = common.getLanguageString("@Receive");
            // The banner loader of the embedded cell takes the advertising image of activity
            // config entry 23.
            m_n14.m_n6.url = ActivityConfig.instance.DataMap[23].guanggao;

            // One row per welfare entry, with the entry key shown as the row label.
            foreach (KeyValuePair<int, Welrovo.GameData.VipWelfareData> item in Welrovo.GameData.GameData<Welrovo.GameData.VipWelfareData>.dataMap)
            {
                UI.jingcaihuodong.UI_VIPFuLiXiaoKuang vipFuLiXiaoKuang = (UI.jingcaihuodong.UI_VIPFuLiXiaoKuang)m_n20.AddItemFromPool();
                vipFuLiXiaoKuang.m_n2.text = item.Key.ToString();
                List<string> awardList = item.Value.awardStr;
                foreach (string equipStr in awardList)
                {
                    // Parts 1 and 2 are parsed as ints for ShowGoods, and part 0 is ignored; for
                    // example "x_1001_5" gives 1001 and 5. Fewer than three parts, or a
                    // non-numeric part, throws.
                    string[] iconStr = equipStr.Split('_');
                    UI.CommonUI.UI_TuBiaoKuang2 uiEquipment = (UI.CommonUI.UI_TuBiaoKuang2)vipFuLiXiaoKuang.m_n4.AddItemFromPool();
                    PageManager.ShowGoods(uiEquipment, int.Parse(iconStr[1]), int.Parse(iconStr[2]), false,true);
                }

            }
            // This is the init-time info request; OnShown sends another one.
            Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet(code.VIP_WELFARE_INFO_C);
        }

        /// <summary>
        /// Only status 1 counts as claimed; any other value resets the flag to false.
        /// </summary>
        void OnVipWelfareInfoRet(HPVipWelfareInfoRet obj)
        {
            HasGetAward = obj.awardStatus == 1 ? true : false;
        }

        /// <summary>
        /// Only status 0 clears the flag, so unlike the info reply, a value such as 2 counts as
        /// claimed here.
        /// </summary>
        void OnVipWelfareRewardRet(HPVipWelfareRewardRet obj)
        {
            if (obj.awardStatus == 0)
            {
                HasGetAward = false;
            }
            else
            {
                HasGetAward = true;
            }
        }

        /// <summary>
        /// After a claim request is sent, it is the reward reply that updates HasGetAward; this
        /// method does not set it.
        /// </summary>
        void OnGetVipWelfareClick()
        {
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel != 0)
            {
                if (HasGetAward)
                {
                    UIManager.Instance.ShowConfirmWin(common.getLanguageString("@VipWelfareAlreadyReceive"));
                }
                else
                {
                    ServerProxy.Instance.SendEmptyPakcet(code.VIP_WELFARE_AWARD_C);
                }
            }
            else
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@VipLevelNotEnough"));
            }
        }


        void OnRechargeClick()
        {
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", false, true);
        }

        /// <summary>
        /// Stays false until a reply arrives, so a click before then sends a claim request.
        /// </summary>
        private bool HasGetAward;
    }
}
