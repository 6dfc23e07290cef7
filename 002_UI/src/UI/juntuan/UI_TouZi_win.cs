/*
 * Betting window for one matchup between a left guild and a right guild. The RefreshInvestment
 * event delivers an id, a round and a flag, and RefreshContent uses them to look up the matchup in
 * ABManager. It then fills both guild names and both reward boxes. If ABManager reports a bet
 * already placed, the choice is locked and the invest button disabled. Otherwise the two side
 * buttons act as a pair where picking one deselects the other. The invest button then sends
 * InvestTeam with the matchup id and the chosen guild id.
 */
using FairyGUI;
using Welrovo.Util;
using ProtoFiles;

namespace UI.juntuan
{
    public class UI_TouZi_win : WindowEx
    {
        public const string URL = "ui://upo8phdpnlrw2q";

        public GImage m_n1;
        public GImage m_n6;
        public GImage m_n36;
        public GImage m_n2;
        public GComponent m_n5;
        public GImage m_n13;
        public UI_ZhanBaoJieMianTuBiaoAnNiu1 m_n42;
        public GImage m_n7;
        public GImage m_n37;
        public GTextField m_n38;
        public UI_ZhanBaoJieMianTuBiaoAnNiu2 m_n43;
        public GTextField m_n32;
        public GTextField m_n33;
        public GComponent m_n41;
        public GTextField m_n39;
        public GTextField m_n22;
        public UI_HuoShengJiangLiXiaoKuang m_n44;
        public UI_HuoShengJiangLiXiaoKuang m_n45;

        /// <summary>
        /// _id is the matchup id sent with the bet. _leftId and _rightId are copied from the
        /// matchup only while betting is open, and _selectGuildId holds whichever of them was
        /// picked last.
        /// </summary>
        int _id;
        int _leftId;
        int _rightId;
        int _selectGuildId;
        

        public UI_TouZi_win()
        {
        }

        public static UI_TouZi_win CreateInstance()
        {
            return (UI_TouZi_win)UIPackage.CreateObject("juntuan", "投资_win");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            m_n1 = (GImage)GetChildAt(0);
            m_n6 = (GImage)GetChildAt(1);
            m_n36 = (GImage)GetChildAt(2);
            m_n2 = (GImage)GetChildAt(3);
            m_n5 = (GComponent)GetChildAt(4);
            m_n13 = (GImage)GetChildAt(5);
            m_n42 = (UI_ZhanBaoJieMianTuBiaoAnNiu1)GetChildAt(6);
            m_n7 = (GImage)GetChildAt(7);
            m_n37 = (GImage)GetChildAt(8);
            m_n38 = (GTextField)GetChildAt(9);
            m_n43 = (UI_ZhanBaoJieMianTuBiaoAnNiu2)GetChildAt(10);
            m_n32 = (GTextField)GetChildAt(11);
            m_n33 = (GTextField)GetChildAt(12);
            m_n41 = (GComponent)GetChildAt(13);
            m_n39 = (GTextField)GetChildAt(14);
            m_n22 = (GTextField)GetChildAt(15);
            m_n44 = (UI_HuoShengJiangLiXiaoKuang)GetChildAt(16);
            m_n45 = (UI_HuoShengJiangLiXiaoKuang)GetChildAt(17);
        }

        protected override void OnInit()
        {
            base.OnInit();

            EventDispatcher.AddEventListener<int, int, bool>(Events.UIEvents.Guild.RefreshInvestment, RefreshContent);
            m_n5.onClick.Add(OnClickClose);

            m_n38.text = common.getLanguageString("@VSWithBlank");
            m_n39.text = common.getLanguageString("@InvestGuild");
        }

        public override void Dispose()
        {
            base.Dispose();

            EventDispatcher.RemoveEventListener<int, int, bool>(Events.UIEvents.Guild.RefreshInvestment, RefreshContent);
            m_n5.onClick.Remove(OnClickClose);
            // Clears all listeners on the three betting buttons, since RefreshContent adds its
            // handlers to them directly.
            m_n42.onClick.Clear();
            m_n43.onClick.Clear();
            m_n41.onClick.Clear();
        }

        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_TouZi_win");
        }

        void RefreshContent(int id, int round, bool isLast)
        {
            _id = id;

            // The flag is passed on to the lookup. A null result leaves the window showing
            // whatever the previous refresh set.
            AFUnit info = ABManager.Instance.GetAFUnitById(id, isLast);

            if (info != null)
            {
                // Both reward boxes get the same round and differ only by the bool argument.
                m_n44.Init(round, true);
                m_n45.Init(round, false);
                m_n32.text = info.LeftName;
                m_n33.text = info.RightName;

                if (ABManager.Instance.hasBet)
                {
                    // An InvestedId of 0 leaves both side buttons as they were. Otherwise the
                    // matching side is selected and both are made untouchable, and any non-zero id
                    // other than LeftId selects the right side.
                    if (info.InvestedId != 0)
                    {
                        if (info.LeftId == info.InvestedId)
                        {
                            m_n42.selected = true;
                        }
                        else
                        {
                            m_n43.selected = true;
                        }

                        m_n42.touchable = false;
                        m_n43.touchable = false;
                    }

                    m_n22.text = common.getLanguageString("@ABHasBet");

                    // Disabling invest blocks another bet even when InvestedId is 0.
                    m_n41.enabled = false;
                }
                else
                {
                    m_n42.touchable = true;
                    m_n43.touchable = true;

                    _leftId = info.LeftId;
                    _rightId = info.RightId;

                    m_n22.text = common.getLanguageString("@ABBet");

                    m_n41.enabled = true;
                    m_n42.onClick.Add(OnClickLeft);
                    m_n43.onClick.Add(OnClickRight);
                    m_n41.onClick.Add(OnClickInvest);

                    // The default choice is the left guild. Selecting the left button and calling
                    // OnClickLeft sets _selectGuildId to LeftId and deselects the right button.
                    m_n42.selected = true;
                    OnClickLeft();
                }
            }
        }

        void OnClickLeft()
        {
            // Each side handler clears the opposite button, which makes the pair behave like a
            // radio group.
            _selectGuildId = _leftId;
            m_n43.selected = false;
        }

        void OnClickRight()
        {
            _selectGuildId = _rightId;
            m_n42.selected = false;
        }

        void OnClickInvest()
        {
            // Sends the guild id chosen last; the window stays open after sending.
            EventDispatcher.TriggerEvent<int, int>(Events.GuildEvents.GuildBattle.InvestTeam, _id, _selectGuildId);
        }
    }
}
