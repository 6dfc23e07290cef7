/// <summary>
/// Lists window classes as a fixed array of System.Type, grouped by namespace, with one assignment
/// per slot. It holds no state, and each call builds and returns a new array.
/// </summary>
public class WindowExInfo
{
    /// <summary>
    /// A new array is built on each call, so a caller may change the result without affecting later
    /// calls; every slot from 0 to 143 is assigned, so none is null.
    /// </summary>
    public static System.Type[] getWindowExList()
    {
		// The size must match the number of assignments below: adding a window means raising 144
		// and assigning the new last index, otherwise the extra assignment throws
		// IndexOutOfRangeException, and a larger size with no matching assignment leaves null
		// entries at the end.
		var ret = new System.Type[144];
		// The code here gives no meaning to the index order; consecutive entries share a
		// namespace, starting with the activity windows.
		ret[0] = typeof(UI.Activity.UI_Activity_win);
		ret[1] = typeof(UI.Activity_expeditionMatColl.UI_GongXianPaiXing_win);
		ret[2] = typeof(UI.Activity_expeditionMatColl.UI_JuanXianWuZi_win);
		ret[3] = typeof(UI.Activity_gemCompound.UI_BaoShiXuanZeJieMian_win);
		ret[4] = typeof(UI.Activity_mammonGift.UI_YuanBaoDanChu);
		ret[5] = typeof(UI.Activity_RoulettePage.UI_JiFenShangCheng_win);
		ret[6] = typeof(UI.Activity_RoulettePage.UI_RoulettePage_win);
		ret[7] = typeof(UI.Activity_timeLimitPurchasing.UI_LiBaoWuPin_win);
		ret[8] = typeof(UI.Activity_treasureRaider.UI_QiYuBaoXiangJiangLi_win);
		ret[9] = typeof(UI.Activity_treasureRaider.UI_XunBaoJiangLi_win);
		ret[10] = typeof(UI.Activity_zhongqiu.UI_DaoJuXuanZe);
		// The help window and the gem upgrade window defined in this document are registered here,
		// next to the other backpack windows.
		ret[11] = typeof(UI.bangzhu.UI_bangzhu);
		ret[12] = typeof(UI.beibao.UI_BaoShiShengJi_win);
		// Entries do not all follow the _win suffix (for example UI_beibao, UI_haoyou and
		// UI_zhuye_win), and nothing here depends on the suffix.
		ret[13] = typeof(UI.beibao.UI_beibao);
		ret[14] = typeof(UI.beibao.UI_WuPinXiangQing_win);
		ret[15] = typeof(UI.beibao.UI_yijianmaichu);
		ret[16] = typeof(UI.bingfa.UI_bingfa_win);
		ret[17] = typeof(UI.chengjiu.UI_ChengJiu_win);
		ret[18] = typeof(UI.chengjiu.UI_LingQuJiangLi_win);
		ret[19] = typeof(UI.chengzhangzhilu.UI_chengzhangzhilu);
		ret[20] = typeof(UI.chibiaozhan.UI_BeiZhanJieMian_win);
		ret[21] = typeof(UI.chibiaozhan.UI_chibiAozhan_win);
		ret[22] = typeof(UI.chibiaozhan.UI_GeRenTongJiJieMian_win);
		ret[23] = typeof(UI.chibiaozhan.UI_ZuoRiPaiXing_win);
		ret[24] = typeof(UI.daxinzhanchang.UI_jiliuguFight_win);
		ret[25] = typeof(UI.daxinzhanchang.UI_jiliugu_win);
		ret[26] = typeof(UI.daxinzhanchang.UI_personalBattleInfo);
		ret[27] = typeof(UI.daxinzhanchang.UI_yesterdayRank);
		ret[28] = typeof(UI.dengluzhuce.UI_dengluzhuce);
		ret[29] = typeof(UI.dengluzhuce.UI_dengluzhuce2);
		ret[30] = typeof(UI.ditu.UI_bosssaodang_win);
		ret[31] = typeof(UI.ditu.UI_ditu);
		ret[32] = typeof(UI.ditu.UI_kuaisuzhandou_win);
		ret[33] = typeof(UI.ditu_xin.UI_DiTu_win);
		ret[34] = typeof(UI.gerenxinxi.UI_genggaichenghao_win);
		ret[35] = typeof(UI.gerenxinxi.UI_genggaiqianmingmingzi_win);
		ret[36] = typeof(UI.gerenxinxi.UI_gerenxinxi_win);
		ret[37] = typeof(UI.gerenxinxi.UI_guajishezhi_win);
		ret[38] = typeof(UI.gubaoshanzhengba.UI_GuBaoShanZhengBaDuiWu_win);
		ret[39] = typeof(UI.gubaoshanzhengba.UI_GuBaoShanZhengBaMain_win);
		ret[40] = typeof(UI.haoyou.UI_haoyou);
		ret[41] = typeof(UI.haoyou.UI_sousuohaoyou);
		ret[42] = typeof(UI.haoyou.UI_zaixiantuijian);
		ret[43] = typeof(UI.hunshixiangqian.UI_hunshixiangqian_win);
		ret[44] = typeof(UI.hunshixiangqian.UI_hunshixuanze_win);
		ret[45] = typeof(UI.hunshixiangqian.UI_zhuangbeizuankong_win);
		ret[46] = typeof(UI.Huodong.UI_huoDong_win);
		ret[47] = typeof(UI.Info.UI_Confirm_win);
		ret[48] = typeof(UI.Info.UI_ShengJi_win);
		ret[49] = typeof(UI.InitInfo.UI_InitConfirm_win);
		ret[50] = typeof(UI.jineng.UI_jineng1_win);
		ret[51] = typeof(UI.jineng.UI_jineng2_win);
		ret[52] = typeof(UI.jinengshengji.UI_jinengshengji_win);
		ret[53] = typeof(UI.jingcaihuodong.UI_ChongZhi_win);
		ret[54] = typeof(UI.jingcaihuodong.UI_daechongzhi_win);
		ret[55] = typeof(UI.jingcaihuodong.UI_jingcaihuodong_win);
		ret[56] = typeof(UI.jingcaihuodong.UI_VIPFuLi_win);
		ret[57] = typeof(UI.jingcaihuodong.UI_XinShouHuoDong);
		ret[58] = typeof(UI.jingcaihuodong.UI_XinShouHuoDong_win);
		ret[59] = typeof(UI.juntuan.UI_BianJiGongGao_win);
		ret[60] = typeof(UI.juntuan.UI_BossGongXianPaiXing_win);
		ret[61] = typeof(UI.juntuan.UI_ChengYuanCaoZuo_win);
		ret[62] = typeof(UI.juntuan.UI_GongHuiZhengBaDuiWuXinXi_win);
		ret[63] = typeof(UI.juntuan.UI_GongHuiZhengBaSai_win);
		ret[64] = typeof(UI.juntuan.UI_JunTuanChengYuanRenYuan_win);
		ret[65] = typeof(UI.juntuan.UI_JunTuanChengYuan_win);
		ret[66] = typeof(UI.juntuan.UI_JunTuanGuanLi_win);
		ret[67] = typeof(UI.juntuan.UI_JunTuanPaiXingBang_win);
		ret[68] = typeof(UI.juntuan.UI_JunTuanZhengBaJieGuoZhanShi_win);
		ret[69] = typeof(UI.juntuan.UI_JunTuanZhengBaSai2_win);
		ret[70] = typeof(UI.juntuan.UI_JunTuanZhengBaSai_win);
		ret[71] = typeof(UI.juntuan.UI_JunTuan_win);
		ret[72] = typeof(UI.juntuan.UI_KaiQiBOSS_win);
		ret[73] = typeof(UI.juntuan.UI_MemberOperate_win);
		ret[74] = typeof(UI.juntuan.UI_RuTuanTiaoJian_win);
		ret[75] = typeof(UI.juntuan.UI_ShangJieZhanBao_win);
		ret[76] = typeof(UI.juntuan.UI_TouZi_win);
		ret[77] = typeof(UI.juntuan.UI_TuiJianJunTuanLieBiao_win);
		ret[78] = typeof(UI.juntuan.UI_ZhanBaoJieMian_win);
		ret[79] = typeof(UI.juntuan.UI_ZhanBaoLieBiao_win);
		ret[80] = typeof(UI.juntuan.UI_ZhuangBeiXiangQing_win);
		ret[81] = typeof(UI.libao.UI_cdkey_win);
		// Loading, waiting and login screens share this table with the gameplay windows; the array
		// does not distinguish them.
		ret[82] = typeof(UI.libao.UI_LiBao_win);
		ret[83] = typeof(UI.LoadingUI.UI_Loading_win);
		ret[84] = typeof(UI.mercenaryUI.UI_InvestMent_win);
		ret[85] = typeof(UI.mohuaruqin.UI_JiShaPaiXing_win);
		ret[86] = typeof(UI.mohuaruqin.UI_MoHuaRuQin_win);
		ret[87] = typeof(UI.Mount.UI_mount_win);
		ret[88] = typeof(UI.paihangbang.UI_PaiXingBang);
		ret[89] = typeof(UI.shangdian.UI_shangcheng1_win);
		ret[90] = typeof(UI.shenqi.UI_ShenQiChuanChengBoRongHe_win);
		ret[91] = typeof(UI.shenqi.UI_ShenQiChuanCheng_win);
		ret[92] = typeof(UI.shenqi.UI_ShenQiDaZao_win);
		ret[93] = typeof(UI.shenqi.UI_ShenQiRongHe_win);
		ret[94] = typeof(UI.shenqi.UI_ShenQiTunShi_win);
		ret[95] = typeof(UI.taozhuang.UI_TaoZhuangFenJie_win);
		ret[96] = typeof(UI.taozhuang.UI_TaoZhuangJinHua_win);
		ret[97] = typeof(UI.test1.UI_WuPinShuXing);
		ret[98] = typeof(UI.tiaozhanmingjiang.UI_tiaozhanmingjiangfuben_win);
		ret[99] = typeof(UI.tiaozhanmingjiang.UI_tiaozhanmingjiang_win);
		ret[100] = typeof(UI.tiaozhanmingjiang.UI_zhandoushengli_win);
		ret[101] = typeof(UI.tiejiangpu.UI_tiejiangpu);
		ret[102] = typeof(UI.tiejiangpu.UI_tiejiangpu2);
		ret[103] = typeof(UI.tuanzhan.UI_ChaKanXiangQing_win);
		ret[104] = typeof(UI.tuanzhan.UI_ChuangJianFangJian_win);
		ret[105] = typeof(UI.tuanzhan.UI_DuiHuaKuang_win);
		ret[106] = typeof(UI.tuanzhan.UI_FangJianXinXi_win);
		ret[107] = typeof(UI.tuanzhan.UI_FuBenLieBiao_win);
		ret[108] = typeof(UI.tuanzhan.UI_GuYongWanJia_win);
		ret[109] = typeof(UI.tuanzhan.UI_TaoZhuangTuJian_win);
		ret[110] = typeof(UI.tuanzhan.UI_YongQiShangDian_win);
		ret[111] = typeof(UI.tuanzhan.UI_ZuDuiTiaoZhan_win);
		ret[112] = typeof(UI.tuanzhan_a.UI_tuanzhan01_win);
		ret[113] = typeof(UI.tuanzhan_a.UI_tuanzhan02_win);
		ret[114] = typeof(UI.tuanzhan_a.UI_tuanzhan04_win);
		// Type names are used exactly as they are declared, so a rename of any listed class must
		// be repeated here or the file will not compile.
		ret[115] = typeof(UI.tuanzhan_a.UI_tuaqnzhan03_win);
		ret[116] = typeof(UI.waitting.UI_WaitingPage_win);
		ret[117] = typeof(UI.wanjiaxinxi.UI_GeRenXinXi_win);
		ret[118] = typeof(UI.WinLogin.UI_Login_win);
		ret[119] = typeof(UI.WinLogin.UI_Register_win);
		ret[120] = typeof(UI.wujiang.UI_wujiang1_win);
		ret[121] = typeof(UI.wujiangpeiyang.UI_wujiangpeiyang);
		ret[122] = typeof(UI.wujiangshengxing.UI_HeChengBingFa_win);
		ret[123] = typeof(UI.wujiangshengxing.UI_WuJiangShengXing_win);
		ret[124] = typeof(UI.xuanzezhiye.UI_xuanzezhiye);
		ret[125] = typeof(UI.yanwuchang.UI_DaZaoShenQiTiShi_win);
		ret[126] = typeof(UI.yanwuchang.UI_GouMaiCiShuTiShi_win);
		ret[127] = typeof(UI.yanwuchang.UI_jingjijilu_win);
		ret[128] = typeof(UI.yanwuchang.UI_jingji_win);
		ret[129] = typeof(UI.yanwuchang.UI_LiuYanBan_win);
		ret[130] = typeof(UI.yanwuchang.UI_YanWuChangLiaoTian);
		ret[131] = typeof(UI.youjian.UI_youjian);
		ret[132] = typeof(UI.youjian.UI_youjian_zandoushengli);
		ret[133] = typeof(UI.zhanbaojiemian.UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win);
		ret[134] = typeof(UI.zhandou.UI_XiaoXiHeZi_win);
		ret[135] = typeof(UI.zhandou.UI_zhandou_win);
		ret[136] = typeof(UI.zhuangbei.UI_zhuangbei1);
		ret[137] = typeof(UI.zhuangbei.UI_zhuangbei2);
		ret[138] = typeof(UI.zhuangbeigenghuan.UI_ZhuangBeiGengHuan);
		ret[139] = typeof(UI.zhuangbeiqianghua.UI_ZhuangBeiQiangHua);
		ret[140] = typeof(UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing);
		ret[141] = typeof(UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing2);
		ret[142] = typeof(UI.zhuangbeixilian.UI_ZhuangBeiXiLian);
		ret[143] = typeof(UI.zhuye.UI_zhuye_win);
		// The caller receives exactly 144 types in the order assigned above.
		return ret;
    }
}
