using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Welrovo.Util;
using Welrovo.Game;
using Common.Data;
using Common.Base;
using Common.Global;
using Common.ServerConfig;
using Common.ExtendComponent;
using GameMain.GlobalManager;
using GameMain.GlobalManager.SubSystem;
using GameLoader.Utils;
using Welrovo.Task;
using ProtoBuf;
using Welrovo.GameData;
using WelrovoEngine.Events;
using Common.Events;
using Common.ClientConfig;
using GameLoader.Utils.Timer;
using Common.Chat;
using GameMain.Entities;
using Common.ServerConfig;
using Common.Utils;
using GameData;
using UI.CommonUI;
using GameLoader.Utils.CustomType;
using Welrovo.Pool;
using Common.Structs.ProtoBuf;
using Welrovo.FSM;
using Common.Structs;
using Common.Structs.Enum;
using Welrovo.Utils;
using Common.States;
using GameMain.GlobalManager.SubSystem.Auto;
using Welrovo.Game;
using ProtoBuf;
using GameLoader.LoadingBar;
using GameLoader.Utils.CustomType;
using WelrovoEngine.Events;
using Common.Events;
using Welrovo.GameData;
using Welrovo.Util;
using UnityEngine;
using GameMain.GlobalManager;
using FairyGUI;
using FairyGUI.Utils;
using GameData;
using Common.Base;
using GameMain.Entities;
using GameMain.GlobalManager.SubSystem;
using Common.Data;
using Common.ExtendComponent;
using Common.ServerConfig;
using PlayerAimSpace;
using GameLoader.Utils.Timer;
using Common.Chat;

namespace UI.qimendunjia
{
	/// <summary>
	/// Pointer component of the event wheel; its rotation is what the spin animation turns.
	/// </summary>
	public class UI_ZhiZhenZuJian : FairyGUI.GComponent {		public     const string URL = "ui://8k7kpgi4n0ocl";
		
		public     FairyGUI.GImage m_n2;
		
		/// <summary>
		/// Package and component names must match the FairyGUI project exactly or the cast fails.
		/// </summary>
		public static UI_ZhiZhenZuJian CreateInstance() {
			return (UI_ZhiZhenZuJian)UIPackage.CreateObject("qimendunjia","指针组建");
		}
		
		public override void ConstructFromXML(XML xml) {
			base.ConstructFromXML(xml);
			
			// The only child is at index 0; the layout must keep it first.
			m_n2 = (FairyGUI.GImage)this.GetChildAt(0);
		}
	}
}
