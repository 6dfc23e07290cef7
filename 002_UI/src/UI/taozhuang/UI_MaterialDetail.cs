/** Auto Generated */

using FairyGUI;
using FairyGUI.Utils;
using UI.CommonUI;
using Assets.Scripts.GameLogic;
using Welrovo.Util;
using Welrovo.Game;

namespace UI.taozhuang
{
	/// <summary>
	/// Generated from FairyGUI
	/// </summary>
	public class UI_MaterialDetail : GComponent
	{
		public const string URL = "ui://lwkhk522tnnm5";

		public GComponent m_n0;

		public GTextField m_n2;

		public static UI_MaterialDetail CreateInstance()
		{
			return (UI_MaterialDetail)UIPackage.CreateObject("taozhuang", "MaterialDetail");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);
			m_n0 = (GComponent)GetChildAt(0);
			m_n2 = (GTextField)GetChildAt(1);
		}

        /// <summary>
        /// Expects "itemId_type_needed". It draws the icon, finds how much of that type the player
        /// owns, and colours the needed amount by whether it is covered.
        /// </summary>
        public void Init(string item)
        {
            var info = item.Split('_');
            // Fewer than three fields throws here and is logged. A non-numeric field fails
            // TryParse instead, leaving the text unchanged and logging nothing.
            try
            {
                int itemId = 0;
                int type = 0;
                int num = 0;
                if (int.TryParse(info[0], out itemId) && int.TryParse(info[1], out type) &&
                    int.TryParse(info[2], out num))
                {
                    (m_n0 as UI_TuBiaoKuang2).Init(itemId / 10000, type, 0);
                    long count = 0;
                    // Types 1001, 1002, 1010 and 1011 read player currency fields. Any other type
                    // is treated as an item id, and a missing item counts as 0.
                    if(type == 1001)
                        count = ServerDataManager.instance.mUserPlayerInfo.Gold;
					else if(type == 1002)
						count = ServerDataManager.instance.mUserPlayerInfo.Coin;
					else if(type == 1010)
						count = ServerDataManager.instance.mUserPlayerInfo.HonorValue;
					else if(type == 1011)
						count = ServerDataManager.instance.mUserPlayerInfo.ReputationValue;
                    else
						if (UserItemManager.getUserItemByItemId(type) == null)
							count = 0;
						else
                        	count = UserItemManager.getUserItemByItemId(type).Count;
                    // QualityColor index 1 is used when the owned amount covers the need, and 6
                    // otherwise. For example, owning 3 against a need of 5 selects 6.
                    m_n2.text = string.Format(GameConfig.QualityColor[(count >= num ? 1 : 6)],ItemManager.getChangeNum_W(num));
                }
            }
            catch (System.Exception)
            {
                LoggerHelper.Error("EquipData:" + item + " is not right", true);
            }
        }

	}
}
