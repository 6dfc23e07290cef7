using System;
using System.Collections.Generic;
using FairyGUI;
using UnityEngine;
using DG.Tweening;
using Welrovo.Util;
using GameLogic;
using Welrovo.Game;
using UI.xuanzezhiye;
using Welrovo.GameData;
using Welrovo.Util;
using Welrovo.GameData;
using UI.beibao;
using UI.tuanzhan;
using UI.taozhuang;
using UI.zhuangbei;
using UI.haoyou;

namespace UI.zhuye
{
    public class UI_zhuye_win : WindowEx
    {
        public const string URL = "ui://jmbowqrceadx0";

        public FairyGUI.GLoader m_n102;
        public UI_FuYa m_n66;
        public UI_JunTuan m_n65;
        public UI_DianJiangTai m_n64;
        public UI_YanWuChang m_n63;
        public UI_TieJiangPu m_n62;
        public UI_ShangCheng m_n60;
        public UI_ChengMen m_n59;
        public UI_GongGao m_n10;
        public UI_YouJian m_n11;
        public UI_ChengJiu m_n14;
        public UI_LiaoTian m_n15;
        public UI_HaoYou m_n16;
        public UI_PaiXing m_n116;
        public FairyGUI.GImage m_n107;
        public FairyGUI.GImage m_n112;
        public UI_HuoDong m_n18;
        public FairyGUI.GImage m_n12;
        public FairyGUI.GImage m_n28;
        public FairyGUI.GImage m_n29;
        public FairyGUI.GTextField m_n37;
        public FairyGUI.GImage m_n30;
        public FairyGUI.GImage m_n31;
        public FairyGUI.GImage m_n32;
        public FairyGUI.GImage m_n35;
        public FairyGUI.GImage m_n36;
        public FairyGUI.GImage m_n108;
        public FairyGUI.GImage m_n113;
        public FairyGUI.GTextField m_n38;
        public FairyGUI.GTextField m_n39;
        public FairyGUI.GTextField m_n41;
        public FairyGUI.GTextField m_n42;
        public FairyGUI.GTextField m_n43;
        public FairyGUI.GTextField m_n44;
        public FairyGUI.GTextField m_n45;
        public FairyGUI.GTextField m_n46;
        public FairyGUI.GTextField m_n47;
        public FairyGUI.GTextField m_n48;
        public FairyGUI.GTextField m_n49;
        public FairyGUI.GImage m_n71;
        public FairyGUI.GComponent m_n72;
        public FairyGUI.GTextField m_n74;
        public FairyGUI.GComponent m_n76;
        public FairyGUI.GTextField m_n75;
        public FairyGUI.GComponent m_n77;
        public FairyGUI.GTextField m_n78;
        public UI_ChongZhi m_n79;
        public UI_MuBiao m_n80;
        public FairyGUI.GImage m_n81;
        public FairyGUI.GImage m_n82;
        public FairyGUI.GImage m_n83;
        public FairyGUI.GImage m_n84;
        public FairyGUI.GImage m_n85;
        public FairyGUI.GImage m_n86;
        public FairyGUI.GImage m_n87;
        public FairyGUI.GImage m_n88;
        public FairyGUI.GImage m_n89;
        public FairyGUI.GImage m_n90;
        public FairyGUI.GImage m_n91;
        public FairyGUI.GImage m_n92;
        public FairyGUI.GImage m_n93;
        public FairyGUI.GImage m_n94;
        public FairyGUI.GImage m_n95;
        public FairyGUI.GImage m_n116_2;
        public FairyGUI.GImage m_n96;
        public FairyGUI.GImage m_n97;
        public FairyGUI.GTextField m_n98;
        public FairyGUI.GGraph m_n99;
        public FairyGUI.GGraph m_n100;
        public FairyGUI.GGraph m_n101;
        public FairyGUI.GGraph m_n103;
        public FairyGUI.GComponent m_n104;
        public FairyGUI.GImage m_n114;
        public FairyGUI.GImage m_n115;
        public UI_FuLi m_n123;
        public UI_FanLi m_n124;
        public UI_ShouChongZengLi m_n125;
        public UI_ShenShouJiangLin m_n126;
        public UI_xianli m_n130;
        public FairyGUI.Transition m_t0;
        public FairyGUI.Transition m_t3;
        public FairyGUI.Transition m_t4;
        public FairyGUI.Transition m_t5;
        public static bool Opened;
        public static bool ShowWelfare = false;

