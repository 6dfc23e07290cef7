/*
 * Static entry points that UI code calls to fill icon components and open windows. The Show*
 * methods pick the concrete icon component type at runtime and pass it config data, a server item,
 * or an equipment record. Window openers pass context in one of two ways. Some store it in a
 * static field before opening, and the window reads it later. Others raise an event from the
 * OpenWindow callback, so the handler runs once the window exists. A few methods only send a
 * request packet to the server.
 */
using System;
using System.Collections.Generic;
using FairyGUI;
using Welrovo.Util;
using Welrovo.GameData;
using Welrovo.Game;
using ProtoFiles;
using UI;
using UI.CommonUI;
using Assets.Scripts.GameLogic;

public class PageManager
{
    /// <summary>
    /// Set by ShowItemDetailInfo just before the detail window opens; that window reads it from
    /// here.
    /// </summary>
    public static ItemInfo sToShowItemInfo;
    public static int sToShowGemID;
    public static HPSeeOtherPlayerInfoRet otherPlayerInfo;
    public static HPSeeMercenaryInfoRet otherMercenaryInfo;
    public static RoleEquip otherRoleEquip;
    public static bool viewMercenaryInfo;

    /// <summary>
    /// Role whose stats page is shown; -1 stands for the whole team, as ShowRoleProperyPage
    /// documents.
    /// </summary>
    public static int RoleProperyID = -1;

    /// <summary>
    /// Maps three fixed page names to red-dot types; any other name is ignored.
    /// </summary>
    public static void showRedNotice(string name, bool isShow)
    {
        if (name == "Equipment")
        {
            RedPointMgr.SetRedIcon(RedType.juese, isShow);
        }
        else if (name == "Mercenary")
        {
            RedPointMgr.SetRedIcon(RedType.wujiang, isShow);
        }
        else if (name == "Skill")
        {
            RedPointMgr.SetRedIcon(RedType.jineng, isShow);
        }
    }

    public static void ShowGoods(GComponent obj, int goodID)
    {
        // Uses the quantity the player holds, or 0 when the item is not in the bag.
        var item = UserItemManager.getUserItemByItemId(goodID);

        ShowGoods(obj, goodID, item == null ? 0 : item.Count);
    }

    /// <summary>
    /// Checks the three config tables in a fixed order: item, then equipment, then player property.
    /// An id found in more than one table is shown as the first match. count is used by the item
    /// and property paths only; needTip and isInBag affect item or equipment display as passed.
    /// </summary>
    public static void ShowGoods(GComponent obj, int goodID, int count, bool needTip = false , bool isInBag = true)
    {
        EquipData eqdata = EquipManager.getEquipCfgById(goodID);
        ItemData data = ItemManager.getItemCfgById(goodID);
        UserPropertyData pdata = UserPropertyData.getItemCfgById(goodID);

        if (data != null)
        {
            ShowItem(obj, data, count, needTip);
            return;
        }
        else if (eqdata != null)
        {
            ShowEquip(obj, eqdata, needTip , isInBag);
            return;
        }
        else if (pdata != null)
        {
            ShowUserProperty(obj, pdata, count);
            return;
        }
        LoggerHelper.Error("ShowGoods 找不到 goodID:" + goodID);
    }

    static void ShowUserProperty(GComponent gComponent, UserPropertyData propertyData, int count)
    {
        if (propertyData == null)
        {
            LoggerHelper.Error("ShowEquip itemInfo 为空");
        }
        // Only the two plain icon frame types support property display; the clickable frame is not
        // handled here.
        if (gComponent is UI_TuBiaoKuang1)
        {
            UI_TuBiaoKuang1 ui_goods = (gComponent as UI_TuBiaoKuang1);
            ui_goods.Init(propertyData, count);
        }
        else if (gComponent is UI_TuBiaoKuang2)
        {
            UI_TuBiaoKuang2 ui_goods = (gComponent as UI_TuBiaoKuang2);
            ui_goods.Init(propertyData, count);
        }
        else
        {
            LoggerHelper.Error("ShowGoodsItem  传入的对象 类型错误");
        }
    }

    /// <summary>
    /// Loads the help text lines for the named file and shows them through the list overload.
    /// </summary>
    public static void ShowHelpWindow(string fileName,bool isNotice = false)
    {
        ShowHelpWindow(HelpManager.GetHelpContent(fileName),isNotice);
    }

