/*
 * Holds the server's camp war messages in one shared instance and sends the player to the right
 * camp war window. EnterPageByState reads CampWarStateSyncS.MainInfo, so that message must have
 * been stored first.
 */
using FairyGUI;
using Welrovo.Game;
using Welrovo.GameData;
using ProtoFiles;
using System;
using System.Collections.Generic;

public class CampWarManager
{
    public static readonly CampWarManager instance = new CampWarManager();

    public HPCampWarInfoSyncS CampWarInfoSyncS { get; set; }
    public HPLastCampWarRankInfoSyncS LastCampWarRankInfo { get; set; }
    public HPCampWarStateSyncS CampWarStateSyncS { get; set; }
    public HPEnterBattleFieldRet EnterBattleFieldInfo { get; set; }

    private List<int> _campReportList { get; set; }

    private int _curCampFightInfo { get; set; }

    private bool _showAllReport { get; set; }

    private int _lastCampWarInfo { get; set; }

    public void EnterPageByState()
    {
        UIPackage.AddPackage("UI/yanwuchang/yanwuchang");
        int roleFight = ServerDataManager.instance.mUserRoleInfo.Fight;
        // Below the opening fight value from PvpConfigData entry 5, only a notice is shown and no
        // window opens.
        if (roleFight < PvpConfigData.dataMap[5].openFightCap)
        {
            UI.UIManager.Instance.ShowFixText(common.getLanguageString("@CampWarLimitFightValue"));
            return;
        }

        // A negative IsJoin shows the @CommingSoon notice; 1 opens UI_BeiZhanJieMian_win, and any
        // other value opens UI_chibiAozhan_win.
        if (CampWarStateSyncS.MainInfo.IsJoin < 0)
        {
            UI.UIManager.Instance.ShowFixText("@CommingSoon");
            return;
        }
        if(CampWarStateSyncS.MainInfo.IsJoin == 1)
        {
            UI.UIManager.Instance.OpenWindow("UI_BeiZhanJieMian_win");
        }
        else
        {
            UI.UIManager.Instance.OpenWindow("UI_chibiAozhan_win");
        }
    }

    public MultiKillRankInfo GetKillRankInfoByRank(int rank)
    {
        // Rank is a zero-based index; an index at or past Count returns null.
        if (rank < CampWarInfoSyncS.RankInfo.Count)
        {
            return CampWarInfoSyncS.RankInfo[rank];
        }
        return null;
    }
}