        public bool isSetTDG = true;

        public static UI_zhuye_win CreateInstance()
        {
            return (UI_zhuye_win)UIPackage.CreateObject("zhuye", "zhuye_win");
        }

         

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n102 = (FairyGUI.GLoader)GetChildAt(0);
            m_n66 = (UI_FuYa)GetChildAt(1);
            m_n65 = (UI_JunTuan)GetChildAt(2);
            m_n64 = (UI_DianJiangTai)GetChildAt(3);
            m_n63 = (UI_YanWuChang)GetChildAt(4);
            m_n62 = (UI_TieJiangPu)GetChildAt(5);
            m_n60 = (UI_ShangCheng)GetChildAt(6);
            m_n59 = (UI_ChengMen)GetChildAt(7);
            m_n10 = (UI_GongGao)GetChildAt(8);
            m_n11 = (UI_YouJian)GetChildAt(9);
            m_n14 = (UI_ChengJiu)GetChildAt(10);
            m_n15 = (UI_LiaoTian)GetChildAt(11);
            m_n16 = (UI_HaoYou)GetChildAt(12);
            m_n116 = (UI_PaiXing)GetChildAt(13);
            m_n107 = (FairyGUI.GImage)GetChildAt(14);
            m_n112 = (FairyGUI.GImage)GetChildAt(15);
            m_n18 = (UI_HuoDong)GetChildAt(16);
            m_n12 = (FairyGUI.GImage)GetChildAt(17);
            m_n28 = (FairyGUI.GImage)GetChildAt(18);
            m_n29 = (FairyGUI.GImage)GetChildAt(19);
            m_n37 = (FairyGUI.GTextField)GetChildAt(20);
            m_n30 = (FairyGUI.GImage)GetChildAt(21);
            m_n31 = (FairyGUI.GImage)GetChildAt(22);
            m_n32 = (FairyGUI.GImage)GetChildAt(23);
            m_n35 = (FairyGUI.GImage)GetChildAt(24);
            m_n36 = (FairyGUI.GImage)GetChildAt(25);
            m_n108 = (FairyGUI.GImage)GetChildAt(26);
            m_n113 = (FairyGUI.GImage)GetChildAt(27);
            m_n38 = (FairyGUI.GTextField)GetChildAt(28);
            m_n39 = (FairyGUI.GTextField)GetChildAt(29);
            m_n41 = (FairyGUI.GTextField)GetChildAt(30);
            m_n42 = (FairyGUI.GTextField)GetChildAt(31);
            m_n43 = (FairyGUI.GTextField)GetChildAt(32);
            m_n44 = (FairyGUI.GTextField)GetChildAt(33);
            m_n45 = (FairyGUI.GTextField)GetChildAt(34);
            m_n46 = (FairyGUI.GTextField)GetChildAt(35);
            m_n47 = (FairyGUI.GTextField)GetChildAt(36);
            m_n48 = (FairyGUI.GTextField)GetChildAt(37);
            m_n49 = (FairyGUI.GTextField)GetChildAt(38);
            m_n71 = (FairyGUI.GImage)GetChildAt(39);
            m_n72 = (FairyGUI.GComponent)GetChildAt(40);
            m_n74 = (FairyGUI.GTextField)GetChildAt(41);
            m_n76 = (FairyGUI.GComponent)GetChildAt(42);
            m_n75 = (FairyGUI.GTextField)GetChildAt(43);
            m_n77 = (FairyGUI.GComponent)GetChildAt(44);
            m_n78 = (FairyGUI.GTextField)GetChildAt(45);
            m_n79 = (UI_ChongZhi)GetChildAt(46);
            m_n80 = (UI_MuBiao)GetChildAt(47);
            m_n81 = (FairyGUI.GImage)GetChildAt(48);
            m_n82 = (FairyGUI.GImage)GetChildAt(49);
            m_n83 = (FairyGUI.GImage)GetChildAt(50);
            m_n84 = (FairyGUI.GImage)GetChildAt(51);
            m_n85 = (FairyGUI.GImage)GetChildAt(52);
            m_n86 = (FairyGUI.GImage)GetChildAt(53);
            m_n87 = (FairyGUI.GImage)GetChildAt(54);
            m_n88 = (FairyGUI.GImage)GetChildAt(55);
            m_n89 = (FairyGUI.GImage)GetChildAt(56);
            m_n90 = (FairyGUI.GImage)GetChildAt(57);
            m_n91 = (FairyGUI.GImage)GetChildAt(58);
            m_n92 = (FairyGUI.GImage)GetChildAt(59);
            m_n93 = (FairyGUI.GImage)GetChildAt(60);
            m_n94 = (FairyGUI.GImage)GetChildAt(61);
            m_n95 = (FairyGUI.GImage)GetChildAt(62);
            m_n116_2 = (FairyGUI.GImage)GetChildAt(63);
            m_n96 = (FairyGUI.GImage)GetChildAt(64);
            m_n97 = (FairyGUI.GImage)GetChildAt(65);
            m_n98 = (FairyGUI.GTextField)GetChildAt(66);
            m_n99 = (FairyGUI.GGraph)GetChildAt(67);
            m_n100 = (FairyGUI.GGraph)GetChildAt(68);
            m_n101 = (FairyGUI.GGraph)GetChildAt(69);
            m_n103 = (FairyGUI.GGraph)GetChildAt(70);
            m_n104 = (FairyGUI.GComponent)GetChildAt(71);
            m_n114 = (FairyGUI.GImage)GetChildAt(72);
            m_n115 = (FairyGUI.GImage)GetChildAt(73);
            m_n123 = (UI_FuLi)GetChildAt(74);
            m_n124 = (UI_FanLi)GetChildAt(75);
            m_n125 = (UI_ShouChongZengLi)GetChildAt(76);
            m_n126 = (UI_ShenShouJiangLin)GetChildAt(77);
            m_n130 = (UI_xianli)GetChildAt(78);
            m_t0 = GetTransitionAt(0);
            m_t3 = GetTransitionAt(1);
            m_t4 = GetTransitionAt(2);
            m_t5 = GetTransitionAt(3);
            
			
        }

