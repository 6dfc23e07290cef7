/*
 * Two-image button bound from the package layout. It takes controller 0 and children 0 and 1 by
 * index, so the casts depend on the package keeping that order.
 */
using ProtoFiles;
/** 
 * 自动生成的代码，如有修改，会在下次更新中覆盖
 */
using FairyGUI;
using UI.CommonUI;

namespace UI.juntuan
{
    /** 
     * Button
     * UIPackage: n60open
     * UIPackageId: upo8phd
     * ResourceId: upo8phdpcs6f2v
     * UI_ZhanBaoJieMianTuBiaoAnNiu2
     */
	public class UI_ZhanBaoJieMianTuBiaoAnNiu2: GButton
    {
        public const string URL = "ui://upo8phdpcs6f2v";
        //控制器定义
        public Controller m_button;
        //图片成员定义
        public GImage m_n1;
        public GImage m_n2;
        //文本成员定义
        //列表成员定义
        //组件成员定义

        public UI_ZhanBaoJieMianTuBiaoAnNiu2()
        {}

        new public static UI_ZhanBaoJieMianTuBiaoAnNiu2 CreateInstance()
        {
             return (UI_ZhanBaoJieMianTuBiaoAnNiu2)UIPackage.CreateObject("juntuan", "战报界面图标按钮2");
        }

        //构造元件实例, 在此函数中对必须项成员变量进行赋值
        override public void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            // Index 0 must exist as a controller in the layout, and the images must stay first and
            // second among the children.
            m_button = GetControllerAt(0);
            m_n1 = (GImage)GetChildAt(0);
            m_n2 = (GImage)GetChildAt(1);
        }
    }
}
