/*
 * Runs the growth-path window's three tabs: setting Type loads the GrowUpPathData records of that
 * type and rebuilds the list from pooled entries. OnInit sets the tab labels, wires the tab and
 * close buttons, shows type 1 and listens for ChangeCZZLIndex, whose values 0, 1 and 2 pick the
 * tabs for types 1, 2 and 3. Each tab handler sets Type and marks only its own button as selected.
 */
using System.Collections.Generic;
using FairyGUI;
using Welrovo.GameData;
using Welrovo.Util;
using UI.CommonUI;
namespace UI.chengzhangzhilu {
	
	public partial class UI_chengzhangzhilu
	{
	    private int type { get; set; }
        public int Type
        {
            get { return type; }
            set
            {
                type = value;
                List<GrowUpPathData> data = GrowUpPathData.GetDataByType(type);
                // Returning the old entries to the pool first keeps the list from growing on each
                // switch, and each added entry is then refilled by InitUi.
                m_n4.RemoveChildrenToPool();
                foreach (GrowUpPathData growUpPathData in data)
                {
                    UI_XiaoKuang xiaoKuang = (UI_XiaoKuang)m_n4.AddItemFromPool();
                    xiaoKuang.InitUi(growUpPathData);
                }
            }
        }

        protected override void OnInit()
        {
            base.OnInit();
			m_n5.text = common.getLanguageString ("@chengzhangzhilu");
			m_n9.text = common.getLanguageString ("@woyaochengzhang");
			m_n10.text = common.getLanguageString ("@woyaohuobi");
			m_n11.text = common.getLanguageString ("@woyaodaoju");
			m_n6.onClick.Add(OnChengZhang);
            m_n7.onClick.Add(OnJinBi);
            m_n8.onClick.Add(OnDaoJu);
            m_n12.onClick.Add(OnCloseBtnClick);
            // Fills the list with type 1 on open, but leaves the tab buttons' selected flags
            // unchanged.
            Type = 1;
            EventDispatcher.AddEventListener<int>(Events.UIEvents.ChangeCZZLIndex, onChangeIndex);
        }

        void onChangeIndex(int value)
        {
            // The event value is one less than the type, e.g. 2 selects type 3, and other values
            // are ignored.
            if (value == 2)
            {
                OnDaoJu();
            }
            else if (value ==1)
            {
                OnJinBi();
            }
            else if (value == 0)
            {
                OnChengZhang();
            }
        }

        /// <summary>
        /// The event listener added in OnInit is removed here.
        /// </summary>
        public override void Dispose()
        {
            // Dropping the listener keeps later ChangeCZZLIndex events from reaching this window.
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.ChangeCZZLIndex, onChangeIndex);
            base.Dispose();
            m_n6.onClick.Remove(OnChengZhang);
            m_n7.onClick.Remove(OnJinBi);
            m_n8.onClick.Remove(OnDaoJu);
            m_n12.onClick.Remove(OnCloseBtnClick);
        }

        private void OnDaoJu()
        {
            Type = 3;
            ((GButton)m_n8).selected = true;
            ((GButton)m_n7).selected = false;
            ((GButton)m_n6).selected = false;
        }

        private void OnJinBi()
        {
            Type = 2;
            ((GButton)m_n8).selected = false;
            ((GButton)m_n7).selected = true;
            ((GButton)m_n6).selected = false;
        }

        private void OnChengZhang()
        {
            Type = 1;
            ((GButton)m_n8).selected = false;
            ((GButton)m_n7).selected = false;
            ((GButton)m_n6).selected = true;
        }

        private void OnCloseBtnClick()
        {
            UIManager.Instance.CloseWindow("UI_chengzhangzhilu");
        }
	}
}
