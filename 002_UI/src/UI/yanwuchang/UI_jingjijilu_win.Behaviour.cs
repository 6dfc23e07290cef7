/*
 * Lists arena battle records in a centered window. Each show takes the static arena mail list from
 * UI_youjian and rebuilds the pooled list with one UI_LiuYanBanKuang per mail. The close button
 * closes the window by name through UIManager.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using UI.youjian;
using ProtoFiles;
using Welrovo.Util;

namespace UI.yanwuchang
{
    public partial class UI_jingjijilu_win : WindowEx
    {
        private List<MailInfo> mailAreanInfos { get; set; }

        protected override void OnInit()
        {
            this.Center();
            m_n3.text = common.getLanguageString("@ArenaRecordTitle");
            m_n5.onClick.Add(OnClose);
            mailAreanInfos = new List<MailInfo>();
        }

        void OnClose()
        {
            UIManager.Instance.CloseWindow("UI_jingjijilu_win");
        }

        public override void Dispose()
        {
            m_n5.onClick.Remove(OnClose);

            base.Dispose();
        }

        protected override void OnShown()
        {
            base.OnShown();

            GetPageInfo();
        }

        private void GetPageInfo()
        {
            // Takes the shared list reference, which replaces the empty list created in OnInit.
            mailAreanInfos = UI_youjian.AreanEmailList;

            RebuildAllItem();
        }



        private void RebuildAllItem()
        {
            m_n4.RemoveChildrenToPool();

            foreach (MailInfo info in mailAreanInfos)
            {
                UI_LiuYanBanKuang _item = m_n4.AddItemFromPool() as UI_LiuYanBanKuang;
                _item.InitUi(info,0);
            }
        }
    }


}
