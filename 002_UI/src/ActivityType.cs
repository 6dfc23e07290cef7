using ProtoBuf;

//新账号活动  活动类型 （放在通用活动界面，注释标识，返回给服务器的值，用作为活动列表的key值）
public enum ActivityType
{
    //每日登陆
    ACT_dailyLogin = 1, 
    //Vip恩惠
    ACT_vipWelfare = 2,
    //累计登陆
    ACT_cumulativeLogin = 3,
    //累计充值
    ACT_accRechage = 4,
    //限时抢购
    ACT_timeLimitPurchasing = 5,
    //累计消费
    ACT_accumulativeConsume = 6,
    //组队寻宝
    ACT_treasureRaider = 7,
    //宝石合成
    ACT_gemCompound = 8,
    //财神赐福
    ACT_mammonGift = 9,
    //探险秘宝
    ACT_findTreasure = 10,
    //幸运宝盒
    ACT_luckBox = 11,
    //单笔充值
    ACT_singleRechage = 12,
    //节日登陆
    ACT_holiday = 13,
    //不落寄奖类
    ACT_buluojiajiang = 14,
    //周卡活动
    ACT_zhouka = 15,
    //中秋活动
    ACT_zhongqiu = 16,

    //转盘活动
    ACT_roulette = 17,
    //点石成金转盘
    ACT_Moneyroulette = 18,
    //惊喜转盘
    ACT_Gossiproulette = 20,

    //排行活动
    ACT_RankModel = 19,

    //血拼云购
    ACT_FirstFlush = 21,
    //神兽豪礼
    ACT_BeastGift = 22,

    ///远征限时补给
    ACT_expeditionMatColl = 23,
}
