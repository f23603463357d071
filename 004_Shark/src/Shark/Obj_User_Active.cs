/*
 * Handles a user's requests in several time-limited activities: ZhanLing gift-pack claims,
 * treasure-hunt missions, shop and times rewards, JuBaoPen recharge-gated draws, ActivityPray
 * draws and point exchange, the recharge rebate variants, and ZaDan egg draws. Most request
 * handlers follow the same path. They load the user's saved data object for the activity and look
 * up config rows through DataInstance<T>.Instance.GetDataById. They then take payment with
 * DelMoneyAndCheck or item deletion, change status fields, grant items through ItemOperator or by
 * mail, and push a snapshot to the client as a GC_ message. Activity windows and activity ids come
 * from ServerConfig. Rare or grand-prize results are handed to ServiceManager's ACTIVITY_SERVICE
 * as tasks. The Refresh methods reset or settle per-day rebate state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CoreLib;
using LitJson;


// 用户相关的活动

namespace Shark
{
    public partial class Obj_User
    {

        /// <summary>
        /// 请求领取战令礼包
        /// </summary>
        /// <param name="msg"></param>
        public void ZhanLingLibao_Ask(CG_ZhanLingLibao_Ask msg)
        {
            // The daily add-on claim runs in its own handler, which does its own row lookup, so
            // returning here keeps the regular day slot from also being processed.
            if (msg.isTakeAdd)
            {
                // 领取每日追加
                ZhanLingLibaoAdd_Ask(msg);
                return;
            }

            // The gift row id comes straight from the client, and an unknown id only produces an
            // error tip.
            Tab_ZhanLingLibao data = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(msg.IdData);
            if (data == null)
            {
                SendServerTips("数据不存在:" + msg.IdData.ToString(), ETipsType.TIP_ERROR_MSG);
                return;
            }

            // The day slot is IdData modulo Level_Max. An IdData that is an exact multiple of
            // Level_Max gives 0, which is raised to 1 so that day - 1 stays a valid index into the
            // status lists.
            int day = msg.IdData % Obj_User.Level_Max;
            if (day < 1)
            {
                day = 1;
            }

            // Both tracks live in one saved data object. The row's Type picks which status list,
            // take date and tier index are used: 1 for WuShuang, any other value for ShenWang.
            SMDWuShuangZhanLingData zhanLingData = GetWuShuangZhanLingData();
            if (data.Type == 1)
            {
                // 武神
                if (zhanLingData.rewardStatusWuShuang[day - 1] != 1)
                {
                    // Only status 1 can be claimed. Any other value, including the 2 that this
                    // handler writes after a claim, is echoed back in the error tip.
                    SendServerTips("不能领取:" + msg.IdData.ToString() + " "
                        + zhanLingData.rewardStatusWuShuang[day - 1].ToString(), ETipsType.TIP_ERROR_MSG);
                }
                else
                {
                    // Status is set to 2 and the save is requested before the items are created,
                    // so a repeated request for the same day is refused at the check above.
                    zhanLingData.rewardStatusWuShuang[day - 1] = 2;
                    zhanLingData.rewardWuShuangTakeDate = GetDateNowStr();

                    MarkImmediateSave();

                    // The stored indexDataWuShuang selects which entry of the row's ItemIDList and
                    // ItemNumList is granted, so both lists need more entries than that index.
                    if (!ItemOperator.CreateItemToBag(this, data.ItemIDList[zhanLingData.indexDataWuShuang],
                        data.ItemNumList[zhanLingData.indexDataWuShuang], true, EItemSource.ZhanLingLibao))
                    {
                        // 进邮箱
                    }

                    // After the grant, the WuShuang state is pushed to the client and the claim is
                    // logged with the row id.
                    SycWuShuangLibao_Ret();
                    LogBehavior("SycWuShuangLibao_Ret", string.Format("Id={0}", data.ID));
                }
            }
            else
            {
                // 至尊
                if (zhanLingData.rewardStatusShenWang[day - 1] != 1)
                {
                    SendServerTips("不能领取:" + msg.IdData.ToString() + " "
                        + zhanLingData.rewardStatusShenWang[day - 1].ToString(), ETipsType.TIP_ERROR_MSG);
                }
                else
                {
                    // Mirrors the WuShuang branch for ShenWang, using its own status list, take
                    // date and index.
                    zhanLingData.rewardStatusShenWang[day - 1] = 2;
                    zhanLingData.rewardShenWangTakeDate = GetDateNowStr();

                    MarkImmediateSave();

                    // The EItemSource.ZhanLingLibao2 source keeps ShenWang grants distinct from
                    // WuShuang grants in item records.
                    if (!ItemOperator.CreateItemToBag(this, data.ItemIDList[zhanLingData.indexDataShenWang],
                        data.ItemNumList[zhanLingData.indexDataShenWang], true, EItemSource.ZhanLingLibao2))
                    {
                        // 进邮箱
                    }

                    SycShenWangLibao_Ret();
                    LogBehavior("SycShenWangLibao_Ret", string.Format("Id={0}", data.ID));
                }
            }
        }

        /// <summary>
        /// 请求领取战令礼包每日追加
        /// </summary>
        /// <param name="msg"></param>
        public void ZhanLingLibaoAdd_Ask(CG_ZhanLingLibao_Ask msg)
        {
            // The add-on claim resolves the row the same way as the regular claim and gives the
            // same tip for an unknown id.
            Tab_ZhanLingLibao data = DataInstance<Tab_ZhanLingLibao>.Instance.GetDataById(msg.IdData);
            if (data == null)
            {
                SendServerTips("数据不存在:" + msg.IdData.ToString(), ETipsType.TIP_ERROR_MSG);
                return;
            }
            
            SMDWuShuangZhanLingData zhanLingData = GetWuShuangZhanLingData();
            // The initial value is always overwritten by the Type branch below, so the add-on
            // limit is tracked per track.
            string lastDate = zhanLingData.rewardWuShuangAddTakeDate;
            if (data.Type == 1)
            {
                lastDate = zhanLingData.rewardWuShuangAddTakeDate;
            }
            else
            {
                lastDate = zhanLingData.rewardShenWangAddTakeDate;
            }
            // Each track's add-on can be taken once per calendar day. A take date that falls on
            // today gets a tip and leaves the data unchanged.
            if (IsDateToday(lastDate))
            {
                SendServerTips("#{1663112}");
                return;
            }

            if (data.Type == 1)
            {
                // 武神
                zhanLingData.rewardWuShuangAddTakeDate = GetDateNowStr();

                // The add-on pays from the ItemIDGudingList and ItemNumGudingList columns, indexed
                // by the same per-track tier index as the regular claim.
                if (!ItemOperator.CreateItemToBag(this, data.ItemIDGudingList[zhanLingData.indexDataWuShuang],
                   data.ItemNumGudingList[zhanLingData.indexDataWuShuang], true, EItemSource.ZhanLingLibao))
                {
                    // 进邮箱
                }
            }
            else
            {
                // 至尊
                zhanLingData.rewardShenWangAddTakeDate = GetDateNowStr();

                // The date is stamped before the grant here as well, and a single save request
                // after either branch covers both tracks.
                if (!ItemOperator.CreateItemToBag(this, data.ItemIDGudingList[zhanLingData.indexDataShenWang],
                    data.ItemNumGudingList[zhanLingData.indexDataShenWang], true, EItemSource.ZhanLingLibao2))
                {
                    // 进邮箱
                }
            }
            MarkImmediateSave();

            // Only the track that was claimed is re-sent to the client.
            if (data.Type == 1)
            {
                SycWuShuangLibao_Ret();
            }
            else
            {
                SycShenWangLibao_Ret();
            }
        }

        /// <summary>
        /// 发送Impact给自己
        /// </summary>
        /// <param name="impactId"></param>
        public void SendImpactToUnit(int impactId)
        {
            // Ids of zero or below are ignored.
            if (impactId <= 0) return;

            // The user is both the sender and the target of the impact.
            Impact_Core.Instance.SendImpactToUnit(this, impactId, this.ObjId);
        }

        /// <summary>
        /// 测试
        /// </summary>
        public void TestCodeTempActive()
        {
            Tab_TitleBase title;

            Tab_Impact i;
        }

        /// <summary>
        /// Returns true only when every entry equals status, which defaults to 2. An empty list
        /// returns true. For example, [2, 2, 1] returns false when the scan reaches the third
        /// entry.
        /// </summary>
        public static bool CheckRewardStatus(List<int> rewardStatus, int status = 2)
        {
            for (int i = 0; i < rewardStatus.Count; i++)
            {
                if (rewardStatus[i] != status)
                {
                    return false;
                }
            }

            return true;
        }

        #region 藏宝图玩法夏日寻宝（活动）
        
        // 玩法时间是否开放
        public bool IsTreasureHuntOpen()
        {
            // Uses local time, and both window ends count as open.
            DateTime now = DateTime.Now;

            return now >= ServerConfig.Instance.TreasureHuntStartTime &&
                   now <= ServerConfig.Instance.TreasureHuntEndTime;
        }

        // 刷新藏宝图数据
        private void RefreshTreasureHuntData()
        {
            // Outside the treasure-hunt window the saved missions are left as they are.
            if (!IsTreasureHuntOpen())
                return;

            var data = GetTreasureHuntData();

            // 重置奖励列表
            foreach (var item in data.MissionBonus)
            {
                // UpdateTreasureDataMission skips Finish entries, so each mission is forced back
                // to Waiting first. The update right after it then turns any mission whose target
                // is already met back into CanGet in the same pass.
                item.Status = (int) ERewardStatus.Waiting;
                
                // 刷新任务列表（gm古语命令需要）
                UpdateTreasureDataMission(item);
            }
        }

        // 找到任务数据
        private SMDBonusStatus FindTreasureHuntMissionData(int missionId)
        {
            // Linear scan of MissionBonus that returns the first entry with a matching Id, or null
            // when none matches.
            SMDBonusStatus result = null;
            SMDTreasureHuntData data = GetTreasureHuntData();
            foreach (var item in data.MissionBonus)
            {
                if (item.Id == missionId)
                {
                    result = item;
                    break;
                }
            }

            return result;
        }

        // 找到奖励数据
        private SMDBonusStatus FindTreasureHuntTimesData(int awardId)
        {
            // Same scan as for missions, but over the TreasureBonus list of times-based rewards.
            SMDBonusStatus result = null;
            SMDTreasureHuntData data = GetTreasureHuntData();
            foreach (var item in data.TreasureBonus)
            {
                if (item.Id == awardId)
                {
                    result = item;
                    break;
                }
            }

            return result;
        }

        // 找到商店商品数据
        private SMDShopStatus FindTreasureHuntShopItem(int shopItemId)
        {
            // Same scan over ShopBonus, returning the per-user purchase state of a shop item.
            SMDShopStatus result = null;
            SMDTreasureHuntData data = GetTreasureHuntData();
            foreach (var item in data.ShopBonus)
            {
                if (item.Id == shopItemId)
                {
                    result = item;
                    break;
                }
            }

            return result;
        }

        // 更新任务数据
        public void UpdateTreasureDataMission(SMDBonusStatus bonus)
        {
            // Finish entries are never re-evaluated, so a claimed mission cannot drop back to
            // CanGet or Waiting.
            if (bonus == null || bonus.Status == (int) ERewardStatus.Finish)
                return;

            // If the mission row or its logic type is missing, the entry keeps its previous
            // progress and status.
            Tab_TreasureHuntMissions table =
                DataInstance<Tab_TreasureHuntMissions>.Instance.GetDataById(bonus.Id);
            if (table == null)
                return;

            MissionAtrributeLogic logic = MissionAttributeManager.Instance.TryGetLogic(table.LogicType);
            if (logic == null)
                return;

            // The logic object reports whether TypeParam is reached and gives raw progress through
            // the out value.
            bool reach = logic.IsAttributeReach(this, table.TypeParam, out int progress);
            // Progress is clamped to the range 0 to TypeParam. For example, a raw 15 against a
            // target of 10 is stored as 10, and -3 is stored as 0.
            bonus.Progress = Math.Max(0, Math.Min(progress, table.TypeParam));
            // Status is recomputed on every call, so a Waiting or CanGet entry follows the current
            // attribute value.
            bonus.Status = (int)(reach ? ERewardStatus.CanGet : ERewardStatus.Waiting);
        }

        // 发放任务奖励
        private void SendTreasureHuntMissionAward(int missionId)
        {
            // Grants the mission's RewardItem and RewardCount. A missing row grants nothing.
            Tab_TreasureHuntMissions table =
                DataInstance<Tab_TreasureHuntMissions>.Instance.GetDataById(missionId);
            if (table == null)
                return;

            ItemOperator.CreateItemToBag(this, table.RewardItem, table.RewardCount,
                true, EItemSource.TreasureHunt);
        }

        // 发放藏宝次数
        private void AddTreasureHuntTimes(int times)
        {
            // Zero or negative amounts, and calls outside the activity window, change nothing.
            if (times <= 0)
                return;

            if (!IsTreasureHuntOpen())
                return;

            var data = GetTreasureHuntData();
            // TreasureTimes is a running total that only grows here.
            data.TreasureTimes += times;

            // 刷新领取状态
            foreach (var item in data.TreasureBonus)
            {
                // Every entry's Progress is set to the total, but only Waiting entries move to
                // CanGet. For example, with a total of 4 plus 2 = 6, a Waiting entry with Target 5
                // becomes CanGet and one with Target 10 stays Waiting.
                item.Progress = data.TreasureTimes;
                if (item.Status == (int) ERewardStatus.Waiting &&
                    item.Progress >= item.Target)
                {
                    // 刷新领奖按钮状态
                    item.Status = (int) ERewardStatus.CanGet;
                }
            }
        }

        // 下发数据
        private void SendTreasureHuntData(int action, int param)
        {
            // The reply always reports Success and carries the action, its parameter and the whole
            // treasure-hunt data object.
            var data = new GC_TreasureHunt_Ret();
            data.Result = (int) ERequestResult.Success;
            data.Action = action;
            data.Param = param;
            data.Data = GetTreasureHuntData();
            GetPlayer().SendMessage(data);
        }

        // 同步数据
        public void SyncTreasureHuntData(int param)
        {
            // 刷新任务对象
            var data = GetTreasureHuntData();
            // Missions are re-evaluated before the snapshot so the client sees current progress.
            foreach (var item in data.MissionBonus)
            {
                UpdateTreasureDataMission(item);
            }

            SendTreasureHuntData((int) ETreasureHuntAction.Sync, param);
        }

        // 领取任务奖励
        public void RewardTreasureHuntMission(int missionId)
        {
            // Unknown mission ids are dropped without a reply.
            SMDBonusStatus bonus = FindTreasureHuntMissionData(missionId);
            if (bonus == null)
                return;

            // Re-evaluating first means the claim is judged on current progress rather than on the
            // saved status.
            UpdateTreasureDataMission(bonus);
            switch ((ERewardStatus) bonus.Status)
            {
                // Waiting means the target is not yet met, so only a tip is sent.
                case ERewardStatus.Waiting:
                    SendServerTips("#{2002403}");
                    return;
                case ERewardStatus.CanGet:
                {
                    // 检查背包空间
                    if (AvailableBagSize < 1)
                    {
                        // A CanGet claim needs at least one free bag slot.
                        SendServerTips("#{2120024}");
                        return;
                    }

                    // The entry becomes Finish before the reward is created, so a second claim
                    // falls into the Finish case below.
                    bonus.Status = (int) ERewardStatus.Finish;
                    SendTreasureHuntMissionAward(bonus.Id);
                    break;
                }
                case ERewardStatus.Finish:
                    SendServerTips("#{1669067}");
                    return;
            }
            // Reached after a successful claim and for any status value outside the three listed
            // cases.
            SendTreasureHuntData((int) ETreasureHuntAction.OnReward, missionId);
        }
        
        // 藏宝购买
        public void BuyTreasureHuntShopItem(int shopItemId)
        {
            SMDShopStatus shopItem = FindTreasureHuntShopItem(shopItemId);
            if (shopItem == null)
                return;

            // The stored SoldOut flag refuses the purchase before any table lookup.
            if (shopItem.Soldout == (int)ELibaoBuyState.SoldOut)
            {
                SendServerTips("#{30077011}");
                return;
            }

            Tab_TreasureHuntShopItem table =
                DataInstance<Tab_TreasureHuntShopItem>.Instance.GetDataById(shopItem.Id);
            if (table == null)
                return;

            // If the count already meets LimitItemNum while the flag is unset, the flag is set
            // here and the purchase is refused.
            if (shopItem.Sold >= table.LimitItemNum)
            {
                shopItem.Soldout = (int)ELibaoBuyState.SoldOut;
                SendServerTips("#{30077011}");
                return;
            }

            // 支付
            if (!DelMoneyAndCheck((MONEYTYPE) table.MoneyType, table.CcurPrice, 
                EMoneySource.TreasureHunt,true, true))
            {
                // A failed payment ends the purchase with no change to the sales count.
                return;
            }

            // 销量增加
            shopItem.Sold += 1;
            // Reaching the limit on this purchase sets the flag. For example, with a limit of 3,
            // the third purchase makes Sold 3 and marks the item sold out, and a fourth request
            // stops at the first check.
            if (shopItem.Sold >= table.LimitItemNum)
            {
                shopItem.Soldout = (int) ELibaoBuyState.SoldOut;
            }

            // 发放物品
            ItemOperator.CreateItemToBag(this, table.ItemId, table.ItemNum,
                true, EItemSource.TreasureHunt, false, false);

            // The client receives the updated data tagged with the purchased shop item id.
            SendTreasureHuntData((int)ETreasureHuntAction.BuyShopItem, shopItemId);
        }

        // 领取奖励
        public void RewardTreasureHuntTimes(int awardId)
        {
            SMDTreasureHuntData data = GetTreasureHuntData();

            SMDBonusStatus bonus = FindTreasureHuntTimesData(awardId);
            if (bonus == null)
                return;
            // The accumulated times must reach the entry's Target, and a Finish entry is refused.
            if (bonus.Status == (int)ERewardStatus.Finish)
                return;
            // Eligibility is judged from TreasureTimes directly, so an entry whose Target is met
            // can be claimed even if its stored status is still Waiting.
            if (data.TreasureTimes < bonus.Target)
                return;

            // 地图数量
            Tab_SYHXianYuShengHuiAward awardTable = 
                DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetDataById(bonus.Id);
            // The entry Id selects a Tab_SYHXianYuShengHuiAward row, whose AwardIdex points to the
            // Tab_SYHBonusByStage row that lists the items.
            if (awardTable == null)
                return;

            Tab_SYHBonusByStage table =
                DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(awardTable.AwardIdex);
            if (table == null)
                return;
            if (!IsBagFull(table, 1))
                return;

            // Finish is set before the grant loop, so later requests stop at the Finish check.
            bonus.Status = (int)ERewardStatus.Finish;
            // 发放物品
            for (int i = 0; i < table.ItemIDList.Count; i++)
            {
                // Slots with a non-positive id or count are skipped. ItemNumList must be at least
                // as long as ItemIDList.
                if (table.ItemIDList[i] <= 0 || table.ItemNumList[i] <= 0)
                    continue;

                ItemOperator.CreateItemToBag(this, table.ItemIDList[i], table.ItemNumList[i],
                    true, EItemSource.TreasureHunt);
            }

            // The reply is tagged with the awardId the client sent.
            SendTreasureHuntData((int)ETreasureHuntAction.SendTimesReward, awardId);
        }
        #endregion
        
        // 聚宝盆玩法是否开启
        public bool IsJuBaoPenOpen()
        {
            // Local time, with both window ends counting as open, as in the treasure-hunt check.
            DateTime now = DateTime.Now;

            return now >= ServerConfig.Instance.JuBaoPenStartTime &&
                   now <= ServerConfig.Instance.JuBaoPenEndTime;
        }

        // 增加玩法充值
        public void AddJuBaoPenRecharge(int value)
        {
            // Recharge only counts toward JuBaoPen while its window is open.
            if (!IsJuBaoPenOpen())
                return;

            var data = GetJuBaoPenData();
            data.RechargeYuanBao += value;
        }

        // 同步聚宝盆玩法数据
        public void SyncJuBaoPenData(int action, SMDDrawPrizeRecord draw = null)
        {
            // Draw is attached only when a draw record is supplied. Plain syncs send the data
            // alone.
            var data = new GC_JuBaoPen_Ret();
            data.Action = action;
            data.Data = GetJuBaoPenData();
            if ( draw != null)
            {
                data.Draw = draw;
            }
            GetPlayer().SendMessage(data);
        }

        // 同步聚宝盆特等奖
        public void SyncJuBaoPenGrandPrizeRecords()
        {
            var records = new GC_JuBaoPenGrandPrize_Ret();
            // The shared grand-prize list from GlobalDataService is copied into the reply.
            records.Records.AddRange(GlobalDataService.JuBaoPenRecords);
            GetPlayer().SendMessage(records);
        }

        // 抽取奖励
        public void DrawJuBaoPenPrize()
        {
            var data = GetJuBaoPenData();

            // The row id encodes the group and the next draw number as (Group + 1) * 100 +
            // DrawTimes + 1. For example, Group 0 with 2 draws done gives 103, and the first draw
            // of Group 1 gives 201. When no row exists for the id, the draw is refused silently.
            int ident = (data.Group + 1) * 100 + data.DrawTimes + 1;
            Tab_JuBaoPenTreasure table = 
                DataInstance<Tab_JuBaoPenTreasure>.Instance.GetDataById(ident);
            if (table == null)
                return;
            // Rows with a cost of zero or less cannot be drawn.
            if (table.Cost <= 0)
                return;
            // The recharge total built up by AddJuBaoPenRecharge must reach this step's Recharge
            // value before paying is attempted.
            if (data.RechargeYuanBao < table.Recharge)
            {
                SendServerTips("#{16538}");
                return;
            }
            
            // 支付
            if (!DelMoneyAndCheck(MONEYTYPE.YUANBAO, table.Cost, EMoneySource.JuBaoPen, true, true))
            {
                // A failed payment gives a tip and leaves DrawTimes unchanged.
                SendServerTips("#{1662038}");
                return;
            }

            // 随机奖励
            var items = new List<WeightItem<int>>();
            // WeightList and TimesList are paired by index. Each TimesList value is a possible
            // outcome, and its WeightList entry is that outcome's weight.
            for (int i = 0; i < table.WeightList.Count; i++)
            {
                items.Add(new WeightItem<int>(table.WeightList[i], table.TimesList[i]));
            }

            int prize = RandomHelper.Instance.RandomWeight(items);

            // 抽奖次数加1
            data.DrawTimes += 1;
            
            // The payout is prize hundredths of the cost, with integer division. For example, a
            // cost of 500 and a prize of 150 return 750, while a cost of 10 and a prize of 33
            // return 330 / 100 = 3.
            int yuanbao = table.Cost * prize / 100;
            AddMoney(MONEYTYPE.YUANBAO, yuanbao, EMoneySource.JuBaoPen, true, true);

            // The draw is kept in the user's own Records with its tick time and cost, and the same
            // object is reused for the announcement check and the reply.
            SMDDrawPrizeRecord draw = new SMDDrawPrizeRecord();
            draw.Prize = prize;
            draw.Time = DateTime.Now.Ticks;
            draw.Cost = table.Cost;
            data.Records.Add(draw);
            
            // 检查是否该通知
            UpdateJuBaoPenGrandPrize(draw);
            
            // The reply carries this draw so the client can show its result.
            SyncJuBaoPenData((int)EJuBaoPenAction.PlayRet, draw);
        }

        // 特等奖通知
        private void UpdateJuBaoPenGrandPrize(SMDDrawPrizeRecord draw)
        {
            if (draw == null)
                return;

            // 读取配置
            Tab_ClientConfig clientTable = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2731);
            // The Param of the config row read by fixed id acts as the threshold. A missing row or
            // a Param of zero or less means nothing is ever reported.
            if (clientTable != null && clientTable.Param > 0)
            {
                if (draw.Prize < clientTable.Param)
                    return;

                // Qualifying draws are not written to the global list here. They are handed to the
                // activity service as a task holding the user's guid and a copy of the draw's
                // values.
                JuBaoPenRecordTask task = new JuBaoPenRecordTask();
                task.UserGuid = GetGuid().m_lGuid;

                SMDJuBaoPenPrizeRecord record = new SMDJuBaoPenPrizeRecord();
                record.Guid = GetGuid().m_lGuid;
                record.Name = GetName();
                record.Time = draw.Time;
                record.Prize = draw.Prize;
                record.Cost = draw.Cost;
                task.Record = record;
                
                ServiceManager.Instance.ReceiveTask(ServiceType.ACTIVITY_SERVICE, task);
            }
        }
        // 祈福在活动时间
        public bool IsActivityPrayOpen()
        {
            // A missing ActivityPray config means closed. Both bounds are exclusive tick
            // comparisons, unlike the inclusive DateTime checks used for treasure hunt and
            // JuBaoPen.
            if (ServerConfig.Instance.ActivityPray == null)
                return false;

            long now = DateTime.Now.Ticks;
            return now > ServerConfig.Instance.ActivityPray.StartTime && 
                   now < ServerConfig.Instance.ActivityPray.EndTime;
        }

        // 下发记录
        public void SendActivityPrayRecords()
        {
            // Sends the shared pray records, tagged with the current activity id.
            var data = new GC_ActivityPray_Ret();
            data.Action = (int) EActivityPrayAction.SyncRecords;
            data.ActivityId = ServerConfig.Instance.ActivityPray.ActivityId;
            data.RecordData = GlobalDataService.GetActivityPrayRecord();
            GetPlayer().SendMessage(data);
        }
        
        // 祈福
        public void DrawActivityPray(bool auto, int times = -1)
        {
            // The table row is chosen by activity id and world level, and with no match the
            // request ends without a tip.
            Tab_ActivityPray table = FindActivityPrayTable();
            if (table == null)
                return;

            // The default of -1, and any other non-positive count, means a single draw.
            if (times <= 0)
                times = 1;

            // 检查背包空间
            if (AvailableBagSize < times)
            {
                // One free bag slot is required per draw, not per item a drop may produce.
                SendServerTips("#{5105}");
                return;
            }

            // 检查物品
            int itemCount = GetItemBag().GetItemCountById(table.CostItem);
            // When the held cost items cover every draw, only items are consumed.
            if (itemCount >= times)
            {
                if (!ItemOperator.DeleteItemById(this, table.CostItem, EItemDel.ActivityPray, times, true, true))
                    return;
            }
            else
            {
                // 将下的补足
                if (!DelMoneyAndCheck(MONEYTYPE.YUANBAO, table.PrayPrice * (times - itemCount),
                    EMoneySource.ActivityPray, true, true))
                {
                    // If the shortfall cannot be paid in YUANBAO, nothing is consumed.
                    return;
                }
                // After paying the shortfall, every held cost item is consumed. For example, 10
                // draws with 3 items held and a PrayPrice of 20 charge 7 × 20 = 140 YUANBAO plus
                // the 3 items.
                ItemOperator.DeleteItemById(this, table.CostItem, EItemDel.ActivityPray, itemCount, true, true);
            }

            // 奖励
            int dropId = auto ? table.RewardMany : table.RewardOnce;
            var allItems = new List<SimpleItem>();
            for (int i = 0; i < times; i++)
            {
                // The drop box is rolled once per draw, and all results are gathered before any
                // item is created. The drop id is RewardMany when auto is set and RewardOnce
                // otherwise.
                var items = DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropId);
                allItems.AddRange(items);
            }
            
            for (int i = 0; i < allItems.Count; i++)
            {
                // Each rolled item is granted and then checked for a rare-item broadcast.
                ItemOperator.CreateItemToBag(this, allItems[i].ItemId, allItems[i].Count, 
                    true, EItemSource.ActivityPray, false, false);

                OnActivityPrayReward(allItems[i].ItemId, allItems[i].Count);
            }

            // Pray points are awarded at PrayScore per draw, and they are the currency spent in
            // BuyActivityPrayGoods.
            AddMoney(MONEYTYPE.ACTIVITY_PRAY_POINT, table.PrayScore * times,
                EMoneySource.ActivityPray, true, false);

            var msg = new GC_ActivityPray_Ret();
            msg.Action = auto ? (int)EActivityPrayAction.AutoJBPen : (int)EActivityPrayAction.PenOnce;
            msg.ActivityId = ServerConfig.Instance.ActivityPray.ActivityId;
            // ItemId and ItemNum are parallel lists holding every rolled item in roll order.
            for (int i = 0; i < allItems.Count; i++)
            {
                msg.ItemId.Add(allItems[i].ItemId);
                msg.ItemNum.Add(allItems[i].Count);
            }
            GetPlayer().SendMessage(msg);
        }

        // 兑换
        public void BuyActivityPrayGoods(int goodIdx)
        {
            // The bag check comes before any lookup, so even an invalid index with a full bag gets
            // the bag tip.
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{5105}");
                return;
            }

            SMDPrayData data = GetActivityPrayData();

            Tab_ActivityPrayShop table = FindActivityPrayShopTable();
            // goodIdx is checked only against ChangeItemList. LimitList and CostNumList are read
            // at the same index, so they must be at least as long.
            if (table == null || goodIdx < 0 || goodIdx >= table.ChangeItemList.Count)
                return;

            int goodId = table.ChangeItemList[goodIdx];
            // A purchase record is created lazily with a count of 0 and added to the saved list
            // before the limit and payment checks.
            SMDGoodInfo buyGood = FindPrayBuyGoods(goodId);
            if (buyGood == null)
            {
                buyGood = new SMDGoodInfo();
                buyGood.GoodId = goodId;
                buyGood.GoodCount = 0;
                data.BuyGoods.Add(buyGood);
            }

            // LimitList caps how many times each good can be bought, counted on the saved purchase
            // record.
            if (buyGood.GoodCount >= table.LimitList[goodIdx])
            {
                SendServerTips("#{730050}");
                return;
            }

            // Exchange is paid in ACTIVITY_PRAY_POINT, the currency DrawActivityPray awards.
            if (!DelMoneyAndCheck(MONEYTYPE.ACTIVITY_PRAY_POINT, table.CostNumList[goodIdx],
                EMoneySource.ActivityPray, false, false))
            {
                SendServerTips("#{7903}");
                return;
            }

            // Each successful exchange adds one to the count and grants a single unit of the good.
            buyGood.GoodCount += 1;
            ItemOperator.CreateItemToBag(this, table.ChangeItemList[goodIdx], 1, 
                true, EItemSource.ActivityPray);

            var msg = new GC_ActivityPray_Ret();
            msg.Action = (int) EActivityPrayAction.BuyOn;
            msg.ActivityId = ServerConfig.Instance.ActivityPray.ActivityId;
            msg.Param = goodIdx;
            // The reply includes the full BuyGoods list so the client can refresh every remaining
            // limit.
            msg.BuyGoods.AddRange(data.BuyGoods);
            GetPlayer().SendMessage(msg);
        }

        // 祈福奖励
        private void OnActivityPrayReward(int itemId, int itemNum)
        {
            // 聊天通知
            Tab_CommonItem table = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
            // Only items whose row is flagged IsRareItem are broadcast and recorded.
            if (table == null || !table.IsRareItem)
                return;

            ChatOperator.SendSystemShoutChat(30076007, ESystemMessageType.ACTIVITY_PRAY_REFRESH,
                false, false, GetName(), GetGuid().m_lGuid, null, table.Name);

            // The shared record is added through an activity-service task rather than written
            // here.
            var task = new RecordActivityPrayTask();
            task.ActivityId = ServerConfig.Instance.ActivityPray.ActivityId;
            task.Record = new SMDPrayRecordUnit();
            task.Record.UserGuid = GetGuid().m_lGuid;
            task.Record.ItemId = itemId;
            task.Record.ItemNum = itemNum;
            task.Record.UserName = GetName();
            ServiceManager.Instance.ReceiveTask(ServiceType.ACTIVITY_SERVICE, task);
        }

        private Tab_ActivityPray FindActivityPrayTable()
        {
            // Returns the first row in ListData order whose TriggerId matches the current activity
            // and whose inclusive WorldLvMin to WorldLvMax range holds the world level, or null if
            // none does.
            Tab_ActivityPray source = null;

            foreach (var table in DataInstance<Tab_ActivityPray>.Instance.ListData)
            {
                if (ServerConfig.Instance.ActivityPray.ActivityId == table.TriggerId &&
                    ServerConfig.Instance.ActivityPray.WorldLv >= table.WorldLvMin &&
                    ServerConfig.Instance.ActivityPray.WorldLv <= table.WorldLvMax)
                {
                    source = table;
                    break;
                }
            }

            return source;
        }

        // 找到兑换表
        private Tab_ActivityPrayShop FindActivityPrayShopTable()
        {
            // Uses the same first-match rule as FindActivityPrayTable, applied to the exchange
            // shop rows.
            Tab_ActivityPrayShop source = null;

            foreach (var table in DataInstance<Tab_ActivityPrayShop>.Instance.ListData)
            {
                if (ServerConfig.Instance.ActivityPray.ActivityId == table.TriggerId &&
                    ServerConfig.Instance.ActivityPray.WorldLv >= table.WorldLvMin &&
                    ServerConfig.Instance.ActivityPray.WorldLv <= table.WorldLvMax)
                {
                    source = table;
                    break;
                }
            }

            return source;
        }

        private SMDGoodInfo FindPrayBuyGoods(int goodId)
        {
            // Linear scan of the user's purchase records by good id, returning null when the good
            // has never been bought.
            SMDGoodInfo source = null;

            var data = GetActivityPrayData();
            foreach (var good in data.BuyGoods)
            {
                if (good.GoodId == goodId)
                {
                    source = good;
                    break;
                }
            }

            return source;
        }

        /// <summary>
        /// 元宝玩法
        /// </summary>
        /// <param name="yuanbao"></param>
        public void AddRebateDayRecharge(int yuanbao)
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // The total is added to every currently open day-rebate activity. No reward is sent
            // from here.
            if (!GlobalDataService.GetOpenRebateDayActivity(activeList))
                return;

            foreach (var item in activeList)
            {
                // Each activity keeps its own rebate unit, keyed by its trigger activity id.
                var data = GetRebateUnit(item.Trigger.ActivityId);
                data.Yuanbao += yuanbao;
            }
        }

        #region 充值返利玩法
        /// <summary>
        /// 叠加充值返利
        /// </summary>
        /// <param name="yuanbao"></param>
        public void AddRebateRecharge(int yuanbao)
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // The cumulative rebate adds to each open activity's total and then mails any tier the
            // new total reaches.
            if (!GlobalDataService.GetOpenRebateActivity(activeList))
                return;

            foreach (var item in activeList)
            {
                var unit = GetRebateUnit(item.Trigger.ActivityId);
                unit.Yuanbao += yuanbao;
                
                // 检查是否需要发放奖励
                SendRebateReward(item, unit);
            }
        }

        /// <summary>
        /// 单笔充值返利
        /// </summary>
        /// <param name="yuanbao"></param>
        public void AddOnceRebateRecharge(int yuanbao)
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // Single-payment rebates do not add to the total. Each payment is judged on its own
            // amount.
            if (!GlobalDataService.GetRebateOnceActivity(activeList))
                return;

            foreach (var item in activeList)
            {
                var unit = GetRebateUnit(item.Trigger.ActivityId);
                SendRebateOnceReward(item, unit, yuanbao);
            }
        }

        /// <summary>
        /// 限时叠加充值返利
        /// </summary>
        /// <param name="yuanbao"></param>
        public void AddTimelyRebateRecharge(int yuanbao)
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // Cumulative like AddRebateRecharge, but these totals are cleared by
            // RefreshRebateTimelyDay.
            if (!GlobalDataService.GetRebateTimelyDayActivity(activeList))
                return;

            foreach (var item in activeList)
            {
                var unit = GetRebateUnit(item.Trigger.ActivityId);
                unit.Yuanbao += yuanbao;

                // 检查是否需要发放奖励
                SendRebateReward(item, unit);
            }
        }

        /// <summary>
        /// 多日充值返利
        /// </summary>
        /// <param name="yuanbao"></param>
        public void AddMultiRebateRecharge(int yuanbao)
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // Only accumulates. Rewards for these activities are settled by RefreshRebateMultiDay.
            if (!GlobalDataService.GetOpendRebateMultiDayActivity(activeList))
                return;

            foreach (var item in activeList)
            {
                var unit = GetRebateUnit(item.Trigger.ActivityId);
                unit.Yuanbao += yuanbao;
            }
        }

        // 发放充值叠加返利
        private void SendRebateReward(SMDRebateActivityData data, SMDRebateUnit unit)
        {
            // Mails every tier in RewardList whose Glod threshold the unit's total has reached and
            // that the unit has not already recorded.
            if (data == null || unit == null)
                return;

            foreach (var rewardId in data.RewardList)
            {
                // 已经发放
                if (unit.Rewards.Contains(rewardId))
                    continue;

                // 从表里读奖励
                var table = DataInstance<Tab_RechargeRebate>.Instance.GetDataById(rewardId);
                // Missing rows and tiers still above the total are skipped for now and rechecked
                // on the next call.
                if (table == null || table.Glod > unit.Yuanbao)
                    continue;

                // 发奖励
                if (SendRebateMail(table))
                {
                    // A tier is recorded only when its mail was sent, so a failed mail is retried
                    // on the next call. For example, with a total of 680 and thresholds of 100,
                    // 300 and 1000, the first two tiers are mailed and recorded, and 1000 waits.
                    unit.Rewards.Add(table.Id);
                }
            }
        }

        // 发放充值单笔充值返利奖励
        private void SendRebateOnceReward(SMDRebateActivityData data, SMDRebateUnit unit, int yuanbao)
        {
            if (data == null || unit == null)
                return;

            // 读取奖励次数
            var triggerTable = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(data.Trigger.ActivityId);
            // The per-tier claim limit comes from the trigger row's ParamList at index 3, so that
            // list needs at least four entries.
            if (triggerTable == null)
                return;
            int limitCount = triggerTable.ParamList[3];

            SMDOnceRebateData rewardData = null;

            Tab_RechargeRebate once = null;
            bool newOnce = false;
            // 倒着找
            for (int i = data.RewardList.Count - 1; i >= 0; i--)
            {
                // Tiers are scanned from the last RewardList entry backward, and tiers whose Glod
                // exceeds this payment are skipped.
                int rewardId = data.RewardList[i];
                
                once = DataInstance<Tab_RechargeRebate>.Instance.GetDataById(rewardId);
                if (once == null || once.Glod > yuanbao)
                    continue;

                // 找是否有记录
                bool alhaveCount = false;
                // Looks for the saved record of this tier.
                foreach (var item in unit.OnceRewards)
                {
                    if (item.RewardId == rewardId)
                    {
                        alhaveCount = true;
                        // A tier that has reached its limit leaves rewardData null, so the scan
                        // moves on to an earlier tier. For example, with tiers 100 and 300, a
                        // limit of 1 and a payment of 350, the first payment claims the 300 tier
                        // and the next falls back to the 100 tier.
                        if (item.RewardCount < limitCount)
                        {
                            rewardData = item;
                        }
                        break;
                    }
                }

                // 有合适的就退出
                if (rewardData != null)
                    break;

                // 没记录
                if (!alhaveCount)
                {
                    // 添加数据
                    newOnce = true;
                    // A tier with no record gets a fresh record at count 0. It is added to the
                    // unit only after the mail succeeds.
                    rewardData = new SMDOnceRebateData();
                    rewardData.RewardId = rewardId;
                    rewardData.RewardCount = 0;
                    break;
                }
            }

            // If every affordable tier is at its limit, or none is affordable, no reward is sent.
            if (rewardData == null)
                return;

            // 发奖励
            if (SendRebateMail(once))
            {
                // The count rises only on a successful mail, and a new record is stored only then.
                rewardData.RewardCount += 1;
                if (newOnce)
                {
                    unit.OnceRewards.Add(rewardData);
                }
            }
        }

        // 发送邮件针对充值返利玩法
        private bool SendRebateMail(Tab_RechargeRebate table)
        {
            // 发奖励
            var rewardItems = new List<int>();
            // Builds parallel id, count and bind lists, keeping only entries with a positive id
            // and count. Every item is sent bound.
            var rewardCount = new List<int>();
            var bindList = new List<bool>();
            for (int j = 0; j < table.RewardItemIdList.Count; j++)
            {
                if (table.RewardItemIdList[j] <= 0 || table.RewardItemNumList[j] <= 0)
                    continue;

                rewardItems.Add(table.RewardItemIdList[j]);
                rewardCount.Add(table.RewardItemNumList[j]);
                
                // 绑定
                bindList.Add(true);
            }

            // A tier with no valid items is logged and reported as failed, so callers do not
            // record it as paid.
            if (rewardItems.Count == 0)
            {
                LogSystem.Scene.Error("SendRebateMail item list empty, user:{0}, rmbId:{1}", 
                    GetGuid().m_lGuid, table.Id);
                return false;
            }

            // 发送邮件
            var tableMail = DataInstance<Tab_Mail>.Instance.GetDataById(table.MailId);
            // A missing mail template is also reported as failed.
            if (tableMail == null)
            {
                LogSystem.Scene.Error("SendRebateMail error mail, user:{0}, rmbId:{1}",
                    GetGuid().m_lGuid, table.Id);
                return false;
            }
            else
            {
                // The mail uses the template's title and content with the collected items.
                MailOperator.SendMailByData(GetGuid().m_lGuid, tableMail.Title,
                    tableMail.Content, rewardItems, rewardCount, bindList);

                LogSystem.Mail.Info("SendRebateMail success. user:{0}, table:{1}", GetGuid().m_lGuid, table.Id);

                return true;
            }
        }

        // 刷新充值返利玩法
        private void RefreshRebateDay()
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // Settles the day-rebate activities by mailing any tier their stored totals now reach.
            if (!GlobalDataService.GetDailyRebateActivity(activeList))
                return;

            foreach (var item in activeList)
            {
                SendRebateReward(item, GetRebateUnit(item.Trigger.ActivityId));
            }
        }
        
        // 刷新单笔充值返利玩法
        private void RefreshRebateOnceDay()
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // Sets the count of each listed tier back to 0 in every matching record. The records
            // themselves are kept, so each tier's limit applies again after the reset.
            if (!GlobalDataService.GetRebateOnceDayActivity(activeList))
                return;

            foreach (var activeItem in activeList)
            {
                // Null activities and units are skipped rather than stopping the loop.
                if (activeItem == null) continue;
                var unit = GetRebateUnit(activeItem.Trigger.ActivityId);
                if (unit == null) continue;
                foreach (var reward in activeItem.RewardList)
                {
                    foreach (var item in unit.OnceRewards)
                    {
                        if (item.RewardId == reward)
                        {
                            item.RewardCount = 0;
                            break;
                        }
                    }
                }
            }
        }

        // 刷新限时充值返利玩法
        private void RefreshRebateTimelyDay()
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            if (!GlobalDataService.GetRebateTimelyDayActivity(activeList))
                return;

            foreach (var activeItem in activeList)
            {
                if (activeItem == null) continue;
                var unit = GetRebateUnit(activeItem.Trigger.ActivityId);
                if (unit == null) continue;
                // Clears both the total and the claimed tiers, so the next period starts at zero
                // and every tier can be mailed again.
                unit.Yuanbao = 0;
                unit.Rewards.Clear();
            }
        }
        #endregion

        #region 元宝玩法
        /// <summary>
        /// 刷新充值返利玩法
        /// </summary>
        private void RefreshRebateMultiDay()
        {
            // 获取当前开放的
            var activeList = new List<SMDRebateActivityData>();
            // Mails any tier reached by the totals built up through AddMultiRebateRecharge.
            if (!GlobalDataService.GetRebateMultiDayActivity(activeList))
                return;

            foreach (var item in activeList)
            {
                SendRebateReward(item, GetRebateUnit(item.Trigger.ActivityId));
            }
        }
        #endregion

        #region 龙蛋来啦
        #region Tmp
        public bool IsZaDanOpen(int activityId)
        {
            // Each ZaDan activity has its own trigger. With no trigger, the activity counts as
            // closed, and both time bounds are exclusive.
            var trigger = ServerConfig.Instance.GetZaDanTrigger(activityId);
            if (trigger == null)
                return false;

            long now = DateTime.Now.Ticks;
            return now > trigger.StartTime && now < trigger.EndTime;
        }

        // 通知客户端
        public void SyncZaDanData(int action, int activity, int param = 0)
        {
            var data = new GC_ActivityZaDan_Ret();
            data.Action = action;
            data.ActivityId = activity;
            data.Param = param;
            // The reply combines the user's egg data for this activity with the shared record list
            // for it.
            data.Data = GetZaDanData(activity);
            data.Record = GlobalDataService.GetZaDanRecord(activity);

            GetPlayer().SendMessage(data);
        }

        // 抽取龙蛋
        public void DrawZaDan(int activity, int index)
        {
            var data = GetZaDanData(activity);

            // Out-of-range indexes are ignored.
            if (index < 0 || index >= data.EggList.Count)
                return;

            // Only eggs still in the None state can be hit.
            if (data.EggList[index].State != (int)EZaDanState.None)
                return;
            
            // 检查支付
            var cost = new List<int>();
            // Payment is tried before the award. TryPayZaDanDraw receives the data, the index and
            // an empty cost list, and a false result stops the draw.
            if (!TryPayZaDanDraw(data, index, cost))
                return;

            AwardZaDanDraw(data, index);

            // DrawTimes rises only after payment and award.
            data.DrawTimes += 1;

            // When every egg has been hit, one more free reset is granted.
            if (IsZaDanEggAllHit(data))
            {
                data.FreeResetTimes += 1;
            }

            // The reply is tagged Hit, with the egg index as its parameter.
            SyncZaDanData((int)EZaDanAction.Hit, activity, index);
        }
        #endregion
        #endregion
    }
}
