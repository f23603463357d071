/*
 * Player-side logic for four reward activities, kept in this part of the player class. The ZaDan
 * draw charges diamonds to break eggs in EggList, awards one drop-box item per egg, rerolls egg
 * qualities on reset, accrues free resets over time and pays cumulative-draw milestone rewards.
 * JuBaoFuDai credits bonus diamonds for recharges by a weighted or forced rate, and its lottery
 * turns counted recharges into draws from a six-item pool, which land in a holding bag until the
 * player takes them out. BaiWanJiJie tracks per-day gift slots in mission data (0 none, 1
 * claimable, 2 claimed), which are unlocked by collecting listed items and mailed later if left
 * unclaimed. State changes go to the client through the Sync methods, and records go to the
 * CrossRank service as tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User
    {
        #region ZADAN

        /// <summary>
        /// 一键砸蛋
        /// </summary>
        public void AutoDrawZaDan(int activity)
        {
            var data = GetZaDanData(activity);
            var idxList = new List<int>();
            // Passing -1 picks every egg still in State None. If the call fails with an empty
            // list, no egg was left and a tip is sent. If it fails with a non-empty list, the
            // diamond charge failed and no tip is sent here.
            if (!TryPayZaDanDraw(data, -1, idxList))
            {
                if(idxList.Count == 0)
                {
                    SendServerTips("#{40001111}", ETipsType.NONE, -1);
                }
                return;
            }

            // Eggs are awarded in index order. The egg count is still added to DrawTimes below
            // even when AwardZaDanDraw returns early for an egg.
            for (int i = 0; i < idxList.Count; ++i)
            {
                AwardZaDanDraw(data, idxList[i]);
            }

            // DrawTimes feeds the milestone check in RewardZaDanTimes. FreeResetTimes rises by one
            // per one-click draw, whatever the egg count: four eggs left gives DrawTimes +4 and
            // FreeResetTimes +1.
            data.DrawTimes += idxList.Count;
            data.FreeResetTimes += 1;

            SyncZaDanData((int)EZaDanSyncFlag.Update, activity, 0);
        }

        /// <summary>
        /// 奖励
        /// </summary>
        private void AwardZaDanDraw(SMDZaDanData data, int index)
        {
            // qualityList and rewardList are parallel. The first index whose quality equals the
            // egg's quality picks the drop box. With qualityList {1,2,3}, rewardList {101,102,103}
            // and egg quality 2, the drop box is 102. The id stays 0 when no table or no quality
            // matches.
            var itemDropId = 0;
            var prizeTemplate = FindZaDanPrizeTable(data.ActivityId);
            if (prizeTemplate != null)
            {
                for (int i = 0; i < prizeTemplate.qualityList.Count; i++)
                {
                    if (data.EggList[index].Quality == prizeTemplate.qualityList[i])
                    {
                        itemDropId = prizeTemplate.rewardList[i];
                        break;
                    }
                }
            }
            // Without a drop box the egg is left untouched, still in its current state.
            if(itemDropId == 0)
            {
                return;
            }

            var simpleItemList = new List<SimpleItem>();
            // Exactly one item is expected from the drop box. More than one logs a warning and
            // only the first is used. None logs and returns with the egg unchanged.
            simpleItemList.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(this, itemDropId));
            if (simpleItemList.Count != 1)
            {
                // prizeTemplate cannot be null here, because a null template leaves itemDropId at
                // 0 and returns above.
                LogSystem.Scene.Warn("DrawZaDan award error. user:{0}, zadanTab:{1}, dropbox:{2}, itemList:{3}",
                    GetGuid().m_lGuid, prizeTemplate.id, itemDropId, simpleItemList.Count);
                if (simpleItemList.Count == 0)
                {
                    return;
                }
            }

            //奖励
            if (AvailableBagSize >= 1)
            {
                // One free bag slot is enough, since only the single first item is granted.
                ItemOperator.CreateItemToBag(this, simpleItemList[0].ItemId, simpleItemList[0].Count, true,
                    EItemSource.ITEM_SOURCE_ZADAN, true);
            }
            else
            {
                //背包不足发邮件
                var title = "奖励补发";
                var content = "您的背包已满，无法收取奖励，现将活动奖励以邮件形式补发给您，请整理背包后及时领取！";
                // The hard-coded title and content are fallbacks. When mail row 9998 exists, its
                // Title and Content replace them.
                var mailRow = DataInstance<Tab_Mail>.Instance.GetDataById(9998);
                if (mailRow != null)
                {
                    title = mailRow.Title;
                    content = mailRow.Content;
                }
                var idList = new List<int>() { simpleItemList[0].ItemId };
                var countList = new List<int>() { simpleItemList[0].Count };
                // The mail carries the same single item and count the bag would have received.
                MailOperator.SendMailByData(GetGuid().m_lGuid, title, content, idList, countList);
            }

            // Setting the state away from None drops this egg from later one-click draws and from
            // IsZaDanEggAllHit. ItemId and ItemNum keep the result for the client, and ResetZaDan
            // clears them.
            data.EggList[index].State = (int)EZaDanHitState.Award;
            data.EggList[index].ItemId = simpleItemList[0].ItemId;
            data.EggList[index].ItemNum = simpleItemList[0].Count;

            OnZaDanAward(data.ActivityId, simpleItemList[0].ItemId, simpleItemList[0].Count);
        }

        /// <summary>
        /// 奖励时抛出
        /// </summary>
        private void OnZaDanAward(int activity, int itemId, int itemNum)
        {
            var tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
            // Only items whose row marks them rare are announced and recorded. A missing item row
            // returns quietly.
            if (tabItem == null || !tabItem.IsRareItem)
            {
                return;
            }

            // The rare item's name is the only argument of the system shout.
            ChatOperator.SendSystemShoutChat(40001006, ESystemMessageType.NPC_SOLIDIFY, false, false, GetName(), GetGuid().m_lGuid, null, new string[] { tabItem.Name });

            var task = new RecordZaDanTask()
            {
                ActivityId = activity,
                Record = new SMDZaDanRecordUnit()
                {
                    Type = (int)EZaDanRecordType.Rare,
                    UserGuid = GetGuid().m_lGuid,
                    UserName = GetName(),
                    ItemId = itemId
                }
            };
            // The Rare record is handed to the CrossRank service. It is sent only for rare items,
            // after the item was already granted.
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.CrossRank, task);
        }

        /// <summary> 
        /// 砸蛋扣除元宝
        /// </summary>
        /// <param name="idx">-1:砸全部</param>
        /// <param name="idxList">准备砸的index</param>
        /// <returns></returns>
        private bool TryPayZaDanDraw(SMDZaDanData data, int idx, List<int> idxList)
        {
            // The caller's list is cleared first, so it holds only this call's choices. The caller
            // reads it even on failure.
            idxList.Clear();
            // Any negative idx selects every egg still in State None.
            if (idx < 0)
            {
                for (int i = 0; i < data.EggList.Count; ++i)
                {
                    if (data.EggList[i].State == (int)EZaDanHitState.None)
                    {
                        idxList.Add(i);
                    }
                }
            }
            else
            {
                // A non-negative idx is added whenever it lies within the list.
                if (idx < data.EggList.Count)
                {
                    idxList.Add(idx);
                }
            }

            // With nothing selected no money is taken, and the empty list tells AutoDrawZaDan
            // which failure happened.
            if (idxList.Count == 0)
            {
                return false;
            }
            // The price per egg is Param of config row 2736, or 50 if the row is missing. It is
            // charged once for all eggs: four eggs at 50 cost 200 diamonds.
            var confPrice = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2736)?.Param ?? 50;
            if (!DelMoneyAndCheck(MONEYTYPE.MONEY_DIAMOND, confPrice * idxList.Count, EMoneySource.ZADAN))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any egg still in State None makes this false. An empty EggList yields true.
        /// </summary>
        private bool IsZaDanEggAllHit(SMDZaDanData data)
        {
            for (int i=0; i<data.EggList.Count;++i)
            {
                if(data.EggList[i].State == (int)EZaDanHitState.None)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 刷新砸金蛋
        /// </summary>
        public void ResetZaDan(int activity)
        {
            var data = GetZaDanData(activity);
            // A reset uses a free reset when one is stored, and otherwise charges diamonds. If
            // payment fails, the eggs stay as they were.
            if (!TryPayZaDanReset(data))
            {
                return;
            }

            for (int i=0; i< data.EggList.Count;++i)
            {
                // Every egg gets a fresh roll. An egg not yet broken keeps the higher of its old
                // quality and the roll, while a broken egg takes the roll as is. With old quality
                // 3 and a roll of 1, an unbroken egg stays 3 and a broken one becomes 1.
                var newQuality = RandomZaDanEggQuality(activity);
                data.EggList[i].Quality = data.EggList[i].State == (int)EZaDanHitState.None
                    ? Math.Max(data.EggList[i].Quality, newQuality)
                    : newQuality;

                // After the quality step, every egg is made breakable again with no stored item.
                data.EggList[i].State = (int)EZaDanHitState.None;
                data.EggList[i].ItemId = 0;
                data.EggList[i].ItemNum = 0;
            }

            SyncZaDanData((int)EZaDanSyncFlag.Reset, activity, 0);

            SendServerTips("#{40001110}", ETipsType.NONE, -1);
        }

        /// <summary>
        /// Returns 0 when the activity has no prize table.
        /// </summary>
        public static int RandomZaDanEggQuality(int activity)
        {
            var prizeTemplate = FindZaDanPrizeTable(activity);
            if (prizeTemplate == null)
            {
                return 0;
            }

            var qualityWeightList = new List<WeightItem<int>>();
            for (int j = 0; j < prizeTemplate.qualityList.Count; ++j)
            {
                // Qualities outside White up to but not including Max are skipped. weightList
                // pairs by index with qualityList, giving each kept quality its weight.
                if (prizeTemplate.qualityList[j] < (int)EZaDanEggQuality.White || prizeTemplate.qualityList[j] >= (int)EZaDanEggQuality.Max)
                {
                    continue;
                }
                qualityWeightList.Add(new WeightItem<int>(prizeTemplate.weightList[j], prizeTemplate.qualityList[j]));
            }

            return RandomHelper.Instance.RandomWeight(qualityWeightList);
        }

        private bool TryPayZaDanReset(SMDZaDanData data)
        {
            // Stored free resets are spent first, one per reset, before any diamonds are charged.
            if (data.FreeResetTimes > 0)
            {
                data.FreeResetTimes -= 1;
                return true;
            }

            // A paid reset costs Param of config row 2737, or 80 if the row is missing.
            var confPrice = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2737)?.Param ?? 80;
            if (!DelMoneyAndCheck(MONEYTYPE.MONEY_DIAMOND, confPrice, EMoneySource.ZADAN))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 奖励累计砸蛋次数
        /// </summary>
        public void RewardZaDanTimes(int activity, int rewardId)
        {
            var data = GetZaDanData(activity);
            // Each reward id can be claimed once per activity, and Rewards keeps the claimed ids.
            if (data.Rewards.Contains(rewardId))
            {
                return;
            }

            var tabTimesReward = DataInstance<Tab_SYHZaDanPingGuoNumReward>.Instance.GetDataById(rewardId);
            // The row must exist, and DrawTimes must have reached its num. The row must also be
            // the one FindZaDanRewardTable picks for this activity's kind, group and world level
            // at that num, so a row from another band is refused.
            if (tabTimesReward == null || data.DrawTimes < tabTimesReward.num
                || FindZaDanRewardTable(activity, tabTimesReward.num) != tabTimesReward)
            {
                return;
            }

            // The id is marked as claimed before the items are created.
            data.Rewards.Add(rewardId);
            var record = new SMDZaDanRecordUnit()
            {
                Type = (int)EZaDanRecordType.Times,
                UserGuid = GetGuid().m_lGuid,
                UserName = GetName(),
                DrawTimes = tabTimesReward.num,
            };

            for (int i = 0; i < tabTimesReward.ItemIdList.Count; i++)
            {
                // ItemIdList and ItemCountList are parallel. Entries with an id or count of zero
                // or below are skipped and left out of the record.
                if (tabTimesReward.ItemIdList[i] <= 0 || tabTimesReward.ItemCountList[i] <= 0)
                {
                    continue;
                }

                ItemOperator.CreateItemToBag(this, tabTimesReward.ItemIdList[i], tabTimesReward.ItemCountList[i],
                    true, EItemSource.ITEM_SOURCE_ZADAN, true, true);
                // The record lists item ids only, without counts.
                record.ItemList.Add(tabTimesReward.ItemIdList[i]);
            }

            var task = new RecordZaDanTask()
            {
                ActivityId = activity,
                Record = record
            };
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.CrossRank, task);

            // The Times sync passes the claimed reward id to the client.
            SyncZaDanData((int)EZaDanSyncFlag.Times, activity, rewardId);
        }

        public void UpdateZaDanFreeResetTimes()
        {
            // Players below this level (Param of row 2738, default 60, compared with MDI_LEVEL)
            // get no free resets at all.
            var confBecomeVipLv = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2738)?.Param ?? 60;
            var playerLv = GetMissionMD(EMissionDataId.MDI_LEVEL);

            //恢复次数增加间隔, 单位：s
            var confResetInterval = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2739)?.Param ?? 21600;
            // At most this many resets per day, default 3. The daily grant counts toward the limit
            // through TodayFreeReset.
            var confResetLimit = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2740)?.Param ?? 3;
            var now = DateTime.Now;
            // Only activities whose StartTime to EndTime tick range contains now are updated.
            var activitys = ServerConfig.Instance.OpenedZaDanActivities().Values;
            foreach (var trigger in activitys)
            {
                //当前活动已过期
                if (!(trigger != null && now.Ticks >= trigger.StartTime) || now.Ticks > trigger.EndTime)
                {
                    continue;
                }
                
                //更新活动数据
                var data = GetZaDanData(trigger.ActivityId);

                //每日恢复次数增加
                if (!TimeCheck.IsSameDay(new DateTime(data.LastFreeReset).AddHours(-5), now))
                {
                    if (playerLv < confBecomeVipLv)
                    {
                        data.TodayFreeReset = 0;
                    }
                    else
                    {
                        data.FreeResetTimes += 1;
                        data.TodayFreeReset = 1;
                    }
                    // Later timed grants are measured from this 05:00 anchor.
                    data.LastFreeReset = new DateTime(now.Year, now.Month, now.Day, 5, 0, 0).Ticks;
                }
                if (playerLv < confBecomeVipLv)
                {
                    continue;
                }

                //定时增加次数
                for (int i = data.TodayFreeReset; i < confResetLimit; ++i)
                {
                    var next = new DateTime(data.LastFreeReset).AddSeconds(confResetInterval);
                    if (now < next)
                    {
                        break;
                    }
                    data.FreeResetTimes += 1;
                    data.TodayFreeReset += 1;
                    data.LastFreeReset = next.Ticks;
                }
            }
        }

        /// <summary>
        /// Returns the first row, in ListData order, whose type and group match the activity's
        /// trigger and whose WorldLvMin to WorldLvMax range includes the trigger's WorldLv. Returns
        /// null without a trigger or a match.
        /// </summary>
        private static Tab_SYHZaDanPingGuo FindZaDanPrizeTable(int activity)
        {
            var trigger = ServerConfig.Instance.GetZaDanTrigger(activity);
            if (trigger == null)
            {
                return null;
            }

            foreach (Tab_SYHZaDanPingGuo t in DataInstance<Tab_SYHZaDanPingGuo>.Instance.ListData)
            {
                if (t.type != trigger.Kind || t.group != trigger.Group)
                {
                    continue;
                }
                if (t.WorldLvMin <= trigger.WorldLv && t.WorldLvMax >= trigger.WorldLv)
                {
                    return t;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same kind, group and world-level match as FindZaDanPrizeTable, and also
        /// requires num to equal times. Returns null when nothing fits.
        /// </summary>
        private static Tab_SYHZaDanPingGuoNumReward FindZaDanRewardTable(int activity, int times)
        {
            var trigger = ServerConfig.Instance.GetZaDanTrigger(activity);
            if (trigger == null)
            {
                return null;
            }

            foreach (Tab_SYHZaDanPingGuoNumReward t in DataInstance<Tab_SYHZaDanPingGuoNumReward>.Instance.ListData)
            {
                if (t.type != trigger.Kind || t.group != trigger.Group)
                {
                    continue;
                }
                if (t.WorldLvMin <= trigger.WorldLv && t.WorldLvMax >= trigger.WorldLv && t.num == times)
                {
                    return t;
                }
            }

            return null;
        }

        /// <summary>
        /// Sends a Get sync for each activity whose time window contains now, using the same window
        /// test as UpdateZaDanFreeResetTimes.
        /// </summary>
        private void SyncZaDanActivitys()
        {
            long now = DateTime.Now.Ticks;
            var zaDanActivitys = ServerConfig.Instance.OpenedZaDanActivities();
            foreach (var trigger in zaDanActivitys.Values)
            {
                if (!(trigger != null && (now >= trigger.StartTime)) || now > trigger.EndTime)
                {
                    continue;
                }
                SyncZaDanData((int)EZaDanSyncFlag.Get, trigger.ActivityId, 0);
            }
        }

        #endregion

        #region JUBAOPENDAIRY

        /// <summary>
        /// 明天聚宝盆数据刷新V0
        /// </summary>
        private void RefreshJuBaoPenDaily()
        {
            // Clears the daily privilege flag that the ID 7 branch of UpdateJuBaoFuDai sets.
            SetMissionMF(EMissionFlagId.MDF_SYHJUBAOPENDAILY_PRIVILEGE, false);
        }

        /// <summary>
        /// 聚宝盆系统开关
        /// </summary>
        public bool IsJuBaoFuDaiOpen()
        {
            // Returns true unconditionally, so every caller's open check passes.
            return true;
        }

        public void SyncJuBaoFuDaiData(int action, int param)
        {
            // The message bundles the shared global data with this player's entry, both read from
            // GlobalDataService.
            var msg = new GC_JuBaoFuDai_Ret()
            {
                Action = action,
                Param = param,
                GlobalData = GlobalDataService.GetJuBaoFuDaiData(),
                UserData = GlobalDataService.GetJuBaoFuDaiUserData(GetGuid().m_lGuid)
            };
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 奖励聚宝盆充值条件
        /// </summary>
        public void RewardJuBaoFuDaiRecharge(int rewardId)
        {
            var userData = GlobalDataService.GetJuBaoFuDaiUserData(GetGuid().m_lGuid);
            // No user data, or a reward id already in RewardList, ends the claim.
            if (userData == null || userData.RewardList.Contains(rewardId))
            {
                return;
            }

            // The reward id is used directly as the recharge id, so the same id must already be in
            // RechargeList.
            var rechargeId = rewardId;
            if (!userData.RechargeList.Contains(rechargeId))
            {
                return;
            }

            var rewardTable = DataInstance<Tab_SYHJuBaoPenReward>.Instance.GetDataById(rewardId);
            if (rewardTable == null)
            {
                return;
            }

            // ItemRate_List supplies the count for the item at the same index. Entries with a
            // non-positive id or count are skipped.
            for (int i = 0; i < rewardTable.ItemID_List.Count; ++i)
            {
                var itemId = rewardTable.ItemID_List[i];
                var itemCount = rewardTable.ItemRate_List[i];
                if (itemId <= 0 || itemCount <= 0)
                {
                    continue;
                }

                ItemOperator.CreateItemToBag(this, itemId, itemCount, true, EItemSource.ITEM_SOURCE_JUBAO, false, true);
            }

            var task = new RecordJuBaoFuDaiTask()
            {
                UserGuid = GetGuid().m_lGuid,
                RmbId = rewardId
            };
            // The claim is sent to the CrossRank service as a task with RmbId set to the reward
            // id.
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.CrossRank, task);
        }

        /// <summary>
        /// 更新聚宝盆数据
        /// </summary>
        public void UpdateJuBaoFuDai(int rmbId, int value)
        {
            if (!IsJuBaoFuDaiOpen())
            {
                return;
            }

            // The row is the first whose RMBId equals rmbId. Unknown ids are ignored.
            var juBaoTable = FindJuBaoFuDaiTable(rmbId);
            if (juBaoTable == null)
            {
                return;
            }

            // The row with ID 7 is handled as a bundle: rows 1 to 6 are each credited with their
            // own RMB id and RealValue, and the incoming value is not used. The privilege flag is
            // set only after the loop, so it affects later calls, not these six.
            if (juBaoTable.ID == 7)
            {
                for (int i = 1; i < 7; ++i)
                {
                    var tempTable = DataInstance<Tab_SYHJuBaoPen>.Instance.GetDataById(i);
                    if (tempTable == null)
                    {
                        continue;
                    }
                    var tabRmb = DataInstance<Tab_RMB>.Instance.GetDataById(tempTable.RMBId);
                    if (tabRmb == null)
                    {
                        continue;
                    }
                    UpdateJuBaoFuDaiItem(tempTable, tabRmb.ID, tabRmb.RealValue);
                }
                SetMissionMF(EMissionFlagId.MDF_SYHJUBAOPENDAILY_PRIVILEGE, true);
            }
            else
            {
                // Any other row is credited with the value the caller passed.
                UpdateJuBaoFuDaiItem(juBaoTable, rmbId, value);
            }
        }

        private void UpdateJuBaoFuDaiItem(Tab_SYHJuBaoPen table, int rmbId, int value)
        {
            bool userHaveBenefit = false;
            var userData = GlobalDataService.GetJuBaoFuDaiUserData(GetGuid().m_lGuid);

            // The player counts as having the benefit if this rmbId is already in their
            // RechargeList.
            if (userData != null && userData.RechargeList.Contains(rmbId))
            {
                userHaveBenefit = true;
            }

            var weightList = new List<WeightItem<int>>();
            // ProbabilityList gives the weights and RateList the values, paired by index.
            for (int i = 0; i < table.ProbabilityList.Count; ++i)
            {
                weightList.Add(new WeightItem<int>(table.ProbabilityList[i], table.RateList[i]));
            }

            var rate = RandomHelper.Instance.RandomWeight(weightList);

            // The local time is encoded as HHMM, so 23:20 becomes 2320.
            var hourMinute = DateTime.Now.Hour * 100 + DateTime.Now.Minute;

            // From 23:14 to 23:59 the rolled rate is replaced by 1. The privilege flag and the
            // benefit checks come after this and set 2, so they win over the late-evening rule.
            if (hourMinute >= 2314 && hourMinute <= 2359)
            {
                rate = 1;
            }
            if (GetMissionMF(EMissionFlagId.MDF_SYHJUBAOPENDAILY_PRIVILEGE))
            {
                rate = 2;
            }

            if (userHaveBenefit)
            {
                rate = 2;
            }

            // The diamonds granted are the base value times the rate: a value of 300 at rate 2
            // credits 600.
            var score = value * rate;
            AddMoney(MONEYTYPE.MONEY_DIAMOND, score, EMoneySource.JUBAO);

            // The task carries both the base value and the multiplied amount.
            var task = new UpdateJuBaoFuDaiTask()
            {
                UserGuid = GetGuid().m_lGuid,
                UserName = GetName(),
                RmbId = rmbId,
                YuanBao = value,
                BonusYuanBao = score,
            };
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.CrossRank, task);
        }

        /// <summary>
        /// Returns the first row, in ListData order, whose RMBId matches, or null.
        /// </summary>
        private Tab_SYHJuBaoPen FindJuBaoFuDaiTable(int rmbId)
        {
            Tab_SYHJuBaoPen find = null;
            foreach (var table in DataInstance<Tab_SYHJuBaoPen>.Instance.ListData)
            {
                if (table.RMBId != rmbId)
                {
                    continue;
                }
                find = table;
                break;
            }

            return find;
        }

        #endregion

        #region JUBAOFUDAILOTTERY

        /// <summary>
        /// 聚宝盆抽奖系统开关
        /// </summary>
        public bool IsJuBaoFuDaiLotteryOpen()
        {
            // Returns true unconditionally.
            return true;
        }

        /// <summary>
        /// 同步抽奖数据
        /// </summary>
        public void SyncJuBaoFuDaiLotteryData(int action, int param = 0, int prize = 0)
        {
            // Action codes used in this class are 1 (pool filled), 2 (draw), 4 (reward claimed)
            // and 5 (prize taken out). Only action 3 also attaches the shared draw records.
            var syncMsg = new GC_JuBaoFuDaiLottery_Ret()
            {
                Action = action,
                Param = param,
                PrizeItem = prize,
                Data = GetJuBaoFuDaiLotteryData()
            };
            if (action == 3)
            {
                syncMsg.Records.AddRange(GlobalDataService.GetJuBaoFuDaiLotteryRecords());
            }
            GetPlayer().SendMessage(syncMsg);
        }

        public void FillJuBaoFuDaiLotteryPrizePool(List<int> items)
        {
            // The pool changes only when all six ids resolve and group correctly. Otherwise the
            // old pool stays and no sync is sent.
            var prizeItems = ArrangeJuBaoFuDaiPrizePool(items);
            if (prizeItems == null || prizeItems.Count != 6)
            {
                return;
            }

            var lottery = GetJuBaoFuDaiLotteryData();
            // The new arrangement replaces the old pool completely.
            lottery.PrizePool.Clear();
            lottery.PrizePool.AddRange(prizeItems);
            SyncJuBaoFuDaiLotteryData(1, 0, 0);
        }

        public void DrawJuBaoFuDaiLottery()
        {
            var userData = GetJuBaoFuDaiLotteryData();
            // Each recharge counted by UpdateJuBaoFuDaiLottery allows one draw. With Recharge 3
            // and DrawTimes 3 the draw is refused.
            if (userData.Recharge <= userData.DrawTimes)
            {
                return;
            }

            if (userData.PrizePool.Count != 6)
            {
                return;
            }

            var itemCollectId = 1;
            // The weights come from ItemList of base row 1 and are paired by position with the
            // pool. The order set by ArrangeJuBaoFuDaiPrizePool therefore decides which weight
            // each prize gets.
            var itemCollectTable = DataInstance<Tab_SYHJuBaoFuDaiBase>.Instance.GetDataById(itemCollectId);
            if (itemCollectTable == null)
            {
                return;
            }

            var weightList = new List<WeightItem<int>>();
            for (int i = 0; i < itemCollectTable.ItemList.Count; ++i)
            {
                weightList.Add(new WeightItem<int>(itemCollectTable.ItemList[i], userData.PrizePool[i]));
            }

            var itemId = RandomHelper.Instance.RandomWeight(weightList);

            var itemTable = DataInstance<Tab_SYHJuBaoFuDaiItem>.Instance.GetDataById(itemId);
            if (itemTable == null)
            {
                return;
            }

            // DrawTimes rises only once the drawn item's row resolves. The prize goes into the
            // lottery Bag unbound, with ItemRate as its count, not straight into the player's bag.
            userData.DrawTimes += 1;
            userData.Bag.Add(new SMDLotteryPrizeItem()
            {
                ItemId = itemTable.ID,
                ItemNum = itemTable.ItemRate,
                Bind = false
            });

            var recordTask = new JuBaoFuDaiRecordTask()
            {
                Record = new SMDJuBaoFuDaiLotteryRecord()
                {
                    ItemId = itemTable.ID,
                    UserGuid = GetGuid().m_lGuid,
                    UserName = GetName()
                }
            };
            // Every successful draw is sent to the CrossRank service as a record.
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.CrossRank, recordTask);

            SyncJuBaoFuDaiLotteryData(2, 0, itemId);
        }

        public void OutJuBaoFuDaiLotteryPrize(int index)
        {
            var lotteryData = GetJuBaoFuDaiLotteryData();
            // An empty bag or an index past its end returns without a sync.
            if (lotteryData.Bag.Count == 0 || index >= lotteryData.Bag.Count)
            {
                return;
            }

            // Taking all prizes goes in bag order and stops at the first prize that cannot be
            // created, such as when the bag is full. Only the prizes already delivered are
            // removed, after the loop, so positions stay valid while iterating.
            if (index == (int)EJuBaoFuDaiOutPrize.All)
            {
                var outList = new List<SMDLotteryPrizeItem>();
                for (int i = 0; i < lotteryData.Bag.Count; ++i)
                {
                    if (!OutLotteryPrize(lotteryData.Bag[i]))
                    {
                        break;
                    }
                    outList.Add(lotteryData.Bag[i]);
                }
                for (int i = 0; i < outList.Count; ++i)
                {
                    lotteryData.Bag.Remove(outList[i]);
                }
            }
            else if (index >= (int)EJuBaoFuDaiOutPrize.Index)
            {
                // A single prize leaves the lottery bag only if its creation succeeded.
                if (OutLotteryPrize(lotteryData.Bag[index]))
                {
                    lotteryData.Bag.RemoveAt(index);
                }
            }

            // The sync is sent whether or not any prize was delivered.
            SyncJuBaoFuDaiLotteryData(5, index, 0);
        }

        public void RewardJuBaoFuDaiLottery(int rewardId)
        {
            var lotteryData = GetJuBaoFuDaiLotteryData();
            // Each milestone reward id can be claimed once.
            if (lotteryData.RewardList.Contains(rewardId))
            {
                return;
            }

            var table = DataInstance<Tab_SYHJuBaoFuDaiReward>.Instance.GetDataById(rewardId);
            if (table == null)
            {
                return;
            }

            // The milestone counts entries in the JuBaoFuDai RechargeList, not the lottery's own
            // Recharge counter. It stays 0 when that user data is missing.
            var rechargeTimes = 0;
            if (IsJuBaoFuDaiOpen())
            {
                var juBaoUserData = GlobalDataService.GetJuBaoFuDaiUserData(GetGuid().m_lGuid);
                if (juBaoUserData != null)
                {
                    rechargeTimes = juBaoUserData.RechargeList.Count;
                }
            }

            if (rechargeTimes < table.RechargeTimes)
            {
                return;
            }
            // The id is recorded before the items are granted.
            lotteryData.RewardList.Add(rewardId);

            for (int i = 0; i < table.ItemID_List.Count; ++i)
            {
                if (table.ItemID_List[i] <= 0 || table.ItemRate_List[i] <= 0)
                {
                    continue;
                }

                ItemOperator.CreateItemToBag(this, table.ItemID_List[i], table.ItemRate_List[i], true,
                    EItemSource.ITEM_SOURCE_LOTTERY, false, true);
            }

            SyncJuBaoFuDaiLotteryData(4, rewardId, 0);
        }

        public void UpdateJuBaoFuDaiLottery(int rmbId)
        {
            // Only the RMB id in Param of config row 60003 counts. A missing row gives 0, which
            // only rmbId 0 matches.
            var tabConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(60003);
            var lotteryRmbId = tabConfig?.Param ?? 0;
            if (rmbId != lotteryRmbId)
            {
                return;
            }

            var juBaoLottery = GetJuBaoFuDaiLotteryData();
            // Each matching recharge adds one to Recharge, which makes one more draw available in
            // DrawJuBaoFuDaiLottery.
            juBaoLottery.Recharge += 1;
        }

        private List<int> ArrangeJuBaoFuDaiPrizePool(List<int> items)
        {
            // Exactly six ids are required.
            if (items == null || items.Count != 6)
            {
                return null;
            }

            var tabList = new List<Tab_SYHJuBaoFuDaiItem>();
            foreach (var id in items)
            {
                // An id without an item row is logged and the whole arrangement fails.
                var tabItem = DataInstance<Tab_SYHJuBaoFuDaiItem>.Instance.GetDataById(id);
                if (tabItem == null)
                {
                    LogSystem.BeHavior.Error("JuBaoFuDaiLottery prize item error. user:{0}, item:{1}",
                        GetGuid().m_lGuid, id);
                    return null;
                }
                tabList.Add(tabItem);
            }

            //类型相同的2个物品放在一起
            var typeDict = tabList.GroupBy(i => i.Type).ToDictionary(r=>r.Key,r=>r.ToList());
            var typeItems = new List<int>();
            var typeMax = 2;
            // Keys 0 up to the number of distinct types minus one must each exist with exactly two
            // items. Six items therefore must be types 0, 1 and 2, two each, and the output lists
            // type 0 first, then 1, then 2. Types {0,0,1,1,3,3} fail at key 2.
            for (int i=0; i<typeDict.Keys.Count; ++i)
            {
                if (!typeDict.Keys.Contains(i) || typeDict[i].Count != typeMax)
                {
                    // The submitted ids are joined into a comma list for the error log.
                    var itemsStr = string.Empty;
                    for (int j = 0; j < items.Count; ++j)
                    {
                        itemsStr += items[j].ToString() + ",";
                    }
                    LogSystem.BeHavior.Error("JuBaoFuDaiLottery prize group error. user:{0}, items:{1} group:{2},",
                        GetGuid().m_lGuid, itemsStr, i);
                    return null;
                }

                foreach (var item in typeDict[i])
                {
                    typeItems.Add(item.ID);
                }
            }

            return typeItems;
        }

        private bool OutLotteryPrize(SMDLotteryPrizeItem item)
        {
            var success = false;
            // With no free slot a tip is sent and false is returned, and no item is created.
            if (AvailableBagSize <= 0)
            {
                SendServerTips("#{1512}", ETipsType.NONE, -1);
                return success;
            }
            // The result of CreateItemToBag decides whether the caller removes the prize, and the
            // prize's Bind flag is passed on.
            return ItemOperator.CreateItemToBag(this, item.ItemId, item.ItemNum, true,
                EItemSource.ITEM_SOURCE_LOTTERY, false, item.Bind);
        }

        #endregion

        #region BAIWANJIJIE

        /// <summary>
        /// 发送百万急救物品
        /// </summary>
        public void CheckBaiWanJiJieData()
        {
            // This only runs while the activity is open. When the stored activity id differs from
            // the configured one and that row's first parameter is the BaiWanJiJie type, the new
            // id is stored, the six day slots are zeroed and the collected items are cleared. A
            // row of another type leaves all state as it was.
            if (IsOpenBaiWanJiJie())
            {
                //没有配置，不开
                if (GetMissionMD(EMissionDataId.MDI_BAIWANJIJIE_ACT) != ServerConfig.Instance.BaiWanActId)
                {
                    var tabRow = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.BaiWanActId);
                    if (tabRow == null)
                    {
                        return;
                    }
                    if ((ETriggerActivityType)tabRow.ParamList[0] == ETriggerActivityType.BaiWanJiJie)
                    {
                        SetMissionMD(EMissionDataId.MDI_BAIWANJIJIE_ACT, tabRow.Id);
                        for (int i = (int)EMissionDataId.MDI_BAIWAN_JIJIE0; i <= (int)EMissionDataId.MDI_BAIWAN_JIJIE5; ++i)
                        {
                            SetMissionMD((EMissionDataId)i, 0);
                        }
                        ClearBaiWanJiJieItems();
                    }
                }
            }
        }

        /// <summary>
        /// The activity is open from its start time inclusive to its end time exclusive.
        /// </summary>
        public bool IsOpenBaiWanJiJie()
        {
            return (ServerConfig.Instance.BaiWanActivityStartTime <= DateTime.Now) && (ServerConfig.Instance.BaiWanActivityEndTime > DateTime.Now);
        }

        /// <summary>
        /// 是否获得对应活动的礼包物品
        /// </summary>
        /// <param name="nItemID"></param>
        public void CheckBaiWanJiJieItem(int nItemID)
        {
            if (!IsOpenBaiWanJiJie())
            {
                return;
            }
            // nDay counts whole days since the start. Days 0 to 5 map to slots JIJIE0 to JIJIE5,
            // and later days are ignored.
            var nDay = (DateTime.Now - ServerConfig.Instance.BaiWanActivityStartTime).Days;
            if (nDay < 0 || nDay > 5)
            {
                return;
            }

            var kMDId = nDay + (int)EMissionDataId.MDI_BAIWAN_JIJIE0;//根据活动时间来取今天的数据
            if (kMDId < (int)EMissionDataId.MDI_BAIWAN_JIJIE0 || kMDId > (int)EMissionDataId.MDI_BAIWAN_JIJIE5)
            {
                return;
            }
            //今日已领取
            if (GetMissionMD((EMissionDataId)kMDId) != 0)
            {
                return;
            }
            // The row id packs group, day, MenPai and Sex. With group 1, nDay 2, MenPai 3 and Sex
            // 1 the id is 100000 + 30000 + 30 + 1 = 130031. BaiWanJiJieAward decodes the day and
            // MenPai back from the same layout.
            var nPratise = MenPai * 10;

            int nID = (nDay + 1) * 10000 + nPratise + Sex + ServerConfig.Instance.BaiWanGroup * 100000;
            Tab_baiwanjijie tabRow = DataInstance<Tab_baiwanjijie>.Instance.GetDataById(nID);
            if (tabRow == null)
            {
                return;
            }


            // Only items listed in today's row are collected.
            if (tabRow.ItemIdList.IndexOf(nItemID) == -1)
            {
                return;
            }

            //记录已获得的物品，当所有物品都已获得就可以领取礼包了
            TryAddBaiWanJiJieItem(nItemID);

            LogSystem.Default.Debug("[CheckBaiWanJiJieItem],kMDId:{0} TryAddBaiWanJiJieItem:{1},m_lGuid:{2},Name:{3},Count:{4}", kMDId, nItemID, GetGuid().m_lGuid, UserName,GetBaiWanJiJieItems().Count);

            //检测礼包里的物品是否已全部已获得，判断是否可以领取
            foreach (var itemId in tabRow.ItemIdList)
            {
                if (itemId <= 0)
                {
                    continue;
                }

                if (!IsBaiWanJiJieHaveItem(itemId))
                {
                    var syncMsg = new GC_BaiWanJiJieItems();
                    syncMsg.BaiWanJiJieItems.AddRange(GetBaiWanJiJieItems());
                    GetPlayer().SendMessage(syncMsg);

                    return;
                }

            }

            SetMissionMD((EMissionDataId)kMDId, 1);//１表示可领取

            // The collected items are also synced when the gift becomes claimable.
            var syncMsg0 = new GC_BaiWanJiJieItems();
            syncMsg0.BaiWanJiJieItems.AddRange(GetBaiWanJiJieItems());
            GetPlayer().SendMessage(syncMsg0);

            LogSystem.Default.Debug("[CheckBaiWanJiJieItem], get items success,kMDId:{0},m_lGuid:{1},Name:{2}", kMDId, GetGuid().m_lGuid, UserName);

            return;
        }

        /// <summary>
        /// 领取限时礼包
        /// </summary>
        /// <param name="awardId"></param>
        public void BaiWanJiJieAward(int awardId)
        {
            if (awardId <= 0)
            {
                return;
            }
            if (!IsOpenBaiWanJiJie())
            {
                return;
            }

            //当前活动已经结束了
            var nDay = (DateTime.Now - ServerConfig.Instance.BaiWanActivityStartTime).Days;
            if (nDay < 0 || nDay > 5)
            {
                return;
            }

            var tabRow = DataInstance<Tab_baiwanjijie>.Instance.GetDataById(awardId);
            if (tabRow == null)
            {
                LogSystem.Default.Debug("[BaiWanJiJieAward], Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, GetGuid().m_lGuid, UserName);
                return;
            }

            //是否是今天的礼包
            if (nDay + 1 != (awardId % 100000) / 10000)
            {
                LogSystem.Default.Debug("[BaiWanJiJieAward], nDay Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, GetGuid().m_lGuid, UserName);
                return;
            }

            //门派是否匹配
            if (MenPai != ((awardId % 1000) / 10))
            {
                LogSystem.Default.Debug("[BaiWanJiJieAward], MenPai Fail,awardId:{0},m_lGuid:{1},Name:{2}", awardId, GetGuid().m_lGuid, UserName);
                return;
            }

            //是否已经领过
            var kMDId = nDay + (int)EMissionDataId.MDI_BAIWAN_JIJIE0;//根据活动时间来取今天的数据
            // Only state 1, set once all items were collected, can be claimed. States 0 and 2 are
            // refused.
            if (GetMissionMD((EMissionDataId)kMDId) != 1)//不是=1状态，领取不了
            {
                LogSystem.Default.Debug("[BaiWanJiJieAward] status Fail,kMDId:{0},m_lGuid:{1},Name:{2}", kMDId, GetGuid().m_lGuid, UserName);
                return;
            }

            //给奖励
            foreach (var dropItemId in tabRow.MaxIiemList)
            {
                if (dropItemId <= 0)
                {
                    continue;
                }
                ItemOperator.CreateItemToBag(this, dropItemId, 1, true, EItemSource.ITEM_SOURCE_BAIWANJIJIE, false, true);

            }

            //设置为已领取状态
            SetMissionMD((EMissionDataId)kMDId, 2);
            LogSystem.Default.Debug("[BaiWanJiJieAward] ok,awardId: {0},m_lGuid:{1},Name:{2}", awardId, GetGuid().m_lGuid, UserName);

        }

        /// <summary>
        /// 活动结束开始发邮件
        /// </summary>
        protected bool IsBaiWanJiJieEnd()
        {
            // The activity counts as ended only once now is strictly after the end time.
            if (DateTime.Now > ServerConfig.Instance.BaiWanActivityEndTime)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 先开始发没有邮件
        /// </summary>
        public void EndBaiWanJiJie()
        {
            //活动结束先补充活动期间的
            if (IsBaiWanJiJieEnd())
            {
                // After the end, only the first slot still at 1 is mailed. All six slots are then
                // reset to 0.
                for (int i = (int)EMissionDataId.MDI_BAIWAN_JIJIE0; i <= (int)EMissionDataId.MDI_BAIWAN_JIJIE5; ++i)
                {
                    if (GetMissionMD((EMissionDataId)i) == 1)
                    {

                        // The row id is rebuilt from the slot's day offset with the same layout as
                        // in CheckBaiWanJiJieItem.
                        int nID = (i - (int)EMissionDataId.MDI_BAIWAN_JIJIE0 + 1) * 10000 + MenPai * 10
                            + Sex + ServerConfig.Instance.BaiWanGroup * 100000;
                        
                        GiveBaiWanJiJieMail(nID);
                        break;//正常的话只可能有一个为1的值
                    }
                }

                //最后设为已发邮件状态
                for (int i = (int)EMissionDataId.MDI_BAIWAN_JIJIE0; i <= (int)EMissionDataId.MDI_BAIWAN_JIJIE5; ++i)
                {
                    SetMissionMD((EMissionDataId)i, 0);
                }
                return;
            }


            // During the activity, mailing starts only from day 1 and goes up to the slot span of
            // 5. Day 0 is skipped, so today's gift is not mailed while it can still be claimed
            // directly.
            var nDay = (DateTime.Now - ServerConfig.Instance.BaiWanActivityStartTime).Days;
            if (nDay < 1 || nDay > ((int)EMissionDataId.MDI_BAIWAN_JIJIE5 - (int)EMissionDataId.MDI_BAIWAN_JIJIE0))//次日开始才发，当日发会造成重复
            {
                return;
            }

            //补发以前的
            var kCurMDId = nDay + (int)EMissionDataId.MDI_BAIWAN_JIJIE0;
            // Every earlier day's slot still at 1 is mailed and set to 2, while today's slot is
            // excluded. With nDay 3, slots JIJIE0 to JIJIE2 are checked.
            for (var kMDId = (int)EMissionDataId.MDI_BAIWAN_JIJIE0; kMDId <= (int)EMissionDataId.MDI_BAIWAN_JIJIE5 && kMDId < kCurMDId; kMDId++)
            {
                //补发
                if (GetMissionMD((EMissionDataId)kMDId) == 1)
                {

                    int nID = (kMDId - (int)EMissionDataId.MDI_BAIWAN_JIJIE0 + 1) * 10000 + MenPai * 10
                        + Sex + ServerConfig.Instance.BaiWanGroup * 100000;

                    // The rebuilt id is passed to GiveBaiWanJiJieMail before the slot is marked as
                    // claimed.
                    GiveBaiWanJiJieMail(nID);

                    SetMissionMD((EMissionDataId)kMDId, 2);
                }
            }
        }

        #endregion
    }
}
