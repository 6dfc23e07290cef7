/*
 * Builds one shared bottom menu bar from the "CommonUI" package. It has six radio-style buttons, a
 * progress bar and several images, and the instance is reused until HideMenu. On the first
 * ShowMenu, the package load callback creates the component and runs Init, which sizes it to the
 * root, wires the click handlers and subscribes to the refresh events. The callback then fills the
 * button group, selects the first button, sets the localized titles and invokes the caller's
 * callback. Each click handler marks its own button through ClickOneBtn before opening a window.
 * HideMenu disposes the instance and clears it, so the next ShowMenu rebuilds everything.
 */
namespace UI.CommonUI
{
public class UI_CaiDanLan : FairyGUI.GComponent
{
	public const string URL = "ui://2281r6gspq1h3n";

	/// <summary>
	/// Cast to ProtoFiles.code and sent as an empty packet when the first button is clicked.
	/// </summary>
	private const int MainPageRequestCode = 26001;

	public FairyGUI.GImage m_n0;
	public UI_CaiDanLanAnNiu1 m_n1;
	public UI_CaiDanLanAnNiu1 m_n2;
	public UI_CaiDanLanAnNiu1 m_n3;
	public UI_CaiDanLanAnNiu1 m_n4;
	public UI_CaiDanLanAnNiu1 m_n5;
	public UI_CaiDanLanAnNiu1 m_n6;
	public UI_JinDuTiao1 m_n15;
	public FairyGUI.GImage m_n7;
	public FairyGUI.GImage m_n8;
	public FairyGUI.GImage m_n9;
	public FairyGUI.GImage m_n10;
	public FairyGUI.GImage m_n11;
	public FairyGUI.GImage m_n12;
	public FairyGUI.GImage m_n16;
	public FairyGUI.Transition m_t0;

	/// <summary>
	/// Null until the AddPackage callback in ShowMenu runs, and null again after HideMenu.
	/// </summary>
	private static UI_CaiDanLan _instance;
	/// <summary>
	/// The group that ClickOneBtn selects within. ShowMenu fills it in m_n1..m_n6 order; while it
	/// is empty, ClickOneBtn changes nothing.
	/// </summary>
	private System.Collections.Generic.List<UI_CaiDanLanAnNiu1> _btns = new System.Collections.Generic.List<UI_CaiDanLanAnNiu1>();

	public static UI_CaiDanLan CreateInstance()
	{
		return (UI_CaiDanLan)FairyGUI.UIPackage.CreateObject("CommonUI", "菜单栏");
	}

	/// <summary>
	/// Fields bind by child index, so indices 0–14 must match the layout order. Note that m_n15 is
	/// child 7, between the buttons and the images. A child of another type makes its cast throw.
	/// </summary>
	public override void ConstructFromXML(FairyGUI.Utils.XML xml)
	{
		base.ConstructFromXML(xml);

		m_n0 = (FairyGUI.GImage)GetChildAt(0);
		m_n1 = (UI_CaiDanLanAnNiu1)GetChildAt(1);
		m_n2 = (UI_CaiDanLanAnNiu1)GetChildAt(2);
		m_n3 = (UI_CaiDanLanAnNiu1)GetChildAt(3);
		m_n4 = (UI_CaiDanLanAnNiu1)GetChildAt(4);
		m_n5 = (UI_CaiDanLanAnNiu1)GetChildAt(5);
		m_n6 = (UI_CaiDanLanAnNiu1)GetChildAt(6);
		m_n15 = (UI_JinDuTiao1)GetChildAt(7);
		m_n7 = (FairyGUI.GImage)GetChildAt(8);
		m_n8 = (FairyGUI.GImage)GetChildAt(9);
		m_n9 = (FairyGUI.GImage)GetChildAt(10);
		m_n10 = (FairyGUI.GImage)GetChildAt(11);
		m_n11 = (FairyGUI.GImage)GetChildAt(12);
		m_n12 = (FairyGUI.GImage)GetChildAt(13);
		m_n16 = (FairyGUI.GImage)GetChildAt(14);
		m_t0 = GetTransitionAt(0);
	}

	/// <summary>
	/// Returns null before the first ShowMenu load finishes and after HideMenu.
	/// </summary>
	public static UI_CaiDanLan Instance
	{
		get { return _instance; }
	}