        protected override void OnInit()
        {

            InitLanguage();

            m_n102.url = "UI/Background/MainBG";
            base.OnInit();
            EventDispatcher.AddEventListener(Events.UIEvents.RefreshMainUI, this.RefreshInfo);
            EventDispatcher.AddEventListener(Events.UIEvents.ForceHideBtns, this.ForceHideBtns);
            EventDispatcher.AddEventListener<bool>(Events.ActivityEvents.CheckAccRechageIconInMain, showAccRechageIcon);
            EventDispatcher.AddEventListener<bool>(Events.ActivityEvents.CheckAccFirstRechageIconInMain, showAccFirstRechageIcon);
            EventDispatcher.AddEventListener<bool>(Events.ActivityEvents.CheckAccBuyBeastIconInMain, showAccBeastGiftIcon);
            EventDispatcher.AddEventListener<bool>(Events.ActivityEvents.CheckRankGiftIconInMain, showRankGiftIcon);
            EventDispatcher.AddEventListener<int,bool>(Events.ActivityEvents.ShowRedPoint, showRedPoint);

            m_n42.text = common.getLanguageString("@LevelTest");
	   m_n43.text = common.getLanguageString("@RegimentWar");
	   m_n44.text = common.getLanguageString("@BlackSmith");
	   m_n45.text = common.getLanguageString("@Arena");
	   m_n46.text = common.getLanguageString("@Gate");
	   m_n47.text = common.getLanguageString("@FairTitle");
	   m_n48.text = common.getLanguageString("@Goverment");
	   m_n49.text = common.getLanguageString("@Guild");
	   m_n74.text = common.getLanguageString("@NormalDungeon");
	   m_n75.text = common.getLanguageString("@ChallengeElite");
        m_n78.text = common.getLanguageString("@MultiDungeon");

            





            this.m_n65.onClick.Add(this.OnClickGuild);
            this.m_n60.onClick.Add(this.OnClickShop);
            this.m_n62.onClick.Add(this.OnClickSmelt);
            this.m_n116.onClick.Add(this.OnClickFightingCapacity);
            this.m_n66.onClick.Add(this.OnClickGovernment);
            this.m_n11.onClick.Add(this.OnClickEmail);
            this.m_n16.onClick.Add(this.OnClickFriend);
            this.m_n10.onClick.Add(this.OnClickNoticeBox);
            m_n64.onClick.Add(this.OnClickDianJiangTai);
            this.m_n72.onClick.Add(this.OnClickChallengeNormalMap);
            this.m_n76.onClick.Add(this.OnClickChallengeEliteMap);
            this.m_n18.onClick.Add(this.OnClickActivity);
            this.m_n79.onClick.Add(OnClickRecharge);
            this.m_n14.onClick.Add(this.OnClickAchievementReward);
            this.m_n63.onClick.Add(this.OnClickYanWuChang);
            this.m_n15.onClick.Add(OnClickChat);
            this.m_n59.onClick.Add(OnClickChenMen);

            //活动换成目标
            this.m_n80.onClick.Add(OnClickMuBiao);
            this.m_n77.onClick.Add(OnClickMultiDungeon);

            m_n104.onClick.Add(OnHelpBtnClick);

            m_n123.onClick.Add(OnActivityBtnClick);
            m_n124.onClick.Add(OnBackFary);
            m_n125.onClick.Add(OnFirstRecharge);
            m_n126.onClick.Add(OnBeastGift);
            m_n130.onClick.Add(OnRankGift);

            EventDispatcher.TriggerEvent<bool>(Events.GuildEvents.ReqGuildInitInfo, true);

            checkNoticeRed();


            ResourceLoader.Instance.LoadRes("UI/yanwuchang/yanwuchang", null);
            this.m_n123.visible = ShowWelfare;
            this.m_n124.visible = !ActivityModel.instance.accRechageModel.closed;
            this.m_n130.visible = !ActivityModel.instance.rankGiftModel.closed;
        }

