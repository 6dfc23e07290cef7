/*
 * Shows a property panel for the role whose id is in PageManager.RoleProperyID: the player's own
 * role info when the id matches, otherwise a role looked up by id. Refresh fills the header text
 * fields and then rebuilds list m_n30 as UI_aa groups. Each group's inner list gets two attribute
 * lines per row, read from that role's attribute list. Three group icon URLs are resolved in
 * OnInit before Refresh first runs, and Refresh runs again on every show.
 */
namespace UI.zhuangbei
{
    using FairyGUI;
    using FairyGUI.Utils;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class UI_zhuangbei2 : WindowEx
    {
        public const string URL = "ui://lzko0cgqfnyxv";

        public GImage m_n43;

        public GImage m_n42;

        public GImage m_n41;

        public GImage m_n39;

        public GTextField m_n5;

        public GTextField m_n6;

        public GTextField m_n7;

        public GTextField m_n8;

        public GTextField m_n9;

        public GTextField m_n10;

        public GList m_n30;

        public GComponent m_n40;

        public GTextField m_n44;

        /// <summary>
        /// Role being shown; GetContext reads its attributes, so it has to be set before any list
        /// is built.
        /// </summary>
        private ProtoFiles.RoleInfo roleinfo;

        private string jichushuxing_url;

        private string fuzhushuxing_url;

        private string zhandoushuxing_url;
        public UI_zhuangbei2()
        {
        }

        public static UI_zhuangbei2 CreateInstance()
        {
            return (UI_zhuangbei2)UIPackage.CreateObject("zhuangbei", "zhuangbei2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);
            this.m_n43 = (GImage)this.GetChildAt(0);
            this.m_n42 = (GImage)this.GetChildAt(1);
            this.m_n41 = (GImage)this.GetChildAt(2);
            this.m_n39 = (GImage)this.GetChildAt(3);
            this.m_n5 = (GTextField)this.GetChildAt(4);
            this.m_n6 = (GTextField)this.GetChildAt(5);
            this.m_n7 = (GTextField)this.GetChildAt(6);
            this.m_n8 = (GTextField)this.GetChildAt(7);
            this.m_n9 = (GTextField)this.GetChildAt(8);
            this.m_n10 = (GTextField)this.GetChildAt(9);
            this.m_n30 = (GList)this.GetChildAt(10);
            this.m_n40 = (GComponent)this.GetChildAt(11);
            this.m_n44 = (GTextField)this.GetChildAt(12);
        }

        protected override void OnInit()
        {
            // These URLs are stored before the Refresh call at the end of OnInit, which passes
            // them to each group.
            jichushuxing_url = FairyGUI.UIPackage.GetItemURL("zhuangbei","基础");
            fuzhushuxing_url = FairyGUI.UIPackage.GetItemURL("zhuangbei","辅助");
            zhandoushuxing_url = FairyGUI.UIPackage.GetItemURL("zhuangbei","战斗");
            base.OnInit();
            this.m_n40.onClick.Add(OnClickClose);
            this.m_n8.autoSize = AutoSizeType.Both;
            Refresh();
        }

        public override void Dispose()
        {
            base.Dispose();
            this.m_n40.onClick.Remove(OnClickClose);
        }

        protected override void OnShown()
        {
            base.OnShown();
            roleinfo = null;
            Refresh();
        }

        public void Refresh()
        {
            if (PageManager.RoleProperyID == Welrovo.Game.ServerDataManager.instance.mUserRoleInfo.RoleId)
            {
                this.roleinfo = Welrovo.Game.ServerDataManager.instance.mUserRoleInfo;
            }
            else
            {
                this.roleinfo = Welrovo.Game.ServerDataManager.instance.getRoleInfoById(PageManager.RoleProperyID);
            }
            // When the lookup finds no role, the method returns and leaves the previous texts and
            // list in place.
            if (this.roleinfo == null)
            {
                return;
            }
            m_n7.text = roleinfo.Name;
            m_n8.visible = false;
            m_n5.text = common.getLanguageString("@MyLevel", roleinfo.Level.ToString());
            m_n6.text = Welrovo.GameData.RoleData.GetProfessionNameByRoleId(roleinfo.ItemId);
            m_n9.text = common.getLanguageString("@Fighting");
            m_n10.text = roleinfo.Fight.ToString();

            // Returns every group to the pool before rebuilding. The groups are filled in this
            // order: ids 1 to 4; ids 101 to 112 followed by 2001 to 2010 in the same group bb;
            // then ids 1001 to 1010.
            m_n30.RemoveChildrenToPool(0, m_n30.numItems);
            showPropertyList(1, 4, jichushuxing_url);

            var bb = showPropertyList(101, 12, zhandoushuxing_url);
            
            bb = showPropertyList(bb, 2001 , 10);
            
            showPropertyList(1001, 10, fuzhushuxing_url);
        }
        /// <summary>
        /// Each pass fills one row with two attributes: the left text from i, then i is advanced
        /// and the right text from the new i, and the loop's own increment moves i on again. For
        /// base 1 with count 4, the rows are 1 and 2, then 3 and 4. For base 1001, id 1009 gets a
        /// row of its own, and 1010 then advances i to 10, which is even, so m_n1 is hidden and the
        /// loop breaks with the right text blank.
        /// </summary>
        private void showGList(GList list1,int propertyIndex,int count,bool clear)
        {
            if(clear)
                list1.RemoveChildrenToPool(0, list1.numItems);
            list1.autoResizeItem = true;
            for (var i = 0; i < count; i++)
            {
                UI_ZuJian1 item = (UI_ZuJian1)list1.AddItemFromPool();
                item.m_n0.text = GetContext(propertyIndex, i);
                item.m_n3.text = string.Empty;
                if (propertyIndex+i == 1009)
                {
                    item.m_n3.text =string.Empty;
                    continue;
                }
                i++;
                if ((i%2)==0)
                {
                    item.m_n1.visible = false;
                }
                if (i >= count)
                {
                    break;
                }
                item.m_n3.text = GetContext(propertyIndex, i);
            }
            list1.ResizeToFit(list1.numChildren);
        }
        /// <summary>
        /// Takes a new group from the pool, sets its icon URL and fills its list from scratch.
        /// </summary>
        private UI_aa showPropertyList(int propertyIndex,int count, String url)
        {
           UI_aa item= (UI_aa)m_n30.AddItemFromPool();
            item.Init();
            item.m_n4.visible = false;
            item.m_n9.url = url;

            GList list1 = item.m_n3;
            showGList(list1, propertyIndex, count,true);
            return item;
        }
        
        /// <summary>
        /// Adds more rows to an existing group without clearing its list, and returns null when no
        /// group is passed.
        /// </summary>
        private UI_aa showPropertyList(UI_aa item,int propertyIndex, int count)
        {
            if (item == null)
                return null;
            item.Init();
            GList list1 = item.m_n3;
            showGList(list1, propertyIndex, count, false);
            return item;
        }
        private string GetContext(int propertyIndex,int i)
        {
            int value=propertyIndex + i;
            // Ids 2003 and 2004 are read as 2103 and 2104 for both the label and the value; for
            // example, base 2001 with i 2 looks up 2103.
            if(value == 2003 || value ==2004)
            {
                value += 100;
            }
            string context = common.getLanguageString(String.Format("{0}_{1}", "@AttrName", value)) + " : " + common.fillHtmlStr("SecondaryAttr_1", PBHelper.CovertIntToPer(PBHelper.getAttrById(roleinfo.Attribute.Attribute, value), value));
            return context;
        }
        private void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_zhuangbei2");
        }
    }
}
