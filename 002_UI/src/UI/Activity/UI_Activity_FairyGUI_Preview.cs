/*
 * FairyGUI bindings for components of the Activity package. Each class has a CreateInstance that
 * builds the component by package and component name, and a ConstructFromXML that binds fields to
 * children by position. Five of the classes are buttons that share one layout: a controller, two
 * images, a text field and a red-point image.
 */
namespace UI.Activity
{
	using FairyGUI;
	using FairyGUI.Utils;

	/// <summary>
	/// Panel holding one activity button as child 0 and a text field as child 1.
	/// </summary>
	public class UI_XinShouHuoDong: GComponent
	{
		public const string URL = "ui://s0o96h62wug615";
		public UI_XinShouHuoDongAnNiu m_n28;
		public GTextField m_n23;
		public UI_XinShouHuoDong(){
		}

		/// <summary>
		/// The cast works only when this class is registered as the extension for that package
		/// component.
		/// </summary>
		public static UI_XinShouHuoDong CreateInstance()
		{
			return (UI_XinShouHuoDong)UIPackage.CreateObject("Activity","新手活动");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Base construction must run first, because it creates the children that GetChildAt
			// reads.
			base.ConstructFromXML(xml);
			// Indexes follow child order in the editor, so reordering children breaks these casts.
			this.m_n28 = (UI_XinShouHuoDongAnNiu)GetChildAt(0);
			this.m_n23 = (GTextField)GetChildAt(1);
		}
	}

	/// <summary>
	/// Button layout repeated by the other button classes here: controller 0, images at children 0
	/// and 1, text field 2, red image 3.
	/// </summary>
	public class UI_XinShouHuoDongAnNiu: GButton
	{
		public const string URL = "ui://s0o96h62wug616";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_XinShouHuoDongAnNiu(){
		}

		public static UI_XinShouHuoDongAnNiu CreateInstance()
		{
			return (UI_XinShouHuoDongAnNiu)UIPackage.CreateObject("Activity","新手活动按钮");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			// Controllers are indexed separately from children, so both start at 0.
			this.m_button = GetControllerAt(0);
			this.m_n1 = (GImage)GetChildAt(0);
			this.m_n2 = (GImage)GetChildAt(1);
			this.m_tt = (GTextField)GetChildAt(2);
			this.m_red = (GImage)GetChildAt(3);
		}
	}

	/// <summary>
	/// Same layout as UI_XinShouHuoDongAnNiu, built from a different component.
	/// </summary>
	public class UI_XingYunLunPan: GButton
	{
		public const string URL = "ui://s0o96h62gxb420";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_XingYunLunPan(){
		}

		public static UI_XingYunLunPan CreateInstance()
		{
			return (UI_XingYunLunPan)UIPackage.CreateObject("Activity","幸运轮盘");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_button = GetControllerAt(0);
			this.m_n1 = (GImage)GetChildAt(0);
			this.m_n2 = (GImage)GetChildAt(1);
			this.m_tt = (GTextField)GetChildAt(2);
			this.m_red = (GImage)GetChildAt(3);
		}
	}

	/// <summary>
	/// Same button layout, built from its own component.
	/// </summary>
	public class UI_ZhongQiuAnNiu: GButton
	{
		public const string URL = "ui://s0o96h62l85c26";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_ZhongQiuAnNiu(){
		}

		public static UI_ZhongQiuAnNiu CreateInstance()
		{
			return (UI_ZhongQiuAnNiu)UIPackage.CreateObject("Activity","中秋按钮");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_button = GetControllerAt(0);
			this.m_n1 = (GImage)GetChildAt(0);
			this.m_n2 = (GImage)GetChildAt(1);
			this.m_tt = (GTextField)GetChildAt(2);
			this.m_red = (GImage)GetChildAt(3);
		}
	}

	/// <summary>
	/// Same button layout, built from its own component.
	/// </summary>
	public class UI_ZhuFuAnNiu1: GButton
	{
		public const string URL = "ui://s0o96h62k0jn1l";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_ZhuFuAnNiu1(){
		}

		public static UI_ZhuFuAnNiu1 CreateInstance()
		{
			return (UI_ZhuFuAnNiu1)UIPackage.CreateObject("Activity","祝福按钮1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_button = GetControllerAt(0);
			this.m_n1 = (GImage)GetChildAt(0);
			this.m_n2 = (GImage)GetChildAt(1);
			this.m_tt = (GTextField)GetChildAt(2);
			this.m_red = (GImage)GetChildAt(3);
		}
	}

	/// <summary>
	/// Same button layout, built from its own component.
	/// </summary>
	public class UI_ZhuanPan: GButton
	{
		public const string URL = "ui://s0o96h62gxb41x";

		public Controller m_button;
		public GImage m_n1;
		public GImage m_n2;
		public GTextField m_tt;
		public GImage m_red;

		public UI_ZhuanPan(){
		}

		public static UI_ZhuanPan CreateInstance()
		{
			return (UI_ZhuanPan)UIPackage.CreateObject("Activity","转盘");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			this.m_button = GetControllerAt(0);
			this.m_n1 = (GImage)GetChildAt(0);
			this.m_n2 = (GImage)GetChildAt(1);
			this.m_tt = (GTextField)GetChildAt(2);
			this.m_red = (GImage)GetChildAt(3);
		}
	}
}