        private void InitLanguage()
        {
            m_n14.m_n55.text = common.getLanguageString("@NewPeopleTeakTitle");
            m_n15.m_n55.text = common.getLanguageString("@Chat");
             m_n16.m_n55.text = common.getLanguageString("@haoyoua");
            m_n116.m_n55.text = common.getLanguageString("@paixing");
            m_n18.m_n55.text = common.getLanguageString("@huodong");
            m_n80.m_n55.text = common.getLanguageString("@mubiao");
            m_n79.m_n55.text = common.getLanguageString("@RechargeTitle");
            m_n124.m_n55.text = common.getLanguageString("@fanli");
            m_n123.m_n55.text = common.getLanguageString("@fuli");
            m_n10.m_n55.text = common.getLanguageString("@AnnouncementTitle");

            

            m_n11.m_n5.text = common.getLanguageString("@MailTitle");
            m_n42.text = common.getLanguageString("@LevelTest");
        }

        private void showAccRechageIcon(bool val)
        {
            this.m_n124.visible = !val;
        }

        private void showAccFirstRechageIcon(bool val)
        {
            this.m_n125.visible = !val;
        }

        private void showAccBeastGiftIcon(bool val)
        {
            this.m_n126.visible = !val;
        }

        private void showRankGiftIcon(bool val)
        {
            this.m_n130.visible = !val;
        }
        private void OnActivityBtnClick()
        {
            UIManager.Instance.OpenWindow("UI_huoDong_win", WindowType.CenterScreenWindow);
        }

