/*
 * Shows a player entry as a button. Once initUi has stored a player id and attached the click
 * handler, a click opens that player's info through PageManager.
 */
using UnityEngine;
using FairyGUI;


namespace UI
{
    namespace Activity_expeditionMatColl
    {
        public class UI_yipaimingzi : GButton
        {
            public const string URL = "ui://s4rq4p7xw5ou3";

            public GImage m_n6;
            public GImage m_n4;
            public GTextField m_n0;
            public GTextField m_n1;
            public GTextField m_n3;
            public UI_yipaimingzi()
            {

            }

            public static UI_yipaimingzi CreateInstance()
            {
                return (UI_yipaimingzi)UIPackage.CreateObject("Activity_expeditionMatColl", "yipaimingzi");
            }

            public override void ConstructFromXML(FairyGUI.Utils.XML xml)
            {
                base.ConstructFromXML(xml);

                m_n6 = (GImage)GetChildAt(0);
                m_n4 = (GImage)GetChildAt(1);
                m_n0 = (GTextField)GetChildAt(2);
                m_n1 = (GTextField)GetChildAt(3);
                m_n3 = (GTextField)GetChildAt(4);
            }
            private int _playerId { get; set; }
            public void initUi(int playerId)
            {
                // initUi must run before the button is clicked, because ShowUserInfo reads this
                // stored id at click time. A later call replaces the id, which changes the player
                // that opens.
                _playerId = playerId;
                onClick.Add(ShowUserInfo);
            }
            private void ShowUserInfo(EventContext context)
            {
                PageManager.ShowOtherPlayerInfo(_playerId);
            }
        }
    }
}
