/*
 * Runs several per-user activity features: a timed greeting-card exchange, a first-recharge reset,
 * a lucky draw paid in unbound gold, and a growth/combat gift bundle. Greeting cards are never
 * stored here directly; each card is packed into a SendGreetingCardTask and handed to the friend
 * service, and the daily refresh both seeds the send allowance and sends one random system card.
 * The draw has two halves: SetBaoLunMoneyNum turns accumulated money into draw chances (one per
 * 300), and BaoLunLuckyDraw spends them by rolling a weighted base amount and multiplier, then
 * forwards big wins to the leaderboard service. Gift bundles keep buy and take date strings plus
 * per-day status lists, where 2 means claimed, 1 means claimable and 0 or less means not yet
 * unlocked. LoginChengZhangLibao unlocks days and resets finished bundles, and the buy and claim
 * handlers call back into it.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using static LogSystem;

namespace Shark
{
    // 贺卡系统
    public partial class Obj_User : Obj_Character
    {
        #region 朋友圈贺卡

        // 跨天、日常时间刷新
        public void GreetingCardOnLoginDaily()
        {
            // Inside the window, the end flag is cleared so that the one-time cleanup after a
            // later window close can run again.
            if (IsGreetingCardOpen())
            {
                if (GetMissionMF(EMissionFlagId.eMFGreetingCardDailyEnd))
                {
                    SetMissionMF(EMissionFlagId.eMFGreetingCardDailyEnd, false);
                }

                // Wipes yesterday's counters, join-reward flags, pending daily task and card list
                // before today's values are seeded.
                DailyClearUpData();

                // Today's send allowance; SendGreetingCard only sends while this value is above 0.
                SetMissionMD(EMissionDataId.eMDGreetingCardDaily, 3);

                List<Tab_NPCGreetingCard> list = DataInstance<Tab_NPCGreetingCard>.Instance.ListData;
                List<Tab_NPCGreetingCard> sysSenderlist = new List<Tab_NPCGreetingCard>();
                // Rows whose TriggerType is -1 form the pool of system senders for the daily card.
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].TriggerType == -1)
                    {
                        sysSenderlist.Add(list[i]);
                    }
                }

                // With no system rows configured, no daily card is sent, but the reset above still
                // applies.
                if (sysSenderlist.Count > 0)
                {
                    int index = RandomHelper.Instance.Range(0, sysSenderlist.Count);
                    SendGreetingCardTask greetingCardTask = new SendGreetingCardTask();
                    greetingCardTask.OtherGuid = GetGuid().m_lGuid;
                    // MyUserGuid -1 together with CardType 1 marks a system card, unlike player
                    // cards in SendGreetingCard, which carry the sender guid and CardType 2.
                    greetingCardTask.MyUserGuid = -1;
                    greetingCardTask.SenderName = sysSenderlist[index].Name;
                    greetingCardTask.CardType = 1;
                    greetingCardTask.Content = sysSenderlist[index].Content;
                    greetingCardTask.Time = ServerHelper.GetServerTime();
                    TransportToUserTask msg = new TransportToUserTask();
                    msg.m_Guid.m_lGuid = GetGuid().m_lGuid;
                    msg.m_Task = greetingCardTask;
                    // Delivery to the receiver, this user here, is left to the friend service;
                    // this method only builds and queues the task.
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_FRIEND, msg);
                }
            }
            else
            {
                // After the window closes, the flag turns this cleanup into a one-shot, so later
                // daily refreshes skip it until a new window clears the flag.
                if (IsGreetingCardEnd() && !GetMissionMF(EMissionFlagId.eMFGreetingCardDailyEnd))
                {
                    DailyClearUpData();

                    SetMissionMF(EMissionFlagId.eMFGreetingCardDailyEnd, true);
                }
            }
        }

        /// <summary>
        /// Shared by the daily refresh and the post-window cleanup; it resets every greeting-card
        /// counter, the three join-reward flags plus the reward flag, and the stored daily task.
        /// </summary>
        private void DailyClearUpData()
        {
            SetMissionMD(EMissionDataId.eMDGreetingCardDaily, 0);
            SetMissionMD(EMissionDataId.eMDGreetingCardDailyAverage, 0);

            int taskId = GetMissionMD(EMissionDataId.eMDGreetingCardDailyTaskId);
            // Only a stored id in 40001..40020 is abandoned as a mission; any other value is
            // simply zeroed below.
            if (taskId >= 40001 && taskId <= 40020)
            {
                Mission_Abandon(taskId);
            }
            SetMissionMD(EMissionDataId.eMDGreetingCardDailyTaskId, 0);

            SetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep1, false);
            SetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep2, false);
            SetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep3, false);
            SetMissionMF(EMissionFlagId.eMFGreetingCardJoinReward, false);

            ClearGreetingCardList();
        }

        public bool IsGreetingCardOpen()
        {
            // Half-open window, start inclusive and end exclusive, so at exactly
            // GreetingCardEndTime this returns false while IsGreetingCardEnd returns true. Both
            // read local DateTime.Now.
            if (DateTime.Now >= ServerConfig.Instance.GreetingCardStartTime
                && DateTime.Now < ServerConfig.Instance.GreetingCardEndTime)
            {
                return true;
            }
            return false;
        }

        public bool IsGreetingCardEnd()
        {
            if (DateTime.Now >= ServerConfig.Instance.GreetingCardEndTime)
            {
                return true;
            }
            return false;
        }

        // 送贺卡
        public void SendGreetingCard(long receiverGuid, string content)
        {
            // A player card is sent only while the daily allowance seeded at login is above 0;
            // otherwise the call does nothing and sends no reply.
            if (GetMissionMD(EMissionDataId.eMDGreetingCardDaily) > 0)
            {
                SendGreetingCardTask greetingCardTask = new SendGreetingCardTask();
                greetingCardTask.OtherGuid = receiverGuid;
                greetingCardTask.MyUserGuid = GetGuid().m_lGuid;
                greetingCardTask.SenderName = GetName();
                greetingCardTask.CardType = 2;
                greetingCardTask.Content = content;
                greetingCardTask.Time = ServerHelper.GetServerTime();
                TransportToUserTask msg = new TransportToUserTask();
                msg.m_Guid.m_lGuid = GetGuid().m_lGuid;
                msg.m_Task = greetingCardTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_FRIEND, msg);
            }
        }

        // 删贺卡
        public void DeleteGreetingCard(int guid)
        {
            // The card is removed from the user's stored list first, then the client is told which
            // guid to drop.
            RemoveGreetingCard(guid);

            GC_DeleteGreetingCard gc = new GC_DeleteGreetingCard();
            gc.Guid = guid;
            GetPlayer().SendMessage(gc);
        }

        // 看贺卡
        public void CheckGreetingCard(int guid)
        {
            // Marks the card as opened on the server before echoing the guid back to the client.
            OpenGreetingCard(guid);

            GC_CheckGreetingCard gc = new GC_CheckGreetingCard();
            gc.Guid = guid;
            GetPlayer().SendMessage(gc);
        }

        // 领取参与奖
        public void GetGreetingCard(int type)
        {
            // Each of the three join rewards can be claimed once until DailyClearUpData resets its
            // flag. The flag is set after the drop is created, and a type outside 1..3 falls
            // through with no reward and no reply.
            bool isGetSuccess = false;

            switch (type)
            {
                case 1:
                    if (!GetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep1))
                    {
                        isGetSuccess = true;
                        DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.GreetingCardJoinRew1, false);
                        SetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep1, true);
                    }
                    break;
                case 2:
                    if (!GetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep2))
                    {
                        isGetSuccess = true;
                        DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.GreetingCardJoinRew2, false);
                        SetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep2, true);
                    }
                    break;
                case 3:
                    if (!GetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep3))
                    {
                        isGetSuccess = true;
                        DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.GreetingCardJoinRew3, false);
                        SetMissionMF(EMissionFlagId.eMFGreetingCardJoinStep3, true);
                    }
                    break;
            }

            // The client is notified only on success; a repeat claim or an unknown type fails
            // silently.
            if (isGetSuccess)
            {
                GC_GetGreetingCardReward gc = new GC_GetGreetingCardReward();
                GetPlayer().SendMessage(gc);
            }
        }
        #endregion

        #region 活动：首充次数重置
        // 活动期间内登陆时，按活动批次重置首充次数并同步给客户端
        public void ActivityOpenSetFirstRechargeCount()
        {
            // Both window bounds are exclusive here, unlike the greeting-card window.
            if (DateTime.Now > ServerConfig.Instance.GetFirstRechargeStartTime() &&
                DateTime.Now < ServerConfig.Instance.GetFirstRechargeEndTime())
            {
                var firstRechargeActBaseId = GetMissionMD(EMissionDataId.eMD_ActivityFirstRechargeBaseId);
                // The stored batch id equals the configured one once this user has been reset for
                // the current batch, which limits the reset to once per batch.
                if (firstRechargeActBaseId == ServerConfig.Instance.GetFirstRechargeBaseId())
                {
                    return;
                }

                // CreateTime is read as ticks. Characters created after the batch start return
                // before the batch id is stored, so they re-enter this check on each call.
                var createTime = new DateTime(CreateTime);
                if (createTime > ServerConfig.Instance.GetFirstRechargeStartTime())
                {
                    return;
                }
                var list = DataInstance<Tab_RMB>.Instance.ListData;
                foreach (var a in list)
                {
                    // Only RMB rows with ShopId 0 have their first-recharge count reset.
                    if (a.ShopId == 0)
                    {
                        SetFirstRechargeCount(a.ID);
                    }
                }
                // The batch id is recorded only after the counts are reset, which arms the guard
                // at the top for the next login.
                SetMissionMD(EMissionDataId.eMD_ActivityFirstRechargeBaseId,
                    ServerConfig.Instance.GetFirstRechargeBaseId());
                SendFirstRechargeDataMsg();
            }
        }
        #endregion


        #region 珍珠宝箱
        public void BaoLunLuckyDraw(int nType)
        {
            // The draw state is shared with SetBaoLunMoneyNum: DrawUseNum is the unspent chance
            // count and nLuckyNum the lucky counter.
            SMDZhuTianBaoLunData data = m_UserData.m_DBFullUserData.m_UserBinaryData.GetZhuTianBaoLunData();
            if (null == data)
            {
                return;
            }

            Tab_ClientConfig tabLuckyValye = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16100);
            if (tabLuckyValye == null)
            {
                return;
            }
            Tab_ClientConfig tabLuckyBroadcast = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16101);
            if (tabLuckyBroadcast == null)
            {
                return;
            }

            // With no unspent chances the method returns before any roll, log or reply.
            int drawNum = data.DrawUseNum;
            int luckyNum = data.nLuckyNum;
            if (drawNum <= 0)
            {
                return;
            }

            int totalYuanBao = 0;
            List<BaoLunDrawNotice> infoList = new List<BaoLunDrawNotice>();
            if (nType == 1)
            {
                // Lucky counter: each non-lucky draw adds 1, and a draw that finds the counter at
                // or above the Param of config row 16100 is lucky and resets it. Example with
                // Param 5: from 0, draws one to five raise the counter to 5, and the sixth draw is
                // lucky.
                bool triggerLucky = luckyNum >= tabLuckyValye.Param;
                if (triggerLucky)
                {
                    luckyNum = 0;
                }
                else
                {
                    luckyNum++;
                }

                totalYuanBao += GetRewardBindYuanBaoNum(out int outYuanBaoNum, out int outMulNum, triggerLucky);

                // For a single draw totalYuanBao equals this draw's reward, so a reward at or
                // above the Param of row 16101 is broadcast.
                if (!(totalYuanBao < tabLuckyBroadcast.Param))
                {
                    infoList.Add(InitBaoLunDrawInfo(outYuanBaoNum, outMulNum));
                }

                // The counter is written back before SetBaoLunPersonData, which also consumes one
                // chance.
                data.nLuckyNum = luckyNum;
                SetBaoLunPersonData(data, outYuanBaoNum, outMulNum);
                AddMoney(MONEYTYPE.MONEYTYPE_NONE_BIND_GOLD, totalYuanBao, EMoneySource.MONEY_SOURCE_ZHUTIANBAOLUN_DRAW, true, false);
            }
            else if (nType == 2)
            {
                // The loop runs over the count snapshot taken before drawing, although
                // SetBaoLunPersonData lowers DrawUseNum on each pass.
                for (int i = 0; i < drawNum; i++)
                {
                    bool triggerLucky = luckyNum >= tabLuckyValye.Param;
                    if (triggerLucky)
                    {
                        luckyNum = 0;
                    }
                    else
                    {
                        luckyNum++;
                    }

                    totalYuanBao += GetRewardBindYuanBaoNum(out int outYuanBaoNum, out int outMulNum, triggerLucky);

                    // Each draw's own base times multiplier is compared with the broadcast
                    // threshold, so only the big individual wins are announced.
                    if (!(outYuanBaoNum * outMulNum < tabLuckyBroadcast.Param))
                    {
                        infoList.Add(InitBaoLunDrawInfo(outYuanBaoNum, outMulNum));
                    }

                    SetBaoLunPersonData(data, outYuanBaoNum, outMulNum);
                }
                data.nLuckyNum = luckyNum;
                // After spending every chance the count is forced to exactly 0, whatever the
                // per-draw decrements left.
                data.DrawUseNum = 0;
                AddMoney(MONEYTYPE.MONEYTYPE_NONE_BIND_GOLD, totalYuanBao, EMoneySource.MONEY_SOURCE_ZHUTIANBAOLUN_DRAW, true, false);
            }

            // Only draws that passed the threshold are queued to the leaderboard service.
            if (infoList.Count > 0)
            {
                RefreshTianZhuBaoLunNoticeListTask tianZhuBaoLunNoticeTask = new RefreshTianZhuBaoLunNoticeListTask();
                tianZhuBaoLunNoticeTask.UserGuid = GetGuid().m_lGuid;
                tianZhuBaoLunNoticeTask.addList = infoList;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_LEADERBOARD, tianZhuBaoLunNoticeTask);
            }
            BeHavior.Info("[BaoLunLuckyDraw]: Account: {0}, Guid: {1}, Name: {2}, nDrawType: {3}, TotalAddYuanBao: {4}, LucnkyValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, UserName, nType, totalYuanBao, luckyNum);

            // The reply carries the updated draw state and the same broadcast entries, so the
            // client sees them without waiting for the leaderboard.
            GC_BaoLunLuckyDraw ret = new GC_BaoLunLuckyDraw();
            ret.BaoLunData = data;
            ret.addGlobalList.AddRange(infoList);
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Makes two independent weighted picks from one table: Type 1 rows give the base amount
        /// and Type 2 rows give the multiplier. Rows with Weight or RewardNum of -1 are ignored. On
        /// a lucky draw, multiplier rows without LuckyTrigger are left out of both the total and
        /// the walk. The result is base times multiplier.
        /// </summary>
        private int GetRewardBindYuanBaoNum(out int nYuanBaoNum, out int nMulNum, bool TriggerLucky)
        {
            List<Tab_ActZhuTianBaoLun> tabList = DataInstance<Tab_ActZhuTianBaoLun>.Instance.ListData;
            nYuanBaoNum = 0;
            nMulNum = 0;

            int totalWeight = 0;
            int totalMulWeight = 0;
            for (int i = 0; i < tabList.Count; i++)
            {
                Tab_ActZhuTianBaoLun tab = tabList[i];
                if (tab.Weight == -1 || tab.RewardNum == -1)
                {
                    continue;
                }
                if (tab.Type == 1)
                {
                    totalWeight += tab.Weight;
                }
                else if (tab.Type == 2)
                {
                    if (TriggerLucky && !tab.LuckyTrigger)
                    {
                        continue;
                    }
                    totalMulWeight += tab.Weight;
                }
            }

            // Each roll is reduced modulo the weight total from the first pass, so the second pass
            // must apply the same filters for the cumulative sums to line up.
            int Random = RandomHelper.Instance.NextInt() % totalWeight;
            int MulRandom = RandomHelper.Instance.NextInt() % totalMulWeight;

            int tempValue = 0;
            int tempMulValue = 0;
            bool isReward = false;
            bool isMulReward = false;
            for (int i = 0; i < tabList.Count; i++)
            {
                Tab_ActZhuTianBaoLun tab = tabList[i];
                if (tab.Weight == -1 || tab.RewardNum == -1)
                {
                    continue;
                }

                // Cumulative walk: the first row whose running sum reaches the roll wins, and the
                // flag stops later rows of that type. Example with base weights 10 and 30: total
                // 40, and roll 10 picks the first row because 10 <= 10, while roll 11 picks the
                // second.
                if (tab.Type == 1 && isReward == false)
                {
                    tempValue += tab.Weight;
                    if (Random <= tempValue)
                    {
                        nYuanBaoNum = tab.RewardNum;
                        isReward = true;
                    }
                }
                else if (tab.Type == 2 && isMulReward == false)
                {
                    // Same lucky filter as in the totals pass, which keeps tempMulValue aligned
                    // with totalMulWeight.
                    if (TriggerLucky && !tab.LuckyTrigger)
                    {
                        continue;
                    }
                    tempMulValue += tab.Weight;
                    if (MulRandom <= tempMulValue)
                    {
                        nMulNum = tab.RewardNum;
                        isMulReward = true;
                    }
                }
            }

            // If no row of a type matched, its out value stays 0, and so does the product.
            return nYuanBaoNum * nMulNum;
        }

        /// <summary>
        /// Builds a broadcast entry stamped with server time and this user's guid and name.
        /// </summary>
        private BaoLunDrawNotice InitBaoLunDrawInfo(int nYuanBaoNum, int mulNum)
        {
            BaoLunDrawNotice info = new BaoLunDrawNotice();
            info.MoneyNum = nYuanBaoNum;
            info.MulNum = mulNum;
            info.NoticeTime = ServerHelper.GetServerTime();
            info.UserGuid = GetGuid().m_lGuid;
            info.UserName = UserName;
            return info;
        }

        public void SetBaoLunPersonData(SMDZhuTianBaoLunData vData, int nYuanBaoNum, int mulNum)
        {
            // Each call consumes one draw chance, so callers must not decrement DrawUseNum
            // themselves.
            vData.DrawUseNum -= 1;

            BaoLunDrawNotice info = new BaoLunDrawNotice();
            info.MoneyNum = nYuanBaoNum;
            info.MulNum = mulNum;
            info.UserGuid = GetGuid().m_lGuid;
            info.UserName = UserName;
            info.NoticeTime = ServerHelper.GetServerTime();

            List<BaoLunDrawNotice> list = vData.PersonNoticeList;
            if (list == null)
            {
                list = new List<BaoLunDrawNotice>();
            }
            
            // The personal history keeps at most 20 entries by dropping the oldest before each
            // append.
            if (list.Count >= 20)
            {
                list.RemoveAt(0);
            }
            list.Add(info);
        }

        public bool InZhuTianBaoLunActTime()
        {
            // Both bounds are inclusive. Init runs only inside this window and Clear only outside
            // it.
            if (DateTime.Now >= ServerConfig.Instance.ZhuTianBaoLunStartTime && DateTime.Now <= ServerConfig.Instance.ZhuTianBaoLunEndTime)
            {
                return true;
            }
            return false;
        }

        public void SetBaoLunMoneyNum(int nAddNum)
        {
            if (!InZhuTianBaoLunActTime())
            {
                return;
            }

            if (nAddNum <= 0)
            {
                return;
            }
            
            SMDZhuTianBaoLunData data = m_UserData.m_DBFullUserData.m_UserBinaryData.GetZhuTianBaoLunData();
            if (null == data)
            {
                return;
            }

            // A missing config row 16102, or one with Param 0 or less, leaves the lifetime draw
            // count uncapped.
            int drawMaxCount = int.MaxValue;
            Tab_ClientConfig tabMaxCount = DataInstance<Tab_ClientConfig>.Instance.GetDataById(16102);
            if (tabMaxCount != null && tabMaxCount.Param > 0)
            {
                drawMaxCount = tabMaxCount.Param;
            }

            // residueCount is how many lifetime draws remain; at zero or below, even the money
            // total is left unchanged.
            int residueCount = drawMaxCount - data.TotalDrawNum;
            if (residueCount <= 0)
            {
                return;
            }
            int nOldNum = data.MoneyNum;
            int nTotalNum = nOldNum + nAddNum;

            // 直接设置累计元宝数
            data.MoneyNum = nTotalNum;

            // The draws granted equal the 300-steps crossed by this addition. Example: old 250,
            // add 400, gives (250 % 300 + 400) / 300 = 2, covering 300 and 600, and the total
            // becomes 650. Math.Min then applies the lifetime cap.
            int useNum = Math.Min(residueCount, (nOldNum % 300 + nAddNum) / 300);
            if (useNum > 0)
            {
                data.DrawUseNum += useNum;
                data.TotalDrawNum += useNum;
            }

            GC_AddBaoLunTotalYuanBaoNum ret = new GC_AddBaoLunTotalYuanBaoNum();
            ret.MoneyNum = data.MoneyNum;
            ret.DrawUseNum = data.DrawUseNum;
            ret.TotalDrawNum = data.TotalDrawNum;
            GetPlayer().SendMessage(ret);
        }

        public void InitZhuTianBaoLunData()
        {
            if (!InZhuTianBaoLunActTime())
            {
                return;
            }

            m_UserData.m_DBFullUserData.m_UserBinaryData.InitZhuTianBaoLunData();
        }

        public void ClearZhuTianBaoLunData()
        {
            if (InZhuTianBaoLunActTime())
            {
                return;
            }

            m_UserData.m_DBFullUserData.m_UserBinaryData.ClearZhuTianBaoLunData();
        }

        #endregion

        #region 成长礼包
        /// <summary>
        /// The is all reward status get.
        /// </summary>
        /// <returns><c>true</c>, if all reward status get was ised, <c>false</c> otherwise.</returns>
        /// <param name="listStatus">List status.</param>
        public bool IsAllRewardStatusGet(List<int> listStatus)
        {
            // Returns true only when every entry is 2 (claimed); an empty list also returns true.
            for (int ix = 0; ix < listStatus.Count; ix++)
            {
                if (listStatus[ix] != 2)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Clears all rewardstatus get.
        /// </summary>
        /// <param name="listStatus">List status.</param>
        public void ClearAllRewardStatusGet(List<int> listStatus)
        {
            // Sets every day back to 0, the not-yet-unlocked state.
            for (int ix = 0; ix < listStatus.Count; ix++)
            {
                listStatus[ix] = 0;
            }
        }

        /// <summary>
        /// Logins the chengzhanglibao.
        /// </summary>
        public void LoginChengZhangLibao(bool isOnlyCheckAdd=false)
        {
            // Both bundles follow the same flow. A bundle is reset once all its days are claimed
            // and at least one day has passed since the last claim; otherwise days up to today are
            // unlocked. isChengZhang and isZhandou turn false only for a bundle that is bought and
            // still within its day range.
            SMDChengZhangLibaoData data = GetChengZhangLibaoData();
            bool isChengZhang = true;
            bool isZhandou = true;
            bool isDataChange = false;
            if (!string.IsNullOrEmpty(data.rewardChengZhangBuyDate))
            {
                // The take-date check delays the reset to the day after the final claim, so the
                // client still sees the full claimed list on that day.
                if (IsAllRewardStatusGet(data.rewardStatusChengZhang) && GetDateDaysPast(data.rewardChengZhangTakeDate) >= 1)
                {
                    data.rewardChengZhangBuyDate = "";
                    data.rewardChengZhangTakeDate = "";
                    ClearAllRewardStatusGet(data.rewardStatusChengZhang);
                    isDataChange = true;
                }
                else
                {
                    // Days 0..daysPast are unlocked. Example bought two days ago: daysPast 2 sets
                    // indices 0, 1 and 2 to 1 if they were 0 or less, and already claimed days (2)
                    // stay as they are.
                    int daysPast = GetDateDaysPast(data.rewardChengZhangBuyDate);

                    for (int ix=0;ix<data.rewardStatusChengZhang.Count;ix++)
                    {
                        //达到今天退出
                        if (ix>daysPast)
                        {
                            break;
                        }
                        int status=data.rewardStatusChengZhang[ix];
                        if (status<=0)
                        {
                            data.rewardStatusChengZhang[ix]=1;
                        }
                    }
                    // BuyChengZhangLiBao passes true, which skips the status sync here because the
                    // claim handler already sends one.
                    if (!isOnlyCheckAdd)
                    {
                        SycChenZhangLibaoRet();
                    }
                    // While the purchase is still inside its day range, this bundle counts as
                    // active for the add-money prompt below.
                    if (daysPast< data.rewardStatusChengZhang.Count)
                    {
                        isChengZhang = false;
                    }
                }
            }
            if (!string.IsNullOrEmpty(data.rewardZhandouBuyDate))
            {
                if (IsAllRewardStatusGet(data.rewardStatusZhanDou) && GetDateDaysPast(data.rewardZhandouTakeDate) >= 1)
                {
                    data.rewardZhandouBuyDate = "";
                    data.rewardZhandouTakeDate = "";
                    ClearAllRewardStatusGet(data.rewardStatusZhanDou);
                    isDataChange = true;
                }
                else
                {
                    int daysPast = GetDateDaysPast(data.rewardZhandouBuyDate);
                    for (int ix = 0; ix < data.rewardStatusZhanDou.Count; ix++)
                    {
                        //达到今天退出
                        if (ix > daysPast)
                        {
                            break;
                        }
                        int status = data.rewardStatusZhanDou[ix];
                        if (status <= 0)
                        {
                            data.rewardStatusZhanDou[ix] = 1;
                        }
                    }
                    if (!isOnlyCheckAdd)
                    {
                        SycZhanDouLibaoRet();
                    }
                    if (daysPast < data.rewardStatusChengZhang.Count)
                    {
                        isZhandou = false;
                    }
                }
            }
            // The add-money prompt is sent only while both bundles are active; it carries isTake
            // false when the add was never taken or was taken on an earlier day.
            if (!isZhandou && !isChengZhang)
            {
                // 检查是不是要弹出加钱的界面
                if (string.IsNullOrEmpty(data.rewardAddTakeDate))
                {
                    SycChengZhangLibaoAddRet(false);
                }
                else if (GetDateDaysPast(data.rewardAddTakeDate) > 0)
                {
                    SycChengZhangLibaoAddRet(false);
                }
                else
                {
                    SycChengZhangLibaoAddRet(true);
                }
            }

            // Only the reset branches trigger a save here; unlocked statuses are saved with the
            // next save or a later immediate one.
            if (isDataChange)
            {
                MarkImmediateSave();
            }
        }

        /// <summary>
        /// Sycs the chen zhang libao ret.
        /// </summary>
        public void SycChenZhangLibaoRet()
        {
            GC_ChengZhanLibao_Ret gc = new GC_ChengZhanLibao_Ret();
            SMDChengZhangLibaoData data = GetChengZhangLibaoData();
            // The client receives the whole growth status list, indexed by day.
            gc.rewardStatus.AddRange(data.rewardStatusChengZhang);
            GetPlayer().SendMessage(gc);
        }

        /// <summary>
        /// Sycs the zhan dou libao ret.
        /// </summary>
        public void SycZhanDouLibaoRet()
        {
            GC_ZhanDouLibao_Ret gc = new GC_ZhanDouLibao_Ret();
            SMDChengZhangLibaoData data = GetChengZhangLibaoData();
            gc.rewardStatus.AddRange(data.rewardStatusZhanDou);
            GetPlayer().SendMessage(gc);
        }

        /// <summary>
        /// Sycs the cheng zhang libao add ret.
        /// </summary>
        public void SycChengZhangLibaoAddRet(bool isTake = false)
        {
            GC_ChengZhangLibaoAdd_Ret gc = new GC_ChengZhangLibaoAdd_Ret();
            gc.isTake = isTake;
            GetPlayer().SendMessage(gc);
        }

        /// <summary>
        /// Buies the chengzhangli bao.
        /// </summary>
        /// <param name="tab_GrowUp">Tab grow up.</param>
        public void BuyChengZhangLiBao(Tab_GrowUpBag tab_GrowUp)
        {
            // Only rows with a positive ConsumeMoney are sold. The price is charged first, and a
            // failed charge returns without a tip from this method.
            SMDChengZhangLibaoData data = GetChengZhangLibaoData();
            // 对元宝购买的每个Id购买，只能买一次
            if (tab_GrowUp.ConsumeMoney > 0)
            {
                if (!DelMoneyAndCheck(MONEYTYPE.MONEYTYPE_GOLD, tab_GrowUp.ConsumeMoney, EMoneySource.MONEY_SOURCE_CGLB_BUY, true, true))
                {
                    return;
                }
            }
            else
            {
                SendServerTips("不能购买:" + tab_GrowUp.ID.ToString());
                return;
            }

            CG_ChengZhangLibao_Ask info = new CG_ChengZhangLibao_Ask();
            info.IdData = tab_GrowUp.ID;

            // The thousands digit picks the bundle. Example: ID 2003 gives 2 and goes to the
            // combat list, while ID 1005 gives 1 and goes to the growth list.
            if (tab_GrowUp.ID/1000 >= 2)
            {
                data.rewardZhandouBuyDate = GetDateNowStr();
                // Day 0 is unlocked at once, so the claim below can hand out the first day right
                // away.
                data.rewardStatusZhanDou[0] = 1;
            }
            else
            {
                data.rewardChengZhangBuyDate = GetDateNowStr();
                data.rewardStatusChengZhang[0] = 1;
            }
            MarkImmediateSave();
            // The claim derives its slot from ID % 1000, using slot 1 when that is 0, so a bought
            // ID ending in 000 or 001 claims day 0.
            ChengZhangLibao_Ask(info);

            // 更新界面
            LoginChengZhangLibao(true);
        }
        /// <summary>
        /// Only buff 11033 raises the experience rate, by 0.5, for the impact's Duration divided by
        /// 1000; every other id is ignored here, though the caller still sends the impact.
        /// </summary>
        public void CheckExpBuffAdd(int buffId)
        {
            //增加药水
            if (11033 == buffId)
            {
                Tab_Impact tabBuff = DataInstance<Tab_Impact>.Instance.GetDataById(buffId);
                if (tabBuff != null)
                {
                    SetExpRateMedicine(0.5f, tabBuff.Duration / 1000);
                }
            }
        }
        /// <summary>
        /// Chengs the zhang libao ask.
        /// </summary>
        /// <param name="msg">Message.</param>
        public void ChengZhangLibao_Ask(CG_ChengZhangLibao_Ask msg)
        {
            Tab_GrowUpBag tab_GrowUp = DataInstance<Tab_GrowUpBag>.Instance.GetDataById(msg.IdData);
            if (tab_GrowUp == null)
            {
                SendServerTips("数据不存在:" + msg.IdData.ToString());
                return;
            }

            // The day index is 1-based in the ID's last three digits. Example: ID 1003 gives 3 and
            // slot 2. A value of 0 is corrected to slot 0.
            int index = msg.IdData % 1000;
            if (index < 1)
            {
                //修正
                index = 1;
            }
            SMDChengZhangLibaoData data = GetChengZhangLibaoData();
            // Row Type 1 selects the growth list; any other type selects the combat list.
            if (tab_GrowUp.Type == 1)
            {
                // Only a day in status 1 can be claimed, so a locked day (0) or a claimed day (2)
                // is refused with a tip that shows the current status.
                if (data.rewardStatusChengZhang[index - 1] != 1)
                {
                    //状态不在领取状态上
                    SendServerTips("不能领取:" + msg.IdData.ToString()+" "+ data.rewardStatusChengZhang[index - 1].ToString());
                    return;
                }

                // The claimed state and take date are saved before the items are created, so the
                // claim stays marked even if a grant fails.
                data.rewardStatusChengZhang[index - 1] = 2;
                data.rewardChengZhangTakeDate = GetDateNowStr();
                MarkImmediateSave();

                for (int ix=0;ix<tab_GrowUp.ItemIDList.Count;ix++)
                {
                    if (tab_GrowUp.ItemIDList[ix]>0)
                    {
                        // Item id and count come from parallel lists at the same index, and
                        // non-positive ids are skipped. The result of each grant is not acted on.
                        if (!ItemOperator.CreateItemToBag(this, tab_GrowUp.ItemIDList[ix], tab_GrowUp.ItemNumList[ix], true, EItemSource.ITEM_SOURCE_GET_BY_CGLB, false, true))
                        {
                        }
                    }
                }
                // The experience buff hook runs before the impact itself is applied to the user.
                CheckExpBuffAdd(tab_GrowUp.AddBuff);
                SendImpactToUnit(tab_GrowUp.AddBuff);

                SycChenZhangLibaoRet();

                LogBehavior("ChengZhangLiBao", string.Format("Id={0}", tab_GrowUp.ID));
            }
            else
            {
                if (data.rewardStatusZhanDou[index - 1] != 1)
                {
                    SendServerTips("不能领取:" + msg.IdData.ToString() + " " + data.rewardStatusZhanDou[index - 1].ToString());
                    return;
                }
                // Same claim rule as the growth branch, applied to the combat list and its take
                // date.
                data.rewardStatusZhanDou[index - 1] = 2;
                data.rewardZhandouTakeDate = GetDateNowStr();
                MarkImmediateSave();
                for (int ix = 0; ix < tab_GrowUp.ItemIDList.Count; ix++)
                {
                    if (tab_GrowUp.ItemIDList[ix] > 0)
                    {
                        if (!ItemOperator.CreateItemToBag(this, tab_GrowUp.ItemIDList[ix], tab_GrowUp.ItemNumList[ix], true, EItemSource.ITEM_SOURCE_GET_BY_CGLB, false, true))
                        {
                        }
                    }
                }
                // The combat branch syncs before applying the buff, which is the reverse of the
                // growth branch; the two orders do not interact.
                SycZhanDouLibaoRet();
                CheckExpBuffAdd(tab_GrowUp.AddBuff);
                SendImpactToUnit(tab_GrowUp.AddBuff);

                LogBehavior("ZhanDouLiBao", string.Format("Id={0}", tab_GrowUp.ID));
            }

        }

        /// <summary>
        /// Chengs the zhang libao add ask.
        /// </summary>
        /// <param name="msg">Message.</param>
        public void ChengZhangLibaoAdd_Ask(CG_ChengZhangLibaoAdd_Ask msg)
        {
            SMDChengZhangLibaoData data = GetChengZhangLibaoData();
            // The daily add requires both bundles to be bought, and a missing purchase returns
            // silently.
            if (string.IsNullOrEmpty(data.rewardChengZhangBuyDate) || string.IsNullOrEmpty(data.rewardZhandouBuyDate))
            {
                return;
            }
            // rewardAddTakeDate limits the add to once per calendar day.
            if (IsDateToday(data.rewardAddTakeDate))
            {
                //已经领取过了
                SendServerTips("已经领取过了");
                return;
            }
            Tab_ClientConfig tab_Config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20010);
            if (tab_Config == null)
            {
                SendServerTips("数据不存在 20010");
                return;
            }
            // The date is saved before the gold is granted, so a repeat request on the same day is
            // refused.
            data.rewardAddTakeDate = GetDateNowStr();
            MarkImmediateSave();
            AddMoney(MONEYTYPE.MONEYTYPE_GOLD, tab_Config.Param, EMoneySource.MONEY_SOURCE_CGLB_ADD, true, true);
            SycChengZhangLibaoAddRet(true);
        }

        #endregion 成长礼包
  }
}
