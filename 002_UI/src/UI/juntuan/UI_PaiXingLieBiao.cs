/*
 * Fills one row of the alliance ranking list from an AllianceRanking entry and that entry's
 * zero-based position in the list.
 */
using FairyGUI;
using ProtoFiles;

namespace UI.juntuan
{
    public class UI_PaiXingLieBiao : GComponent
    {
        public const string URL = "ui://upo8phdpx1dnt";

        public GImage m_n5;
        public GTextField m_n0;
        public GTextField m_n1;
        public GTextField m_n2;
        public GTextField m_n3;
        public GTextField m_n4;

        private AllianceRanking _info;

        public UI_PaiXingLieBiao()
        {
        }

        public static UI_PaiXingLieBiao CreateInstance()
        {
            return (UI_PaiXingLieBiao)UIPackage.CreateObject("juntuan", "排行列表");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n5 = (GImage)GetChildAt(0);
            m_n0 = (GTextField)GetChildAt(1);
            m_n1 = (GTextField)GetChildAt(2);
            m_n2 = (GTextField)GetChildAt(3);
            m_n3 = (GTextField)GetChildAt(4);
            m_n4 = (GTextField)GetChildAt(5);
        }

        public void Init(AllianceRanking info, int index)
        {
            _info = info;

            // The displayed rank is one-based: index 0 shows "1".
            m_n0.text = (index + 1).ToString();
            m_n1.text = _info.Id.ToString();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(common.getLanguageString("@LevelDesc", _info.Level));
            m_n2.text = sb.ToString();

            m_n3.text = _info.Name;
            m_n4.text = _info.HandName;
            // The background image shows only on even indexes, which alternates the rows. Indexes
            // 0, 2 and 4 show it; 1 and 3 do not.
            m_n5.visible = index % 2 == 0;
        }
    }
}
