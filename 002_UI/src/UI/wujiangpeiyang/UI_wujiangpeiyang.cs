/*
 * Drives a window that trains one role's four base attributes. The refresh event delivers a role
 * id, which loads `_roleInfo` and fills the left side with the role's current values and the cost
 * of each training tier. A tier button that passes its VIP and currency checks sends a training
 * request. The server's reply event fills the right-hand result fields and switches `m_c1` to
 * index 1 until the result is saved or cancelled, except for the Extreme tier, whose result is
 * saved at once. Saving sends a replace request; the save event reloads the role and returns
 * `m_c1` to index 0, with `isExtremeTrain` and `_isSaving` carrying state across these
 * asynchronous round trips.
 */
using System.Text;
using UnityEngine;
using FairyGUI;
using FairyGUI.Utils;
using Welrovo.Game;
using Welrovo.GameData;
using Welrovo.Util;
using ProtoFiles;
using Assets.Scripts.GameLogic;
namespace UI.wujiangpeiyang
{
	/// <summary>
	/// UI_wujiangpeiyang
	/// </summary>
	public class UI_wujiangpeiyang : WindowEx
	{
        /// <summary>
        /// FairyGUI resource URL of this window's component within its package.
        /// </summary>
        public const string URL = "ui://x6iqbzbtq3ws0";
        /// <summary>
        /// Every field below is bound by child index in ConstructFromXML, in the same order as
        /// declared here; `m_c1` is controller 0.
        /// </summary>
        public Controller m_c1;
        public GImage m_n0;
        public GImage m_n3;
        public GImage m_n1;
        public GTextField m_n4;
        public GImage m_n11;
        public GTextField m_n12;
        public GImage m_n16;
        public GTextField m_n14;
        public GImage m_n17;
        public GTextField m_n18;
        public GImage m_n19;
        public GTextField m_n20;
        public GImage m_n21;
        public GImage m_n22;
        public GImage m_n25;
        public GImage m_n26;
        public GImage m_n28;
        public GTextField m_n30;
        public GTextField m_n31;
        public GTextField m_n32;
        public GTextField m_n33;
        public GTextField m_n34;
        public GTextField m_n35;
        public GTextField m_n37;
        public GTextField m_n38;
        public GTextField m_n39;
        public GTextField m_n43;
        public GTextField m_n44;
        public GTextField m_n45;
        public GTextField m_n46;
        public GTextField m_n58;
        public GTextField m_n59;
        public GTextField m_n60;
        public GTextField m_n61;
        public GTextField m_n62;
        public GTextField m_n63;
        public GTextField m_n64;
        public GTextField m_n65;
        public GComponent m_n66;
        public GComponent m_n68;
        public GComponent m_n69;
        public GTextField m_n71;
        public GTextField m_n73;
        public GTextField m_n74;
        public GComponent m_n78;
        public GTextField m_n75;
        public GLoader m_n76;
        public GComponent m_n6;
        public GTextField m_n52;
        public GComponent m_n5;
        public GTextField m_n51;
        public GComponent m_n7;
        public GTextField m_n53;
        public GComponent m_n8;
        public GTextField m_n54;

        /// <summary>
        /// Set by OnGoldTrain when the Extreme tier is chosen. While true, a training result is
        /// saved immediately and its text is kept after saving. It is cleared at the end of
        /// OnRecSaveTrain.
        /// </summary>
        private bool isExtremeTrain = false;
        /// <summary>
        /// Role currently shown, loaded by RefreshLeftInfo. Every training request, save and coin
        /// cost reads it, so it must be set before any button is clicked.
        /// </summary>
        private RoleInfo _roleInfo;
        /// <summary>
        /// True from the moment a save request is sent until the save event arrives; while it is
        /// set, TryTrain sends nothing.
        /// </summary>
        private bool _isSaving = false;