    /// <summary>
    /// The content travels in the BangZhuList via the event raised after the help window opens.
    /// </summary>
    public static void ShowHelpWindow(List<string> bufferList, bool isNotice = false)
    {
        BangZhuList list = new BangZhuList();
        list.BufferList = bufferList;

        UIManager.Instance.OpenWindow("UI_bangzhu", WindowType.CenterScreenWindow, () =>
        {
            EventDispatcher.TriggerEvent(Events.ArenaEvents.BangZuHelper,list, isNotice);
        });
    }

    /// <summary>
    /// 显示物品（包括物品，装备，货币）， 跟服务器数据交互的数据设为null 即可
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="itemInfo"></param>
    /// <param name="count"></param>
    public static void ShowItem(GComponent obj, ItemData itemInfo, int count, bool needTip = false)
    {
        if (itemInfo == null)
        {
            LoggerHelper.Error("ShowEquip itemInfo 为空");
        }
        if (obj is UI_TuBiaoKuang1)
        {
            UI_TuBiaoKuang1 ui_goods = (obj as UI_TuBiaoKuang1);
            ui_goods.Init(itemInfo, count, needTip);
        }
        else if (obj is UI_TuBiaoKuang2)
        {
            UI_TuBiaoKuang2 ui_goods = (obj as UI_TuBiaoKuang2);
            ui_goods.Init(itemInfo, count,false, needTip);
        }
        else if (obj is UI_KeDianJiTuBiaoKuang)
        {
            UI_KeDianJiTuBiaoKuang ui_goods = (obj as UI_KeDianJiTuBiaoKuang);
            ui_goods.Init(itemInfo, count, false);
        }
        else
        {
            LoggerHelper.Error("ShowGoodsItem  传入的对象 类型错误");
        }
    }

    /// <summary>
    /// 依据已获得物品信息显示物品，包括物品，装备，货币
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="itemInfo"></param>
    public static void ShowItem(GComponent obj, ItemInfo itemInfo)
    {
        if (itemInfo == null)
        {
            LoggerHelper.Error("ShowItem itemInfo 为空");
        }
        if (obj is UI_TuBiaoKuang1)
        {
            UI_TuBiaoKuang1 ui_goods = (obj as UI_TuBiaoKuang1);
            ui_goods.Init(itemInfo);
        }
        else if (obj is UI_TuBiaoKuang2)
        {
            UI_TuBiaoKuang2 ui_goods = (obj as UI_TuBiaoKuang2);
            ui_goods.Init(itemInfo);
        }
        else if (obj is UI_KeDianJiTuBiaoKuang)
        {
            UI_KeDianJiTuBiaoKuang ui_goods = (obj as UI_KeDianJiTuBiaoKuang);
            ui_goods.Init(itemInfo);
        }
        else
        {
            LoggerHelper.Error("ShowGoodsItem  传入的对象 类型错误");
        }
    }

    /// <summary>
    /// Resolves a server-side equipment instance by its unique id; count reaches only the second
    /// frame type.
    /// </summary>
    public static void ShowEquip(GComponent obj, long id, int count = 0)
    {
        EquipInfo info = ServerDataManager.instance.getEquipInfoById(id);
        if (info == null)
        {
            LoggerHelper.Error("ShowEquip 找不到 装备ID:" + id);
            return;
        }
        if (obj is UI_TuBiaoKuang1)
        {
            UI_TuBiaoKuang1 ui_goods = (obj as UI_TuBiaoKuang1);
            ui_goods.Init(info);
        }
        else if (obj is UI_TuBiaoKuang2)
        {
            UI_TuBiaoKuang2 ui_goods = (obj as UI_TuBiaoKuang2);
            ui_goods.Init(info, count);
        }
        else
        {
            LoggerHelper.Error("ShowEquip  传入的对象 类型错误");
        }
    }

    /// <summary>
    /// Shows an equipment record that is already resolved, such as one taken from a role's
    /// equipment list.
    /// </summary>
    public static void ShowEquip(GComponent obj, RoleEquip equip)
    {
        if (equip == null)
        {
            LoggerHelper.Error("ShowEquip 找不到 装备信息  equip = null:");
            return;
        }
        if (obj is UI_TuBiaoKuang1)
        {
            UI_TuBiaoKuang1 ui_goods = (obj as UI_TuBiaoKuang1);
            ui_goods.Init(equip);
        }
        else if (obj is UI_TuBiaoKuang2)
        {
            UI_TuBiaoKuang2 ui_goods = (obj as UI_TuBiaoKuang2);
            ui_goods.Init(equip);
        }
        else
        {
            LoggerHelper.Error("ShowGoodsItem  传入的对象 类型错误");
        }
    }

