/*
 * A selectable mount icon that can be filled three ways: empty, from MountData, or from an item
 * id. Each way passes the inner m_n1, cast to UI_TuBiaoKuang2, its matching setup call. The two
 * data overloads subscribe to a mount or item refresh event. Their handlers set selected by
 * comparing the event id with the stored mount id or item id, so every subscribed icon follows one
 * broadcast selection.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;
using UI.CommonUI;

namespace UI.Mount
{
    public class UI_SpecialIcon : GButton
    {
        public const string URL = "ui://vblc9sy0mlqx1";

        public Controller m_button;
        public GImage m_n0;
        public GComponent m_n1;
        public GImage m_n2;

        /// <summary>
        /// These hold what the icon was last filled with, and the refresh handlers compare event
        /// ids against them.
        /// </summary>
        private MountData _mountData;
        private int _itemId;

        public UI_SpecialIcon()
        {
        }

        public static UI_SpecialIcon CreateInstance()
        {
            return (UI_SpecialIcon)UIPackage.CreateObject("Mount", "SpecialIcon");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_button = this.GetControllerAt(0);
            this.m_n0 = (GImage)this.GetChildAt(0);
            this.m_n1 = (GComponent)this.GetChildAt(1);
            this.m_n2 = (GImage)this.GetChildAt(2);
        }
        /// <summary>
        /// 无数据 显示一个无坐骑图标
        /// </summary>
        public void Init()
        {
            // The empty icon does not take touches.
            touchable = false;
            (m_n1 as UI_TuBiaoKuang2).InitEmptyMount();
        }

        /// <summary>
        /// 用坐骑数据初始化
        /// </summary>
        /// <param name="data"></param>
        public void Init(MountData data,bool isActive,bool isSelected)
        {
            this.touchable = true;
            _mountData = data;
            // Badge m_n2 is visible only when data.israre equals 1.
            this.m_n2.visible = data.israre == 1;
            this.selected = isSelected;
            // Removing before adding keeps a single subscription when Init runs again on the same
            // icon.
            EventDispatcher.RemoveEventListener<int,bool>(Events.UIEvents.Mount.RefreshMountState, RefreshMountIcon);
            EventDispatcher.AddEventListener<int,bool>(Events.UIEvents.Mount.RefreshMountState, RefreshMountIcon);
            (m_n1 as UI_TuBiaoKuang2).Init(data, isActive);
        }

        /// <summary>
        /// 用道具id初始化
        /// </summary>
        /// <param name="itemId"></param>
        public void Init(int itemId)
        {
            this.touchable = true;
            _itemId = itemId;
            // Same remove-then-add pattern as the mount overload, for the item refresh event.
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mount.RefreshItemStatu, RefrehsItemIcon);
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mount.RefreshItemStatu, RefrehsItemIcon);
            (m_n1 as UI_TuBiaoKuang2).InitForMount(itemId);
        }

        /// <summary>
        /// The bool argument is not read. Selection turns on for the matching id and off for any
        /// other id.
        /// </summary>
        void RefreshMountIcon(int Id,bool noNeed)
        {
            if (_mountData!=null)
            this.selected = _mountData.id == Id;
        }

        void RefrehsItemIcon(int id)
        {
            // An _itemId of 0 means no item was set, so the event is ignored, just as a null
            // _mountData ignores mount events.
            if (_itemId!=0)
            this.selected = id == _itemId;
        }
    }
}