	/// <summary>
	/// On the first call the instance exists only inside the package callback, so cb runs after
	/// setup is complete. On later calls the existing instance is added to the root again and cb
	/// runs at once.
	/// </summary>
	public static void ShowMenu(System.Action cb)
	{
		if (_instance == null)
		{
			UIManager.AddPackage("UI_CaiDanLan", () =>
			{
				_instance = CreateInstance();
				_instance.Init();
				FairyGUI.GRoot.inst.AddChild(_instance);
				// Replaces the sortingOrder of 1 that Init set, so the bar ends at 3.
				_instance.sortingOrder = 3;
				_instance._btns.Add(_instance.m_n1);
				_instance._btns.Add(_instance.m_n2);
				_instance._btns.Add(_instance.m_n3);
				_instance._btns.Add(_instance.m_n4);
				_instance._btns.Add(_instance.m_n5);
				_instance._btns.Add(_instance.m_n6);
				// Must follow filling _btns; before that, the selection loop has no buttons to
				// mark.
				_instance.ClickOneBtn(_instance.m_n1);
				_instance.m_n1.m_title.text = common.getLanguageString("@zhuceng", new object[0]);
				_instance.m_n2.m_title.text = common.getLanguageString("@zhandou", new object[0]);
				_instance.m_n3.m_title.text = common.getLanguageString("@juese", new object[0]);
				_instance.m_n4.m_title.text = common.getLanguageString("@Beibao1_text7", new object[0]);
				_instance.m_n5.m_title.text = common.getLanguageString("@Skill", new object[0]);
				_instance.m_n6.m_title.text = common.getLanguageString("@wujiang", new object[0]);
				if (cb != null)
				{
					cb();
				}
			});
		}
		else
		{
			FairyGUI.GRoot.inst.AddChild(_instance);
			if (cb != null)
			{
				cb();
			}
		}
	}

	/// <summary>
	/// Clearing _instance makes the next ShowMenu take the package-loading path and build a new
	/// bar.
	/// </summary>
	public static void HideMenu()
	{
		_instance.Dispose();
		_instance = null;
	}

	/// <summary>
	/// Width follows the root while the layout height is kept. The Size relation tracks later root
	/// resizes. The y position puts the bottom edge at the root's bottom: for a root 720 high and a
	/// bar 120 high, y is 600. m_n16 starts hidden until RefreshBagFull decides.
	/// </summary>
	private void Init()
	{
		fairyBatching = true;
		SetSize(FairyGUI.GRoot.inst.width, height);
		AddRelation(FairyGUI.GRoot.inst, FairyGUI.RelationType.Size);
		SetPosition(0f, FairyGUI.GRoot.inst.height - height, 0f);
		sortingOrder = 1;
		m_n1.onClick.Add(OnClickMainBtn);
		m_n1.mode = FairyGUI.ButtonMode.Radio;
		m_n2.onClick.Add(OnClickBattleBtn);
		m_n2.mode = FairyGUI.ButtonMode.Radio;
		m_n3.onClick.Add(OnClickEquipBtn);
		m_n3.mode = FairyGUI.ButtonMode.Radio;
		m_n4.onClick.Add(OnClickBagBtn);
		m_n4.mode = FairyGUI.ButtonMode.Radio;
		m_n6.onClick.Add(OnClickMercenaryBtn);
		m_n5.mode = FairyGUI.ButtonMode.Radio;
		m_n5.onClick.Add(OnClickSkillBtn);
		m_n6.mode = FairyGUI.ButtonMode.Radio;
		Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.RefreshExpBar, new System.Action(RefreshExpBar));
		Welrovo.Util.EventDispatcher.AddEventListener(Welrovo.Util.Events.UIEvents.RefreshBag, new System.Action(RefreshBagFull));
		m_n16.visible = false;
	}

