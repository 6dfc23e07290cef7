/*
 * Displays one equipment piece's name, part and attributes, with buttons to put it on or take it
 * off. OnShown looks up the equipment through GamePrecedure.CurrentGoodID, fills the texts and
 * icon, and stores the equipment id, role id and equipment part. The equip and unequip handlers
 * read those stored fields, so they depend on OnShown having run. Each request is an HPEquipDress
 * packet whose Type comes from GameConfig.DressEquipType and is sent through ServerProxy.
 */
using Assets.Scripts.GameLogic;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using UnityEngine;

namespace UI.test1
{
    public class UI_WuPinShuXing : WindowEx
    {
        public const string URL = "ui://yw8sffidfxmj0";

        public GImage m_n11;
        public GComponent m_n1;
        public GComponent m_n2;
        public GComponent m_n3;
        public GTextField m_n4;
        public GTextField m_n5;
        public GComponent m_n6;
        public GTextField m_n7;
        public GComponent m_n8;
        public GTextField m_n9;
        public GTextField m_n10;
        /// <summary>
        /// The three fields below are set in OnShown and read by EquipUp and EquipOff.
        /// </summary>
        private long equipid;
        private int roleId;
        private int targetPart;
        public UI_WuPinShuXing()
        {
        }

        public static UI_WuPinShuXing CreateInstance()
        {
            return (UI_WuPinShuXing)UIPackage.CreateObject("test1", "物品属性");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n11 = (GImage)GetChildAt(0);
            m_n1 = (GComponent)GetChildAt(1);
            m_n2 = (GComponent)GetChildAt(2);
            m_n3 = (GComponent)GetChildAt(3);
            m_n4 = (GTextField)GetChildAt(4);
            m_n5 = (GTextField)GetChildAt(5);
            m_n6 = (GComponent)GetChildAt(6);
            m_n7 = (GTextField)GetChildAt(7);
            m_n8 = (GComponent)GetChildAt(8);
            m_n9 = (GTextField)GetChildAt(9);
            m_n10 = (GTextField)GetChildAt(10);
        }
        protected override void OnShown()
        {
            Center();
            ProtoFiles.EquipInfo EquipInfo = ServerDataManager.instance.getEquipInfoById(GamePrecedure.CurrentGoodID);
            Welrovo.GameData.EquipData ed = EquipManager.getEquipCfgById(EquipInfo.EquipId);
            m_n4.text = ed.name;
            // The part name starts the text; the loop below appends one line per attribute.
            m_n5.text = ed.partname + '\n';
            for (int i = 0; i < ed.equipAttr.Count; i++)
            {
                // Each entry is read in groups of three '_'-separated parts: the first is the
                // language key suffix and the second is the value shown; the third is not
                // displayed. For example, "X_10_Y" adds the localized "@AttrName_X", two spaces
                // and 10.
                string[] attrs = ed.equipAttr[i].Split('_');
                for (int j = 0; j < attrs.Length; j += 3)
                {
                    m_n5.text += (common.getLanguageString("@AttrName_" + attrs[j]) + "  " + attrs[j + 1].ToString() + '\n');
                }
            }
            (m_n6 as UI.CommonUI.UI_TuBiaoKuang1).Init(EquipInfo, false);
            // The role comes from the current user's role info, not from the equipment.
            roleId = ServerDataManager.instance.getUserRoleInfo().RoleId;
            targetPart = ed.part;
            equipid = EquipInfo.Id;
        }

        protected override void OnInit()
        {
            Center();
            // Handlers are added once here and removed in Dispose.
            m_n1.onClick.Add(OnClickClose);
            m_n2.onClick.Add(EquipUp);
            m_n3.onClick.Add(EquipOff);
            m_n8.onClick.Add(StrengthUp);
        }

        public override void Dispose()
        {
            base.Dispose();
            m_n1.onClick.Remove(OnClickClose);
            m_n2.onClick.Remove(EquipUp);
            m_n3.onClick.Remove(EquipOff);
            m_n8.onClick.Remove(StrengthUp);
        }

        void OnClickClose()
        {
            UIManager.Instance.CloseWindow("UI_WuPinShuXing");
        }
        private void EquipUp()
        {
            ProtoFiles.HPEquipDress p = new ProtoFiles.HPEquipDress();
            p.EquipId = equipid;
            p.RoleId = roleId;
            // Type is "On" when nothing is equipped in that part and "Change" when something
            // already is.
            if (UserInfoManager.getEquipByPart(targetPart) == null)
            {
                p.Type = GameConfig.DressEquipType["On"];
            }
            else
            {
                p.Type = GameConfig.DressEquipType["Change"];
            }
            ServerProxy.Instance.SendPakcet(p, false);
        }

        private void EquipOff()
        {
            ProtoFiles.RoleEquip Equip = UserInfoManager.getEquipByPart(targetPart);
            // Off is sent only when the piece equipped in that part is this same equipment;
            // otherwise the click does nothing.
            if (Equip != null && Equip.EquipId == equipid)
            {
                ProtoFiles.HPEquipDress p = new ProtoFiles.HPEquipDress();
                p.EquipId = equipid;
                p.RoleId = roleId;
                p.Type = GameConfig.DressEquipType["Off"];
                ServerProxy.Instance.SendPakcet(p, false);
            }
        }

        private void StrengthUp()
        {

        }
    }
}