    /// <summary>
    /// Shows equipment from config data alone, which ShowGoods uses when the id belongs to the
    /// equipment table.
    /// </summary>
    public static void ShowEquip(GComponent obj, EquipData equipData, bool needTip = false, bool isInBag = true)
    {
        if (equipData == null)
        {
            LoggerHelper.Error("ShowEquip 找不到 装备信息  equip = null:");
            return;
        }
        if (obj is UI_TuBiaoKuang1)
        {
            UI_TuBiaoKuang1 ui_goods = (obj as UI_TuBiaoKuang1);
            ui_goods.Init(equipData, needTip,isInBag);
        }
        else if (obj is UI_TuBiaoKuang2)
        {
            UI_TuBiaoKuang2 ui_goods = (obj as UI_TuBiaoKuang2);
            ui_goods.Init(equipData, needTip,isInBag);
        }
        else
        {
            LoggerHelper.Error("ShowGoodsItem  传入的对象 类型错误");
        }
    }

    /// <summary>
    /// 显示游戏人物数据页面
    /// </summary>
    /// <param name="RoleId">该角色，-1为整副队伍</param>
    public static void ShowRoleProperyPage(int RoleId)
    {
        // The id must be stored before the window is shown, because the page reads RoleProperyID
        // when it builds itself.
        RoleProperyID = RoleId;

        UIManager.Instance.PopWindow("UI_zhuangbei2");
    }

    /// <summary>
    /// 显示物品详情
    /// </summary>
    /// <param name="info"></param>
    public static void ShowItemDetailInfo(ItemInfo info)
    {
        sToShowItemInfo = info;
        UIManager.Instance.OpenWindow("UI_WuPinXiangQing_win", WindowType.CenterScreenWindow);
    }

    /// <summary>
    /// 显示宝石升级页面
    /// </summary>
    /// <param name="id"></param>
    public static void ShowGemUpdateInfo(int id)
    {
        // Stored for the gem upgrade window, which reads it after opening.
        sToShowGemID = id;
        UIManager.Instance.OpenWindow("UI_BaoShiShengJi_win", WindowType.CenterScreenWindow);
    }

    /// <summary>
    /// 查看对方玩家信息
    /// </summary>
    /// <param name="PlayerId"></param>
    public static void ShowOtherPlayerInfo(int PlayerId)
    {
        HPSeeOtherPlayerInfo msg = new HPSeeOtherPlayerInfo();
        msg.PlayerId = PlayerId;
        ServerProxy.Instance.SendPakcet(msg);
    }

    /// <summary>
    /// 查看其他玩家的佣兵信息
    /// </summary>
    /// <param name="playerId"></param>
    /// <param name="merId"></param>
    public static void ShowOtherMercenaryInfo(int playerId, int merId)
    {
        HPSeeMercenaryInfo msg = new HPSeeMercenaryInfo();
        msg.MercenaryId = merId;
        msg.PlayerId = playerId;
        ServerProxy.Instance.SendPakcet(msg);
    }

    /// <summary>
    /// 查看战斗
    /// </summary>
    /// <param name="battleData"></param>
    /// <param name="name1"></param>
    /// <param name="name2"></param>
    public static void ViewBattle(BattleInfo battleData, string name1 = "", string name2 = "", string addi1 = "", string addi2 = "")
    {
        // The battle data is stored before the Init event is raised, so Init handlers can read it
        // along with the two names and extra texts.
        UIManager.Instance.OpenWindow("UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win", UI.WindowType.CenterScreenWindow, () =>
        {
            GameLogic.ViewBattleFightHelper.Instance.SetBattleData(battleData);
            EventDispatcher.TriggerEvent<string, string, string, string>(Events.UIEvents.ViewBattle.Init, name1, name2, addi1, addi2);
        });
    }

    /// <summary>
    /// 查看战盟
    /// </summary>
    /// <param name="guildID"></param>
    public static void ViewTeamDetail(int guildID)
    {
        // Guild id 0 is refused and logged; any other id is passed on through the team-detail
        // request event.
        if (guildID == 0)
        {
            LoggerHelper.Error("the guild you wana check which guildID is 0");
            return;
        }
        EventDispatcher.TriggerEvent<int>(Events.GuildEvents.GuildBattle.ReqTeamDetail, guildID);
    }

