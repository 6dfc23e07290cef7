namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;

    /// <summary>
    /// One attribute group of the property sheet (UI_zhuangbei2): the group header icon m_n9 and the
    /// list m_n3 of UI_ZuJian1 rows.
    /// </summary>
    public class UI_aa : GComponent
    {
        public const string URL = "ui://lzko0cgqfnyx14";

        public GList m_n3;
        public GGraph m_n4;
        public GLoader m_n9;

        public UI_aa()
        {
        }

        public static UI_aa CreateInstance()
        {
            return (UI_aa)UIPackage.CreateObject("zhuangbei", "aa");
        }

        /// <summary>
        /// Children are taken by index, so this order must match the child order of "aa" in the
        /// package.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n3 = (GList)this.GetChildAt(0);
            this.m_n4 = (GGraph)this.GetChildAt(1);
            this.m_n9 = (GLoader)this.GetChildAt(2);
        }

        /// <summary>
        /// The group keeps its height in step with its row list, which the caller resizes after
        /// adding rows. The rows are not cleared here: a second call on the same group lets the
        /// caller append to the rows already there.
        /// </summary>
        public void Init()
        {
            this.AddRelation(this.m_n3, RelationType.Height);
        }
    }
}
