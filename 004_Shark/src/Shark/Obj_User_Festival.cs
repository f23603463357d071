/*
 * Runs per-player logic for several timed activities: fireworks purchases, a capped blessing
 * score, score-gated reward claims, a spend ranking, a festival login calendar with a mail
 * fallback, login compensation mails and festival exchange shops. Most entry points first check
 * the activity window with IsXianYuActTime and the activity's Tab_SYHXianYuShengHuiBase row. Next
 * they resolve a stage reward row through GetBonusStage or a shop tier through GetItemIdByShopId.
 * Then they check bag room, take the cost and grant items. Progress lives in mission data slots
 * (GetMissionMD/SetMissionMD), and claimed indices go through GetTreasureRecord/SetTreasureRecord.
 * Several methods end by sending GC_TimeLimitActivity_Ret.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Lidgren.Network;


namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Removes the first LotteryGrntData entry whose TriggerItemId equals itemId; later entries
        /// with the same id stay in the list. The match is stored and removed after the loop
        /// because removing inside the foreach would invalidate the enumerator.
        /// </summary>
        private void ClearFireWorksGrntCount(int itemId)
        {
            SMDLotteryGrnt loterry = null;
            foreach(var v in LotteryGrntData)
            {
                if (v.TriggerItemId == itemId)
                {
                    loterry = v;
                    break;
                }
            }
            if(loterry!=null)
            {
                LotteryGrntData.Remove(loterry);
            }
        }

        /// <summary>
        /// Resets the fireworks progress: the grant entry is cleared first because it is found
        /// through the item id still held in the CanAward_ItemsId slot, which is zeroed two lines
        /// later.
        /// </summary>
        private void ClearFireWorksCount()
        {
            ClearFireWorksGrntCount(GetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_CanAward_ItemsId));
            SetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_Start_Cfg_Id, 0);
            SetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_CanAward_ItemsId, 0);
            SetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_CanAward_Buy_Num, 0);
        }
        /// <summary>
        /// Resolves the fireworks reward item for the current stage and starts a fresh run when the
        /// stored config id differs from the server's fireworks activity id. Example: stored slot
        /// 0, server id 12 → the old progress is cleared, 12 is stored and the first reward item id
        /// is saved. When the ids already match, nothing changes.
        /// </summary>
        private void InitFireWorksCount()
        {
            if(!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_FireWorks))
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_FireWorks);
            if (yi == null)
            {
                return;
            }
            // Index and world values from ServerConfig select the reward stage row through
            // GetBonusStage.
            int iIndex = ServerConfig.Instance.GetIndex2();
            int iWorld = ServerConfig.Instance.GetWorld2();
            Tab_SYHXianYuShengHuiAward jang = GetBonusStage((int)ENTriggerActivityType.ENTriggerType_FireWorks, iIndex, iWorld);
            if(jang==null)
            {
                return;
            }
            Tab_SYHBonusByStage tab = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(jang.AwardIdex);
            if(tab==null)
            {
                return;
            }
            // Only the first entry of ItemIDList is used as the tracked reward item; a
            // non-positive first entry leaves the state untouched.
            if(tab.ItemIDList[0] <= 0)
            {
                return;
            }
            int iItemId = tab.ItemIDList[0];

            // Comparing against the server's activity id makes the reset happen once per new
            // activity run rather than on every call.
            if (GetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_Start_Cfg_Id) !=ServerConfig.Instance.GetTimeActivityIdFireWork() )
            {
                ClearFireWorksCount();
                SetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_Start_Cfg_Id, ServerConfig.Instance.GetTimeActivityIdFireWork());
                SetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_CanAward_ItemsId, iItemId);
            }
        }
        /// <summary>
        /// Buys Count fireworks for MONEY_ZHUANSHI. The price is the client config Param times
        /// Count, and the stage reward items are granted Count times over. The blessing counter
        /// with QmlhId 1 also rises by Count.
        /// </summary>
        public void BuyFireWorks(int Count)
        {
            if(!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_FireWorks))
            {
                return;
            }
            // Count below 1 is refused, so the cost and item amounts below are never zero or
            // negative from this input.
            if (Count < 1)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_FireWorks);
            if (yi == null)
            {
                return;
            }
            int iIndex = ServerConfig.Instance.GetIndex2();
            Tab_ClientConfig tab = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)ENClientConfigId.ENClientConfig_WelfareFireWorksCost);
            // The cost is computed in long and range-checked before the int cast. Example: Param
            // 100, Count 3 → 300. Param 100, Count 30,000,000 → 3,000,000,000, which exceeds
            // int.MaxValue and returns before any deduction.
            long totalCost = (long)tab.Param * Count;
            if (totalCost < 0 || totalCost > int.MaxValue)
            {
                return;
            }
            int consumeNum = (int)totalCost;
            // Two money checks run before any change: the password-stage check, then the balance
            // check. A failure of either returns with nothing spent.
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_ZHUANSHI, consumeNum))
            {
                return;
            }
            if(!CanDelMoney(MONEYTYPE.MONEY_ZHUANSHI,consumeNum,false,false))
            {
                return;
            }
            int iWorld = ServerConfig.Instance.GetWorld2();
            Tab_SYHXianYuShengHuiAward jang =  GetBonusStage((int)ENTriggerActivityType.ENTriggerType_FireWorks,iIndex,iWorld);
            if(jang==null)
            {
                return;
            }
            Tab_SYHBonusByStage tab2 = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(jang.AwardIdex);
            if(tab2!=null)
            {
                // Each item amount multiplied by Count is checked in long, so the later int
                // product ItemNumList[j] * Count and IsBagFull's slot math cannot overflow. One
                // oversized entry cancels the whole purchase.
                for (int k = 0; k < tab2.ItemNumList.Count; k++)
                {
                    if ((long)tab2.ItemNumList[k] * Count > int.MaxValue)
                    {
                        return;
                    }
                }
                // IsBagFull returns true when the bag has enough free slots. Money is deducted
                // only on that path, and it is deducted before the items are created.
                if (IsBagFull(tab2, Count))
                {
                    DelMoney(MONEYTYPE.MONEY_ZHUANSHI, consumeNum,  EMoneySource.Money_ActivityConsume_NoRecord);
                    // Each firework bought adds Count to blessing mission 1, subject to that
                    // mission's cap in SetActivityQmlhMD.
                    SetActivityQmlhMD(1, Count);
                    for (int j = 0; j < tab2.ItemIDList.Count; j++)
                    {
                        if (tab2.ItemIDList[j] > 0)
                            ItemOperator.CreateItemToBag(this, tab2.ItemIDList[j], tab2.ItemNumList[j] * Count, true, EItemSource.LotteryShop, false, true);

                    }
                }
            }

          
            // The result message is sent whenever a stage row was found, including when the bonus
            // row is missing or the bag lacked room, so the client refreshes either way.
            GC_TimeLimitActivity_Ret sg = new GC_TimeLimitActivity_Ret();
            this.GetPlayer().SendMessage(sg);
            
        }
        /// <summary>
        /// Despite its name, returns true when AvailableBagSize can hold every reward stack and
        /// false (with a tip) when it cannot. Slots per item are ceil(amount / MaxStackSize).
        /// Example: amount 25, count 2, MaxStackSize 20 → 50/20 = 2.5 → 3 slots.
        /// </summary>
        public bool IsBagFull(Tab_SYHBonusByStage vBonusTab, int count = 1)
        {
            int sum = 0;
            for (int i = 0; i < vBonusTab.ItemIDList.Count; i++)
            {
                // Negative item ids are skipped, and ids with no Tab_CommonItem row are skipped by
                // the null check, so neither adds to the slot sum.
                if (vBonusTab.ItemIDList[i] < 0)
                    continue;
                Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vBonusTab.ItemIDList[i]);
                if (tabItem == null)
                    continue;
                // The product is plain int arithmetic; BuyFireWorks bounds it beforehand, and the
                // other callers pass count 1.
                int curItemCount = vBonusTab.ItemNumList[i] * count;
                int curItemBagNum = (int)Math.Ceiling((curItemCount * 1.0) / tabItem.MaxStackSize);
                sum += curItemBagNum;
            }
            if (AvailableBagSize < sum)
            {
                SendServerTips("#{82001}");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Adds value to the counter of blessing mission QmlhId, but only while that counter is
        /// below CountLimit, and adds score for the part that fits under the limit.
        /// </summary>
        public void SetActivityQmlhMD(int QmlhId,int value)
        {
            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_Blessings))
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_Blessings);
            if (yi == null)
            {
                return;
            }

            Tab_SYHXianYuMission tab = DataInstance<Tab_SYHXianYuMission>.Instance.GetDataById(QmlhId);

            if (tab != null)
            {
                int iMd = GetMissionMD((EMissionDataId)tab.MDId);
                // Once the counter reaches CountLimit, further calls change neither the counter
                // nor the score.
                if (iMd < tab.CountLimit)
                {
                    SetMissionMD((EMissionDataId)tab.MDId, iMd + value);
                    // Score is credited only up to the limit. Example: CountLimit 5, counter 4,
                    // value 3 → the counter is stored as 7, ivalue = 5 − 4 = 1, and the help sum
                    // grows by Score × 1. The stored counter can therefore pass CountLimit.
                    int ivalue = ((iMd + value > tab.CountLimit) ? tab.CountLimit - iMd : value);
                    int iScore = GetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_CanAward_HelpSum);
                    SetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_CanAward_HelpSum, iScore + tab.Score * ivalue);
                }
            }
        }

        /// <summary>
        /// Claims the score-tier reward Index: the accumulated help sum must reach the tier's
        /// ScoreLimit, and the index must not be recorded yet under EMDID_ActivityThreeAward.
        /// </summary>
        public void GetActivityThree(int Index)
        {
            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_Blessings))
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_Blessings);
            if (yi == null)
            {
                return;
            }
            int iScore = GetMissionMD(EMissionDataId.EMDID_HuoHuaActivity_CanAward_HelpSum);
            // The claim proceeds only when GetTreasureRecord returns true for this index.
            // SetTreasureRecord runs just before the items are created, which gates repeat claims
            // of the same index.
            if (!GetTreasureRecord(Index, (int)EMissionDataId.EMDID_ActivityThreeAward))
            {
                return;
            }
            int iIndex = ServerConfig.Instance.GetIndex3();
            Tab_SYHXianYuQmlh yu = DataInstance<Tab_SYHXianYuQmlh>.Instance.GetDataById(Index);
            if(yu==null)
            {
                return;
            }
            if(iScore < yu.ScoreLimit)
            {
                return;
            }
            int iWorld = ServerConfig.Instance.GetWorld3();
            // The stage lookup passes activity type 3 and the tier's ScoreLimit together with the
            // index and world values.
            Tab_SYHXianYuShengHuiAward jang = GetBonusStage(3, iIndex, iWorld, yu.ScoreLimit);
            if(jang==null)
            {
                return;
            }
            Tab_SYHBonusByStage jiang = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(jang.AwardIdex);
            if(jiang!=null)
            {
                if (IsBagFull(jiang, 1))
                {
                    // The index is recorded only when the bag has room, so a full bag leaves the
                    // tier claimable for a later call.
                    SetTreasureRecord(Index, (int)EMissionDataId.EMDID_ActivityThreeAward);
                    for (int j = 0; j < jiang.ItemIDList.Count; j++)
                    {
                        if (jiang.ItemIDList[j] > 0)
                            ItemOperator.CreateItemToBag(this, jiang.ItemIDList[j], jiang.ItemNumList[j],true, EItemSource.GiveFriend, false, true);
                    }
                    GC_TimeLimitActivity_Ret sg = new GC_TimeLimitActivity_Ret();
                    this.GetPlayer().SendMessage(sg);
                }               
            }          
            
           
        }

        /// <summary>
        /// Accumulates the spend value in a mission slot until one day before ActivityRankEndTime.
        /// Once the total reaches the threshold, the ranking entry is submitted to the player DB
        /// service.
        /// </summary>
        public void SetActivityRankvalue(int value)
        {

            // AddDays(-1) stops accumulation a full day before the configured end time, using
            // local server time.
            if (System.DateTime.Now > ServerConfig.Instance.ActivityRankEndTime.AddDays(-1))
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_LingQi);
            if (yi == null)
            {
                return;
            }
            
            int iMd = GetMissionMD(EMissionDataId.EMDID_LingQiActivity_CostNum);
            // The slot is updated even when the player is in another world; only the rank
            // submission depends on IsInOtherWorld.
            SetMissionMD(EMissionDataId.EMDID_LingQiActivity_CostNum, iMd + value);
            if (!IsInOtherWorld())
            {
                // Below this threshold the total is stored but never sent, so players under it do
                // not appear in the ranking.
                if(iMd+value>=3280)
                {
                    //发送排行榜
                    RefreshActivityRank sgg = new RefreshActivityRank();
                    sgg.m_Data.Costvalue = iMd + value;
                    sgg.m_Data.UserGuid = m_guid.m_lGuid;
                    sgg.m_Data.MenPai = MenPai;
                    sgg.m_Data.UserName = UserName;
                    // The entry carries the new total, guid, MenPai and name, and goes out as a
                    // task of the listed ServiceType.
                    ServiceManager.Instance.ReceiveTask(ServiceType.ServiceType_PlayerDB_ClearPlayerOfflineDate, sgg);
                }
               
            }          
        }

        /// <summary>
        /// Copies the shared GlobalDataService.ActRankData into one message for this player while
        /// the ranking activity is open.
        /// </summary>
        public void SendActRankData()
        {
            if(!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_LingQi))
            {
                return;
            }
            GC_TimeLimitActivity_Ret rt = new GC_TimeLimitActivity_Ret();
            rt.RetType = (int)ENLingQiActOperate.ENLingQiActOperate_SuccessGetRankInfo;
            
            rt.m_RankActData.AddRange(GlobalDataService.ActRankData);
            this.GetPlayer().SendMessage(rt);
        }

        /// <summary>
        /// Runs after the login activity has ended: it records each signed-in day not yet claimed,
        /// then mails all of those days' rewards together. Finally it clears the activity data and
        /// resets the day count to 0.
        /// </summary>
        public void MailFestivalSignIn()
        {
           
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_DragonBoatFestivalLogin);
            if (yi == null)
            {
                return;
            }
            // The inverted check is deliberate: the mail fallback runs only when the activity is
            // no longer in its time window.
            if (IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_DragonBoatFestivalLogin))
            {
                return;
            }

            int iDay = GetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Can);
            int iValue = GetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Yes);
            // With no recorded sign-in days there is nothing to mail, and the clearing at the end
            // is skipped as well.
            if (iDay <= 0)
            {
                return;
            }
            string title = "端午节活动奖励";
            string content = ("您在端午节登录活动中的奖励未及时领取，已通过邮件发送给您，赶快收下吧！");
            // Mail row 740 supplies the title and content when present; the hard-coded strings
            // above are used only when the row is missing.
            Tab_Mail mailLan = DataInstance<Tab_Mail>.Instance.GetDataById(740);
            if (mailLan != null)
            {                
                title = mailLan.Title;
                content = mailLan.Content;
            }

            List<int> itemId = new List<int>();
            List<int> iMount = new List<int>();
            List<bool> bIsBind = new List<bool>();
            // Days are 1-based, matching DragonBoatFestivalSignIn, whose award row id is StartId +
            // day.
            for (int i = 1; i <= iDay; i++)
            {
                //0 代表没签到过
                if (!GetTreasureRecord(i, (int)EMissionDataId.EMDID_ActivityFiveRecord_Yes))
                {
                    continue;
                }
                else
                {
                    // The day is marked before its award rows are looked up, so a day whose award
                    // or bonus row is missing is also marked and simply contributes no items.
                    SetTreasureRecord(i, (int)EMissionDataId.EMDID_ActivityFiveRecord_Yes);
                    Tab_SYHXianYuShengHuiAward yan  = DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetDataById(yi.StartId + i);
                    if(yan==null)
                    {
                        continue;
                    }
                    Tab_SYHBonusByStage jiang = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(yan.AwardIdex);
                    if(jiang==null)
                    {
                        continue;
                    }
                    // Items from all days are appended into three parallel lists (id, amount, bind
                    // flag) that must stay the same length for SendMailByData.
                    for (int j = 0; j < jiang.ItemIDList.Count; j++)
                    {
                        if (jiang.ItemIDList[j] > 0)
                        {
                            itemId.Add(jiang.ItemIDList[j]);
                            iMount.Add(jiang.ItemNumList[j]);
                            bIsBind.Add(true);
                        }
                    }
                }
            }

            if (itemId.Count > 0)
            {
                // The mail is sent only when the player's native world equals the configured world
                // id; the clearing below runs in either case.
                if(NativeWorldId == DBConfig.WorldId)
                    MailOperator.SendMailByData(GetGuid().m_lGuid, title, content, itemId, iMount, bIsBind, null);

            }
            // Clearing happens after the mail, so the treasure records read above are still intact
            // during the loop.
            ClearActivityDate(yi, -1, -1);
            SetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Can, 0);
        }


        /// <summary>
        /// Adds one sign-in day each call while the login activity is open;
        /// CheckFestivalSignInFirst only lifts a zero count to 1, so it never adds a second day.
        /// </summary>
        public void CheckFestivalSignIn()
        {
            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_DragonBoatFestivalLogin))
            {
                return;
            }
            int iDay = GetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Can);
            SetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Can, iDay + 1);

        }
        public void CheckFestivalSignInFirst()
        {
            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_DragonBoatFestivalLogin))
            {
                return;
            }
            int iDay = GetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Can);
            if(iDay == 0)
            	SetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Can, iDay + 1);
        }
        public void OnCreatYYBMail()
        {
            // The server time is multiplied by 10000 to get DateTime ticks (100 ns units), which
            // treats GetServerTime as milliseconds.
            DateTime cur = new DateTime(ServerHelper.GetServerTime() * 10000);
            // Mail row 1201 is sent with its attachments only inside a fixed calendar window.
            if (cur.Year == 2018 && cur.Month == 5 && (cur.Day >= 23 && cur.Day <= 29))
            {
                string title = null;
                string content = null ;
                Tab_Mail mailLan = DataInstance<Tab_Mail>.Instance.GetDataById(1201);
                if(mailLan != null)
                {
                    title = mailLan.Title;
                    content = mailLan.Content;
                }
            

                List<int> itemId = new List<int>();
                List<int> iMount = new List<int>();
                List<bool> bIsBind = new List<bool>();
                // Only attachment entries with both a positive id and a positive amount are
                // copied, keeping the three lists aligned.
                for (int z = 0; z < mailLan.AttachmentItemIDList.Count; ++z)
                {
                    if (mailLan.AttachmentItemIDList[z] > 0 && mailLan.AttachmentItemNumList[z] > 0)
                    {
                        itemId.Add(mailLan.AttachmentItemIDList[z]);
                        iMount.Add(mailLan.AttachmentItemNumList[z]);
                        bIsBind.Add(true);
                    }
                }
                if(NativeWorldId == DBConfig.WorldId)
                    MailOperator.SendMailByData(GetGuid().m_lGuid, title, content, itemId, iMount, bIsBind, null);
            }
        }

        /// <summary>
        /// Sends one-time compensation mails by id, depending on which range the START_TIME refresh
        /// value falls into. The first-login flag is set only after every mail in a range was sent.
        /// </summary>
        public void OnFirstLoginReward()// 第一次新账号登陆，补偿
        {
            if (GetMissionMF(EMissionFlagId.EMFID_First_Login_Reward))
            {
                return;
            }

            // The value comes from TimeCheck.CheckRefreshTime and is compared against two fixed
            // numeric ranges.
            int iNowDate = TimeCheck.CheckRefreshTime(0, ERefreshType.ENRefreshType_START_TIME);
            if (iNowDate >= 220802 && iNowDate <= 220911)
            {
                List<int> mailIds = new List<int>() { 7, 8, 9, 10, 11 };
                foreach (int id in mailIds)
                {
                    // On the first failed send, the error is logged and the method returns without
                    // setting the flag, so a later call tries the whole range again.
                    if (!MailOperator.SendMailById(GetGuid().m_lGuid, id))
                    {
                        LogSystem.Default.Error("OnFirstLoginReward mailId Error:Guid={0} Account={1} flagId={2} mailId={3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account,EMissionFlagId.EMFID_First_Login_Reward.ToString(), id);
                        return;
                    }
                }
                SetMissionMF(EMissionFlagId.EMFID_First_Login_Reward,true);
            }
            // This range is tested independently of the first, so a value that falls in both
            // ranges sends mails 7–11 and mail 12 in the same call.
            if (iNowDate >= 220908 && iNowDate <= 220930)
            {
                List<int> mailIds = new List<int>() { 12 };
                foreach (int id in mailIds)
                {
                    if (!MailOperator.SendMailById(GetGuid().m_lGuid, id))
                    {
                        LogSystem.Default.Error("OnFirstLoginReward mailId2 Error:Guid={0} Account={1} flagId={2} mailId={3}", GetGuid().m_lGuid, GetPlayer().GetObjLogin().Account, EMissionFlagId.EMFID_First_Login_Reward.ToString(), id);
                        return;
                    }
                }
                SetMissionMF(EMissionFlagId.EMFID_First_Login_Reward, true);
            }
        }

        //领取端午节活动登录奖励
        public void DragonBoatFestivalSignIn(int Index)
        {
            // Claims login day Index. The day must not exceed the recorded sign-in count, must be
            // unclaimed, and must have an award row at StartId + Index no higher than EndId. The
            // items are granted only if the bag has room.
            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_DragonBoatFestivalLogin))
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_DragonBoatFestivalLogin);
            if (yi == null)
            {
                return;
            }

            //今天第几次签到
            int iToday = GetMissionMD((EMissionDataId)yi.StartIndexMD);
            //总共多少次签到
            int iSignDay = GetMissionMD(EMissionDataId.EMDID_ActivityFiveRecord_Can);
            
            // Index is compared only from above; day numbers start at 1, as in MailFestivalSignIn.
            if (Index > iSignDay)
            {
                return;
            }
            if (!GetTreasureRecord(Index, (int)EMissionDataId.EMDID_ActivityFiveRecord_Yes))
            {
                return;
            }
            
            Tab_SYHXianYuShengHuiAward di = DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetDataById(yi.StartId + Index);
            if (di == null)
            {
                return;
            }
            // Even when a row exists at StartId + Index, ids past EndId belong outside this
            // activity's range and are refused.
            if(yi.StartId + Index > yi.EndId)
            {
                return;
            }
            Tab_SYHBonusByStage tang = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(di.AwardIdex);
            if (tang == null)
            {
                return;
            }

            if (IsBagFull(tang, 1))
            {
                // The day is recorded only on the room path; with a full bag it stays claimable,
                // while the result message below is still sent.
                SetTreasureRecord(Index, (int)EMissionDataId.EMDID_ActivityFiveRecord_Yes);
                for (int j = 0; j < tang.ItemIDList.Count; j++)
                {
                    if (tang.ItemIDList[j] > 0)
                    {
                        ItemOperator.CreateItemToBag(this, tang.ItemIDList[j], tang.ItemNumList[j], true, EItemSource.GiveFriend, false, true);
                    }
                }
                // The behavior log records the bonus row id granted, for tracing claims per
                // player.
                global::LogSystem.BeHavior.Info("[DragonBoatFestivalLogin]: GuidId: {0}, Level: {1}, VipLvl: {2}, CombatPower: {3},BonusByStageId: {4}", m_guid.m_lGuid, Level, GetVipLvl(), m_nCombatPower, di.AwardIdex);
                        
            }

            GC_TimeLimitActivity_Ret sg = new GC_TimeLimitActivity_Ret();
            this.GetPlayer().SendMessage(sg);

        }

        //获取兑换ID内容
        public Tab_SYHFestivalShopByStage GetItemIdByShopId(int ShopId, int actType, int XianYuShengHuiBaseId)
        {
            // Picks the tier of shop slot ShopId for activity actType that matches the player's
            // world level, read from the mission slot named by StartWordLevelMd. When that slot id
            // is 0 or less the level is 0, so only rows with LevelLimit ≤ 0 qualify.
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(XianYuShengHuiBaseId);
            if (yi == null)
            {
                return null;
            } 
            int iWworldLevel = 0;
            if (yi.StartWordLevelMd > 0)
            {
                iWworldLevel = GetMissionMD((EMissionDataId)yi.StartWordLevelMd);
            }
           
            Tab_SYHFestivalShopByStage jing = null;
            // The result is the last matching row before the first matching row whose LevelLimit
            // exceeds the level. With rows stored in ascending LevelLimit order, this is the
            // highest tier reached. Example: limits 0, 50, 80 at level 60 → the 50 row.
            foreach (var item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                if (item.actType != actType)
                    continue;
                if(item.ShopId!=ShopId)
                {
                    continue;
                }
                if (iWworldLevel >= item.LevelLimit)
                {
                    jing = item;
                }
                else
                {
                    break;
                }
            }
            return jing;
        }

        /// <summary>
        /// Sends one GC_GetFestivalShopItemInfo per open activity, since several can be open at
        /// once, then continues with SyncShopListInfo2 and SyncShopListInfo3.
        /// </summary>
        public void SyncShopListInfo()
        {
            if (IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_NewYear))
            {
                GC_GetFestivalShopItemInfo sg = new GC_GetFestivalShopItemInfo();
                {                
                    sg.ItemList.AddRange(GetShopList((int)ENTriggerActivityType.ENTriggerType_NewYear));
                    sg.ActType = (int)ENTriggerActivityType.ENTriggerType_NewYear;
                    this.GetPlayer().SendMessage(sg);
                }
            }
            if (IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_LuckyRoll))
            {
                GC_GetFestivalShopItemInfo sg = new GC_GetFestivalShopItemInfo();
                {
                    // The lucky-roll message carries the low and high roll lists instead of
                    // ItemList, tagged with the LuckyRollShop shop type.
                    sg.LowRollList.AddRange(GetRollItem(ELuckyRollType.LowRollList));
                    sg.HighRollList.AddRange(GetRollItem(ELuckyRollType.HighRollList));
                    sg.ShopType = (int)ELuckyRollType.LuckyRollShop;
                    this.GetPlayer().SendMessage(sg);
                }
            }
            if (IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_LuckyRollShop))
            {
                GC_GetFestivalShopItemInfo sg = new GC_GetFestivalShopItemInfo();
                // The lucky-roll shop uses the world level fixed in ServerConfig rather than a
                // per-player mission slot.
                sg.ItemList.AddRange(GetShopList(EFesShopType.LuckyRollShop, (int)ENTriggerActivityType.ENTriggerType_LuckyRoll,ServerConfig.Instance.LuckyRollShopWorldLvl));
                sg.ShopType = (int)ELuckyRollType.LuckyRollShop;
                this.GetPlayer().SendMessage(sg);
            }
            if (IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_YYBHongBao))
            {
                // The YYB and QQ shops resolve their Tab_TriggerActivity id from the open-activity
                // data; when that data is missing, no message is sent for that shop.
                ServerConfig.ActivityOpenData Xia = ServerConfig.Instance.GetActivityOpenData((int)ENTriggerActivityType.ENTriggerType_YYBHongBao);
                if (Xia != null)
                {
                    GC_GetFestivalShopItemInfo sg = new GC_GetFestivalShopItemInfo();
                    sg.ItemList.AddRange(GetShopListByTriggerAct(Xia.ActivityId, (int)ENTriggerActivityType.ENTriggerType_YYBHongBao));
                    sg.ActType = (int)ENTriggerActivityType.ENTriggerType_YYBHongBao;
                    this.GetPlayer().SendMessage(sg);
                }
            }
            if (IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_YYBSWZ))
            {
                ServerConfig.ActivityOpenData Xia = ServerConfig.Instance.GetActivityOpenData((int)ENTriggerActivityType.ENTriggerType_YYBSWZ);
                if (Xia != null)
                {
                    GC_GetFestivalShopItemInfo sg = new GC_GetFestivalShopItemInfo();
                    sg.ItemList.AddRange(GetShopListByTriggerAct(Xia.ActivityId, (int)ENTriggerActivityType.ENTriggerType_YYBSWZ));
                    sg.ActType = (int)ENTriggerActivityType.ENTriggerType_YYBSWZ;
                    this.GetPlayer().SendMessage(sg);
                }
            }
            if (IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_QQDating_ExchangeShop))
            {               
                ServerConfig.ActivityOpenData Xia = ServerConfig.Instance.GetActivityOpenData((int)ENTriggerActivityType.ENTriggerType_QQDating_ExchangeShop);
                if (Xia != null)
                {
                    GC_GetFestivalShopItemInfo sg = new GC_GetFestivalShopItemInfo();
                    sg.ItemList.AddRange(GetShopListByTriggerAct(Xia.ActivityId, (int)ENTriggerActivityType.ENTriggerType_QQDating_ExchangeShop));
                    sg.ActType = (int)ENTriggerActivityType.ENTriggerType_QQDating_ExchangeShop;
                    this.GetPlayer().SendMessage(sg);
                }
            }
            SyncShopListInfo2();
            SyncShopListInfo3();
        }

        /// <summary>
        /// Same tier selection as the three-argument overload, but it filters on ShopType instead
        /// of actType and takes the world level from the caller. BaseId is used only to require
        /// that the base row exists.
        /// </summary>
        public Tab_SYHFestivalShopByStage GetItemIdByShopId(int ShopId, int vType, int BaseId, int nWorldLevel)
        {
            Tab_SYHFestivalShopByStage yan = null;
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(BaseId);
            if (yi == null)
            {
                return null;
            }                    
            foreach (var item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                int iWworldLevel = nWorldLevel;

                if (item.ShopId != ShopId)
                    continue;
                if(vType != item.ShopType)
                {
                    continue;
                }
                if (iWworldLevel >= item.LevelLimit)
                {
                    yan = item;
                }
                else
                {
                    break;
                }
            }
            return yan;

        }

        /// <summary>
        /// Builds the visible list of a shop type: it finds the highest ShopId of that type, then
        /// resolves the current tier for each slot from 1 up to that id.
        /// </summary>
        public List<FestivalShopItemInfo> GetShopList(EFesShopType vType, int BaseId, int nWorldLevel)
        {
            List<FestivalShopItemInfo> Shoplist = new List<FestivalShopItemInfo>();
            int iNum = -1;

            foreach (var item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                if (item.ShopType != (int)vType)
                    continue;
                if (iNum < item.ShopId)
                {
                    iNum = item.ShopId;
                }
            }
            // No rows of this type leaves iNum at −1, and the empty list is returned.
            if (iNum == -1)
                return Shoplist;

            // Slot numbers with no qualifying tier return null and are skipped, so gaps in ShopId
            // produce no entries.
            for (int i = 1; i <= iNum; i++)
            {
                FestivalShopItemInfo da = new FestivalShopItemInfo();

                Tab_SYHFestivalShopByStage tag = GetItemIdByShopId(i, (int)vType, BaseId, nWorldLevel);
                if (tag == null)
                    continue;

                // The reward column comes from MenPai: MenPai / 10 − 1. Example: MenPai 20 → index
                // 1, MenPai 35 → index 2.
                int iItem = MenPai / 10 - 1;
                da.ItemId = tag.ItemIDList[iItem];
                da.ConsumNum = tag.ConsumNum;
                da.ConsumItemId = tag.ConsumItemId;
                da.CanBuyNum = tag.CountLimit;
                // ShopId carries the table row id the client buys with, while ItemIndex carries
                // the slot number.
                da.ShopId = tag.ID;
                da.ItemIndex = tag.ShopId;
                da.ConsumMoney = tag.ConsumType;
                // A −1 in this MenPai's column hides the slot from this player.
                if (da.ItemId == -1)
                {
                    continue;
                }
                Shoplist.Add(da);
            }
            return Shoplist;

        }


        //获取商品列表  newyear
        public List<FestivalShopItemInfo> GetShopList(int XianYuShengHuiBaseId)
        {
            // This overload returns an empty list when the activity row or any matching
            // shop is missing, and its caller passes the result to AddRange.
            Tab_TriggerActivity tab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.GetActivityIdExchange());
            if (tab == null)
            {
                return new List<FestivalShopItemInfo>();
            } 
            List<FestivalShopItemInfo> Shoplist = new List<FestivalShopItemInfo>();
            int iNum = -1;
            
            foreach (var item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                // ParamList[2] of the exchange activity row supplies the actType that both the
                // max-slot scan and the tier lookup filter on.
                if (tab.ParamList[2] != item.actType)
                    continue;
                if (iNum < item.ShopId)
                {
                    iNum = item.ShopId;
                }
            }
            if (iNum == -1)
                return Shoplist;

            for (int i = 1; i <= iNum; i++)
            {
                FestivalShopItemInfo da = new FestivalShopItemInfo();

                Tab_SYHFestivalShopByStage tag = GetItemIdByShopId(i, tab.ParamList[2], XianYuShengHuiBaseId);
                if (tag == null)
                    continue;
                
                int iItem = MenPai / 10 - 1;
                da.ItemId = tag.ItemIDList[iItem];
                da.ConsumNum = tag.ConsumNum;
                da.ConsumItemId = tag.ConsumItemId;
                da.CanBuyNum = tag.CountLimit;
                da.ShopId = tag.ID;
                da.ItemIndex = tag.ShopId;
                da.ConsumMoney = tag.ConsumType;
                if(da.ItemId==-1)
                {
                    continue;
                }
                Shoplist.Add(da);
            }
            return Shoplist;

        }
        /// <summary>
        /// Same list building as the New Year overload, but the Tab_TriggerActivity row comes from
        /// ActId, so each caller can supply its own activity.
        /// </summary>
        public List<FestivalShopItemInfo> GetShopListByTriggerAct(int ActId, int XianYuShengHuiBaseId)
        {
            List<FestivalShopItemInfo> Shoplist = new List<FestivalShopItemInfo>();
            Tab_TriggerActivity tab = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ActId);
            if (tab == null)
            {
                return Shoplist;
            }
            int iNum = -1;

            foreach (var item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                if (tab.ParamList[2] != item.actType)
                    continue;
                if (iNum < item.ShopId)
                {
                    iNum = item.ShopId;
                }
            }
            if (iNum == -1)
                return Shoplist;

            for (int i = 1; i <= iNum; i++)
            {
                FestivalShopItemInfo da = new FestivalShopItemInfo();

                Tab_SYHFestivalShopByStage tag = GetItemIdByShopId(i, tab.ParamList[2], XianYuShengHuiBaseId);
                if (tag == null)
                    continue;

                int iItem = MenPai / 10 - 1;
                da.ItemId = tag.ItemIDList[iItem];
                da.ConsumNum = tag.ConsumNum;
                da.ConsumItemId = tag.ConsumItemId;
                da.CanBuyNum = tag.CountLimit;
                da.ShopId = tag.ID;
                da.ItemIndex = tag.ShopId;
                da.ConsumMoney = tag.ConsumType;
                if (da.ItemId == -1)
                {
                    continue;
                }
                Shoplist.Add(da);
            }
            return Shoplist;

        }
        //兑换道具 newyear
        public void BuyItemForFestivalShop(int ShopItemId, int num)
        {

            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_NewYear))
            {
                // Each buy method in this file tells the player when its activity window is
                // closed; the other failures below return silently, apart from the bag-space tip.
                GetPlayer().SendServerTips("#{30002014}");    //#{30002014}=活动已结束
                return;
            }
            Tab_SYHFestivalShopByStage tan = DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetDataById(ShopItemId);
            if (tan == null)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_NewYear);
            if (yi == null)
            {
                return;
            }
            Tab_TriggerActivity act = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.GetActivityIdExchange());
            if (act == null)
            {
                return;
            }
            // The requested row must equal the tier that GetItemIdByShopId picks for its slot at
            // the player's current world level, so only the row shown in the list can be bought.
            Tab_SYHFestivalShopByStage offered = GetItemIdByShopId(tan.ShopId, act.ParamList[2], (int)ENTriggerActivityType.ENTriggerType_NewYear);
            if (offered == null || offered.ID != tan.ID)
            {
                return;
            }
            // Only one free slot is required here, whatever num is; ShopByItem creates num units
            // of the item.
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{1512}");
                return;
            }
            if (tan.ConsumType < 0)
            {
                // EMDID_ActivityNewYearShopIndex is the first of the per-slot purchase counters,
                // which ShopByItem offsets by ShopId.
                ShopByItem(tan, num, (int)EMissionDataId.EMDID_ActivityNewYearShopIndex);
            }
            else
            {
                ShopByMoney(tan, num, (int)EMissionDataId.EMDID_ActivityNewYearShopIndex);
            }
        }

        //兑换道具 运营活动2
        public void BuyItemForFestivalShop2(int ShopItemId, int num)
        {

            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_ActivityTwoRank))
            {
                GetPlayer().SendServerTips("#{30002014}");    //#{30002014}=活动已结束
                return;
            }
            Tab_SYHFestivalShopByStage tan = DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetDataById(ShopItemId);
            if (tan == null)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_ActivityTwoRank);
            if (yi == null)
            {
                return;
            }
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{1512}");
                return;
            }
            if (tan.ConsumType < 0)
            {
                ShopByItem(tan, num, (int)EMissionDataId.EMDID_LunckRollShopIndex);
            }
            else
            {
                ShopByMoney(tan, num, (int)EMissionDataId.EMDID_LunckRollShopIndex);
            }
        }

        /// <summary>
        /// Purchase flow for the world-level activity, with counters starting at
        /// EMDID_ActivityWorldLevelRewardCount.
        /// </summary>
        public void BuyItemForFestivalShop3(int ShopItemId, int num)
        {
            if (!IsXianYuActTime((int)ENTriggerActivityType.ENTriggerType_WroldLevel))
            {
                GetPlayer().SendServerTips("#{30002014}");    //#{30002014}=活动已结束
                return;
            }
            Tab_SYHFestivalShopByStage tan = DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetDataById(ShopItemId);
            if (tan == null)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)ENTriggerActivityType.ENTriggerType_WroldLevel);
            if (yi == null)
            {
                return;
            }
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{1512}");
                return;
            }
            if (tan.ConsumType < 0)
            {
                ShopByItem(tan, num, (int)EMissionDataId.EMDID_ActivityWorldLevelRewardCount);
            }
            else
            {
                ShopByMoney(tan, num, (int)EMissionDataId.EMDID_ActivityWorldLevelRewardCount);
            }
        }
        //兑换道具 年兽
        public void BuyItemForExChange(int ShopItemId, int num,int nTriggerActivityype,int nMDId)
        {

            if (!IsXianYuActTime(nTriggerActivityype))
            {
                GetPlayer().SendServerTips("#{30002014}");    //#{30002014}=活动已结束
                return;
            }
            Tab_SYHFestivalShopByStage tan = DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetDataById(ShopItemId);
            if (tan == null)
            {
                return;
            }
            Tab_SYHXianYuShengHuiBase yi = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(nTriggerActivityype);
            if (yi == null)
            {
                return;
            }
            if (AvailableBagSize < 1)
            {
                SendServerTips("#{1512}");
                return;
            }
            if (tan.ConsumType < 0)// 直付道具
            {
                ShopByItem(tan, num, nMDId);                
            }
            else// 钱币购买
            {
                ShopByMoney(tan, num, nMDId);
            }
        }

        /// <summary>
        /// Exchanges ConsumNum × num of ConsumItemId for num of this MenPai's item. The purchase
        /// counter in slot mdStart + ShopId − 1 must stay within CountLimit.
        /// </summary>
        public void ShopByItem(Tab_SYHFestivalShopByStage vShop, int num, int mdStart)
        {
            if (vShop == null)
                return;
            // Same MenPai-to-column mapping as the shop lists, so the granted item matches the one
            // the player was shown.
            int iWorldType = MenPai / 10 - 1;
            int itemId = vShop.ItemIDList[iWorldType];
            if (itemId == -1)
            {
                return;
            }

            // num is bounded on its own first; the cumulative check against earlier purchases
            // follows below.
            if (num < 1 || num > vShop.CountLimit)//// 可能一次购买多次
            {
                 LogSystem.BeHavior.Error("[DragonBoatFestivalExchar ShopByItem Error1]: GuidId: {0}, Level: {1}, VipLvl: {2}, CombatPower: {3}, ItemId: {4}, num: {5}", m_guid.m_lGuid, Level, GetVipLvl(), m_nCombatPower, itemId,num);
                return;
            }
            // Each shop slot has its own counter. Example: ShopId 3 → mdStart + 2, so the slots of
            // one shop occupy consecutive mission data ids.
            int mdid = mdStart + vShop.ShopId - 1;
            int alreadyBuy = GetMissionMD((EMissionDataId)mdid);
            if (alreadyBuy < 0)
            {
                LogSystem.BeHavior.Error("[DragonBoatFestivalExchar ShopByItem Error2]: GuidId: {0}, Level: {1}, VipLvl: {2}, CombatPower: {3}, ItemId: {4}, Oldvalue: {5}", m_guid.m_lGuid, Level, GetVipLvl(), m_nCombatPower, itemId,alreadyBuy);
                return;
            }

            
            // Example: CountLimit 5, already bought 4, num 2 → 6 > 5, and the request is refused
            // as a whole rather than partly filled.
            if (alreadyBuy + num > vShop.CountLimit)
            {
                return;
            }


            int iCostCured = GetItemBag().GetItemCountById(vShop.ConsumItemId);
            // Example: ConsumNum 5, num 2 → at least 10 of the cost item are needed. With fewer,
            // the method returns without a message.
            if (iCostCured >= vShop.ConsumNum*num)
            {
                int iBuyItem = vShop.ConsumItemId;

                // The cost items are deleted before the counter and the grant are updated; if the
                // deletion fails, nothing else changes.
                if(!ItemOperator.DeleteItemById(this, iBuyItem, EItemDel.itemdel_Action, vShop.ConsumNum * num))
                {
                    return;
                }
                SetMissionMD((EMissionDataId)mdid, alreadyBuy + num);
                // The count granted is num, not multiplied by any per-row amount.
                ItemOperator.CreateItemToBag(this, itemId, num, true, EItemSource.GiveFriend, false, true);
                global::LogSystem.BeHavior.Info("[DragonBoatFestivalExchar]: GuidId: {0}, Level: {1}, VipLvl: {2}, CombatPower: {3},ItemId: {4}", m_guid.m_lGuid, Level, GetVipLvl(), m_nCombatPower,itemId);

                GC_TimeLimitActivity_Ret sg = new GC_TimeLimitActivity_Ret();
                this.GetPlayer().SendMessage(sg);

            }
        }

    }
}