        private void showRedPoint(int type,bool show)
        {
            if (type == 4)
            {
                this.m_n124.GetChild("red").visible = show; 
            }
        }

        private void OnBackFary()
        {
            EventDispatcher.TriggerEvent<int>(Events.ActivityEvents.OpenActivityPanelWithIndex, 2);
        }

        private void OnFirstRecharge()
        {
            EventDispatcher.TriggerEvent<int>(Events.ActivityEvents.OpenActivityPanelWithIndex, 47);
        }

        private void OnBeastGift()
        {
            EventDispatcher.TriggerEvent<int>(Events.ActivityEvents.OpenActivityPanelWithIndex, 48);
        }

        private void OnRankGift()
        {
            EventDispatcher.TriggerEvent<int>(Events.ActivityEvents.OpenActivityPanelWithIndex, 44);
        }

        protected override void AddSpecialRelation() {
             m_n102.AddRelation(this, FairyGUI.RelationType.Size);

             m_n59.AddRelation(this, FairyGUI.RelationType.Width);

            // 调整padding
            m_n38.RemoveRelation(this, FairyGUI.RelationType.Middle_Middle);

            m_n42.RemoveRelation(this, FairyGUI.RelationType.Middle_Middle);
            m_n12.RemoveRelation(this, FairyGUI.RelationType.Middle_Middle);
            m_n37.RemoveRelation(this, FairyGUI.RelationType.Middle_Middle);
            m_n39.RemoveRelation(this, FairyGUI.RelationType.Middle_Middle);

            m_n41.RemoveRelation(this, FairyGUI.RelationType.Middle_Middle);
        }

        protected override void OnHide()
        {
            base.OnHide();
            ForceHideBtns();
        }

        public void ForceHideBtns()
        {
            buttonMultIsShow = false;
        }

        public bool isShow = false;
        public void OpenChengMen()
        {
            if (isShow == false)
            {
                OnClickChengMen();
            }
        }

        public static bool buttonMultIsShow = false;
        private void OnClickChengMen()
        {
            if (m_t0.playing == true) return;
            isShow = !isShow;

            if (isShow)
            {
                buttonMultIsShow = true;
                m_n72.visible = true;
                m_n76.visible = true;
                m_n77.visible = true;

                this.m_n72.TweenMove(m_n99.position, .25f).SetEase(Ease.OutBack);
                m_t0.Play(delegate
                {
                    this.m_n74.visible = true;
                });
                this.m_n76.TweenMove(m_n100.position, .25f).SetEase(Ease.OutBack);
                m_t3.Play(delegate
                {
                    this.m_n75.visible = true;
                });
                this.m_n77.TweenMove(m_n101.position, .25f).SetEase(Ease.OutBack);
                m_t4.Play(delegate
                {
                    this.m_n78.visible = true;
                    //引导需求
                    if (HandsMgr.isOpen30Guid)
                    {
                        HandsMgr.isOpen30Guid = false;
                        HandsMgr.isGuiled30 = true;
                        HandsMgr.BeginLeader(30);
                    }
                    
                });
                   
                         
            }
            else
            {
                ForceHideBtns();
                
                this.m_n74.visible = false;
                this.m_n75.visible = false;
                this.m_n78.visible = false;

                this.m_n72.TweenMove(m_n103.position, .25f).SetEase(Ease.OutBack);
                m_t0.PlayReverse(delegate
                {
                    this.m_n72.visible = false;
                });
                this.m_n76.TweenMove(m_n103.position, .25f).SetEase(Ease.OutBack);
                m_t3.PlayReverse(delegate
                {
                    m_n76.visible = false;
                });
                this.m_n77.TweenMove(m_n103.position, .25f).SetEase(Ease.OutBack);
                m_t4.PlayReverse(delegate
                {
                    m_n77.visible = false;
                });

                
            }
        }