    /// <summary>
    /// 查看对手战盟
    /// </summary>
    public static void ViewOppnentInfo()
    {
        // Without an alliance the player only gets a message. Otherwise the opponent is read from
        // the rank list during the prepare phase and from the fight list in any other phase.
        if (GuildDataManager.Instance.MyAllianceInfo == null || !GuildDataManager.Instance.MyAllianceInfo.HasAlliance)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@NoAlliance"));
            return;
        }

        if (ABManager.Instance.BattleState == AllianceBattleState.PREPARE)
        {
            if (ABManager.Instance.RankList != null && ABManager.Instance.RankList.EstimateAllianceItemInfo!=null)
            {
                ViewTeamDetail(ABManager.Instance.RankList.EstimateAllianceItemInfo.Id);
            }
            else
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ABNoEstimateAlliance"));
            }
        }
        else
        {
            if (ABManager.Instance.FightList != null && ABManager.Instance.FightList.EstimateAllianceItemInfo != null)
            {
                ViewTeamDetail(ABManager.Instance.FightList.EstimateAllianceItemInfo.Id);
            }
            else
            {
                UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ABNoEstimateAlliance"));
            }
        }
    }

    /// <summary>
    /// 发动查看战斗列表
    /// </summary>
    /// <param name="guildId">未指定参数时，查看的是自己Alliance的战斗信息</param>
    public static void ViewBattleList(int guildId = -1,bool isLast = false)
    {
        // While the alliance battle is still preparing, only the previous battle's list (isLast)
        // may be opened.
        if (!isLast && ABManager.Instance.BattleState == AllianceBattleState.PREPARE)
        {
            UIManager.Instance.ShowConfirmWin(common.getLanguageString("@ABFightNoStart"));
            return;
        }

        UIManager.Instance.OpenWindow("UI_ZhanBaoLieBiao_win", UI.WindowType.CenterScreenWindow, () =>
        {
            EventDispatcher.TriggerEvent<int, bool>(Events.UIEvents.Guild.RefreshBattleList, guildId, isLast);
        });
    }

    /// <summary>
    /// 催出选择装备页面
    /// </summary>
    /// <param name="roleID"></param>
    /// <param name="currentEquipId"></param>
    /// <param name="callback"></param>
    public static void ShowSelectPage(int roleID, long currentEquipId, SelectType selectType, EquipFilterType equipFliterType, Action<long> callback)
    {
        // The selection state is reset before the new context is written, so values from a
        // previous selection do not carry over.
        PageInfo.roleId = roleID;
        PageInfo.currentEquipId = currentEquipId;
        PageInfo.selectedEquipId = 0;
        PageInfo.selectedIds.Clear();

        PageInfo.selectType = selectType;
        PageInfo.filterType = equipFliterType;
        PageInfo.callback = callback;

        // The target slot comes from the currently worn item; when no equipment with that id is
        // found, -1 means no slot restriction is set here.
        EquipInfo info = ServerDataManager.instance.getEquipInfoById(PageInfo.currentEquipId);
        if (info != null)
        {
            PageInfo.targetPart = EquipManager.getPartById(info.EquipId);
        }
        else
        {
            PageInfo.targetPart = -1;
        }

        UIManager.Instance.OpenWindow("UI_ZhuangBeiGengHuan", UI.WindowType.CenterScreenWindow, () => 
        {
            EventDispatcher.TriggerEvent<bool>(Events.UIEvents.Suit.RefreshSuits, false);
        });
    }

    /// <summary>
    /// 打开押注页面
    /// </summary>
    /// <param name="id"></param>
    public static void ViewBetPage(int id,bool isLast)
    {
        // A round of 0 is the not-found signal, and the bet window is not opened in that case.
        int round = ABManager.Instance.GetAFUnitRoundById(id,isLast);
        if (round == 0)
        {
            LoggerHelper.Error("AFUnit ID " + id + " not found");
            return;
        }

        UIManager.Instance.OpenWindow("UI_TouZi_win", UI.WindowType.CenterScreenWindow, () => 
        {
            EventDispatcher.TriggerEvent<int, int, bool>(Events.UIEvents.Guild.RefreshInvestment, id,round,isLast);
        });
    }
}
