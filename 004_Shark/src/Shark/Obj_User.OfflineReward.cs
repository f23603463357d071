/*
 * Runs the per-player bookkeeping done around login: refreshing time-limited activities, granting
 * offline idle rewards, computing the daily level-compensation grant, logging UI actions and
 * clearing "new" markers. Persistent per-player state is kept in mission data slots and mission
 * flags read and written through GetMissionMD/SetMissionMD and GetMissionMF/SetMissionMF.
 * OfflineReward clears OfflineTime, draws down the offline-minute pool that OnOpenOffLineSystem
 * fills, and sets bShowOfflineUI, which CheckLevelReward copies into its reply, so OfflineReward
 * should run first for that flag to be current. RefreshLvCompensateData stores the chosen
 * compensation row id in TA_USERLVWHENRECEIVED, and GetLevelReward later reads that id to hand out
 * the items.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using NLog;
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Net.Http;
using CoreLib;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 每次上下游戏都会执行的事件
        /// </summary>
        private void RechargeAndConsumeActvity()
        {
            //充值送豪礼活动  一元购
            if (DateTime.Now <= ServerConfig.Instance.GetOneRechargeEndTime() && DateTime.Now >= ServerConfig.Instance.GetOneRechargeOpenTime())
            {
                // The refresh runs only while the activity id stored in the player's mission data
                // differs from the configured one, so repeated logins inside the same window do
                // not refresh again once the stored id matches.
                if (GetMissionMD(EMissionDataId.TA_ONERECHARGEHAOLIATIMEID) != ServerConfig.Instance.GetOneRechargeActivityId() )
                {
                    RefreshRechargeData(ServerConfig.Instance.GetOneRechargeActivityId());
                }
            }
            //消费送豪礼活动  一元购
            if (DateTime.Now <= ServerConfig.Instance.GetOneConsumeEndTime() && DateTime.Now >= ServerConfig.Instance.GetOneConsumeOpenTime())
            {
                if (GetMissionMD(EMissionDataId.TA_ONECONSUMEHAOLIATIMEID) != ServerConfig.Instance.GetOneConsumeActivityId())
                {
                    RefreshRechargeData(ServerConfig.Instance.GetOneConsumeActivityId());
                }
            }
            //充值送豪礼活动  累计一元购
            if (DateTime.Now <= ServerConfig.Instance.GetTotalRechargeEndTime() && DateTime.Now >= ServerConfig.Instance.GetTotalRechargeOpenTime())
            {
                if (GetMissionMD(EMissionDataId.TA_TOTALRECHARGEHAOLIATIMEID) != ServerConfig.Instance.GetTotalRechargeActivityId())
                {
                    RefreshRechargeData(ServerConfig.Instance.GetTotalRechargeActivityId());
                }
            }
            //消费送豪礼活动  累计一元购
            if (DateTime.Now <= ServerConfig.Instance.GetTotalConsumeEndTime() && DateTime.Now >= ServerConfig.Instance.GetTotalConsumeOpenTime())
            {
                if (GetMissionMD(EMissionDataId.TA_TOTALCONSUMEHAOLIATIMEID) != ServerConfig.Instance.GetTotalConsumeActivityId())
                {
                    RefreshRechargeData(ServerConfig.Instance.GetTotalConsumeActivityId());
                }
            }
            //玩家烟花活动
            if (DateTime.Now <= ServerConfig.Instance.ActivityFireworkEndTime && DateTime.Now >= ServerConfig.Instance.ActivityFireworkStartTime)
            {
                // The table row only gates the refresh; when it is missing the method returns,
                // which also skips every later activity block and the aptitude-switch loop for
                // this call.
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(2);
                if (oBaseData == null)
                {
                    return;
                }
                // StartIndexMD on the row names the mission-data slot that holds the last seen
                // firework activity id; the refresh runs only when that stored id differs from the
                // configured one.
                var oldActivityId = GetMissionMD((EMissionDataId)oBaseData.StartIndexMD);
                if (oldActivityId != ServerConfig.Instance.GetTimeActivityIdFireWork())
                {
                    RefreshActivityData(ServerConfig.Instance.GetTimeActivityIdFireWork());
                }
            }
            //限时排行活动
            if (DateTime.Now <= ServerConfig.Instance.ActivityRankEndTime && DateTime.Now >= ServerConfig.Instance.ActivityRankStartTime)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(4);
                if (oBaseData == null)
                {
                    return;
                }
                // Unlike the firework block, no stored id is compared here, so RefreshActivityData
                // runs on every call made inside the window; the same holds for the blocks below
                // that follow this pattern.
                RefreshActivityData(ServerConfig.Instance.GetTimeActivityIdRank());
            }

            //中秋佳节兑换
            if (DateTime.Now <= ServerConfig.Instance.DragonBoatFestivalExchangeEnd && DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalExchangeStart)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(8);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.GetActivityIdExchange());
            }

            //中秋月满签到
            if (DateTime.Now <= ServerConfig.Instance.DragonBoatFestivalSignInEndTime && DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalSignInStartTime)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(5);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.GetActivityIdSignIn());
            }

            //内置充值活动
            if (DateTime.Now <= ServerConfig.Instance.ActivityReChargeEndTime && DateTime.Now >= ServerConfig.Instance.ActivityReChargeStartTime)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(1);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.GetTimeActivityIdRecharge());
            }

            if (DateTime.Now <= ServerConfig.Instance.ActivityAllPeopleEndTime && DateTime.Now >= ServerConfig.Instance.ActivityAllPeopleStartTime)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(3);
                if (oBaseData == null)
                {
                    return;
                }
                //刷新全民狂欢活动
                RefreshActivityData(ServerConfig.Instance.GetTimeActivityIdAllPeople());
            }

            // 新春醉欢乐
            if (DateTime.Now <= ServerConfig.Instance.FesRandomShopEndTime
                && DateTime.Now >= ServerConfig.Instance.FesRandomShopStartTime)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(15);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.GetFesRandomShopActivityId());
            }

            // 新春喜洋洋
            if (DateTime.Now <= ServerConfig.Instance.FesCarnivalEndTime
                && DateTime.Now >= ServerConfig.Instance.FesCarnivalStartTime)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(16);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.GetFesCarnivalActivityId());
            }

            //每日累计充值
            if (DateTime.Now <= ServerConfig.Instance.DailyRechargeEnd
                && DateTime.Now >= ServerConfig.Instance.DailyRechargeStart)
            {
                // The row id passed here is the TEN_TIMES_PRATISE_COUNT constant; as with the
                // other blocks, a missing row ends the whole method.
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(TEN_TIMES_PRATISE_COUNT);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.DailyRechargeActId);
            }

            //端午节签到
            if (DateTime.Now <= ServerConfig.Instance.DragonBoatFestivalSignInEndTime2 && DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalSignInStartTime2)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(40);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.GetActivityIdSignIn2());
            }

            //端午节兑换
            if (DateTime.Now <= ServerConfig.Instance.DragonBoatFestivalExchangeEnd2 && DateTime.Now >= ServerConfig.Instance.DragonBoatFestivalExchangeStart2)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(41);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.GetActivityIdExchange2());
            }

            // 天赋翻牌
            if (DateTime.Now <= ServerConfig.Instance.LuckyRollEndTime && DateTime.Now >= ServerConfig.Instance.LuckyRollStartTime)
            {
                Tab_SYHXianYuShengHuiBase oBaseData = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(26);
                if (oBaseData == null)
                {
                    return;
                }
                RefreshActivityData(ServerConfig.Instance.LuckyRollTAId);
            }

            // This window has no table-row gate of its own, but it is still skipped whenever an
            // earlier block returned on a missing row.
            if (DateTime.Now <= ServerConfig.Instance.LuckyRollShopEndTime && DateTime.Now >= ServerConfig.Instance.LuckyRollShopStartTime)
            {
                CheckRollShop(ServerConfig.Instance.LuckyRollShopTAId);
            }

            //直升楼海开关
            for (int i = (int)EMissionDataId.TA_APTITUDE_SWITCH_1; i <= (int)EMissionDataId.TA_APTITUDE_SWITCH_3; ++i)
            {
                // Each switch id from TA_APTITUDE_SWITCH_1 through TA_APTITUDE_SWITCH_3 is checked
                // on its own; using continue instead of return keeps one closed or unconfigured
                // switch from skipping the rest.
                if (!IsXianYuActTime(i))
                    continue;
                    
                ServerConfig.ActivityOpenData oACData = ServerConfig.Instance.GetActivityOpenData(i);
                if (oACData == null || oACData.ActivityId <= 0)
                {
                    continue;
                }
                // The slot to compare is taken from the open data's ActMD, and the stored id is
                // written before the refresh, so the next call finds them equal and does not
                // refresh again.
                var oldActivityId = GetMissionMD((EMissionDataId)oACData.ActMD);
                if (oldActivityId != oACData.ActivityId)
                {

                    //刷新指定md的值-设置指定活动Id
                    SetMissionMD((EMissionDataId)oACData.ActMD, oACData.ActivityId);
                    RefreshActivityData(oACData.ActivityId);
                }
            }

        }

        /// <summary>
        /// Vip作弊专用
        /// </summary>
        public void SendVipBuff()
        {
            // The VIP row is keyed by the VIP level; a level with no row sends no impact.
            int vipLvl = GetVipLvl();
            Tab_VIPPower oTabVIP = DataInstance<Tab_VIPPower>.Instance.GetDataById(vipLvl);
            if (oTabVIP != null)
            {
                Impact_Core.Instance.SendImpactToUnit(this, oTabVIP.ImpactId, -1, -1, -1, 0);
            }
        }

     
        void OnOpenOffLineSystem()
        {
            // Credits the offline-minute pool that OfflineReward later draws down through
            // AddOCMinutes(-oldMinutes).
            AddOCMinutes(600);
        }

        private void OfflineReward()
        {
            // Cleared first so that every early return below leaves the flag false; it becomes
            // true only once a reward message is being built, and CheckLevelReward forwards its
            // value to the client.
            bShowOfflineUI = false;
         
            // The offline start stamp is read and then zeroed, so a second call finds nOfflineTime
            // == 0 and grants no minutes, though it still updates the rank and the cached reward
            // row.
            long nOfflineTime = OfflineTime;
            SetOffLineTime(0);

            LogSystem.Login.Debug("OfflineReward offlinetime:" + nOfflineTime + "  OCMinute: " + MinutesOC);

            //使用新算法计算该角色符合要求

            Dictionary<int, Tab_OfflineReward>.Enumerator enumerator = DataInstance<Tab_OfflineReward>.Instance.GetData().GetEnumerator();
            // Both selections scan every row and overwrite on each match, so the last matching row
            // in the dictionary's enumeration order is the one used.
            Tab_OfflineReward oRewardData = null;
            Tab_OfflineReward oYuanShenData = null;
            while (enumerator.MoveNext())
            {
                // The first YuanShen row seen becomes a fallback, so a player with YuanShenLevel
                // above zero always gets a YuanShen row when any such row exists, even if no
                // threshold below is met.
                if (YuanShenLevel > 0 && enumerator.Current.Value.SceneType == (int)EOfflineRuleType.YuanShen)
                {
                    if (oYuanShenData == null)
                    {
                        oYuanShenData = enumerator.Current.Value;
                    }

                    // Tiers at or below SilverWing match on the player's Level against PlayerLv;
                    // higher tiers match YuanShenLevel + 10000 against RecMinLv and also require
                    // enough PMDefence.
                    if (YuanShenLevel <= (int)EYuanShenPowerTier.SilverWing)
                    {
                        if (Level >= enumerator.Current.Value.PlayerLv)
                        { 
                            oYuanShenData = enumerator.Current.Value;
                        }
                    }
                    else
                    {
                        int lv = YuanShenLevel + 10000;
                        if (lv >= enumerator.Current.Value.RecMinLv
                            && ActualProperty.PMDefence >= enumerator.Current.Value.RecMinDef)
                        {
                            oYuanShenData = enumerator.Current.Value;
                        }
                    }

                }

                // A mining row matches only when both the defence and the level minimums are met;
                // with no fallback, a player who meets no row keeps oRewardData null and gets
                // nothing below.
                if (enumerator.Current.Value.RecMinDef <= ActualProperty.PMDefence
                    && enumerator.Current.Value.RecMinLv <= Level && enumerator.Current.Value.SceneType == (int)EOfflineRuleType.Mining)
                {
                    oRewardData = enumerator.Current.Value; 
                }
            }
            enumerator.Dispose();

            // Everything after this depends on a mining row being found; without one, no exp,
            // items, PK change or message is produced.
            if (oRewardData != null)
            {
                // 根据自身功力, 离线奖励值做一次等级系数调整, 上浮最大1.5 下调最小1.0
                float fLvRate = Mathf.Sqrt((float)m_nCombatPower / oRewardData.StandardAttrpower);
                if (fLvRate > 1.5f)
                {
                    fLvRate = 1.5f;
                }
                else if (fLvRate < 1.0f)
                {
                    fLvRate = 1.0f;
                }
                // The rank entry and the cached row and rate are set before the time checks, so
                // they are updated even when no offline minutes end up granted.
                RankTool.AddOffLineRank(this, (long)(oRewardData.StandardExp * fLvRate));

                CacheOfflineRewardData = oRewardData;
                CacheOfflineRate = fLvRate;

                // No reward when there is no recorded offline start or when the offline-minute
                // pool is empty.
                if (nOfflineTime == 0 || MinutesOC <= 0)
                {
                    return;
                }
                DateTime oldDate = ServerHelper.GetDateTimeByLong(nOfflineTime);
                int oldMinutes = 0;
                // When an interrupt stamp exists, the credited span ends at that stamp rather than
                // now.
                if (TimeInterruptOC != 0)
                {
                    DateTime interruptDT = ServerHelper.GetDateTimeByLong(TimeInterruptOC);
                    oldMinutes = Convert.ToInt32(((TimeSpan)(interruptDT - oldDate)).TotalMinutes);
                }
                else
                {
                    // Convert.ToInt32 rounds the double minute count to the nearest integer, and
                    // three minutes are taken off the span that runs to now.
                    oldMinutes = Convert.ToInt32(((TimeSpan)(System.DateTime.Now - oldDate)).TotalMinutes) - 3;
                }
                   
                // A zero or negative span, such as an interrupt stamp earlier than the offline
                // start, grants nothing, and the pool is left untouched.
                if (oldMinutes <= 0)
                {
                    return;
                }

                
                // Grants never exceed the remaining pool; e.g. 500 elapsed minutes with 240 in the
                // pool grants 240 and leaves the pool at 0 after the deduction below.
                if (oldMinutes > MinutesOC)
                {
                    oldMinutes = MinutesOC;
                }


                AddOCMinutes(-oldMinutes);

                // One drop-box roll per full TEN_TIMES_PRATISE_COUNT minutes; integer division
                // discards any leftover minutes.
                int ForeachCount = oldMinutes / TEN_TIMES_PRATISE_COUNT;

                // The remaining bonus seconds are turned into minutes so they can be capped
                // against the granted minutes; e.g. ExpRateSecs 1800 is 30 minutes, and with 20
                // offline minutes it caps to 20 and ExpRateSecs drops by 1200 to 600.
                float ecrateSecond = (float)ExpRateSecs / 60.0f;
                float useExpRate = ExpRateByMed;
                int ADDLExpRateTime = 0;
                int MergeAdldDLExpRateTime = 0;
                float yuanshenExpRate = (float)(YuanShenExpRate) / 10000.0f;
                float yuanshenExpRateSecond = (float)YuanShenExpRateSecs / 60.0f;
                float itemyuanshenExpRateSecond = (float)ItemAddYuanShenExpRateSecs / 60.0f;
                float itemAddYuanShenExpRate = ItemAddYuanShenExpRate;
                if (oldMinutes < ecrateSecond)
                {
                    ecrateSecond = oldMinutes;
                }
                ExpRateSecs -= (int)(ecrateSecond * 60);
                if (ExpRateSecs < 0)
                {
                    ExpRateSecs = 0;
                }

                // The two YuanShen bonus durations are capped and deducted the same way, each
                // against the granted minutes, with their counters floored at zero.
                if (oldMinutes < yuanshenExpRateSecond)
                {
                    yuanshenExpRateSecond = oldMinutes;
                }
                if (oldMinutes < itemyuanshenExpRateSecond)
                {
                    itemyuanshenExpRateSecond = oldMinutes;
                }
                YuanShenExpRateSecs -= (int)(yuanshenExpRateSecond * 60);
                if (YuanShenExpRateSecs < 0)
                {
                    YuanShenExpRateSecs = 0;
                }
                ItemAddYuanShenExpRateSecs -= (int)(itemyuanshenExpRateSecond * 60);
                if (ItemAddYuanShenExpRateSecs < 0)
                {
                    ItemAddYuanShenExpRateSecs = 0;
                }


                // Called after the three counters are reduced, so each one reflects the shortened
                // remaining duration.
                OnExpAddImpactDurationChange();
                OnYianShenExpAddImpactDurationChange();
                OnYuanShenExpAddImpactDurationByItemChange();
                // Minutes of overlap between [offline start, now] and the configured bonus window;
                // e.g. offline since 10:00, window 11:00–14:00, now 12:30 gives 11:00 to 12:30,
                // i.e. 90 minutes. A window that has not started yet yields a negative span, which
                // is clamped to 0.
                if (oldDate < ServerConfig.Instance.ADDLExpRateEndTime)
                {
                    DateTime startCal = oldDate;
                    DateTime endCal = ServerConfig.Instance.ADDLExpRateEndTime;
                    if (oldDate < ServerConfig.Instance.ADDLExpRateStartTime)
                    {
                        startCal = ServerConfig.Instance.ADDLExpRateStartTime;
                    }
                    if (System.DateTime.Now < endCal)
                    {
                        endCal = System.DateTime.Now;
                    }
                    ADDLExpRateTime = Convert.ToInt32(((TimeSpan)(endCal - startCal)).TotalMinutes);
                    if (ADDLExpRateTime < 0)
                    {
                        ADDLExpRateTime = 0;
                    }
                }
                // Same overlap computation for the merge bonus window, kept in its own counter
                // with its own rate.
                if (oldDate < ServerConfig.Instance.MergeADDLExpRateEndTime)
                {
                    DateTime startCal = oldDate;
                    DateTime endCal = ServerConfig.Instance.MergeADDLExpRateEndTime;
                    if (oldDate < ServerConfig.Instance.MergeADDLExpRateStartTime)
                    {
                        startCal = ServerConfig.Instance.MergeADDLExpRateStartTime;
                    }
                    if (System.DateTime.Now < endCal)
                    {
                        endCal = System.DateTime.Now;
                    }
                    MergeAdldDLExpRateTime = Convert.ToInt32(((TimeSpan)(endCal - startCal)).TotalMinutes);
                    if (MergeAdldDLExpRateTime < 0)
                    {
                        MergeAdldDLExpRateTime = 0;
                    }
                }
                GC_OfflineReward oGC = new GC_OfflineReward();
                bShowOfflineUI = true;
                // Reset before LevelSealAddRate is read in the exp formula below.
                ResetLevelSealExpAddRate();
                OffMin = oldMinutes;
                // Base exp is minutes × StandardExp × level rate × (1 + every additive bonus);
                // e.g. 60 minutes, StandardExp 100, rate 1.2 and bonuses summing to 0.5 give 60 ×
                // 100 × 1.2 × 1.5 = 10800.
                OffExp = (long)(oldMinutes * oRewardData.StandardExp * fLvRate * (1 + ActualProperty.ExpRateAddtional + GetPlusExpRate() + LevelSealAddRate + GetWishRate() + GetPrivilegeFactor(EPrivilegeId.OfflineExp))) ;//挂机经验
                // Bonus minutes capped above add exp at ExpRateByMed, as a separate term rather
                // than as part of the additive bonus sum.
                OffExp += (long)(ecrateSecond * oRewardData.StandardExp * fLvRate * useExpRate);

                // Level is checked before GainExp, so the level the player logged in with decides
                // whether both window bonuses apply.
                if(Level >= 110 )//合服双倍奖励重新计算
                { 
                    OffExp += (long)(ADDLExpRateTime * oRewardData.StandardExp * fLvRate * ServerConfig.Instance.ADDLExpRate);
                    OffExp += (long)(MergeAdldDLExpRateTime * oRewardData.StandardExp * fLvRate * ServerConfig.Instance.MergeADDLExpRate);
                }
                // OffOldLvl and OffNewLvl bracket GainExp, so together they record any level-ups
                // caused by the offline exp.
                OffOldLvl = Level;
                GainExp(OffExp, EExpType.AddExpFromOffLine);
                OffNewLvl = Level;
                if (YuanShenLevel > 0 && oYuanShenData != null)
                {

                    // YuanShen exp uses the YuanShen row's own YuanShenExp with the same level
                    // rate; the player's YuanShenAddExpRate, like YuanShenExpRate above, is stored
                    // as a rate times 10000.
                    OffLineYuanShenExp = (long)(oldMinutes * oYuanShenData.YuanShenExp * fLvRate * (1 + ActualProperty.YuanShenAddExpRate / 10000.0f));
                    OffLineYuanShenExp += (long)(yuanshenExpRateSecond * oYuanShenData.YuanShenExp * fLvRate * yuanshenExpRate);
                    // The item bonus only applies for as long as both YuanShen bonus durations
                    // run, so the shorter of the two capped durations is used.
                    float minSec = Mathf.Min(yuanshenExpRateSecond, itemyuanshenExpRateSecond);
                    OffLineYuanShenExp += (long)(minSec * oYuanShenData.YuanShenExp * fLvRate * itemAddYuanShenExpRate);
                    OffLineYuanShenExp += (long)(ADDLExpRateTime * oYuanShenData.YuanShenExp * fLvRate * ServerConfig.Instance.YuanShenAddExpRate);
                    OffLineYuanShenExp += (long)(MergeAdldDLExpRateTime * oYuanShenData.YuanShenExp * fLvRate * ServerConfig.Instance.MergeADDLYuanShenExpRate);
                    AddYuanShenExp(OffLineYuanShenExp, EYuanShenExpType.AddFromOfflineReward);
                }
                List<int> itemIdList = new List<int>();
                List<int> itemIdCount = new List<int>();
                //依吞噬数量计算物品
                
                int devourCount = (int)(oRewardData.KPM * oldMinutes * 2.4f);
                // All four special drop lists are keyed by the mining row's RecMinLv and the same
                // devour count; a null or empty result is skipped when the lists are merged below.
                List<SimpleItem> rewardSmlItemSpecialLst = DropBoxOperator.GetSimpleItemLstFromSpecialDropBox(this, oRewardData.RecMinLv, devourCount); //获得特殊物品
                List<SimpleItem> rewardSmlItemCollectLst = DropBoxOperator.GetSimpleItemLstFromCollectDropBox(this, oRewardData.RecMinLv, devourCount); //收集类道具
                List<SimpleItem> dragonBoatSmlItemLst = DropBoxOperator.GetDragonBoatFestivalDropBox(this, oRewardData.RecMinLv, devourCount);
                List<SimpleItem> rewardSmlItemWuZhuanLst = DropBoxOperator.GetSimpleItemLstFromWuZhuanDropBox(this, oRewardData.RecMinLv, devourCount); //获得武转物品

                
                //玩家该分钟内扣除的Pk值
                long tmpPkValuetime = ClearPkValueTime + (PkValue - 1) * (60 * 60);
                // Continuing the example, 60 offline minutes remove 3600 s, leaving 4800 s: the
                // next decrement is 4800 % 3600 = 1200 s away and PkValue becomes ceil(4800 /
                // 3600) = 2.
                if (tmpPkValuetime > oldMinutes * 60)
                {
                    ClearPkValueTime = (tmpPkValuetime - oldMinutes * 60) % (60 * 60);

                    // A remainder that is an exact multiple of an hour means a full hour is left
                    // until the next decrement, not zero.
                    if (ClearPkValueTime == 0)
                    {
                        ClearPkValueTime = 3600;
                    }
                    PkValue = (int)Math.Ceiling((1.0 * (tmpPkValuetime - oldMinutes * 60) / (60 * 60)));
                    GC_SyncReducePkValueTime gc_sync = new GC_SyncReducePkValueTime();
                    gc_sync.LastReducePkValueTime = tmpPkValuetime - oldMinutes * 60;
                    GetPlayer().SendMessage(gc_sync);
                }
                else
                {
                    // The offline time covered every remaining PK point, so both the value and the
                    // timer are cleared and the client is told there is nothing left.
                    PkValue = 0;
                    ClearPkValueTime = 0;
                    GC_SyncReducePkValueTime gc_sync = new GC_SyncReducePkValueTime();
                    gc_sync.LastReducePkValueTime = 0;
                    GetPlayer().SendMessage(gc_sync);
                }

                //根据吞噬数量计算成长奖励
                List<SimpleItem> dropSmlItemLst = new List<SimpleItem>();
                List<long> tunshiEquipIndexList = new List<long>();
                // The drop box is chosen from DropBoxIDList by MenPai / TEN_TIMES_PRATISE_COUNT -
                // 1 and rolled once per full block of minutes counted above.
                for (int i = 0; i < ForeachCount; i++)
                {
                    dropSmlItemLst.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(this, oRewardData.DropBoxIDList[MenPai / TEN_TIMES_PRATISE_COUNT - 1]));
                }

                //根据吞噬数量自动吞噬装备 
                List<SMDEquipItem> tunshiEquip = AutoTunShi_OffLine(dropSmlItemLst, tunshiEquipIndexList);

                int allPrice = 0;
                int allPriceCount = 0;

                List<SimpleItem> allItem = new List<SimpleItem>();
                
                if (rewardSmlItemSpecialLst != null && rewardSmlItemSpecialLst.Count > 0)
                {
                    allItem.AddRange(rewardSmlItemSpecialLst);
                }

                if (dragonBoatSmlItemLst != null && dragonBoatSmlItemLst.Count > 0)
                {
                    allItem.AddRange(dragonBoatSmlItemLst);
                }

                if (rewardSmlItemCollectLst != null && rewardSmlItemCollectLst.Count > 0)
                {
                    allItem.AddRange(rewardSmlItemCollectLst);
                }

                if (rewardSmlItemWuZhuanLst != null && rewardSmlItemWuZhuanLst.Count > 0)
                {
                    allItem.AddRange(rewardSmlItemWuZhuanLst);
                }

                //生成离线奖励物品
                if (allItem.Count > 0)
                {
                    // Merges stacks by ItemId with a linear search of the ids seen so far; e.g.
                    // A×2, B×1, A×3 becomes ids [A, B] with counts [5, 1], with the two lists
                    // staying index-aligned.
                    for (int i = 0; i < allItem.Count; i++)
                    {
                        bool isFind = false;
                        for (int j = 0; j < itemIdList.Count; j++)
                        {
                            if (itemIdList[j] == allItem[i].ItemId)
                            {
                                itemIdCount[j] += allItem[i].Count;
                                isFind = true;
                                break;
                            }
                        }

                        if (!isFind)
                        {
                            itemIdList.Add(allItem[i].ItemId);
                            itemIdCount.Add(allItem[i].Count);
                        }
                    }
                }

                // Only the merged non-equipment items are created in the bag; the equipment ids
                // are appended after this loop, so they never go through CreateItemToBag.
                for (int i = 0; i < itemIdList.Count; i++)
                {
                    ItemOperator.CreateItemToBag(this, itemIdList[i], itemIdCount[i], true, EItemSource.OFFLINE, true);
                }

                //自动吞噬成长装备

                for (int i = 0; i < tunshiEquip.Count; i++)
                {
                    // Equipment with no item-table row is skipped completely: it is not counted,
                    // sold or added, and it is not listed in the reward lists.
                    Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(tunshiEquip[i].ItemId);
                    if (tabItem != null)
                    {
                        itemIdList.Add(tunshiEquip[i].ItemId);
                        itemIdCount.Add(1);
                        // The purple and orange counters cover every quality 3 and 4 piece, and
                        // all of these are added to the player below, because only quality below 3
                        // can be sold.
                        if (tabItem.Quality == 3)
                        {
                            oGC.PurpleEquipCount++;
                        }
                        else if (tabItem.Quality == 4)
                        {
                            oGC.OrangeEquipCount++;
                        }
                        // 吞吐出来的装备只吞噬蓝色及以下品质
                        if (tabItem.Quality < 3 && (!IsBetterThanEquiped(tunshiEquip[i]) || !IsFitMenPai(tabItem.MenPaiRequire)))
                        {
                            allPrice += tabItem.SellPrice;
                            allPriceCount++;
                        }
                        else
                        {
                            ItemOperator.AddEquipToUser(this, tunshiEquip[i], true, true, EItemSource.OFFLINE);
                        }
                    }
                }

                // When CanAddMoney refuses, the sale coins are not added, but allPriceCount still
                // reports those pieces as sold.
                if (allPrice > 0)
                {
                    if (CanAddMoney(MONEYTYPE.BIND_COIN_3, allPrice))
                    {

                        AddMoney(MONEYTYPE.BIND_COIN_3, allPrice, EMoneySource.OFFLINE);
                    }

                }

                // 离线奖励最后再做奖励合并处理
                FillOffRewardId(itemIdList, itemIdCount, tunshiEquipIndexList);

                // The devour count reported is the number of dropped entries minus the equipment
                // pieces returned by AutoTunShi_OffLine.
                oGC.DevourCount = dropSmlItemLst.Count - tunshiEquip.Count;
                SellEquipCount = allPriceCount;
                DevcourCount = oGC.DevourCount;
                // Read back after FillOffRewardId so the message carries the merged reward data.
                oGC.RewardInfo = GetOffLineReward();
                GetPlayer().SendMessage(oGC);
            }
        }

        /// <summary>
        /// Returns true when a new day was detected or bOpenFunc is set, and false only on a repeat
        /// call within the same day without bOpenFunc; the message is sent only when a compensation
        /// row is actually produced.
        /// </summary>
        private bool CheckLevelReward(bool bOpenFunc = false, bool bFirstLogin = false)
        {
            int time = GetMissionMD(EMissionDataId.TA_OPENFUNCLEVELCOMPENSATETIME);
            // CheckRefreshTime yields a new stamp once the daily boundary has passed, so a
            // differing value marks the first check of a new day.
            int newTime = TimeCheck.CheckRefreshTime(time, ERefreshType.Day);
            if (time != newTime)
            {
                //重置登陆时间
                SetMissionMD(EMissionDataId.TA_OPENFUNCLEVELCOMPENSATETIME, newTime);
                //重置 - 领取奖励
                SetMissionMF(EMissionFlagId.FLAG_LEVELCOMPENSATE_REWARDVALID, false);
                //重置 - 玩家领取奖励时的玩家等级
                SetMissionMD(EMissionDataId.TA_USERLVWHENRECEIVED, -1);
                // TA_USERLVWHENRECEIVED was just reset to -1, which is the only state in which
                // RefreshLvCompensateData computes a row.
                Tab_LevelCompensate oLevelCompensateData = RefreshLvCompensateData();
                if (oLevelCompensateData != null)
                {
                    GC_OpenLevelReward oGC = new GC_OpenLevelReward();
                    // Carries the flag that OfflineReward set, so the client knows whether the
                    // offline panel is also being shown.
                    oGC.ShowOfflineUI = bShowOfflineUI;
                    oGC.ShowPanel = bFirstLogin;
                    GetPlayer().SendMessage(oGC);
                }

      
            }
            else
            {
                if (bOpenFunc)
                {
                    // On the same day this recomputes only if no row was stored yet; once
                    // TA_USERLVWHENRECEIVED holds an id, it returns null and no message is sent.
                    Tab_LevelCompensate oLevelCompensateData = RefreshLvCompensateData();
                    if (oLevelCompensateData != null)
                    {
                        GC_OpenLevelReward oGC = new GC_OpenLevelReward();
                        oGC.ShowOfflineUI = bShowOfflineUI;
                        oGC.ShowPanel = false;
                        GetPlayer().SendMessage(oGC);
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        //判断等级补偿活动是否到期
        private bool CheckLevelRewardTime()
        {
            // The start is inclusive, and the end is pushed one minute later, so the whole
            // configured end minute is still inside the window.
            if(DateTime.Now >= ServerConfig.Instance.LevelRewardStartTime && DateTime.Now < ServerConfig.Instance.LevelRewardEndTime.AddMinutes(1))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Picks the player's compensation row from the gap between the server level and the
        /// player's level. It works only when the level-up function is open, the window is active,
        /// no row was stored yet today, and today is the first or second day after the server's
        /// open date; otherwise it returns null and stores nothing.
        /// </summary>
        private Tab_LevelCompensate RefreshLvCompensateData()
        {
             //1etime开始时候 可以领取开服第二天500级的  开区第三天1000级的
           
            if (!BitOperator.GetBitFlag(GetFunctionOpen(), (int)EFunctionOpenID.EFOID_PlayerLevelUp))
            {
                return null;
            }

            //验证活动时间是否开启
            if (!CheckLevelRewardTime())
            {
                return null;
            }
          
            // -1 means nothing has been computed since the daily reset; any other value is a row
            // id that was already chosen.
            if (GetMissionMD(EMissionDataId.TA_USERLVWHENRECEIVED) != -1)
            {
                return null;
            }

            int nLevel = GetLevel();
            int serverLevel = DBConfig.ServerLevel;

 
            int testId = -1;
            int ServerLvId = -1;

            // The open date plus one day selects curve group 1 and plus two days selects group 2;
            // any other day leaves ServerLvId at -1 and returns null.
            if (DateTime.Now.Date == DBConfig.ServerOpenTime.Date.AddDays(1))
            {
                ServerLvId = 1;
                testId = 5900;

            }
            else if (DateTime.Now.Date == DBConfig.ServerOpenTime.Date.AddDays(2))
            {

                ServerLvId = 2;
                testId = 5901;
            }

            if (ServerLvId == -1)
            {
                return null;
            }

            // When the client-config row exists, its Param replaces DBConfig.ServerLevel as the
            // reference level.
            Tab_ClientConfig oTab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(testId);
            if (oTab != null)
            {
                serverLevel = oTab.Param;
            }

            //玩家等级差
            int levelGap = serverLevel - nLevel;

            // levelGap is positive when the player is behind the reference level; e.g. 500 against
            // player level 420 gives 80.
            List<Tab_LevelCompensate> TabLevelCompensateList = DataInstance<Tab_LevelCompensate>.Instance.ListData;
            List<Tab_LevelCompensate> oCurveID = new List<Tab_LevelCompensate>();  //装入获得当前活动的曲线表数据
            //修正判定逻辑为500  、1000级
            int iDeOff = CheckActivityFindTime() ? 1 : 2;

            // A row belongs to the chosen curve when ID / Level_Max equals ServerLvId * 10 +
            // iDeOff, where iDeOff is 1 when CheckActivityFindTime reports true and 2 otherwise.
            for (int itable = 0; itable < TabLevelCompensateList.Count; itable++)
            {
                if(TabLevelCompensateList[itable].ID / Level_Max == (ServerLvId * 10 +iDeOff))
                {
                    oCurveID.Add(TabLevelCompensateList[itable]);
                }
                
            }

            if(oCurveID.Count == 0)
            {
                LogSystem.Default.Debug("Tab_LevelCompensate NeedList Count = " + oCurveID.Count + "---nDataId =" + ServerLvId * 10 + iDeOff);
                return null;
            }

            int UserLvGap = -1;

            // The row id is built from the level gap plus the group and curve offsets; only the
            // upper end is clamped, to the curve's last row, and an id with no row makes the
            // lookup return null and store nothing.
            UserLvGap = levelGap + ServerLvId * 10000 + iDeOff*Level_Max;
            if(UserLvGap >= oCurveID[oCurveID.Count - 1].ID)
            {
                UserLvGap = oCurveID[oCurveID.Count - 1].ID;
            }
            Tab_LevelCompensate oLevelCompensate = DataInstance<Tab_LevelCompensate>.Instance.GetDataById(UserLvGap);
            if (oLevelCompensate != null)
            {
                // Storing the id both marks today's computation as done and tells GetLevelReward
                // which row to pay out.
                SetMissionMD(EMissionDataId.TA_USERLVWHENRECEIVED, UserLvGap);
                //放入同步队列
                RefreshLevelRewardDataTask oTask = new RefreshLevelRewardDataTask();
                oTask.UserGuid = GetGuid().m_lGuid;  /// 玩家ID
                oTask.UserLevelGap = UserLvGap;
                oTask.bDel = false;
                ServiceManager.Instance.ReceiveTask(ServiceType.RefreshLevelRewardData, oTask);
            }

            return oLevelCompensate;
        }

        private bool CheckActivityFindTime()
        {
            
            // Each counter keeps only its last two decimal digits (% 100); a missing base row
            // leaves its value at -1, which never passes its threshold.
            Tab_FindRewardBase TabFindReward = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(1);
            int GetFindRewardTime = -1;
            if (TabFindReward != null)
            {
                GetFindRewardTime = (GetMissionMD((EMissionDataId)(TabFindReward.MDId))) % 100;
            }

            Tab_FindRewardBase FindRewardUP = DataInstance<Tab_FindRewardBase>.Instance.GetDataById(2);
            int GetUPFindRewardTime = -1;
            if (FindRewardUP != null)
            {
                GetUPFindRewardTime = (GetMissionMD((EMissionDataId)(FindRewardUP.MDId))) % 100;
            }

            // True when the first counter is above 20 or the second is above 2.
            if (GetFindRewardTime > 20 || GetUPFindRewardTime > 2)
            {
                return true;
            }

            return false;

        }

        public void GetLevelReward()
        {
            // A set flag means today's compensation was already claimed.
            if (GetMissionMF(EMissionFlagId.FLAG_LEVELCOMPENSATE_REWARDVALID))
            {
 
                return;
            }

            int userlv = GetMissionMD(EMissionDataId.TA_USERLVWHENRECEIVED);
            Tab_LevelCompensate oLevelCompensateData = DataInstance<Tab_LevelCompensate>.Instance.GetDataById(userlv);
            if(oLevelCompensateData == null)
            {
                return;
            }

            //设置领取状态
            SetMissionMF(EMissionFlagId.FLAG_LEVELCOMPENSATE_REWARDVALID, true);
            // The claimed flag is set before any item is created, so a repeat call returns at the
            // first check; RewardList and RewardNumList are read as index-aligned pairs.
            for (int i = 0; i < oLevelCompensateData.RewardList.Count; i++)
            {
                ItemOperator.CreateItemToBag(this, oLevelCompensateData.RewardList[i], oLevelCompensateData.RewardNumList[i], true, EItemSource.OFFLINE, false);
            }
            //同步数据
            RefreshLevelRewardDataTask oTask = new RefreshLevelRewardDataTask();
            oTask.UserGuid = GetGuid().m_lGuid;
            oTask.UserLevelGap = userlv;
            oTask.bDel = true;
            // bDel true marks this entry for deletion in the same service that
            // RefreshLvCompensateData fed with bDel false.
            ServiceManager.Instance.ReceiveTask(ServiceType.RefreshLevelRewardData, oTask);

            //返回模块强制刷新数据-任务系统
            GC_LevelRewardRet oGC = new GC_LevelRewardRet();
            GetPlayer().SendMessage(oGC);
        }

        public void LogOpenUI(int sceneId,string UIName)
        {
            // Nothing is logged unless a player is attached and the GUID is non-zero.
            Player oPlayer = GetPlayer();
            if (null != oPlayer && GetGuid().m_lGuid != 0)
            {
                LogSystem.BeHavior.Info("[OpenUI]: GUID = {0}, Name = {1}, MenPai = {2} ,Sex = {3},  Level = {4}, VIP = {5} , SceneId = {6} , UIName = {7} ",
                    GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), sceneId, UIName);
            }
        }

        public void LogClick(string fullPath,string screenPos)
        {
            Player oPlayer = GetPlayer();
            if (null != oPlayer && GetGuid().m_lGuid != 0)
            {
                // Unlike LogOpenUI, the scene id logged here is the character's current scene
                // class, not a value passed in by the caller.
                LogSystem.BeHavior.Info("[ClickUI]: GUID = {0}, Name = {1}, MenPai = {2} ,Sex = {3},  Level = {4}, VIP = {5} , SceneId = {6} , fullPath = {7}, screenPos = {8}",
                    GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), GetSceneClassID(), fullPath,screenPos);
            }
        }
        //取消new图标
        public void CancelNewIcon(int MFId)
        {
            // The raw integer is cast straight to a flag id, so any value the caller sends is
            // cleared.
            SetMissionMF((EMissionFlagId)MFId, false);
            GC_CancelNewIcon_Ret oTab = new GC_CancelNewIcon_Ret();
            GetPlayer().SendMessage(oTab);
        }

        public void CancelMondayLuckDrawNewIcon(int rewardType, int itemId)
        {
            // A rewardType other than -1 marks every row of that type; otherwise an itemId other
            // than -1 marks that single row; otherwise every row is marked. In all three modes
            // only rows whose ShowNewMDId lies in TA_MONDAYLUCKDRAW_MD_01..18 are touched.
            List<Tab_MondayLuckDrawItem> configs = DataInstance<Tab_MondayLuckDrawItem>.Instance.ListData;
            if (rewardType != -1)
            {
                // 按类型
                for (int i = 0; i < configs.Count; i ++)
                {
                    if (configs[i].RewardType == rewardType && configs[i].ShowNewMDId >= (int)EMissionDataId.TA_MONDAYLUCKDRAW_MD_01 
                        && configs[i].ShowNewMDId <= (int)EMissionDataId.TA_MONDAYLUCKDRAW_MD_18)
                    {
                        // A slot is set to 1 only when the player has reached UnlockLevel and the
                        // slot is still 0, so slots that are locked or already seen are left
                        // alone.
                        if (Level >= configs[i].UnlockLevel && GetMissionMD((EMissionDataId)configs[i].ShowNewMDId) == 0)
                        {
                            SetMissionMD((EMissionDataId)configs[i].ShowNewMDId, 1);
                        }
                    }
                }
            }
            else
            {
                if (itemId != -1)
                {
                    // 按道具ID
                    Tab_MondayLuckDrawItem config = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(itemId);
                    if (config != null && config.ShowNewMDId >= (int)EMissionDataId.TA_MONDAYLUCKDRAW_MD_01
                        && config.ShowNewMDId <= (int)EMissionDataId.TA_MONDAYLUCKDRAW_MD_18)
                    {
                        if (Level >= config.UnlockLevel && GetMissionMD((EMissionDataId)config.ShowNewMDId) == 0)
                        {
                            SetMissionMD((EMissionDataId)config.ShowNewMDId, 1);
                        }
                    }
                }
                else
                {
                    // 有可隐藏的道具都清掉Icon角标
                    for (int i = 0; i < configs.Count; i ++)
                    {
                        if (configs[i].ShowNewMDId >= (int)EMissionDataId.TA_MONDAYLUCKDRAW_MD_01
                            && configs[i].ShowNewMDId <= (int)EMissionDataId.TA_MONDAYLUCKDRAW_MD_18)
                        {
                            if (Level >= configs[i].UnlockLevel && GetMissionMD((EMissionDataId)configs[i].ShowNewMDId) == 0)
                            {
                                SetMissionMD((EMissionDataId)configs[i].ShowNewMDId, 1);
                            }
                        }
                    }
                }
            }
            // The reply is sent in every mode, even when no slot changed.
            GC_CancelMondayLuckDrawNewIcon_Ret oTab = new GC_CancelMondayLuckDrawNewIcon_Ret();
            GetPlayer().SendMessage(oTab);
        }
    }
}