        public override void Dispose()
        {
            this.m_n65.onClick.Remove(this.OnClickGuild);
            this.m_n60.onClick.Remove(this.OnClickShop);
            this.m_n62.onClick.Remove(this.OnClickSmelt);
            this.m_n116.onClick.Remove(this.OnClickFightingCapacity);
            this.m_n66.onClick.Remove(this.OnClickGovernment);
            this.m_n11.onClick.Remove(this.OnClickEmail);
            this.m_n16.onClick.Remove(this.OnClickFriend);
            this.m_n10.onClick.Remove(this.OnClickNoticeBox);
            this.m_n63.onClick.Remove(this.OnClickYanWuChang);
            this.m_n59.onClick.Remove(this.OnClickChengMen);
            this.m_n72.onClick.Remove(this.OnClickChallengeNormalMap);
            this.m_n76.onClick.Remove(this.OnClickChallengeEliteMap);
            this.m_n18.onClick.Remove(this.OnClickActivity);
            this.m_n79.onClick.Remove(OnClickRecharge);
            this.m_n14.onClick.Remove(this.OnClickAchievementReward);
            this.m_n15.onClick.Remove(OnClickChat);
            this.m_n59.onClick.Remove(OnClickChenMen);
            this.m_n80.onClick.Remove(OnClickMuBiao);
            this.m_n77.onClick.Remove(OnClickMultiDungeon);

            m_n104.onClick.Remove(OnHelpBtnClick);
            m_n123.onClick.Remove(OnActivityBtnClick);
            m_n124.onClick.Remove(OnBackFary);
            m_n130.onClick.Remove(OnRankGift);


            base.Dispose();
            EventDispatcher.RemoveEventListener(Events.UIEvents.RefreshMainUI, this.RefreshInfo);
            EventDispatcher.RemoveEventListener(Events.UIEvents.ForceHideBtns, this.ForceHideBtns);
        }

        private void OnHelpBtnClick()
        {
            PageManager.ShowHelpWindow(HelpData.GetContent(), false);
        }

