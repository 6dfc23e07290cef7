/*
 * Renders one row of the server picker with up to two servers side by side. Init stores both
 * ServerInfo entries, hides every child, wires both click handlers, and then labels and reveals
 * only the slots whose entry is non-null. A click copies that slot's IP and port into
 * UI_dengluzhuce's static selection and records the entry in ServerDataManager and under the
 * RecentlyID preference. It then closes the UI_dengluzhuce2 window, rewrites the login screen's
 * shared M_n9 label and calls UI_dengluzhuce.SetIpAndPort.
 */
using Welrovo.Game;
using Welrovo.Util;
/**This is an automatically generated class by FairyGUI. Please do not modify it.**/

using System;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;

namespace UI.dengluzhuce
{
    public class UI_ZuJian1 : GComponent
    {
        public const string URL = "ui://i8bhc4ghfpx0a";

        public GComponent m_n7;
        public GTextField m_n2;
        public GComponent m_n8;
        public GTextField m_n9;

        /// <summary>
        /// Left and right entries captured by Init and read back by OnClick1 and OnClick2; either
        /// may be null, and then its slot stays hidden.
        /// </summary>
        public ServerInfo serverInfo1;
        public ServerInfo serverInfo2;


        public UI_ZuJian1()
        {
        }

        public static UI_ZuJian1 CreateInstance()
        {
            return (UI_ZuJian1)UIPackage.CreateObject("dengluzhuce", "组件1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n7 = (GComponent)GetChildAt(0);
            m_n2 = (GTextField)GetChildAt(1);
            m_n8 = (GComponent)GetChildAt(2);
            m_n9 = (GTextField)GetChildAt(3);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="info1">左侧列表的数据</param>
        /// <param name="info2">右侧列表的数据</param>
        public void Init(ServerInfo info1, ServerInfo info2)
        {
            this.serverInfo1 = info1;
            this.serverInfo2 = info2;
            // Everything is hidden first, so a row whose second entry is null shows only the left
            // slot; each slot becomes visible only inside its own null check below.
            m_n2.visible = false;
            m_n7.visible = false;
            m_n8.visible = false;
            m_n9.visible = false;
            m_n7.onClick.Add(OnClick1);
            m_n8.onClick.Add(OnClick2);
            if (info1 != null)
            {
                // The label is the server name plus a localized suffix: State "new" appends
                // @newservers, "hot" appends @hotservers, and anything else shows the bare name.
                // State must be non-null because Equals is called on it.
                if (info1.State.Equals("new"))
                {
                    m_n2.text = info1.Name + common.getLanguageString("@newservers");
                }
                else if (info1.State.Equals("hot"))
                {
                    m_n2.text = info1.Name + common.getLanguageString("@hotservers");
                }
                else
                {
                    m_n2.text = info1.Name;
                }
                m_n2.visible = true;
                m_n7.visible = true;
            }

            if (info2 != null)
            {
                if (info2.State.Equals("new"))
                {
                    m_n9.text = info2.Name + common.getLanguageString("@newservers");
                }
                else if (info2.State.Equals("hot"))
                {
                    m_n9.text = info2.Name + common.getLanguageString("@hotservers");
                }
                else
                {
                    m_n9.text = info2.Name;
                }
                m_n8.visible = true;
                m_n9.visible = true;
            }
        }

        /// <summary>
        /// 反初始化
        /// </summary>
        public override void Dispose()
        {
            m_n7.onClick.Remove(OnClick1);
            m_n8.onClick.Remove(OnClick2);
            base.Dispose();
        }

        /// <summary>
        /// 左侧列表的点击事件
        /// </summary>
        void OnClick1()
        {
            LoggerHelper.Debug("_________________________info1 click");
            UI_dengluzhuce.currentSelectIP = serverInfo1.IP;
            UI_dengluzhuce.currentSelectPort = serverInfo1.Port;
            ServerDataManager.instance.currentSelectedServerInfo = serverInfo1;
            UIManager.Instance.CloseWindow("UI_dengluzhuce2");
            // The saved ID drives the SetIpAndPort call at the end, which looks it up in the
            // server list to set currentSelectID and RecentlyName; this handler does not set
            // either of them itself. For example, clicking a server with ID 7 stores 7, and
            // SetIpAndPort then finds ID 7 and copies its IP, port, ID and decorated name.
            PlayerPrefs.SetInt("RecentlyID", serverInfo1.ID);
            // Uses the same name-plus-suffix rule as Init, written into the login screen's static
            // label, so UI_dengluzhuce.OnInit must already have run and assigned M_n9.
            if (serverInfo1.State.Equals("new"))
            {
                UI_dengluzhuce.M_n9.text = serverInfo1.Name + common.getLanguageString("@newservers");
            }
            else if (serverInfo1.State.Equals("hot"))
            {
                UI_dengluzhuce.M_n9.text = serverInfo1.Name + common.getLanguageString("@hotservers");
            }
            else
            {
                UI_dengluzhuce.M_n9.text = serverInfo1.Name;
            }
            UI_dengluzhuce.SetIpAndPort();
        }

        /// <summary>
        /// 右侧列表的点击事件
        /// </summary>
        void OnClick2()
        {
            // Mirrors OnClick1 for the right slot, which Init shows only when info2 is non-null.
            LoggerHelper.Debug("_________________________info2 click");
            UI_dengluzhuce.currentSelectIP = serverInfo2.IP;
            UI_dengluzhuce.currentSelectPort = serverInfo2.Port;
            ServerDataManager.instance.currentSelectedServerInfo = serverInfo2;
            UIManager.Instance.CloseWindow("UI_dengluzhuce2");
            PlayerPrefs.SetInt("RecentlyID", serverInfo2.ID);

            if (serverInfo2.State.Equals("new"))
            {
                UI_dengluzhuce.M_n9.text = serverInfo2.Name + common.getLanguageString("@newservers");
            }
            else if (serverInfo2.State.Equals("hot"))
            {
                UI_dengluzhuce.M_n9.text = serverInfo2.Name + common.getLanguageString("@hotservers");
            }
            else
            {
                UI_dengluzhuce.M_n9.text = serverInfo2.Name;
            }
            UI_dengluzhuce.SetIpAndPort();
        }
    }
}