	/// <summary>
	/// Runs the base disposal first, then detaches the click handlers and event listeners that Init
	/// attached.
	/// </summary>
	public override void Dispose()
	{
		base.Dispose();
		m_n1.onClick.Remove(OnClickMainBtn);
		m_n2.onClick.Remove(OnClickBattleBtn);
		m_n3.onClick.Remove(OnClickEquipBtn);
		m_n4.onClick.Remove(OnClickBagBtn);
		m_n5.onClick.Remove(OnClickSkillBtn);
		m_n6.onClick.Remove(OnClickMercenaryBtn);
		Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.RefreshExpBar, new System.Action(RefreshExpBar));
		Welrovo.Util.EventDispatcher.RemoveEventListener(Welrovo.Util.Events.UIEvents.RefreshBag, new System.Action(RefreshBagFull));
	}

	/// <summary>
	/// Maps each listed MenuBtnType to its button; any other value leaves the selection unchanged.
	/// </summary>
	public void SetOneBtnSelected(MenuBtnType type)
	{
		switch (type)
		{
			case MenuBtnType.Main:
				ClickOneBtn(m_n1);
				break;
			case MenuBtnType.Battle:
				ClickOneBtn(m_n2);
				break;
			case MenuBtnType.Role:
				ClickOneBtn(m_n3);
				break;
			case MenuBtnType.Bag:
				ClickOneBtn(m_n4);
				break;
			case MenuBtnType.Skill:
				ClickOneBtn(m_n5);
				break;
			case MenuBtnType.Mercenary:
				ClickOneBtn(m_n6);
				break;
		}
	}

	/// <summary>
	/// Sets selected to true only on the button equal to btn and false on all others. Passing a
	/// button outside the group clears every selection.
	/// </summary>
	public void ClickOneBtn(UI_CaiDanLanAnNiu1 btn)
	{
		for (int i = 0; i < _btns.Count; i++)
		{
			_btns[i].selected = _btns[i] == btn;
		}
	}

	/// <summary>
	/// Updates only when role info exists and its level is in the level table. Multiplying by 1f
	/// avoids integer division. Example: Exp 450 with a level exp of 1200 gives 0.375 × 100 = 37.5,
	/// floored to 37.
	/// </summary>
	private void RefreshExpBar()
	{
		var roleInfo = Welrovo.Game.ServerDataManager.instance.mUserRoleInfo;
		if (roleInfo != null && Welrovo.GameData.GameData<Welrovo.GameData.RoleLevelExpData>.dataMap.ContainsKey(roleInfo.Level))
		{
			m_n15.value = UnityEngine.Mathf.FloorToInt(roleInfo.Exp * 1f / Welrovo.GameData.GameData<Welrovo.GameData.RoleLevelExpData>.dataMap[roleInfo.Level].exp * 100f);
		}
	}

	/// <summary>
	/// Hidden first, so the image stays off whenever data is not ready.
	/// </summary>
	private void RefreshBagFull()
	{
		m_n16.visible = false;
		if (GamePrecedure.IsDataReady)
		{
			m_n16.visible = Welrovo.Game.ServerDataManager.instance.IsBagFull();
		}
	}

	/// <summary>
	/// Opens the window, then passes it to SkillPage with the ARENA_SKILL page type once it is
	/// available.
	/// </summary>
	private void OnClickSkillBtn()
	{
		ClickOneBtn(m_n5);
		UIManager.Instance.OpenWindow("UI_jineng1_win", () =>
		{
			Assets.Scripts.GameLogic.Page.SkillPage.instance.onOpen(UIManager.Instance.GetWindow("UI_jineng1_win"), Assets.Scripts.GameLogic.Page.PageType.ARENA_SKILL);
		});
	}

	/// <summary>
	/// Sends the empty request packet before opening the main window.
	/// </summary>
	private void OnClickMainBtn()
	{
		ClickOneBtn(m_n1);
		Welrovo.Game.ServerProxy.Instance.SendEmptyPakcet((ProtoFiles.code)MainPageRequestCode, false, 0);
		UIManager.Instance.OpenWindow("UI_zhuye_win");
	}

	/// <summary>
	/// While chat is open, this only switches the chat page controller to index 0 and plays battle
	/// audio. It then returns without loading the package or opening the battle window.
	/// </summary>
	private void OnClickBattleBtn()
	{
		ClickOneBtn(m_n2);
		if (ChatManager.isOpenChat)
		{
			UI_chat.chatPage.m_c1.SetSelectedIndex(0);
			AudioManager.Instance.PlayBattleAudio();
			return;
		}
		FairyGUI.UIPackage.AddPackage("UI/yanwuchang/yanwuchang");
		UIManager.Instance.OpenWindow("UI_zhandou_win", WindowType.FullScreenWindow, (System.Action)null, false, false, false);
		AudioManager.Instance.PlayBattleAudio();
	}

	/// <summary>
	/// Sets PageInfo.roleId to the player's own role before opening the window.
	/// </summary>
	private void OnClickEquipBtn()
	{
		ClickOneBtn(m_n3);
		PageInfo.roleId = Welrovo.Game.ServerDataManager.instance.getUserRoleInfo().RoleId;
		UIManager.Instance.OpenWindow("UI_zhuangbei1");
	}

	private void OnClickBagBtn()
	{
		ClickOneBtn(m_n4);
		UIManager.Instance.OpenWindow("UI_beibao");
	}

	/// <summary>
	/// The button is selected even when the level check blocks the window. With a limit of 20 and
	/// level 15, only the message appears. If role info is null, the check is skipped and the
	/// window opens.
	/// </summary>
	private void OnClickMercenaryBtn()
	{
		ClickOneBtn(m_n6);
		var roleInfo = Welrovo.Game.ServerDataManager.instance.mUserRoleInfo;
		if (roleInfo != null && roleInfo.Level < Assets.Scripts.GameLogic.GameConfig.LevelLimit["MecenaryLvLimit"])
		{
			UIManager.Instance.ShowFixText(common.getLanguageString("@MercenaryLevelNotEnough", new object[0]));
			return;
		}
		UIManager.Instance.OpenWindow("UI_wujiang1_win");
	}
}
}
