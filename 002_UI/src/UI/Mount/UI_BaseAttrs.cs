/*
 * Fills two lists of mount attributes from GameLogic.MountsManager. For each list, Init returns
 * the old rows to the pool and gets the attribute ids for one name length: 2 for m_n10, 4 for
 * m_n11. It adds a UI_AttrItem per id with its name and the value formatted by
 * PBHelper.CovertIntToPer, then resizes the list to its row count.
 */
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using Welrovo.GameData;

namespace UI.Mount
{
    public class UI_BaseAttrs : GComponent
    {
        public const string URL = "ui://vblc9sy0o42k7";

        public GList m_n10;
        public GList m_n11;

        public UI_BaseAttrs()
        {
        }

        public static UI_BaseAttrs CreateInstance()
        {
            return (UI_BaseAttrs)UIPackage.CreateObject("Mount", "BaseAttrs");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            this.m_n10 = (GList)this.GetChildAt(0);
            this.m_n11 = (GList)this.GetChildAt(1);
        }

        public void Init() 
        {
            // The first list is cleared before being filled, so calling Init again does not add
            // duplicate rows to m_n10, like m_n11.
            m_n10.RemoveChildrenToPool();
            // Setting bouncebackEffect needs each list to have a scrollPane, so the lists must be
            // scrollable in the package.
            m_n10.scrollPane.bouncebackEffect = false;
            var list = GameLogic.MountsManager.GetAttrsByNameLength(2);
            for (int i = 0; i < list.Count; i++)
            {
                var item = m_n10.AddItemFromPool() as UI_AttrItem;

                item.Init(common.getAttrName( list[i]), PBHelper.CovertIntToPer( GameLogic.MountsManager.GetAttrs(list[i]),  list[i]));
            }
            // Fitting the list to its row count shows every row without scrolling.
            m_n10.ResizeToFit(m_n10.numChildren);

            m_n11.RemoveChildrenToPool();
            m_n11.scrollPane.bouncebackEffect = false;
            list = GameLogic.MountsManager.GetAttrsByNameLength(4);
            bool needGray = false;
            for (int i = 0; i < list.Count; i++)
            {
                // Ids 103 and 104 are never grayed, and any other id is grayed when its value is
                // 0. Example: id 105 with value 0 is gray, while id 103 with value 0 is not.
                if (list[i] == 103 || list[i] == 104)
                {
                    needGray = false;
                }
                else
                {
                    needGray = GameLogic.MountsManager.GetAttrs(list[i]) == 0;
                }

                var item = m_n11.AddItemFromPool() as UI_AttrItem;

                item.Init(common.getAttrName(list[i]), PBHelper.CovertIntToPer(GameLogic.MountsManager.GetAttrs(list[i]), list[i]), needGray);
            }
            m_n11.ResizeToFit(m_n11.numChildren);
        }

    }
}