        private void OnClickChallengeEliteMap()
        {
            if (ServerDataManager.instance.mUserRoleInfo.Level < 30)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@EliteMapNotEnoughLevel"));
                return;
            }
            UIManager.Instance.OpenWindow("UI_tiaozhanmingjiang_win");
        }

        private void OnClickChallengeNormalMap()
        {
            UIManager.Instance.OpenWindow("UI_DiTu_win");
        }

        public int preGold;
        public int currentGold;
        public static TDGAAccount Acount;

        

        private int i =0;
		private void RefreshInfo()
		{
			EventDispatcher.TriggerEvent(Events.UIEvents.RefreshExpBar);
			if (ServerDataManager.instance.mUserRoleInfo == null || ServerDataManager.instance.mUserPlayerInfo == null) return;

            m_n38.text = ServerDataManager.instance.mUserRoleInfo.Name;
            m_n98.text = ServerDataManager.instance.mUserRoleInfo.Level.ToString();
            m_n37.text = ServerDataManager.instance.mUserPlayerInfo.VipLevel.ToString();

            m_n39.text = ItemManager.getChangeNum_W(ServerDataManager.instance.mUserPlayerInfo.Gold);

            currentGold = ServerDataManager.instance.mUserPlayerInfo.Gold;
            m_n41.text = ItemManager.getChangeNum_W(ServerDataManager.instance.mUserPlayerInfo.Coin);

            if (isSetTDG)
            {
                SetTDGAcount();
            }

            if (preGold != 0)
            {
                if (currentGold - preGold > 0)
                {
                    TDGAVirtualCurrency.OnReward(currentGold - preGold, "reson");
                }
            }
            preGold = currentGold;
		
		}
		
		protected override void OnShown()
		{
            base.OnShown();
            if (UI_xuanzezhiye.isCreatedRole == true)
            {
                HandsMgr.BeginLeader(1001);
                UI_xuanzezhiye.isCreatedRole = false;
            }


            Opened = true;
            if (BattleDataHelper.NeedShowOffline)
            {
                BattleDataHelper.NeedShowOffline = false;
                UIManager.Instance.OpenWindow("UI_kuaisuzhandou_win", WindowType.CenterScreenWindow);
                EventDispatcher.TriggerEvent<ProtoFiles.HPOfflineAccount>(
                    Events.BattleEvents.OfflineBattleRetMsg, BattleDataHelper.Instance.BattleOfflineStatics);
            }


            if (LiBaoManager.isPush)
            {
                LiBaoManager.OpenLiBao();
            }

            AudioManager.Instance.PlayMainAudio();
            if (ServerDataManager.instance.PlayerStateInfo != null)
            {
                AudioManager.Instance.HandleAudio(ServerDataManager.instance.PlayerStateInfo.MusicOn == 0? true: false);
                EffectAudioPlayer.Instance.HandleAudio(ServerDataManager.instance.PlayerStateInfo.SoundOn == 0? true: false);
            }

            if (AudioManager.Instance.audioMgr.activeSelf)
            {
                AudioManager.Instance.PlayMainAudio();
            }

            RefreshInfo();

            if (ServerDataManager.instance.mUserRoleInfo != null)
            {
                int level = ServerDataManager.instance.mUserRoleInfo.Level;
                if (level >= 12 && level < 15)
                {
                    HandsMgr.BeginLeader(12);
                }
                else if (level >= 15 && level < 30)
                {
                    HandsMgr.BeginLeader(15);
                }
                else if (level == 30)
                {
                    HandsMgr.BeginLeader(30);
                }

            }
        }

        private void checkNoticeRed()
        {
            List<string> noticeList = ServerDataManager.instance.NoticeInfoList;

            string numStr = SerializeManager.Instance.GetContent("noticeNumStr");
            if (noticeList != null)
            {
                int num = 0;
                if (!string.IsNullOrEmpty(numStr))
                {
                    num = Int32.Parse(numStr);
                }
                if (noticeList.Count > 0 && noticeList[0] != null)
                {
                    if (noticeList[0].Length != num)
                    {
                        RedPointMgr.SetRedIcon(RedType.gonggao, true);
                        SerializeManager.Instance.SetContent("noticeNumStr", noticeList[0].Length.ToString());
                    }
                    else
                    {
                        if (UI_xuanzezhiye.isCreatedRole == true)
                        {
                            RedPointMgr.SetRedIcon(RedType.gonggao, true);
                            SerializeManager.Instance.SetContent("noticeNumStr", noticeList[0].Length.ToString());
                        }
                    }

                }
            }
        }

        public void SetTDGAcount()
        {
            Acount = TDGAAccount.SetAccount(ServerDataManager.instance.mUserPlayerInfo.PlayerId.ToString());
            Acount.SetAccountName(UI.dengluzhuce.UI_dengluzhuce.M_n8.text);
            Acount.SetGameServer(UI.dengluzhuce.UI_dengluzhuce.M_n9.text);
            Acount.SetLevel(ServerDataManager.instance.mUserRoleInfo.Level);
            isSetTDG = false;
        }


        /// <summary>
        /// 打开商店
        /// </summary>
        private void OnClickShop()
        {

            UIManager.Instance.OpenWindow("UI_shangcheng1_win", WindowType.Other, () =>
            {
                EventDispatcher.TriggerEvent<UI.shangdian.ShopType>(Events.UIEvents.Shop.RefreshContent, UI.shangdian.ShopType.item);
            });
        }

        /// <summary>
        /// 打开锻造
        /// </summary>
        private void OnClickSmelt()
        {
            UIManager.Instance.OpenWindow("UI_tiejiangpu", WindowType.CenterScreenWindow);
        }
        /// <summary>
        /// 战力排行
        /// </summary>
        private void OnClickFightingCapacity()
        {
            UIManager.Instance.OpenWindow("UI_PaiXingBang", WindowType.CenterScreenWindow);
        }

        /// <summary>
        /// 打开人物信息
        /// </summary>
        private void OnClickGovernment()
        {
            UIManager.Instance.OpenWindow("UI_gerenxinxi_win", WindowType.CenterScreenWindow, () =>
            {
                EventDispatcher.TriggerEvent(Events.UIEvents.PlayerInfo.RefreshInfo);
            });

        }

        /// <summary>
        /// 打开邮件
        /// </summary>
        private void OnClickEmail()
        {
            UIManager.Instance.OpenWindow("UI_youjian", WindowType.CenterScreenWindow);
        }

        /// <summary>
        /// 打开军团
        /// </summary>
        private void OnClickGuild()
        {
            Welrovo.Util.EventDispatcher.TriggerEvent<bool>(Events.GuildEvents.ReqGuildInitInfo, false);
        }

        /// <summary>
        /// 打开好友
        /// </summary>
        private void OnClickFriend()
        {
            UIManager.Instance.OpenWindow("UI_haoyou", WindowType.CenterScreenWindow);
        }

        /// <summary>
        /// 打开公告栏
        /// </summary>
        private void OnClickNoticeBox()
        {
            PageManager.ShowHelpWindow(ServerDataManager.instance.NoticeInfoList, true);
            RedPointMgr.SetRedIcon(RedType.gonggao, false);
        }

        /// <summary>
        /// 打开活动面板
        /// </summary>
        private void OnClickActivity()
        {
            EventDispatcher.TriggerEvent(Events.ActivityEvents.OpenActivityPanel);
        }

        /// <summary>
        /// 打开演武场面板
        /// </summary>
        public void OnClickYanWuChang()
        {
            RedPointMgr.SetRedIcon(RedType.yanwuchang,false);
            
            if (ServerDataManager.instance.mUserRoleInfo.Fight < 1000)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@ArenaLimit"));
                return;
            }
            UIManager.Instance.OpenWindow("UI_jingji_win");
        }
        /// <summary>
        /// 打开充值面板
        /// </summary>
        private void OnClickRecharge()
        {
            //打开充值
            UIManager.Instance.OpenWindow("UI_ChongZhi_win", false, true);
        }

        /// <summary>
        /// 打开团战面板
        /// </summary>
        private void OnClickDianJiangTai()
        {
            UIManager.Instance.OpenWindow("UI_tuanzhan01_win");
        }

        /// <summary>
        /// 打开聊天界面
        /// </summary>
        private void OnClickChat()
        {
            FairyGUI.UIPackage.AddPackage("UI/yanwuchang/yanwuchang");
            ChatManager.isOpenChat = true;
            UIManager.Instance.OpenWindow("UI_zhandou_win");

        }

        /// <summary>
        /// 打开成就奖励面板
        /// </summary>
        private void OnClickAchievementReward()
        {
            UIManager.Instance.OpenWindow("UI_ChengJiu_win", WindowType.CenterScreenWindow);
        }

        /// <summary>
        /// 打开挑战界面
        /// </summary>
        private void OnClickChenMen()
        {
            OnClickChengMen();
        }

        /// <summary>
        /// 打开目标界面
        /// </summary>
        private void OnClickMuBiao()
        {
            UIManager.Instance.OpenWindow("UI_LiBao_win", WindowType.CenterScreenWindow);
        }

        /// <summary>
        /// 点击多人副本
        /// </summary>
        private void OnClickMultiDungeon()
        {
            int level = ServerDataManager.instance.mUserRoleInfo.Level;
            if (level < (GameData<PvpConfigData>.dataMap[2].openLv))
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@MultiEliteEnterLevelLimit"));
            }
            else
            {
                MultiEliteDataManger.instance.getMulitiListInfo();
            }
        }
    }
}
