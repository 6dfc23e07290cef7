/*
 * Shows one shared tooltip beside a parent UI object, with details of an item or an equipment
 * entry. Each ShowInfo overload that takes a protocol object looks up its config record and stops
 * quietly when that lookup returns null. The config overloads go through Init, which creates the
 * static _instance once inside the UIManager.AddPackage callback. The callback then refills the
 * list m_n1 with pooled UI_DetailText rows, resizes the list and places the tip with SetPosition.
 * HideInfo only detaches the tip from GRoot, so the next ShowInfo reuses the same instance.
 */
using System;
using FairyGUI;
using UnityEngine;
using Welrovo.Util;
using ProtoFiles;
namespace UI.Info
{
    public class UI_ItemDetail : GComponent
    {
        public const string URL = "ui://3q3c5nibjr8x6";

        public GGraph m_n0;
        public GList m_n1;
      /// <summary>
      /// Null until the first Init callback creates the tip. Nothing in this class resets it
      /// afterwards, so HideInfo only removes it from the display.
      /// </summary>
      static UI_ItemDetail _instance;
        public UI_ItemDetail()
        {
        }

        public static UI_ItemDetail CreateInstance()
        {
            return (UI_ItemDetail)UIPackage.CreateObject("Info", "ItemDetail");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are bound by index, so these casts depend on the child order in the
            // published ItemDetail component.
            this.m_n0 = (GGraph)this.GetChildAt(0);
            this.m_n1 = (GList)this.GetChildAt(1);
        }

        /// <summary>
        /// Makes sure the tip exists, then runs cb. On the first call, creation and cb both run
        /// inside the AddPackage callback. Once _instance is set, cb runs at once. sortingOrder 4
        /// draws the tip above GRoot children with a lower order.
        /// </summary>
        static void Init(Action cb)
        {
            if (_instance == null)
            {
                UIManager.AddPackage("UI_ItemDetail", () =>
                {
                    _instance = CreateInstance();
                    _instance.sortingOrder = 4;
                    if (cb != null) cb();
                });
            }
            else
            {
                if (cb != null) cb();
            }
        }

        /// <summary>
        /// Adds up the position of go and each of its ancestors until the parent is null. Example:
        /// a child at (10,20) inside a parent at (100,200) that has no parent gives (110,220).
        /// </summary>
        public static Vector3 GetRealPos(GComponent go)
        {
            if (go==null)
            {
                return Vector2.zero;
            }
            return go.position + GetRealPos(go.parent);
        }

        /// <summary>
        /// Walks Unity transforms and adds each localPosition with y negated. It stops at a null
        /// parent or at a transform named GRoot, and GRoot's own offset is not added. Example: a
        /// transform at (50,-30) whose parent is at (0,-100) just below GRoot gives (50,30)+(0,100)
        /// = (50,130).
        /// </summary>
        public static Vector3 GetRealPos(Transform go)
        {
            if (go==null)
            {
                return Vector2.zero;
            }
            if (go.name.CompareTo("GRoot")==0)
            {
                return Vector2.zero;
            }
            Vector3 temp = go.localPosition;
            temp.y = -temp.y;
            return temp + GetRealPos(go.parent);
        }

        /// <summary>
        /// Returns true if go or any ancestor reached by following parent links is a GList.
        /// Reaching a null parent gives false.
        /// </summary>
        static bool InGList(GComponent go)
        {
            if (go==null)
            {
                return false;
            }
            if (go is GList)
            {
                return true;
            }
            return InGList(go.parent);
        }

