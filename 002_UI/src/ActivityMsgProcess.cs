/*
 * Routes activity server replies to the matching sub-model on the ActivityModel singleton. Process
 * tests the object against each message type in turn, casts it and hands it to that model's
 * setter, so the models hold all the state. Most features get a pair of messages: an info reply
 * that loads state and a second reply that applies the result of an action. Any unlisted type, and
 * null, falls through every branch and is dropped without a log.
 */
using ProtoFiles;
using Welrovo.Util;

public class ActivityMsgProcess : PacketProcess
{
      
    public ActivityMsgProcess()
    {
    }
    /// <summary>
    /// Each message class here is distinct, so at most one branch runs, and the `is` test is false
    /// for null.
    /// </summary>
    public override void Process(object msg)
    {
        if (msg is HPAccLoginInfoRet)
        {
            // Login-streak messages both go to cumulativeLoginModel: setInfo for the full state,
            // setRewardInfo for a claim reply.
            ActivityModel.instance.cumulativeLoginModel.setInfo(msg as HPAccLoginInfoRet);
        }
        else if (msg is HPAccLoginAwardsRet)
        {
            ActivityModel.instance.cumulativeLoginModel.setRewardInfo(msg as HPAccLoginAwardsRet);
        }
        else if (msg is HPTreasureRaiderInfoSync)
        {
            ActivityModel.instance.treasureRaiderModel.setInfo(msg as HPTreasureRaiderInfoSync);
        }
        else if (msg is HPExpeditionArmoryInfoRet)
        {
            // Expedition armory has two replies, this info one and the ranking one further down,
            // both kept on expeditionMatCollModel.
            ActivityModel.instance.expeditionMatCollModel.SetExpeditionArmoryInfo(msg as HPExpeditionArmoryInfoRet);
        }
        else if (msg is HPGemCompoundInfoRet)
        {
            // SetCmpoundInfo loads the gem compound state; the HPGemCompoundRet branch below calls
            // UpCmpoundInfo to apply a single compound reply.
            ActivityModel.instance.gemCompoundModel.SetCmpoundInfo(msg as HPGemCompoundInfoRet);
        }
        else if (msg is HPGemCompoundRet)
        {
            ActivityModel.instance.gemCompoundModel.UpCmpoundInfo(msg as HPGemCompoundRet);
        }
        else if (msg is HPExpeditionArmoryRankingRet)
        {
            ActivityModel.instance.expeditionMatCollModel.SetExpeditionArmoryRankingInfo(msg as HPExpeditionArmoryRankingRet);
        }
        else if (msg is TimeLimitPurchase)
        {
            ActivityModel.instance.timeLimitPurchasingModel.SetTimeLimitItems(msg as TimeLimitPurchase);
        }
        else if (msg is HPAccConsumeInfoRet)
        {
            // Consume, single recharge, accumulated recharge and find-treasure all use the same
            // setInfo then setRewardInfo pairing, each on its own model.
            ActivityModel.instance.accumulativeConsume.setInfo(msg as HPAccConsumeInfoRet);
        }
        else if (msg is HPGetAccConsumeAwardRet)
        {
            ActivityModel.instance.accumulativeConsume.setRewardInfo(msg as HPGetAccConsumeAwardRet);
        }
        else if (msg is HPSingleRechargeInfoRet)
        {
            ActivityModel.instance.dailyOnceRechargeModel.setInfo(msg as HPSingleRechargeInfoRet);
        }
        else if (msg is HPSingleRechargeAwardsRet)
        {
            ActivityModel.instance.dailyOnceRechargeModel.setRewardInfo(msg as HPSingleRechargeAwardsRet);
        }
        else if (msg is HPAccRechargeInfoRet)
        {
            ActivityModel.instance.accRechageModel.setInfo(msg as HPAccRechargeInfoRet);
        }
        else if (msg is HPGetAccRechargeAwardRet)
        {
            ActivityModel.instance.accRechageModel.setRewardInfo(msg as HPGetAccRechargeAwardRet);
        }
        else if (msg is HPFindTreasureInfoRet)
        {
            ActivityModel.instance.findTreasureModel.setInfo(msg as HPFindTreasureInfoRet);
        }
        else if (msg is HPFindTreasureLightRet)
        {
            ActivityModel.instance.findTreasureModel.setRewardInfo(msg as HPFindTreasureLightRet);
        }
        else if (msg is HPHolidayTreasureRet)
        {
            // HPHolidayTreasureRet goes to luckBoxExchangeModel and HPLuckyBoxRet to
            // holidayTreasureModel; each setter takes only the type passed here.
            ActivityModel.instance.luckBoxExchangeModel.setInfo(msg as HPHolidayTreasureRet);
        }
        else if (msg is HPLuckyBoxRet)
        {
            ActivityModel.instance.holidayTreasureModel.setInfo(msg as HPLuckyBoxRet);
        }
        else if (msg is HPRouletteRotateRet)
        {
            // The roulette model takes three messages: UpInfo for rotates, UpRouletteCredits for
            // credit exchanges, setInfo for the full state.
            ActivityModel.instance.rouletteModel.UpInfo(msg as HPRouletteRotateRet);
        }
        else if (msg is HPRouletteCreditsExchangeRet)
        {
            ActivityModel.instance.rouletteModel.UpRouletteCredits(msg as HPRouletteCreditsExchangeRet);
        }
        else if (msg is HPRouletteInfoRet)
        {
            ActivityModel.instance.rouletteModel.setInfo(msg as HPRouletteInfoRet);
        }

        else if (msg is HPRouletteMoneyInfoRet)
        {
            // The money and gossip roulettes each pair setInfo for info replies with upInfo for
            // rotate replies.
            ActivityModel.instance.rouletteMoneyModel.setInfo(msg as HPRouletteMoneyInfoRet);
        }
        else if (msg is HPRouletteMoneyRotateRet)
        {
            ActivityModel.instance.rouletteMoneyModel.upInfo(msg as HPRouletteMoneyRotateRet);
        }
        else if (msg is HPRouletteGossipInfoRet)
        {
            ActivityModel.instance.rouletteGossipModel.setInfo(msg as HPRouletteGossipInfoRet);
        }
        else if (msg is HPRouletteGossipRotateRet)
        {
            ActivityModel.instance.rouletteGossipModel.upInfo(msg as HPRouletteGossipRotateRet);
        }
        else if (msg is HPLuckBoxExchangeRet)
        {
            ActivityModel.instance.holidayTreasureModel.UpdateInfo(msg as HPLuckBoxExchangeRet);
        }
        else if (msg is HPCommendationTribe)
        {
            ActivityModel.instance.buluojiajiangModel.SetInfo(msg as HPCommendationTribe);
        }
        else if (msg is HPCommendationTribeLuck)
        {

            ActivityModel.instance.buluojiajiangModel.SetLucky(msg as HPCommendationTribeLuck);
        }
        else if (msg is HPWeekCardInfoRet)
        {
            ActivityModel.instance.zhoukaModel.SetInfo(msg as HPWeekCardInfoRet);
        }
        else if (msg is HPDataNotify)
        {
            ActivityModel.instance.zhoukaModel.SetNotify(msg as HPDataNotify);
        }
        else if (msg is HPWordsExchangeInfo)
        {
            ActivityModel.instance.zhongqiuModel.SetInfo(msg as HPWordsExchangeInfo);
        }
        else if (msg is HPWordsExchange)
        {
            ActivityModel.instance.zhongqiuModel.SetExchange(msg as HPWordsExchange);
        }
        else if (msg is HPRankGiftRet)
        {
            ActivityModel.instance.rankGiftModel.SetInfo(msg as HPRankGiftRet);
        }
        else if (msg is HPCloseFirstRecharge)
        {
            // The flag is set before the event fires, so a listener re-checking the first-recharge
            // icon sees it closed.
            ActivityModel.instance.firstFlushModel.closed = true;
            EventDispatcher.TriggerEvent(Events.ActivityEvents.CheckAccFirstRechageIconInMain, true);
        }

    }



}
