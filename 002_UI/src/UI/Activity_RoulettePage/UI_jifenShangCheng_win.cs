/*
 * Runs the credits-shop window. OnInit wires the close button, subscribes to the credits event and
 * fills the list once with one UI_Kuang for each RouletteExchangeData entry. OnShown redraws the
 * credits label each time the window is shown. Clicking an entry sends an
 * HPRouletteCreditsExchange request with that entry's id. When the credits event fires, RefreshUi
 * updates the label and every entry's button state.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Util;
using static Welrovo.Util.Events;
using Welrovo.Game;
using Welrovo.GameData;

namespace UI.Activity_RoulettePage
{
	public partial class UI_JiFenShangCheng_win : WindowEx
	{

        protected override void OnInit()
        {
            base.OnInit();

            m_n3.onClick.Add(() => { UIManager.Instance.CloseWindow("UI_JiFenShangCheng_win"); });
            EventDispatcher.AddEventListener(ActivityEvents.credits, RefreshUi);

            InitUi();
          
            
        }

        void InitUi()
        {
            var dic = GameData<RouletteExchangeData>.dataMap;

            // Returns the old rows to the pool before adding new ones, so rebuilding never
            // duplicates entries.
            m_n51.RemoveChildrenToPool();
            foreach (KeyValuePair<int, RouletteExchangeData> item in dic)
            {
                UI_Kuang kuang = m_n51.AddItemFromPool() as UI_Kuang;
                kuang.initUi(item.Value);
                // The action is set after initUi, which is fine because it is read only when the
                // button is clicked.
                kuang.DuiHuanAction = OnDuiHuanClick;

            }


        }
        protected override void OnShown()
        {
            base.OnShown();

            m_n35.text = ActivityModel.instance.rouletteModel.curCredits.ToString();

        }


        void OnDuiHuanClick(RouletteExchangeData obj)
        {
            var lb = new ProtoFiles.HPRouletteCreditsExchange();
            lb.cfgId = obj.id;
            // Nothing changes locally here; the label and buttons change only when the credits
            // event reaches RefreshUi.
            Welrovo.Game.ServerProxy.Instance.SendPakcet(lb, false);
        }
        void RefreshUi()
        {
            m_n35.text = ActivityModel.instance.rouletteModel.curCredits.ToString();

            // Every child of m_n51 must be a UI_Kuang, or the call below throws on null.
            for (int i = 0; i < m_n51.numChildren; i++)
            {
                var kuang = m_n51.GetChildAt(i) as UI_Kuang;

                kuang.RefreshUi();
            }

        }
	}
}