        public UI_wujiangpeiyang()
        {
        }
        public static UI_wujiangpeiyang CreateInstance()
        {
            // The cast throws InvalidCastException unless the object created for this package item
            // is of this class.
            return (UI_wujiangpeiyang)UIPackage.CreateObject("wujiangpeiyang", "wujiangpeiyang");
        }
        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);
            // Children are looked up by position, so the index order must match the component's
            // layout; a child of another type makes its cast throw.
            m_c1 = GetControllerAt(0);
            m_n0 = (GImage)GetChildAt(0);
            m_n3 = (GImage)GetChildAt(1);
            m_n1 = (GImage)GetChildAt(2);
            m_n4 = (GTextField)GetChildAt(3);
            m_n11 = (GImage)GetChildAt(4);
            m_n12 = (GTextField)GetChildAt(5);
            m_n16 = (GImage)GetChildAt(6);
            m_n14 = (GTextField)GetChildAt(7);
            m_n17 = (GImage)GetChildAt(8);
            m_n18 = (GTextField)GetChildAt(9);
            m_n19 = (GImage)GetChildAt(10);
            m_n20 = (GTextField)GetChildAt(11);
            m_n21 = (GImage)GetChildAt(12);
            m_n22 = (GImage)GetChildAt(13);
            m_n25 = (GImage)GetChildAt(14);
            m_n26 = (GImage)GetChildAt(15);
            m_n28 = (GImage)GetChildAt(16);
            m_n30 = (GTextField)GetChildAt(17);
            m_n31 = (GTextField)GetChildAt(18);
            m_n32 = (GTextField)GetChildAt(19);
            m_n33 = (GTextField)GetChildAt(20);
            m_n34 = (GTextField)GetChildAt(21);
            m_n35 = (GTextField)GetChildAt(22);
            m_n37 = (GTextField)GetChildAt(23);
            m_n38 = (GTextField)GetChildAt(24);
            m_n39 = (GTextField)GetChildAt(25);
            m_n43 = (GTextField)GetChildAt(26);
            m_n44 = (GTextField)GetChildAt(27);
            m_n45 = (GTextField)GetChildAt(28);
            m_n46 = (GTextField)GetChildAt(29);
            m_n58 = (GTextField)GetChildAt(30);
            m_n59 = (GTextField)GetChildAt(31);
            m_n60 = (GTextField)GetChildAt(32);
            m_n61 = (GTextField)GetChildAt(33);
            m_n62 = (GTextField)GetChildAt(34);
            m_n63 = (GTextField)GetChildAt(35);
            m_n64 = (GTextField)GetChildAt(36);
            m_n65 = (GTextField)GetChildAt(37);
            m_n66 = (GComponent)GetChildAt(38);
            m_n68 = (GComponent)GetChildAt(39);
            m_n69 = (GComponent)GetChildAt(40);
            m_n71 = (GTextField)GetChildAt(41);
            m_n73 = (GTextField)GetChildAt(42);
            m_n74 = (GTextField)GetChildAt(43);
            m_n78 = (GComponent)GetChildAt(44);
            m_n75 = (GTextField)GetChildAt(45);
            m_n76 = (GLoader)GetChildAt(46);
            m_n6 = (GComponent)GetChildAt(47);
            m_n52 = (GTextField)GetChildAt(48);
            m_n5 = (GComponent)GetChildAt(49);
            m_n51 = (GTextField)GetChildAt(50);
            m_n7 = (GComponent)GetChildAt(51);
            m_n53 = (GTextField)GetChildAt(52);
            m_n8 = (GComponent)GetChildAt(53);
            m_n54 = (GTextField)GetChildAt(54);
        }

        protected override void OnInit()
        {
            // These listeners pair with the removals in Dispose; RefreshTrainMercenaryInfo
            // supplies the role id that loads `_roleInfo`.
            EventDispatcher.AddEventListener<int>(Events.UIEvents.Mercenary.RefreshTrainMercenaryInfo, RefreshLeftInfo);

            // Training replies and save confirmations arrive later through these events, after
            // TryTrain and SaveTrain have sent their packets.
            EventDispatcher.AddEventListener<HPRoleBaptizeRet>(Events.MercenaryEvents.TryTrainResult, OnRecTryTrainResult);
            EventDispatcher.AddEventListener(Events.MercenaryEvents.SaveTrain, OnRecSaveTrain);

            Center();

            m_n66.onClick.Add(OnCloseTrainUIBtn);
            m_n5.onClick.Add(OnNormalTrainBtn);
            m_n6.onClick.Add(OnSeniorTrainBtn);
            m_n7.onClick.Add(OnPlatinumTrain);
            m_n8.onClick.Add(OnExtremeTrain);

            m_n68.onClick.Add(OnSaveTrainBtn);
            m_n69.onClick.Add(OnCancelBtn);

            // Start in controller state 0 with empty result fields, the same state that OnShown
            // restores.
            m_c1.SetSelectedIndex(0);
            ResetRightInfo();

            m_n4.text = common.getLanguageString("@MercenaryCulture");
            m_n31.text = common.getLanguageString("@Occupation4");
            m_n32.text = common.getLanguageString("@MainAttibute");
            m_n33.text = common.getLanguageString("@CurrentAttribute");
            m_n34.text = common.getLanguageString("@AfterAttribute");

            // One builder is reused for all the captions, and setting Length to 0 empties it
            // between labels; `m_n35`–`m_n39` and `m_n43`–`m_n46` receive the same four texts.
            StringBuilder sb = new StringBuilder();

            sb.Append(common.getLanguageString("@Strength"));
            sb.Append(":");
            m_n35.text = sb.ToString();
            sb.Length = 0;

            sb.Append(common.getLanguageString("@Dexterity"));
            sb.Append(":");
            m_n37.text = sb.ToString();
            sb.Length = 0;

            sb.Append(common.getLanguageString("@Intelligence"));
            sb.Append(":");
            m_n38.text = sb.ToString();
            sb.Length = 0;

            sb.Append(common.getLanguageString("@Stamina"));
            sb.Append(":");
            m_n39.text = sb.ToString();
            sb.Length = 0;

            sb.Append(common.getLanguageString("@Strength"));
            sb.Append(":");
            m_n43.text = sb.ToString();
            sb.Length = 0;

            sb.Append(common.getLanguageString("@Dexterity"));
            sb.Append(":");
            m_n44.text = sb.ToString();
            sb.Length = 0;

            sb.Append(common.getLanguageString("@Intelligence"));
            sb.Append(":");
            m_n45.text = sb.ToString();
            sb.Length = 0;

            sb.Append(common.getLanguageString("@Stamina"));
            sb.Append(":");
            m_n46.text = sb.ToString();
            sb.Length = 0;

            m_n51.text = common.getLanguageString("@VipTrain0");
            m_n52.text = common.getLanguageString("@VipTrain1");
            m_n53.text = common.getLanguageString("@VipTrain2");
            m_n54.text = common.getLanguageString("@VipTrain3");

            m_n71.text = common.getLanguageString("@Save");
            m_n73.text = common.getLanguageString("@Cancel");
        }

        public override void Dispose()
        {
            base.Dispose();

            // Removes exactly the handlers added in OnInit, so the dispatcher and the buttons no
            // longer call into this window.
            EventDispatcher.RemoveEventListener<int>(Events.UIEvents.Mercenary.RefreshTrainMercenaryInfo, RefreshLeftInfo);
            EventDispatcher.RemoveEventListener<HPRoleBaptizeRet>(Events.MercenaryEvents.TryTrainResult, OnRecTryTrainResult);
            EventDispatcher.RemoveEventListener(Events.MercenaryEvents.SaveTrain, OnRecSaveTrain);

            m_n66.onClick.Remove(OnCloseTrainUIBtn);
            m_n5.onClick.Remove(OnNormalTrainBtn);
            m_n6.onClick.Remove(OnSeniorTrainBtn);
            m_n7.onClick.Remove(OnPlatinumTrain);
            m_n8.onClick.Remove(OnExtremeTrain);

            m_n68.onClick.Remove(OnSaveTrainBtn);
            m_n69.onClick.Remove(OnCancelBtn);
        }

        protected override void OnShown()
        {
            base.OnShown();
            // Each time the window appears, any unsaved result from an earlier showing is
            // discarded.
            ResetRightInfo();
            m_c1.SetSelectedIndex(0);
        }

        public void RefreshLeftInfo(int roleID)
        {
            // `roleID` must name a role the server data knows, since every following line
            // dereferences the result.
            _roleInfo = ServerDataManager.instance.getRoleInfoById(roleID);

            m_n76.url = RoleData.GetSmallRoundFaceIconUrlbyRoleId(_roleInfo.ItemId);

            StringBuilder sb = new StringBuilder();
            sb.Append(common.getLanguageString("@XLevel", _roleInfo.Level));
            sb.Append(" ");
            sb.Append(_roleInfo.Name);
            m_n30.text = sb.ToString();
            sb.Length = 0;

            // The profession text key is 100000 plus Prof; for example, Prof 3 reads key 100003.
            m_n74.text = FreeTypeData.GetContent(100000 + _roleInfo.Prof);
            int t;
            // The offset depends on ItemId: ItemId 12 reads key 19 (12 + 7), while ItemId 4 reads
            // key 14 (4 + 10).
            if(_roleInfo.ItemId >= 10)
            {
                t = 7;
            }
            else
            {
                t = 10;
            }
            m_n75.text = FreeTypeData.GetContent(_roleInfo.ItemId + t);

            // These are the current base values; SetTrainResText later compares result values
            // against the same GetRoleBaseAttr values.
            m_n62.text = ServerDataManager.instance.GetRoleBaseAttr(_roleInfo, attr.STRENGHT).ToString();
            m_n63.text = ServerDataManager.instance.GetRoleBaseAttr(_roleInfo, attr.AGILITY).ToString();
            m_n64.text = ServerDataManager.instance.GetRoleBaseAttr(_roleInfo, attr.INTELLECT).ToString();
            m_n65.text = ServerDataManager.instance.GetRoleBaseAttr(_roleInfo, attr.STAMINA).ToString();

            sb.Length = 0;
            // The normal training cost scales with level: a Common entry of 100 at level 5 shows
            // 500. OnNormalTrainBtn computes the same product for its check.
            sb.Append(GameConfig.Cost_RoleTrain["Common"] * _roleInfo.Level);
            sb.Append(common.getLanguageString("@Coin"));
            m_n12.text = sb.ToString();

            sb.Length = 0;
            // Gold tier costs are flat: GoldNormal, GoldMedium and GoldSenior are the prices
            // checked by the Senior, Platinum and Extreme buttons respectively.
            sb.Append(common.getLanguageString("@GemCompoundCoinCost", GameConfig.Cost_RoleTrain["GoldNormal"]));
            m_n18.text = sb.ToString();

            sb.Length = 0;
            sb.Append(common.getLanguageString("@GemCompoundCoinCost", GameConfig.Cost_RoleTrain["GoldMedium"]));
            m_n14.text = sb.ToString();

            sb.Length = 0;
            sb.Append(common.getLanguageString("@GemCompoundCoinCost", GameConfig.Cost_RoleTrain["GoldSenior"]));
            m_n20.text = sb.ToString();

            sb.Length = 0;
        }

        public void RefreshRightInfo(HPRoleBaptizeRet msg)
        {
            // The reply lists values in the order STRENGHT, AGILITY, INTELLECT, STAMINA. With
            // fewer than four, the previous result text stays and only an error is logged.
            if(msg.Values.Count >= 4)
            {
                SetTrainResText(attr.STRENGHT, m_n58, msg.Values[0]);
                SetTrainResText(attr.AGILITY, m_n59, msg.Values[1]);
                SetTrainResText(attr.INTELLECT, m_n60, msg.Values[2]);
                SetTrainResText(attr.STAMINA, m_n61, msg.Values[3]);
            }
            else
            {
                LoggerHelper.Error("Train Mercenary error");
            }
        }

        private void ResetRightInfo()
        {
            m_n58.text = string.Empty;
            m_n59.text = string.Empty;
            m_n60.text = string.Empty;
            m_n61.text = string.Empty;
        }

        /// <summary>
        /// Formats one result value with its change from the role's current base value inside a
        /// color tag. A gain is green with a plus sign, a loss is red, and no change is white.
        /// </summary>
        private void SetTrainResText(attr type, GTextField gText, int value)
        {
            StringBuilder sb = new StringBuilder();
            int offset = value - ServerDataManager.instance.GetRoleBaseAttr(_roleInfo, type);
            string color = string.Empty;
            string symbol = string.Empty;

            if (offset > 0)
            {
                color = "00ff00";
                symbol = "+";
            }
            else if (offset < 0)
            {
                color = "ff0000";
            }
            else
            {
                color = "ffffff";
                symbol = string.Empty;
            }

            // Value 25 against base 20 gives `[color=#00ff00]25(+5)[/color]`; value 18 against
            // base 20 gives `[color=#ff0000]18(-2)[/color]`, with the minus sign coming from the
            // negative offset itself.
            sb.Append("[color=#");
            sb.Append(color);
            sb.Append("]");
            sb.Append(value);
            sb.Append("(");
            sb.Append(symbol);
            sb.Append(offset);
            sb.Append(")");
            sb.Append("[/color]");

            gText.text = sb.ToString();
        }

        private void TryTrain(TrainType trainType)
        {
            // No training request is sent between SaveTrain and the confirming save event.
            if(_isSaving)
            {
                return;
            }

            HPRoleBaptize send = new HPRoleBaptize();
            send.RoleId = _roleInfo.RoleId;
            // The TrainType is sent as its underlying integer value.
            send.Type = (int)trainType;

            ServerProxy.Instance.SendPakcet(send);
        }

        private void SaveTrain()
        {
            // Set before sending, so that TryTrain refuses new requests until OnRecSaveTrain
            // clears it.
            _isSaving = true;

            HPRoleAttrReplace send = new HPRoleAttrReplace();
            send.RoleId = _roleInfo.RoleId;

            ServerProxy.Instance.SendPakcet(send);
        }

        public void OnGoldTrain(int gold, TrainType trainType)
        {
            // Gold tiers reach this method after their VIP check; on success only the request is
            // sent, and no gold is deducted here.
            if(ServerDataManager.instance.mUserPlayerInfo.Gold > gold)
            {
                // The flag is set before the request so that OnRecTryTrainResult saves the reply
                // automatically.
                if(trainType == TrainType.Extreme)
                {
                    isExtremeTrain = true;
                }

                TryTrain(trainType);
            }
            else
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@GoldNotEnough"));
            }
        }

        private void OnRecTryTrainResult(HPRoleBaptizeRet msg)
        {
            RefreshRightInfo(msg);

            // Extreme results are saved straight away; other tiers wait in state 1 for Save or
            // Cancel.
            if(isExtremeTrain)
            {
                SaveTrain();
            }
            else
            {
                m_c1.SetSelectedIndex(1);
            }
        }

        private void OnRecSaveTrain()
        {
            _isSaving = false;

            // Reloads the role so the left side shows the saved attributes, which also become the
            // base for later result comparisons.
            RefreshLeftInfo(_roleInfo.RoleId);
            // After an Extreme save the result text stays visible; for other tiers it is cleared.
            if(!isExtremeTrain)
            {
                ResetRightInfo();
            }
            
            m_c1.SetSelectedIndex(0);
            // Cleared last, after it has decided above whether to clear the result text.
            isExtremeTrain = false;
        }

        private int GetVipLevel(int typeID)
        {
            // Returns the first index whose row's mercenaryMaxFoster equals `typeID`, and callers
            // use that index as the required VIP level; for example, with values 0, 0, 1, 2,
            // `typeID` 1 gives 2. With no match it returns -1, so the caller's check passes for
            // any VipLevel of -1 or more.
            for (int i = 0; i < GameData<VipPrivilegeData>.dataMap.Count; i++)
            {
                if(GameData<VipPrivilegeData>.dataMap[i].mercenaryMaxFoster == typeID) return i;
            }
            return -1;
        }

        /// <summary>
        /// 点击普通修炼按钮
        /// </summary>
        public void OnNormalTrainBtn()
        {
            // The coin cost is Common times level, the same figure that RefreshLeftInfo displays.
            int coin = GameConfig.Cost_RoleTrain["Common"] * _roleInfo.Level;

            if(ServerDataManager.instance.mUserPlayerInfo.Coin > coin)
            {
                TryTrain(TrainType.Normal);
            }
            else
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@CoinNotEnough"));
            }
        }

        /// <summary>
        /// 点击保存取消按钮
        /// </summary>
        private void OnCancelBtn()
        {
            // Discards the shown result without sending anything to the server and returns to
            // state 0.
            ResetRightInfo();
            m_c1.SetSelectedIndex(0);
        }

        /// <summary>
        /// 点击保存属性按钮
        /// </summary>
        private void OnSaveTrainBtn()
        {
            // Commits the last training result; the window updates only when the save event
            // arrives.
            SaveTrain();
        }

        /// <summary>
        /// 点击高级修炼按钮
        /// </summary>
        public void OnSeniorTrainBtn()
        {
            // Tier ids 1, 2 and 3 (Senior, Platinum and Extreme) are matched against
            // mercenaryMaxFoster in GetVipLevel.
            int vipLevel = GetVipLevel(1);
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < vipLevel)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TranVipLimit", vipLevel, common.getLanguageString("@VipTrain1")));
            }
            else
            {
                OnGoldTrain(GameConfig.Cost_RoleTrain["GoldNormal"], TrainType.Senior);
            }
        }

        /// <summary>
        /// 点击白金修炼按钮
        /// </summary>
        public void OnPlatinumTrain()
        {
            int vipLevel = GetVipLevel(2);
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < vipLevel)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TranVipLimit", vipLevel,common.getLanguageString("@VipTrain2")));
            }
            else
            {
                OnGoldTrain(GameConfig.Cost_RoleTrain["GoldMedium"], TrainType.Platinum);
            }
        }

        /// <summary>
        /// 点击至尊修炼按钮
        /// </summary>
        public void OnExtremeTrain()
        {
            int vipLevel = GetVipLevel(3);
            if (ServerDataManager.instance.mUserPlayerInfo.VipLevel < vipLevel)
            {
                UIManager.Instance.ShowFixText(common.getLanguageString("@TranVipLimit", vipLevel, common.getLanguageString("@VipTrain3")));
            }
            else
            {
                OnGoldTrain(GameConfig.Cost_RoleTrain["GoldSenior"], TrainType.Extreme);
            }
        }

        /// <summary>
        /// 点击界面上的关闭按钮
        /// </summary>
        public void OnCloseTrainUIBtn()
        {
            UIManager.Instance.CloseWindow("UI_wujiangpeiyang");
        }
    }
}
