/*
 * Shows a window with the enemy lineup and possible rewards of the multiplayer elite map in
 * MultiEliteDataManger.instance.mapId. OnInit centers the window, points both m_n40 and m_n26 at
 * closing, and sets the fixed labels. OnShown rebuilds both lists from pools and sets the title
 * each time the window opens, so mapId must be set before the window is shown. Dispose unhooks the
 * close handlers before the base disposal.
 */
using System.Collections;
using System.Collections.Generic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.GameData;
using ProtoBuf;
using ProtoFiles;
using Welrovo.Util;

namespace UI.tuanzhan
{
    public class UI_ChaKanXiangQing_win : WindowEx
    {
        public const string URL = "ui://tx5uplpbrhxda";

        public GImage m_n4;
        public UI_DiFangZhenYing m_n22;
        public GImage m_n2;
        public GImage m_n3;
        public GTextField m_n24;
        public UI_GaiLuHuoDe m_n25;
        public GComponent m_n26;
        public GTextField m_n27;

        public GComponent m_n40;

        public static UI_ChaKanXiangQing_win CreateInstance()
        {
            return (UI_ChaKanXiangQing_win)UIPackage.CreateObject("tuanzhan", "查看详情_win");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n4 = (GImage)GetChildAt(0);
            m_n22 = (UI_DiFangZhenYing)GetChildAt(1);
            m_n2 = (GImage)GetChildAt(2);
            m_n3 = (GImage)GetChildAt(3);
            m_n24 = (GTextField)GetChildAt(4);
            m_n25 = (UI_GaiLuHuoDe)GetChildAt(5);
            m_n26 = (GComponent)GetChildAt(6);
            m_n27 = (GTextField)GetChildAt(7);
            m_n40 = (GComponent)GetChildAt(8);
        }

        protected override void OnInit()
        {
            Center();
            m_n40.onClick.Add(OnCloseClick);
            m_n26.onClick.Add(OnCloseClick);

            m_n22.m_n2.text = common.getLanguageString("@EnemyLineup");//敌方阵容
            m_n25.m_n7.text = common.getLanguageString("@ProbabilityGetReward");//概率获得
            m_n27.text = common.getLanguageString("@Determine");//确定
        }
        private void OnCloseClick()
        {
            UIManager.Instance.CloseWindow("UI_ChaKanXiangQing_win");
        }

        protected override void OnShown()
        {
            base.OnShown();


            // Returns old entries to the pool first, so reopening the window does not stack a
            // second copy of the lineup.
            m_n22.m_n38.RemoveChildrenToPool();
            ArrayList resArray = MultiEliteDataManger.instance.getChooseMapBossInfo();
            for (int i = 0; i < resArray.Count; i++)
            {
                MultiEliteMonsterData data = (MultiEliteMonsterData)resArray[i];
                // Each boss gets one pooled item of this URL, cast to
                // UI_DiFangZhenYingZuiXiaoKuang, which fills itself from the entry.
                UI_DiFangZhenYingZuiXiaoKuang tubiaoKuang = m_n22.m_n38.AddItemFromPool("ui://tx5uplpbrhxdf") as UI_DiFangZhenYingZuiXiaoKuang;
                tubiaoKuang.setData(data);
            }
            //显示奖励
            m_n25.m_n6.RemoveChildrenToPool();
            string reward = GameData<MultiWarData>.dataMap[MultiEliteDataManger.instance.mapId].reward;
            string[] rewardArr = reward.Split(',');
            for (int i = 0; i < rewardArr.Length; i++)
            {
                UI.CommonUI.UI_TuBiaoKuang2 Good = m_n25.m_n6.AddItemFromPool("ui://2281r6gsq5733l") as UI.CommonUI.UI_TuBiaoKuang2;
                // Each reward entry is three underscore-separated integers passed to ResManager as
                // type, id and count; for example, "2_500_1" gives type 2, id 500 and count 1.
                // Only the id reaches ShowGoods.
                string[] rewardId = rewardArr[i].Split('_');
                ResInfo resInfo = ResManager.getResInfoByTypeAndId(int.Parse(rewardId[0]), int.Parse(rewardId[1]), int.Parse(rewardId[2]));
                PageManager.ShowGoods(Good, int.Parse(rewardId[1]), 0, false, true);
            }
            // The title is formatted with the map's name from MultiWarData.
            m_n24.text = common.getLanguageString("@ManyPeopleMapRewardTitle", GameData<MultiWarData>.dataMap[MultiEliteDataManger.instance.mapId].name);//{0}多人关卡掉落有：
        }

        public override void Dispose()
        {
            // Handlers are removed while the children still exist, before base.Dispose.
            m_n40.onClick.Remove(OnCloseClick);
            m_n26.onClick.Remove(OnCloseClick);

            base.Dispose();
        }
    }
}
