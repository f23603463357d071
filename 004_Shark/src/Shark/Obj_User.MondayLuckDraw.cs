/*
 * Handles several per-player reward features on the character object: a group-buy flow, activity
 * join counters, a Monday lucky draw and a rotating treasure score track. Requests are queued as
 * tasks to the scene-manager common service through ServiceManager, and the matching *Ret methods
 * turn the replies into GC_YunGou_Ret messages, each marked by its OptType. The lucky draw keeps
 * all of its state in mission data slots: earned draws, used draws, chosen special rewards,
 * per-item counters and a pity counter. Draws consume that state through CanGetMondayLuckDrawItem,
 * then AddMondayLuckDrawReward and GetMondayLuckDrawItem. The treasure track counts kills into
 * per-goal slots and adds to a score, and on each period rollover it mails unclaimed rewards
 * before it resets the slots, claim flags and score.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// 玩家类
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Runs when a group-buy purchase result comes back. It grants either a one-time
        /// first-purchase reward or the reward at the index picked by
        /// ServerHelper.GetBaoDiYunGouGift, adds VIP experience, logs the purchase and sends the
        /// client an OptType 3 update. When no gift row is found, no item is granted, itemId stays
        /// 0 in the log, and the VIP experience and client message still go out.
        /// </summary>
        public void BuyYunGouRet(BuyYunGouRetTask vTask)
        {
            int nIndex = 0;
            Tab_YunGou vData = ServerHelper.GetBaoDiYunGouGift(out nIndex);

            int itemId = 0;
            if (vData != null)
            {
                bool bFirst = false;
                //判断是否为首购
                if (GetMissionMF(EMissionFlagId.EMFID_YunGouBuyFirst) == false)
                {
                    // The first-purchase reward needs both an unset flag and a single-unit
                    // purchase. A first purchase of several units takes the normal path and leaves
                    // the flag unset, so a later single-unit purchase can still get the
                    // first-purchase reward.
                    if (vTask.BuyCount == 1)
                    {
                        // The flag is set before the reward is sent, so this branch is taken at
                        // most once per character.
                        SetMissionMF(EMissionFlagId.EMFID_YunGouBuyFirst, true);
                        bFirst = true;
                    }
                }

                if (bFirst == true)
                {
                    itemId = vData.FirstBuyRewardId;
                    SendOneBuyFirstYunGouGift(vData);
                    LogSystem.BeHavior.Info("[YunGouBuy]: bFirst = true ");
                }
                else
                {
                    // nIndex comes from the same GetBaoDiYunGouGift call and must be a valid index
                    // into RewardList; SendOneBuyYunGouGift indexes RewardNumList with it as well.
                    itemId = vData.RewardList[nIndex];
                    SendOneBuyYunGouGift(vData, nIndex);
                }
            }

            //云购vip经验
            int nAddExp = 30;
            // The configured value replaces the default of 30 only when it is positive. A missing
            // row or a Param of 0 or less keeps 30.
            Tab_ClientConfig Conf2 = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfigIdType.YunGou_vip_exp);
            if (Conf2 != null && Conf2.Param > 0)
            {
                nAddExp = Conf2.Param;
            }

            AddVipExp(nAddExp);
            LogSystem.BeHavior.Info("[YunGouBuy]: Account = {0} ,Name = {1}, MenPai = {2}, Sex = {3},  Level = {4}, VIP = {5}, BuyCount = {6}, itemid = {7} ", GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), vTask.BuyCount, itemId);

            //购买通知
            GC_YunGou_Ret vhr = new GC_YunGou_Ret();
            // OptType tells the client which group-buy view the message fills. This file uses 0
            // for base data, 2 for the last-period data, 3 for a purchase and 4 for a winners-only
            // refresh.
            vhr.OptType = 3;
            vhr.JoinCount = vTask.JoinUserCount;
            vhr.YunGouTotalCount = vTask.YunGouTotalCount;
            vhr.CurPeriod = vTask.CurPeriod;
            vhr.OwnColorEggList.AddRange(vTask.OwnColorEggList);

            GetPlayer().SendMessage(vhr);
        }

        /// <summary>
        /// 发送当前玩家云购小礼
        /// </summary>
        public void SendOneBuyYunGouGift(Tab_YunGou vGiftData, int nIndex)
        {
            // Puts RewardList[nIndex] into the bag with the count at the same index of
            // RewardNumList, so the two lists are read as parallel arrays.
            ItemOperator.CreateItemToBag(this, vGiftData.RewardList[nIndex], vGiftData.RewardNumList[nIndex], true, EItemSource.EMailAttachment, false, false, false, -1L, -1, 0, false);
        }

        /// <summary>
        /// 发送当前玩家云购小礼
        /// </summary>
        public void SendOneBuyFirstYunGouGift(Tab_YunGou vGiftData)
        {
            // Grants the first-purchase item with its own configured count. The same source tag is
            // used as for the normal small gift.
            ItemOperator.CreateItemToBag(this, vGiftData.FirstBuyRewardId, vGiftData.FirstBuyRewardNum, true, EItemSource.EMailAttachment, false, false, false, -1L, -1, 0, false);
        }

        /// <summary>
        ///  发送云购大礼
        /// </summary>
        /// <param name="vGiftData"></param>
        public void SendYunGouBigGift(Tab_YunGou vGiftData)
        {
            //发送提示
            SendServerTips("#{13110}");
            //进阶等级
            int itemId = vGiftData.RewardByJobList[ChangeJobId / 10 - 1];
            int itemCnt = 1;
            ChatOperator.SendSystemShoutChat(13109, ESystemMessageType.EMT_Shout, false, false, UserName);

            string vTitle = string.Empty;
            string vContent = string.Empty;

            // Title and content come from mail table row 61. If the row is missing, the mail is
            // still sent, with empty title and content.
            Tab_Mail Mail = DataInstance<Tab_Mail>.Instance.GetDataById(61);
            if (Mail != null)
            {
                vTitle = Mail.Title;
                vContent = Mail.Content;
            }

            List<int> itemIdList = new List<int>();
            List<int> itemCntList = new List<int>();
            List<bool> itemBindList = new List<bool>();

            itemIdList.Add(itemId);
            // The mail carries exactly one unbound item with a count of 1, and empty money lists,
            // so no currency is attached.
            itemCntList.Add(1);
            itemBindList.Add(false);
            MailOperator.SendMailByData(m_guid.m_lGuid, vTitle, vContent, itemIdList, itemCntList, itemBindList, new List<MONEYTYPE>(), new List<int>());
        }

        /// <summary>
        /// 获取云购数据
        /// </summary>
        public void GetLastGift()
        {
            // Queues a request for the previous period's results. The reply comes back through
            // GetLastGiftRet.
            GetLastYunGouGiftDataTask vTask = new GetLastYunGouGiftDataTask();
            vTask.UserGuid = GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ServiceType_SceneMgrSvrCommonTask, vTask);
        }

        /// <summary>
        /// 获取云购数据返回
        /// </summary>
        public void GetLastGiftRet(GetLastYunGouGfitDataRetTask vTask)
        {
            List<SMDYunGouPlayerData> vDataList = vTask.BigGiftWinners;

            // Builds the OptType 2 message from the service reply: the last period's total,
            // refresh time, winning eggs, big-gift winners and last period's top buyers.
            GC_YunGou_Ret vHr = new GC_YunGou_Ret();
            vHr.OptType = 2;
            vHr.LastTotalCount = vTask.LastTotalCount;
            vHr.LastYunGouRefreshTime = vTask.LastRefreshTime;
            vHr.WinColorEggList.AddRange(vTask.WinColorEggList);
            vHr.BigGiftWinners.AddRange(vDataList);
            vHr.LastBuySuperList.AddRange(vTask.m_LastBuySuperList);//上期神购
            GetPlayer().SendMessage(vHr);
        }

        /// <summary>
        /// 获取云购数据
        /// </summary>
        public void GetYunGouBaseData()
        {
            //检查是否开启
            if (!CheckYunGou())
            {
                return;
            }

            GetYunGouBaseDataTask vTask = new GetYunGouBaseDataTask();
            vTask.UserGuid = GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ServiceType_SceneMgrSvrCommonTask, vTask);
        }

        /// <summary>
        /// 获取云购数据返回
        /// </summary>
        public void GetYunGouBaseDataRet(GetYunGouBaseDataRetTask vTask)
        {
            GC_YunGou_Ret vHr = new GC_YunGou_Ret();
            // Type 1 replies carry only the big-gift winners and go out as OptType 4. Any other
            // type is the full snapshot, sent as OptType 0.
            if (vTask.Type == 1)
            {
                vHr.OptType = 4;
                vHr.BigGiftWinners.AddRange(vTask.BigGiftWinner);
            }
            else
            {
                List<SMDYunGouPlayerData> vDataList = vTask.BigGiftWinner;

                vHr.OptType = 0;
                vHr.YunGouTotalCount = vTask.YunGouTotalCount;
                vHr.JoinCount = vTask.JoinUserCount;
                vHr.BigGiftWinners.AddRange(vDataList);
                vHr.NameList.AddRange(vTask.NameList);
                vHr.CurPeriod = vTask.CurPeriod;
                vHr.CurDayIsEnd = vTask.CurDayIsEnd;
                vHr.OwnColorEggList.AddRange(vTask.OwnColorEggList);
                
                //神购数据
                vHr.CcurBuySuperList.AddRange(vTask.CcurBuySuperList);//本期的前三
                vHr.LastBuySuperList.AddRange(vTask.LastBuySuperList);//上期神购
                // The threshold comes from the server config instance, not from the task, so every
                // reply reports the current local setting.
                vHr.BuySuperCount = ServerConfig.Instance.BuySuperCount;//满足神购的次数
            }
            GetPlayer().SendMessage(vHr);
        }

        #region md00&md01增加次数
        /// <summary>
        /// Adds one completion to an activity's join counter. The mission data value packs a
        /// refresh stamp and a count as stamp * 1000 + count. For example, a stored 12345003 means
        /// stamp 12345 with count 3. If CheckRefreshTime still returns 12345, the value becomes
        /// 12345004. If it returns 12346, the count restarts as 12346001.
        /// </summary>
        public void AddActiveTime(Int32 ActiveId)
        {
            Tab_ActivityBase t1 = DataInstance<Tab_ActivityBase>.Instance.GetDataById(ActiveId);
            if (null == t1)
            {
                return;
            }

            int Count = 1;
            // Activity 37 adds the character's ExpCsMultiple instead of 1. Math.Max keeps the
            // increment at least 1 when that multiple is 0 or negative.
            if (t1.ID == 37)
            {
                Count = Math.Max(1, this.ExpCsMultiple);
            }

            //更新完成次数
            int nMD = this.GetMissionMD((EMissionDataId)t1.JoinCountId);
            int nValue = TimeCheck.CheckRefreshTime(nMD / 1000, ERefreshType.ERT_Day);
            // For activity 31, a count of 1 in the low two digits within the same stamp stops
            // further increments. For example, 12345001 stays unchanged until the stamp rolls
            // over.
            if (ActiveId == 31)
            {
                if (nMD % 100 == 1 && nMD / 1000 == nValue) // 大闹天宫增加次数
                {
                    return;
                }
            }

            if (nMD / 1000 != nValue)
            {
                // A JoinCountId of -1 means the activity keeps no counter. The value was still
                // read as GetMissionMD(-1) above, but nothing is written.
                if (t1.JoinCountId != -1)
                    this.SetActivityJoinCountMD(t1.JoinCountId, nValue * 1000 + Count);
            }
            else
            {
                if (t1.JoinCountId != -1)
                    this.SetActivityJoinCountMD(t1.JoinCountId, nMD + Count);
            }
        }
        #endregion

        #region 周一抽奖

        /// <summary>
        /// Resets lucky-draw state. The four global counters are cleared only when
        /// JudgeMondayLuckDrawRefreshTime reports a new period. The mission flags with RefreshType
        /// 0 are cleared on every call, so callers decide how often that daily reset happens.
        /// </summary>
        public void CheckMondayLuckDrawMissions()
        {
            if (false == JudgeMondayLuckDrawRefreshTime())
            {
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_TotalCount, 0);
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_LastNumForSpecial, 0);
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Mission_Use_Count, 0);
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Mission_Total_Count, 0);
            }

            var listData = DataInstance<Tab_MondayLuckDrawMissions>.Instance.ListData;
            for (int i = 0; i < listData.Count; ++i)
            {
                Tab_MondayLuckDrawMissions pData = listData[i];
                if (null != pData)
                {
                    // Each mission row maps to a flag slot at the Mission0Flag enum value plus its
                    // ID. Row ID 3, for example, uses Mission0Flag + 3. MondayLuckDrawReceive
                    // relies on the same mapping.
                    int nMDID = (int)(EMissionDataId.EMDID_MondayLuckDraw_Mission0Flag + pData.ID);
                    if (pData.RefreshType == 0) //日刷新
                    {
                        SetMissionMD((EMissionDataId)nMDID, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true while the stored refresh stamp is still current. On a new period it stores
        /// the new stamp and returns false, so only the first call after a rollover sees false.
        /// </summary>
        public bool JudgeMondayLuckDrawRefreshTime()
        {
            int nOld = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_RefreshTime);
            int nNew = TimeCheck.CheckRefreshTime(nOld, ERefreshType.MondayLuckDrawRefreshTime);
            if (nNew != nOld)
            {
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_RefreshTime, nNew);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Marks a mission as done and adds one earned draw to both the running total and today's
        /// total. Both counts are capped by Param of client config row 99999, or 21 if that row is
        /// missing. Only mission IDs whose slot falls within Mission0Flag..Mission20Flag are
        /// accepted.
        /// </summary>
        public void MondayLuckDrawReceive(int index)
        {
            bool isFind = false;
            Tab_MondayLuckDrawMissions pData = DataInstance<Tab_MondayLuckDrawMissions>.Instance.GetDataById(index);
            if (null == pData)
            {
                return;
            }
                
            int nMDID = (int)(EMissionDataId.EMDID_MondayLuckDraw_Mission0Flag + pData.ID);
            if (nMDID >= (int)EMissionDataId.EMDID_MondayLuckDraw_Mission0Flag && nMDID <= (int)EMissionDataId.EMDID_MondayLuckDraw_Mission20Flag)
            {
                // The flag is written before the cap check below, so it stays 1 even when the cap
                // then rejects the count increment.
                SetMissionMD((EMissionDataId)nMDID, 1);
                isFind = true;
            }

            if (isFind)
            {
                int nTotalCount = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_TotalCount) + 1;
                int nTodayTotalCount = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Mission_Total_Count) + 1;
                int nDailyTaskCount = 21; //任务总次数
                Tab_ClientConfig pClientConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(99999);//平衡参数
                if (null != pClientConfig)
                {
                    nDailyTaskCount = pClientConfig.Param;
                }

                // Either count going past the cap rejects the whole increment. With a cap of 21,
                // for example, counts already at 21 would become 22, so nothing is stored, only a
                // warning is logged and no reply is sent.
                if (nTodayTotalCount > nDailyTaskCount || nTotalCount > nDailyTaskCount)
                {
                    //超过上限了
                    LogSystem.BeHavior.Warn("[MondayMissionComplete]: Account: {0}, Guid: {1}, PlayerName: {2},  MissionId ={3} over max={4}!!", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), index, nDailyTaskCount);
                    return;
                }
                else
                {
                    SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_TotalCount, nTotalCount);
                    SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Mission_Total_Count, nTodayTotalCount);
                    GC_MondayLuckDrawReceive_Ret pData1 = new GC_MondayLuckDrawReceive_Ret();
                    GetPlayer().SendMessage(pData1);

                    LogSystem.BeHavior.Info("[MondayMissionComplete]: Account: {0}, Guid: {1}, PlayerName: {2},  MissionId ={3} ", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), index);
                }
            }
        }

        /// <summary>
        /// 设置特殊奖励及两个首选奖励
        /// </summary>
        public void MondayLuckDrawSetReward(int specialId, int firstId1, int firstId2)
        {
            // 整理特殊
            Tab_MondayLuckDrawItem pRewardItem = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(specialId);
            if (null == pRewardItem)
            {
                return;
            }

            // A reward is eligible when it has no count limit (-1), or when its counter slot lies
            // within Item0..Item30 and is still below its limit. The player's level must also
            // reach UnlockLevel. The special slot only accepts RewardType 0, while the two pool
            // slots below accept only RewardType 1.
            if ((pRewardItem.CountLimit == -1                                                                                       // 永久权重
                || (pRewardItem.CountLimit != -1 
                    && pRewardItem.MDId >= (int)EMissionDataId.EMDID_MondayLuckDraw_Item0
                    && pRewardItem.MDId <= (int)EMissionDataId.EMDID_MondayLuckDraw_Item30
                    && GetMissionMD((EMissionDataId)pRewardItem.MDId) < pRewardItem.CountLimit))                               // 每日计数权重
                && Level >= pRewardItem.UnlockLevel                                                                            // 等级阈值
                && pRewardItem.RewardType == 0)                                                                                // 奖励类型限制
            {
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialReSetId, specialId);
            }

            // 整理奖励1
            Tab_MondayLuckDrawItem pRewardItem1 = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(firstId1);
            if (null == pRewardItem1)
            {
                return;
            }

            if ((pRewardItem1.CountLimit == -1                                                                                                      // 永久权重
                || (pRewardItem1.CountLimit != -1 
                    && pRewardItem1.MDId >= (int)EMissionDataId.EMDID_MondayLuckDraw_Item0 
                    && pRewardItem1.MDId <= (int)EMissionDataId.EMDID_MondayLuckDraw_Item30
                    && GetMissionMD((EMissionDataId)pRewardItem1.MDId) < pRewardItem1.CountLimit))                                              // 每日计数权重
                && Level >= pRewardItem1.UnlockLevel                                                                                           // 等级阈值
                && pRewardItem1.RewardType == 1)                                                                                               // 奖励类型限制
            {
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem1Id, firstId1);
            }

            // 整理奖励2
            Tab_MondayLuckDrawItem pRewardItem2 = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(firstId2);
            if (null == pRewardItem2)
            {
                return;
            }

            if ((pRewardItem2.CountLimit == -1                                                                                                      //永久权重
                || (pRewardItem2.CountLimit != -1 
                    && pRewardItem2.MDId >= (int)EMissionDataId.EMDID_MondayLuckDraw_Item0 
                    && pRewardItem2.MDId <= (int)EMissionDataId.EMDID_MondayLuckDraw_Item30 
                    && GetMissionMD((EMissionDataId)pRewardItem2.MDId) < pRewardItem2.CountLimit))                                              // 每日计数权重
                && Level >= pRewardItem2.UnlockLevel                                                                                                // 等级阈值
                && pRewardItem2.RewardType == 1)                                                                                                    // 奖励类型限制
            {
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem2Id, firstId2);
            }

            // The reply is sent even if some or all of the choices were rejected, so it does not
            // mean anything was stored.
            GC_MondayLuckDrawSetReward_Ret pData = new GC_MondayLuckDrawSetReward_Ret();
            GetPlayer().SendMessage(pData);
        }

        /// <summary>
        /// Type 0 spends one earned draw. Any other type spends every draw currently in the running
        /// total at once, so a total of 0 fails inside CanGetMondayLuckDrawItem.
        /// </summary>
        public void MondayLuckDrawRoll(int type)
        {
            if (type == 0)
            {
                if (CanGetMondayLuckDrawItem(1))
                {
                    AddMondayLuckDrawReward(1);
                }
            }
            else
            {
                int nTotalCount = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_TotalCount);
                if (CanGetMondayLuckDrawItem(nTotalCount))
                    AddMondayLuckDrawReward(nTotalCount);
            }
        }

        /// <summary>
        /// Checks, in order, the used-draw cap, the available draws and the free bag slots. If any
        /// check fails, it sends a Roll reply with RetType 1 (cap or no draws) or 2 (bag) and
        /// returns false without changing anything. Only after all checks pass does it move nNum
        /// from the earned total to the used count.
        /// </summary>
        public bool CanGetMondayLuckDrawItem(int nNum)
        {
            int nTotalCount = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_TotalCount);
            int nUseCount = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Mission_Use_Count);
            int nDailyUseCount = 21; 
            Tab_ClientConfig pClientConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(99999);//平衡参数
            if (null != pClientConfig)
            {
                nDailyUseCount = pClientConfig.Param;
            }

            if (nUseCount > nDailyUseCount)
            {
                GC_MondayLuckDrawRoll_Ret vhr = new GC_MondayLuckDrawRoll_Ret();
                vhr.RetType = 1;
                GetPlayer().SendMessage(vhr);

                LogSystem.BeHavior.Warn("[MondayLuckDrawItem]: Account: {0}, Guid: {1}, PlayerName: {2},  over maxUse={3}!!", 
                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), nDailyUseCount);
                return false;
            }

            // nNum is the number of draws requested. For example, a total of 3 with nNum 5 fails
            // here, while a total of 5 with nNum 5 passes.
            if (nTotalCount == 0 || nTotalCount < nNum)
            {
                GC_MondayLuckDrawRoll_Ret vhr = new GC_MondayLuckDrawRoll_Ret();
                vhr.RetType = 1;
                GetPlayer().SendMessage(vhr);
                return false;
            }

            // One free bag slot is required per draw, because each draw creates one item stack.
            if (AvailableBagSize < nNum)
            {
                GC_MondayLuckDrawRoll_Ret vhr1 = new GC_MondayLuckDrawRoll_Ret();
                vhr1.RetType = 2;
                GetPlayer().SendMessage(vhr1);
                return false;
            }

            // Counters are updated here, before any item is rolled, so a later failure in
            // AddMondayLuckDrawReward does not give the draws back.
            SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_TotalCount, nTotalCount - nNum);
            SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Mission_Use_Count, nUseCount + nNum);
            return true;
        }

        /// <summary>
        /// Rolls nCount rewards with one shared Random and grants each one. Each roll updates the
        /// draw state in mission data before the next roll, so later rolls in the same batch see
        /// the counters and reward swaps made by earlier ones. The reward string collects
        /// "id:count," pairs for the log.
        /// </summary>
        public void AddMondayLuckDrawReward(int nCount)
        {
            string reward = "";
            //随机道具
            List<MondayLuckDrawItem> rewardItemIdList = new List<MondayLuckDrawItem>();
            Random random = new Random();
            for (int i = 0; i < nCount; ++i)
            {
                var data = GetMondayLuckDrawItem(random);
                rewardItemIdList.Add(data);
                reward = reward + data.ItemId.ToString() + ":" + data.ItemCount.ToString() + ",";
            }

            GC_MondayLuckDrawRoll_Ret Ret = new GC_MondayLuckDrawRoll_Ret();
            Ret.Seat = -1;
            // A single draw reports the seat of its reward. A batch reports the last reward's seat
            // plus 100, so a batch ending on seat 5 sends 105, which marks it as a multi-draw
            // result.
            if (rewardItemIdList.Count == 1) 
            {
                Ret.Seat = rewardItemIdList[0].Seat;
            }
            else
            {
                Ret.Seat = rewardItemIdList[rewardItemIdList.Count-1].Seat + 100; // 开始位置每次+100

            }
            //发送装备道具，发送广播，计算每日次数
            for (int i = 0; i < rewardItemIdList.Count; ++i)
            {
                //发送广播
                if (rewardItemIdList[i].RewardType <= (int)EMondayLuckDrawType.Hial1)
                {
                    SendOurWorldNotice(GetGuid().m_lGuid, GetName(), rewardItemIdList[i].ItemCount, rewardItemIdList[i].ItemId, rewardItemIdList[i].RewardType);
                }

                AddPersonMondayLuckDrawRecord(GetName(), GetGuid().m_lGuid, rewardItemIdList[i].RewardType, rewardItemIdList[i].ItemId, rewardItemIdList[i].ItemCount);

                Ret.ItemIDList.Add(rewardItemIdList[i].ItemId);
                Ret.ItemCountList.Add(rewardItemIdList[i].ItemCount);
                // 发送物品
                ItemOperator.CreateItemToBag(this, rewardItemIdList[i].ItemId, rewardItemIdList[i].ItemCount, true, EItemSource.EMondayLuckDraw, true, true);
            }

            LogSystem.BeHavior.Info("[MondayLuckDrawRoll]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4} ,VIP = {5} , itemlist= {6}",
                GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), reward);
            Ret.RetType = 0;
            GetPlayer().SendMessage(Ret);
        }

        // 发送信息给世界服务
        private static void SendOurWorldNotice(long lUserGuid, string strUserName, int nItemCount, int nItemId, int rewardType)
        {
            MondayLuckDrawNoticeTask vTask = new MondayLuckDrawNoticeTask();

            vTask.UserGuid = lUserGuid;
            vTask.UserName = strUserName;
            vTask.RewardType = rewardType;
            vTask.ItemCount = nItemCount;
            vTask.ItemId = nItemId;

            ServiceManager.Instance.ReceiveTask(ServiceType.ServiceType_SceneMgrSvrCommonTask, vTask);
        }

        public void CheckPersonRecord()
        {
            // Sends the client the personal draw history returned by
            // GetPersonMondayLuckDrawRecord.
            GC_PersonMondayLuckDrawNotice_Ret pData = new GC_PersonMondayLuckDrawNotice_Ret();
            pData.PersonList.AddRange(GetPersonMondayLuckDrawRecord());
            GetPlayer().SendMessage(pData);
        }

        /// <summary>
        /// Returns the first table row, in ListData order, of the given reward type that is still
        /// available: either it has no count limit, or its counter slot is within Item0..Item30 and
        /// below its limit. Returns null if no row qualifies. It is used to replace a pool reward
        /// that has just reached its limit.
        /// </summary>
        private Tab_MondayLuckDrawItem GetMLDtabItem(int rewardType)
        {
            var listData = DataInstance<Tab_MondayLuckDrawItem>.Instance.ListData;
            foreach (Tab_MondayLuckDrawItem pRewardItem in listData)
            {
                if (pRewardItem.RewardType == rewardType)
                {
                    if (pRewardItem.CountLimit == -1 || (pRewardItem.MDId >= (int)EMissionDataId.EMDID_MondayLuckDraw_Item0 && pRewardItem.MDId <= (int)EMissionDataId.EMDID_MondayLuckDraw_Item30  && GetMissionMD((EMissionDataId)(pRewardItem.MDId)) < pRewardItem.CountLimit))
                    {
                        return pRewardItem;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Performs one weighted draw and returns its item, count, seat and reward type. If any
        /// needed table row is missing, it returns the all -1 placeholder and changes no state. The
        /// weight total is built from the stored (or default base list 0..2) special and pool
        /// rewards plus the common rewards from base list position 3 onward. A roll in 1..total is
        /// then spent across these in a fixed order: the common entries first, then pool 2, pool 1
        /// and the special slot last.
        /// </summary>
        private MondayLuckDrawItem GetMondayLuckDrawItem(Random vRandom)
        {
            var retItem = new MondayLuckDrawItem
            {
                ItemId = -1,
                ItemCount = -1,
                Seat = -1,
                RewardType = -1
            };

            int nTotalWeight = 0;   //当前权重值
            int nRollValue = 0;     //随机数

            //整理基础
            Tab_MondayLuckDrawBase pRewardBase = DataInstance<Tab_MondayLuckDrawBase>.Instance.GetDataById(1);
            if (null == pRewardBase)
            {
                return retItem;
            }

            //整理特殊
            Tab_MondayLuckDrawItem pRewardItem = null;
            // A stored id of 0 means the player made no choice, so the default from the base list
            // is used: position 0 for the special slot, and positions 1 and 2 for the two pools
            // below.
            if (GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialReSetId) == 0)
            {
                pRewardItem = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(pRewardBase.ItemList[0]);
            }
            else
            {
                pRewardItem = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialReSetId));
            }

            if (null == pRewardItem)
            {
                return retItem;
            }

            // 特殊道具未抽中过时计入权重
            if (GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_LastNumForSpecial) == 0)
            {
                nTotalWeight += pRewardItem.Weight;
            }

            //整理奖励1
            Tab_MondayLuckDrawItem pRewardItem1 = null;
            if (GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem1Id) == 0)
            {
                pRewardItem1 = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(pRewardBase.ItemList[1]);
            }
            else
            {
                pRewardItem1 = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem1Id));
            }
            if (null == pRewardItem1)
            {
                return retItem;
            }

            nTotalWeight += pRewardItem1.Weight;

            //整理奖励2
            Tab_MondayLuckDrawItem pRewardItem2 = null;
            if (GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem2Id) == 0)
            {
                pRewardItem2 = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(pRewardBase.ItemList[2]);
            }
            else
            {
                pRewardItem2 = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem2Id));
            }

            if (null == pRewardItem2)
            {
                return retItem;
            }

            nTotalWeight += pRewardItem2.Weight;

            int nSeat = -1;
            int nItemId = -1;
            int nItemCount = -1;
            int nRewardType = -1;

            // The Orange_Flag counter tracks consecutive draws that landed on seats above 4. At 9
            // or more, only base list positions 3 and 4 are added to the common part of the total,
            // so the draw can only land on those two or on the special and pool entries.
            int nCount = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Orange_Flag);
            if (nCount >= 9)
            {
                //先橙色或者金砖
                for(int i = 3; i < 5; ++i)
                {
                    pRewardItem = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(pRewardBase.ItemList[i]);

                    if (null == pRewardItem)
                    {
                        return retItem;
                    }

                    nTotalWeight += pRewardItem.Weight;
                }

                // Next's upper bound is exclusive, so nTotalWeight + 1 gives a roll from 1 to
                // nTotalWeight inclusive. For example, common weights 50 and 30 plus pool weights
                // 10 and 5 and a special weight of 5 give a total of 100. A roll of 85 leaves 35
                // after 50, then 5 after 30, then goes to pool 2, where 5 - 10 = -5 picks it.
                nRollValue = vRandom.Next(1, nTotalWeight + 1);

                for (int i = 3; i < 5; ++i)
                {
                    pRewardItem = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(pRewardBase.ItemList[i]);

                    if (null == pRewardItem)
                    {
                        return retItem;
                    }

                    nRollValue = nRollValue - pRewardItem.Weight;
                    if (nRollValue <= 0)
                    {
                        nSeat = i;
                        nItemId = pRewardItem.ID;
                        nItemCount = pRewardItem.ItemCount;
                        nRewardType = pRewardItem.RewardType;
                        break;
                    }
                }
            }
            else
            {
                // The normal branch adds every common entry from position 3 to the end of the base
                // list. For example, weights 50, 30 and 20 at positions 3..5 with the same special
                // and pool entries give a total of 120.
                for (int i = 3; i < pRewardBase.ItemList.Count; ++i)
                {
                    pRewardItem = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(pRewardBase.ItemList[i]);

                    if (null == pRewardItem)
                    {
                        return retItem;
                    }

                    nTotalWeight += pRewardItem.Weight;
                }

                nRollValue = vRandom.Next(1, nTotalWeight + 1);
                //查找当前，是普通
                for (int i = 3; i < pRewardBase.ItemList.Count; ++i)
                {
                    pRewardItem = DataInstance<Tab_MondayLuckDrawItem>.Instance.GetDataById(pRewardBase.ItemList[i]);

                    if (null == pRewardItem)
                    {
                        return retItem;
                    }

                    // The first entry that brings the remaining roll to 0 or below wins, and its
                    // list position becomes the seat. A roll of 100 over weights 50, 30 and 20
                    // ends exactly on position 5.
                    nRollValue = nRollValue - pRewardItem.Weight;
                    if (nRollValue <= 0)
                    {
                        nSeat = i;
                        nItemId = pRewardItem.ID;
                        nItemCount = pRewardItem.ItemCount;
                        nRewardType = pRewardItem.RewardType;
                        break;
                    }
                }
            }

            //查找橙色
            if (nRollValue > 0)
            {
                nRollValue = nRollValue - pRewardItem2.Weight;
                if (nRollValue <= 0)
                {
                    nSeat = (int)EMondayLuckDrawItem.SpecialItem2;
                    nItemId = pRewardItem2.ID;
                    nItemCount = pRewardItem2.ItemCount;
                    nRewardType = pRewardItem2.RewardType;

                    //检查是否为出现橙色
                    if (pRewardItem2.MDId >= (int)EMissionDataId.EMDID_MondayLuckDraw_Item0 
                        && pRewardItem2.MDId <= (int)EMissionDataId.EMDID_MondayLuckDraw_Item30)
                    {
                        // A win on a limited pool 2 reward bumps its counter. When the counter
                        // reaches CountLimit exactly, the stored pool 2 choice is swapped to the
                        // first still-available Hial1-type row. If no such row exists, the old
                        // choice stays stored.
                        int nNum = GetMissionMD((EMissionDataId)pRewardItem2.MDId);
                        nNum = nNum + 1;
                        SetMissionMD((EMissionDataId)pRewardItem2.MDId, nNum);
                        if (nNum == pRewardItem2.CountLimit)
                        {
                            pRewardItem2 = GetMLDtabItem((int)EMondayLuckDrawType.Hial1);
                            if (null != pRewardItem2)
                            {
                                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem2Id, pRewardItem2.ID);
                            }
                        }
                    }
                }
            }

            //查找金砖
            if (nRollValue > 0)
            {
                // Pool 1 is tried next with the roll that is left, and its win has the same
                // counter and swap handling as pool 2 under the SpecialItem1 slot.
                nRollValue = nRollValue - pRewardItem1.Weight;
                if (nRollValue <= 0)
                {
                    nSeat = (int)EMondayLuckDrawItem.SpecialItem1;
                    nItemId = pRewardItem1.ID;
                    nItemCount = pRewardItem1.ItemCount;
                    nRewardType = pRewardItem1.RewardType;
                    //检查是否为出现橙色
                    if (pRewardItem1.MDId >= (int)EMissionDataId.EMDID_MondayLuckDraw_Item0 
                        && pRewardItem1.MDId <= (int)EMissionDataId.EMDID_MondayLuckDraw_Item30)
                    {
                        int nNum = GetMissionMD((EMissionDataId)pRewardItem1.MDId);
                        nNum = nNum + 1;
                        SetMissionMD((EMissionDataId)pRewardItem1.MDId, nNum);
                        if (nNum == pRewardItem1.CountLimit)
                        {
                            pRewardItem1 = GetMLDtabItem((int)EMondayLuckDrawType.Hial1);
                            if (null != pRewardItem1)
                            {
                                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialItem1Id, pRewardItem1.ID);
                            }
                        }
                    }
                }
            }

            //查找特殊
            if (nRollValue > 0)
            {
                // Last bucket. A win here gets seat SpecialItem. If the winning row has a count
                // limit, its counter is bumped, and reaching the limit swaps the stored special
                // choice to the first still-available RewardType 0 row.
                nRollValue = nRollValue - pRewardItem.Weight;
                if (nRollValue <= 0)
                {
                    nSeat = (int)EMondayLuckDrawItem.SpecialItem;
                    nItemId = pRewardItem.ID;
                    nItemCount = pRewardItem.ItemCount;
                    nRewardType = pRewardItem.RewardType;
                    //检查是否为出现最后一个每日
                    if (pRewardItem.CountLimit != -1)
                    {
                        if (pRewardItem.MDId >= (int)EMissionDataId.EMDID_MondayLuckDraw_Item0 
                            && pRewardItem.MDId <= (int)EMissionDataId.EMDID_MondayLuckDraw_Item30)
                        {
                            int nNum = GetMissionMD((EMissionDataId)pRewardItem.MDId);
                            nNum = nNum + 1;
                            SetMissionMD((EMissionDataId)pRewardItem.MDId, nNum);
                            if (nNum == pRewardItem.CountLimit)
                            {
                                pRewardItem = GetMLDtabItem(0);
                                if (null != pRewardItem)
                                {
                                    SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_SpecialReSetId, pRewardItem.ID);
                                }
                            }
                        }
                    }
                }
            }

            // Seats up to 4 reset the pity counter to 0, and higher seats add one to it. After
            // nine consecutive draws above seat 4, the next draw uses the narrowed pool described
            // above. A roll that matched nothing keeps seat -1 and also resets the counter.
            if (nSeat <= 4)
            {
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Orange_Flag, 0);
            }
            else
            {
                int nNum = GetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Orange_Flag);
                nNum = nNum + 1;
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_Orange_Flag, nNum); //橙色计数用于保底
            }

            //抽中特殊物品后设置标记
            if (nSeat == (int)EMondayLuckDrawItem.SpecialItem)
            {
                // Winning the special removes its weight from later draws in the same period (see
                // the LastNumForSpecial check above).
                SetMissionMD(EMissionDataId.EMDID_MondayLuckDraw_LastNumForSpecial, 1);
            }

            retItem.ItemId = nItemId;
            retItem.ItemCount = nItemCount;
            retItem.Seat = nSeat;
            retItem.RewardType = nRewardType;
            
            return retItem;
        }
        #endregion

        #region 永恒宝藏
        /// <summary>
        /// 斩妖降魔
        /// </summary>
        public void CalKillBossNum(int ClssId)
        {
            //斩妖降魔
            if (ClssId / 100 == 1 || ClssId / 100 == 15)
            {
                SetEternalTreasureMd(5, 1);
                // Group 1 and 15 kills also count toward the marriage ranking activity while it is
                // open, and notify the partner's online session when a partner exists.
                if (IsMarryRankOpen())
                {
                    AddMarryMissionProgress(EMarryActivityMissionType.KillBoss, 1);
                    if (this.GetPartnerGuid() > 0)
                        this.GetOnlineUserTask(EFriendOptType.MARRY_INFO_ADD_FAVOR, GetPartnerGuid(), new object[] { new MarryMsgOpt(m_guid.m_lGuid, GetPartnerGuid(), ServerHelper.GetServerTime(), GetName(), true, (int)MarryMsgOptType.KillBoss, -1) });
                }

                SetActivityQmlhMD(11, 1);

                SetCarnivalRewardMD(13, 1);

                SetTreasurePlaceMissionMD(5, 1);
            }
            else if (ClssId / 100 == 2 || ClssId / 100 == 6)//伏魔降妖
            {
                SetEternalTreasureMd(19, 1);
                SetActivityQmlhMD(8, 1);
            }
            else if (ClssId / 100 == 3)//城市降魔
            {
                SetEternalTreasureMd(20, 1);
                SetActivityQmlhMD(6, 1);
                SetCarnivalRewardMD(11, 1);
            }
            else if (ClssId / 100 == 4 || ClssId / 100 == 100)//中档世界boss降妖
            {
                SetEternalTreasureMd(21, 1);
                SetActivityQmlhMD(7, 1);

                SetTreasurePlaceMissionMD(9, 1);
            }
            else if (ClssId / 100 == 110)
            {
                SetCarnivalRewardMD(17, 1);
            }
        }

        /// <summary>
        /// 更改对于的积分
        /// </summary>
        /// <param name="TreasureId"></param>
        /// <param name="value"></param>
        public void SetEternalTreasureMd(int TreasureId, int value)
        {
            //等级未达到活动参与等级时不记录
            if (15 == TreasureId)
            {
                // Goal 15 is only counted when the character meets the JoinLimit level of activity
                // 7. A missing activity row also blocks it.
                Tab_ActivityBase tabAct = DataInstance<Tab_ActivityBase>.Instance.GetDataById(7);
                if (null == tabAct)
                {
                    return;
                }

                int degree = tabAct.JoinLimit;
                if (Level < degree)
                {
                    return;
                }
            }

            Tab_EternalTreasure vinfo = DataInstance<Tab_EternalTreasure>.Instance.GetDataById(TreasureId);
            if (null != vinfo)
            {
                int Count = GetMissionMD((EMissionDataId)vinfo.MDID);
                if (Count >= vinfo.Parm)
                {
                    return;
                }

                int nCount = Count + value;
                SetMissionMD((EMissionDataId)vinfo.MDID, nCount);
                // This compares the new count and not the amount added, so a value that jumps past
                // Parm in one call still awards Score, but only once.
                if (nCount >= vinfo.Parm)
                {
                    int nScore = GetMissionMD(EMissionDataId.EMDID_EternalTreasure);
                    SetMissionMD(EMissionDataId.EMDID_EternalTreasure, nScore + vinfo.Score);
                }
            }
        }

        /// <summary>
        /// 判断刷新时间
        /// </summary>
        public bool JudgeEffectTime()
        {
            int nOld = GetMissionMD(EMissionDataId.EMDID_Sacrifice_Time);
            int nNew = TimeCheck.CheckRefreshTime(nOld, ERefreshType.ERT_5thDay);
            if (nNew != nOld)
            {
                SetMissionMD(EMissionDataId.EMDID_Sacrifice_Time, nNew);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 检查刷新时间
        /// </summary>
        public void CheckEternalTreasure()
        {
            if (false == JudgeEffectTime())
            {
                RefreshTreasureDate();
            }
        }

        /// <summary>
        /// 刷新宝藏数据
        /// </summary>
        public void RefreshTreasureDate()
        {
            //重置各个值
            foreach (Tab_EternalTreasure v in DataInstance<Tab_EternalTreasure>.Instance.GetData().Values)
            {
                int mdid = v.MDID;
                SetMissionMD((EMissionDataId)mdid, 0);
            }

            //发送奖励邮件
            SendEternalTreasureRewardByMail();

            //重置时间戳
            int nLastFlag = -1;
            int nLastLevel = -1;
            foreach (Tab_EternalTreasureReward v in DataInstance<Tab_EternalTreasureReward>.Instance.GetData().Values)
            {
                // The new challenge level is the Level of the first reward row, in table order,
                // that the character's level reaches. It stays -1 if no row qualifies, and then no
                // row matches in CanGetTreasureReward.
                if(nLastLevel == -1)
                {
                    if(Level >= v.Level)
                    {
                        nLastLevel = v.Level;
                    }
                }

                //每接连三行的时间戳，每次刷新时只设定一个
                if (nLastFlag == v.FlagId)
                {
                    continue;
                }

                SetMissionMD((EMissionDataId)v.FlagId, 0);
                nLastFlag = v.FlagId;
            }

            //重置星期
            DateTime shiftedNow = DateTime.Now.AddHours(-4);
            shiftedNow = shiftedNow.AddMinutes(-58);
            int nReFlag = TimeCheck.CalcWeekData(shiftedNow) % 4;
            SetMissionMF(EMissionFlagId.EMFID_Sacrifice_Double, false);
            SetMissionMD(Shark.EMissionDataId.EMDID_EternalTreasure_Re, nReFlag);
            SetMissionMD(Shark.EMissionDataId.EMDID_EternalTreasure, 0);
            SetMissionMD(Shark.EMissionDataId.EMDID_EternalTreasure_Level, nLastLevel);//重置挑战等级
        }

        /// <summary>
        /// 发送信件
        /// </summary>
        void SendEternalTreasureRewardByMail()
        {
            List<int> itemIdList = new List<int>();
            List<int> itemCntList = new List<int>();
            List<bool> itemBindList = new List<bool>();

            foreach (Tab_EternalTreasureReward vReward in DataInstance<Tab_EternalTreasureReward>.Instance.GetData().Values)
            {
                Tab_SYHBonusByStage Achiever;
                int nRate;
                if (!CanGetTreasureReward(vReward, out Achiever, out nRate))
                {
                    continue;
                }

                for (int i = 0; i < Achiever.ItemIDList.Count; i++)
                {
                    if (Achiever.ItemIDList[i] > 0)
                    {
                        itemIdList.Add(Achiever.ItemIDList[i]);
                        itemCntList.Add(Achiever.ItemNumList[i] * nRate);
                        itemBindList.Add(true);
                    }
                }
            }

            if (itemIdList.Count > 0)
            {
                string MailTitle = string.Empty;
                string MailContent = string.Empty;

                // Title and content come from mail table row 5001. A missing row still sends the
                // items with empty text.
                Tab_Mail Mail = DataInstance<Tab_Mail>.Instance.GetDataById(5001);
                if (Mail != null)
                {
                    MailTitle = Mail.Title;
                    MailContent = Mail.Content;
                }

                MailOperator.SendMailByData(m_guid.m_lGuid,
                    MailTitle,
                    MailContent,
                    itemIdList, itemCntList, itemBindList);
            }
        }

        /// <summary>
        /// 领取物品
        /// </summary>
        /// <param name="Index"></param>
        public void EternalTreasureReward(int Index)
        {
            Tab_EternalTreasureReward vInfo = DataInstance<Tab_EternalTreasureReward>.Instance.GetDataById(Index);
            bool bDouble = GetMissionMF(EMissionFlagId.EMFID_Sacrifice_Double);
            Tab_SYHBonusByStage vBonus;
            int nRate;
            if (!CanGetTreasureReward(vInfo, out vBonus, out nRate))
            {
                return;
            }

            int nDF = 1;
            nDF = bDouble ? 2 : 1;

            //背包判定
            if (!IsBagFull(vBonus, nRate))
            {
                return;
            }

            //记录已领奖
            SetTreasureRecord1(vInfo.FlagId, nDF);

            for (int i = 0; i < vBonus.ItemIDList.Count; i++)
            {
                if (vBonus.ItemIDList[i] > 0)
                {
                    ItemOperator.CreateItemToBag(this, vBonus.ItemIDList[i], vBonus.ItemNumList[i] * nRate, true, EItemSource.EItemSource_Null, false, true);
                }
            }

            GC_ExchangeTreasure_Ret Ret = new GC_ExchangeTreasure_Ret();
            GetPlayer().SendMessage(Ret);
        }

        // 可否领取
        // 双倍跳过条件：未达到，等级不对，根据双倍判定双倍或不双倍领1份
        bool CanGetTreasureReward(Tab_EternalTreasureReward vInfo, out Tab_SYHBonusByStage Bonus, out int nRate)
        {
            Bonus = null;
            nRate = 1;

            bool bDouble = GetMissionMF(EMissionFlagId.EMFID_Sacrifice_Double);
            int nLevelLimit = GetMissionMD(EMissionDataId.EMDID_EternalTreasure_Level);
            int nDayType = GetMissionMD(EMissionDataId.EMDID_EternalTreasure_Re);
            int nScore = GetMissionMD(EMissionDataId.EMDID_EternalTreasure);
            
            if (vInfo == null || nScore < vInfo.ScoreLimit || nLevelLimit != vInfo.Level)
            {
                return false;
            }

            if (vInfo.FlagId < (int)EMissionDataId.EMDID_EternalTreasure_Flag1 || vInfo.FlagId > (int)EMissionDataId.EMDID_EternalTreasure_Flag10)
            {
                return false;
            }

            //记录已领奖
            int nHasGet = GetTreasureRecord1(vInfo.FlagId);

            if (nHasGet == 2) //已双倍领取
            {
                return false;
            }

            if (!bDouble && nHasGet == 1) //未双倍已领取
            {
                return false;
            }

            // The bonus row is picked by the period's day type (0..3) from this reward row's
            // BonusIndexList.
            Tab_SYHBonusByStage Achiever = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(vInfo.BonusIndexList[nDayType]);
            if (null == Achiever)
            {
                return false;
            }

            Bonus = Achiever;
            //基础为1，双倍且未领过，为重新领取标志
            nRate = bDouble ? (nHasGet == 0 ? 2 : 1) : 1;
            return true;
        }


        /// <summary>
        /// Buys the double-claim flag for the current treasure period with premium currency, at the
        /// price set by client config VIP_TreasureOpenFetch. The price is only taken after the
        /// password-stage check, the balance check and the already-double check all pass.
        /// </summary>
        public void OpenDoubleTreasureReward()
        {
            Tab_ClientConfig baseConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfigIdType.TreasureDoubleOpen);
            if (null == baseConfig)
            {
                return;
            }
            // A TreasureDoubleOpen Param of -1 blocks the purchase here. The other values
            // described in the comment below do not change this path.
            if (baseConfig.Param == -1)
            {
                //0代表双倍领取永久免费，-1代表永久付费,其他表示双倍领取展示时间
                return;
            }

            Tab_ClientConfig baseConfig1 = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int)EClientConfigIdType.VIP_TreasureOpenFetch);
            if (null == baseConfig1)
            {
                return;
            }

            int nCostGold = baseConfig1.Param;
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_ZUANSHI, nCostGold))
            {
                return;
            }

            if (!CanDelMoney(MONEYTYPE.MONEY_ZUANSHI, nCostGold, false))
            {
                return;
            }

            // 已领双倍跳过
            if (GetMissionMF(EMissionFlagId.EMFID_Sacrifice_Double))
            {
                return;
            }

            //扣钱
            DelMoney(MONEYTYPE.MONEY_ZUANSHI, nCostGold, EMoneySource.EMONEYSOURCE_DOUBLE_TREASURESACRIFICE);

            // 设置双倍标记
            SetMissionMF(EMissionFlagId.EMFID_Sacrifice_Double, true);

            //返回
            GC_DoubleTreasure_Ret Ret = new GC_DoubleTreasure_Ret();
            GetPlayer().SendMessage(Ret);
        }
        #endregion
    }

}