        /// <summary>
        /// Attaches the tip to GRoot and places it beside parent. It goes to the right of parent,
        /// or to the left when parent's right edge plus the tip width passes 720. Example: parent
        /// x=600, width 80, tip width 100 gives 780 &gt; 720, so x = 600-100 = 500.
        /// </summary>
        static void SetPosition(GComponent parent)
        {
            GRoot.inst.AddChild(_instance);
            float x, y;
            Vector3 pos = Vector3.zero;
            pos = GetRealPos(parent.displayObject.cachedTransform);
            if (pos.x + parent.actualWidth + _instance.actualWidth > 720f)
            {
                x = pos.x - _instance.actualWidth;
            }
            else
            {
                x = pos.x + parent.actualWidth;
            }
            // The tip goes below parent, or above it when it would pass 1280, and both branches
            // subtract 28. Example: parent y=1200, height 50, tip height 100 gives 1350 > 1280, so
            // y = 1200-100-28 = 1072.
            if (pos.y + parent.actualHeight + _instance.actualHeight > 1280f)
            {
                    y = pos.y - _instance.actualHeight - 28;
            }
            else
            {
                    y = pos.y + parent.actualHeight - 28;
            }
            _instance.SetPosition(x, y, 0);
        }

        public static void ShowInfo(GComponent parent, ItemInfo info)
        {
            // When the ItemId has no config, nothing changes, and a tip already on screen keeps
            // its old content.
            var data = ItemManager.getItemCfgById(info.ItemId);
            if (data!=null)
            {
                ShowInfo(parent, data);
            }
        }

        public static void ShowInfo(GComponent parent, Welrovo.GameData.ItemData info)
        {
            Init(() =>  
            {
                // Returning the old rows to the pool first means only this entry's rows are shown.
                _instance.m_n1.RemoveChildrenToPool();
                UI_DetailText temp = _instance.m_n1.AddItemFromPool() as UI_DetailText;
                // QualityColor is indexed by quality and used as a format string with the name as
                // argument {0}. A quality outside the array's range throws.
                temp.m_n0.text = String.Format(Assets.Scripts.GameLogic.GameConfig.QualityColor[info.quality], info.name);
                temp = _instance.m_n1.AddItemFromPool() as UI_DetailText;
                temp.m_n0.text = info.desc;
                // Fits the list to its row count before SetPosition reads the sizes.
                _instance.m_n1.ResizeToFit(_instance.m_n1.numChildren);
                SetPosition(parent);
            });
        }

        public static void ShowInfo(GComponent parent, EquipInfo info)
        {
            // EquipInfo and RoleEquip both end at the EquipData overload, keyed by EquipId and
            // EquipItemId respectively.
            var data = EquipManager.getEquipCfgById(info.EquipId);
            if (data!=null)
            {
                ShowInfo(parent, data);
            }
        }

        public static void ShowInfo(GComponent parent, RoleEquip info)
        {
            var data = EquipManager.getEquipCfgById(info.EquipItemId);
            if (data!=null)
            {
                ShowInfo(parent, data);
            }
        }

        public static void ShowInfo(GComponent parent, Welrovo.GameData.EquipData info)
        {
            Init(() => 
            {
                _instance.m_n1.RemoveChildrenToPool();

                UI_DetailText temp = _instance.m_n1.AddItemFromPool() as UI_DetailText;
                temp.m_n0.text = String.Format(Assets.Scripts.GameLogic.GameConfig.QualityColor[info.quality], info.name);
                temp = _instance.m_n1.AddItemFromPool() as UI_DetailText;
                temp.m_n0.text = info.partname;
                temp = _instance.m_n1.AddItemFromPool() as UI_DetailText;
                temp.m_n0.text = common.getLanguageString("@XLevel", info.level);

                // The profession row is added only when profession has more than one entry and
                // getProfessionById returns a positive value.
                if (info.profession.Count>1)
                {
                    int pro = EquipManager.getProfessionById(info.id);
                    if (pro != 0 && pro > 0)
                    {
                        temp = _instance.m_n1.AddItemFromPool() as UI_DetailText;
                        // The name key is built by appending the id. Example: pro 3 gives
                        // @ProfessionName_3.
                        temp.m_n0.text = common.getLanguageString("@Occupation2", common.getLanguageString("@ProfessionName_" + pro));
                    }
                }
                
                _instance.m_n1.ResizeToFit(_instance.m_n1.numChildren);
                SetPosition(parent);
            });
        }

        /// <summary>
        /// Does nothing before the first ShowInfo has created the tip. The rows stay in the
        /// instance for reuse.
        /// </summary>
        public static void HideInfo()
        {
            if (_instance != null)
            {
                GRoot.inst.RemoveChild(_instance);
            }
        }
    }
}
