/*
 * Implements several timed activities on the player object: paid and scheduled refreshes of the
 * random shop with a weighted draw, carnival mission counters, score milestones and
 * end-of-activity mailing, level seal exp from stored exp or items with level-ups and an exp rate,
 * daily puzzle state and claims, and a compensation mail for unclaimed sign-in rewards. Progress
 * lives in mission data slots (GetMissionMD/SetMissionMD), mission flags and treasure records,
 * keyed by ids from the config tables. Carnival counters use -1 to mark a closed mission;
 * SetCarnivalRewardMD raises a counter before calling GetCarnivalMissionReward, which may mail
 * through MailCarnivalData and then closes the counter. Results reach the client as GC_ messages
 * sent through GetPlayer().
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CEngine = CoreLib;
using Shark;

namespace Shark
{
   public  partial class Obj_User : Obj_Character
    {
        #region 随机商店
        //刷新
        public void RefreshRandomShop(bool IsFree)
        {
            // A paid refresh is charged before anything else; a free refresh (IsFree true, as
            // RefreshRandoShop passes) goes straight to building the new stock.
            if (!IsFree)
            {
                //配置的货币值
                int NeedCost = -1;

                // The price comes from one of two client config rows: row 2701 while the
                // first-refresh mission flag is set, and the flag is then cleared so later paid
                // refreshes read row 2702. RefreshRandomFirstRefreshMF sets the flag again.
                if (GetMissionMF(EMissionFlagId.EMissionFlagId_FCFstFresh)== true)
                {
                    NeedCost = 2701;
                    //清除首次刷新标记
                    SetMissionMF(EMissionFlagId.EMissionFlagId_FCFstFresh,false);
                }
                else
                {
                    NeedCost = 2702;
                }
                //取配置的值
                Tab_ClientConfig mTab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(NeedCost);
                // A missing price row, or a failed password-stage or balance check, returns before
                // any money is taken and before the shop changes, so the current stock stays.
                if (mTab == null)
                {
                    return;
                }
                if (CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_YUANBAO, mTab.Param) == false)
                {
                    return;
                }

                if (CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, mTab.Param) == false)
                {
                    return;
                }

                // The charge is the config row's Param in bind yuanbao, taken only after both
                // checks pass.
                DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, mTab.Param, EMoneySource.Money_Refresh_RandomShop);

            }

            //取重置商店的世界等级配置
            int TmpWdlvl = ServerConfig.Instance.GetFesRandomShopWorldLvl();
            
            Dictionary<int, Tab_SYHRandomShop>.Enumerator TmpEm;

            //权重值
            int WeightValue = 0;

            //符合登记的最大世界等级
            int mAdaptWorldLvl=0;

            // mReadyList is the weighted pool for the draw and mRetList the drawn stock.
            // mLimitRetList holds every row with a positive CountLimit at the chosen level,
            // whether or not the player can still buy it.
            List<Tab_SYHRandomShop> mReadyList = new List<Tab_SYHRandomShop>();
            List<SMDRandomShopData> mRetList = new List<SMDRandomShopData>();
            List<SMDRandomShopData> mLimitRetList = new List<SMDRandomShopData>();

            //关联活动配置
            Tab_TriggerActivity mActConf = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.GetFesRandomShopActivityId());
            // Without the linked trigger activity row there is no activity type to filter by
            // (ParamList[2]), so the refresh stops here.
            if (mActConf == null)
            {
                return;
            }
            // First pass: among rows of this activity type, remember the last LevelLimit not above
            // the world level. The break on the first larger LevelLimit relies on those rows being
            // enumerated in ascending LevelLimit order; limits 30, 60, 90 with world level 75 give
            // 60. If no row qualifies, mAdaptWorldLvl stays 0.
            TmpEm = DataInstance<Tab_SYHRandomShop>.Instance.GetData().GetEnumerator();
            while (TmpEm.MoveNext())
            {
                if (TmpEm.Current.Value.actType != mActConf.ParamList[2])
                {
                    continue;
                }
                if (TmpEm.Current.Value.LevelLimit > TmpWdlvl)
                {
                    break;
                }
                mAdaptWorldLvl = TmpEm.Current.Value.LevelLimit;
            }
            TmpEm.Dispose();

            // Second pass keeps only rows of the same activity type whose LevelLimit equals the
            // level found above.
            TmpEm = DataInstance<Tab_SYHRandomShop>.Instance.GetData().GetEnumerator();
            while (TmpEm.MoveNext())
            {
                if (TmpEm.Current.Value.actType != mActConf.ParamList[2])
                {
                    continue;
                }
                if (TmpEm.Current.Value.LevelLimit != mAdaptWorldLvl)
                {
                    continue;
                }
                // Limited rows go into the limit list before the purchase check, so a row that is
                // already bought out still appears there while being left out of the draw.
                if (TmpEm.Current.Value.CountLimit>0)
                {
                    SMDRandomShopData data = new SMDRandomShopData();
                    data.m_ShopId = TmpEm.Current.Value.ID;
                    data.m_ItemCount = 1;
                    data.m_ConsumItemId =TmpEm.Current.Value.ConsumItemId;
                    data.m_ConsumNum = TmpEm.Current.Value.ConsumNum;
                    data.m_CountLimit = TmpEm.Current.Value.CountLimit;
                    data.m_ItemId = GetMenPaiItemShopById(TmpEm.Current.Value.ID);

                    mLimitRetList.Add(data);

                }
                //次数限制
                if (JuglePurchaseInfo(TmpEm.Current.Value)==false)
                {
                    continue;
                }

                // Only rows that pass JuglePurchaseInfo add to the total and to the pool, so
                // WeightValue always equals the sum of the mReadyList weights.
                WeightValue += TmpEm.Current.Value.Weight;

                mReadyList.Add(TmpEm.Current.Value);
                
            }
            TmpEm.Dispose();

            //区间随机
            for (int j = 0; j < 5000; j++ )
            {
                // The draw ends when RandomShopItemCount rows are drawn or the pool has no weight.
                // The 5000-attempt cap ends it when the pool holds fewer distinct rows than the
                // target, because repeated picks of a drawn row add nothing.
                if (mRetList.Count >= ServerConfig.Instance.RandomShopItemCount || WeightValue <= 0)
                {
                    break;
                }
                // Weighted pick: RandValue lands in the slot of the first row whose running weight
                // sum exceeds it. With weights 10, 30, 60 (total 100), a RandValue of 35 passes
                // 10, stops at 40 and selects the second row.
                int RandValue = RandomHelper.Instance.NextInt() % WeightValue;
                int TmpValue = 0;
                for (int i = 0; i < mReadyList.Count; i++)
                {
                    TmpValue += mReadyList[i].Weight;
                    if (RandValue < TmpValue)
                    {
                        // IsExist stays true only when the picked ID is not yet in mRetList; a
                        // repeat pick adds nothing and just uses up one attempt.
                        bool IsExist = true;

                        for (int idx=0;idx<mRetList.Count;idx++)
                        {
                            if (mRetList[idx].m_ShopId == mReadyList[i].ID)
                            {
                                IsExist = false; break;
                            }
                        }
                        if (IsExist == true)
                        {
                            SMDRandomShopData data = new SMDRandomShopData();
                            data.m_ShopId = mReadyList[i].ID;
                            data.m_ItemCount = 1;
                            data.m_ConsumItemId = mReadyList[i].ConsumItemId;
                            data.m_ConsumNum = mReadyList[i].ConsumNum;
                            data.m_CountLimit = mReadyList[i].CountLimit;
                            data.m_ItemId = GetMenPaiItemShopById(mReadyList[i].ID);

                            mRetList.Add(data);
                        }
                        break;
                    }
                }
            }

            // The drawn stock replaces the stored shop, the current purchase records are cleared
            // and the limit list is stored, and only then is the reply built from those stored
            // values.
            SetRandomShopInfo(mRetList);
            ClearCurRandomPurchaseInfo();
            SetLimitItemInfo(mLimitRetList);

            // The reply carries RetType TLAT_XIANYUSHENGHUI and SubType 2, with the new shop, the
            // purchase info, the limit items and the current limits.
            GC_TimeLimitActivity_Ret ret = new GC_TimeLimitActivity_Ret();
            ret.RetType = (int)ETimeLimitActivityType.TLAT_XIANYUSHENGHUI;
            ret.m_ShopInfo.AddRange(RandomShopInfo);

            ret.m_PurInfo.AddRange(PurchaseInfo);

            ret.m_LimitItem.AddRange(GetLimitItemInfo());

            ret.SubType = 2;

            ret.m_CurLimit.AddRange(GetCurRandomPurchaseInfo());

            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Resolves the item a shop row sells. Rows with IsMenPaiReq pick from MenPaiItemList at
        /// index MenPai / 10 - 1, so MenPai 20 gives index 1. Values outside 10 to 49 fall outside
        /// indices 0 to 3 and yield -1, as does an unknown ShopId.
        /// </summary>
        public int GetMenPaiItemShopById(int ShopId)
        {
           
            Tab_SYHRandomShop mSHopItem = DataInstance<Tab_SYHRandomShop>.Instance.GetDataById(ShopId);
            if (mSHopItem == null)
            {
                return -1;
            }

            if (mSHopItem.IsMenPaiReq == true)
            {
                int index = MenPai / 10 - 1;
                int ItemId = -1;
                if (index >= 0 && index <= 3)
                {
                    ItemId = mSHopItem.MenPaiItemList[index];
                }
                return ItemId;
            }
            
            return mSHopItem.ItemID;
        }

        /// <summary>
        /// Performs a free refresh once the next scheduled refresh time has passed, and only while
        /// the FEST_RANDOMSHOP part of the activity is open.
        /// </summary>
        public void RefreshRandoShop()
        {
            if (IsXianYuActTime((int)EXianYuShengHuiActType.FEST_RANDOMSHOP) == false)
            {
                return;
            }

            // The interval in hours is read once from client config row 2703 and cached in
            // m_RandomShopRefreshTime, where -1 means not loaded yet; without the row it defaults
            // to 5.
            if (m_RandomShopRefreshTime == -1)
            {
                Tab_ClientConfig build = DataInstance<Tab_ClientConfig>.Instance.GetDataById(2703);
                if (build == null)
                {
                    m_RandomShopRefreshTime = 5;
                }
                else
                {
                    m_RandomShopRefreshTime = build.Param;
                }
            }
          

           // The mission counter holds the index of the next scheduled refresh. A value of 0 means
           // never set and becomes 1, so the first refresh falls one interval after
           // FesRandomShopStartTime.
           int TriggerCount=GetMissionMD(EMissionDataId.EMDataId_FCRandomShopRefreshCount);
            if (TriggerCount==0)
            {
                SetMissionMD(EMissionDataId.EMDataId_FCRandomShopRefreshCount,1);
                TriggerCount = 1;
            }

            // After a refresh the counter is recomputed from elapsed whole hours rather than
            // incremented, so missed intervals are skipped. With interval 5 and 12.5 hours since
            // start, Cou is 2 and the stored index is 3, so the next refresh is due at 15 hours.
            if (ServerConfig.Instance.FesRandomShopStartTime.AddHours((double)(TriggerCount * m_RandomShopRefreshTime)) <= System.DateTime.Now)
            {
                RefreshRandomShop(true);
                var mTimeSpan = System.DateTime.Now - ServerConfig.Instance.FesRandomShopStartTime;
                int Cou = ((int)mTimeSpan.TotalHours)/m_RandomShopRefreshTime;
               

                SetMissionMD(EMissionDataId.EMDataId_FCRandomShopRefreshCount, Cou+1);
            }
          
        }



        //判断限购
        public bool JuglePurchaseInfo(Tab_SYHRandomShop vItem)
        {
            // Decides whether a row may enter the draw. A negative CountLimit means unlimited, and
            // a row with no purchase record is allowed; otherwise the bought count must stay below
            // CountLimit.
            if (vItem.CountLimit<0)
            {
                return true;
            }
            SMDRandomShopData ret = new SMDRandomShopData();
            ret = GetPurchaseInfoById(vItem.ID);
            if (ret == null)
            {
                return true;
            }
            if (ret.m_ItemCount < vItem.CountLimit)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region 嘉年华活动
        
        //通过等级和逻辑id取得奖励配置
        public Tab_SYHFestivalCarnivalReward GetMissionByWorldLvl(int Lvl, int LogicId)
        {
            // Returns the first reward row whose WorldLimit equals the adapted level for Lvl and
            // whose LogicId matches, or null. An adapted level of -1 only matches rows with
            // WorldLimit -1.
            int ret = GetAdaptWorldLvl(Lvl);
            foreach (var MissionItem in DataInstance<Tab_SYHFestivalCarnivalReward>.Instance.GetData().Values)
            {
                if (MissionItem.WorldLimit == ret && MissionItem.LogicId == LogicId)
                {
                    return MissionItem;
                }
            }

            return null;
        }

        //获取当前等级适应的最大等级
        public int GetAdaptWorldLvl(int Lvl)
        {
            // Keeps the last WorldLimit not above Lvl and stops at the first larger one, so rows
            // must be ordered by ascending WorldLimit. Limits 1, 50, 80 with Lvl 60 give 50; an
            // empty table, or a first row above Lvl, gives -1.
            int Ret = -1;

            foreach (var MissionItem in DataInstance<Tab_SYHFestivalCarnivalReward>.Instance.GetData().Values)
            {
                if (MissionItem.WorldLimit > Lvl)
                {
                    break;
                }
                Ret = MissionItem.WorldLimit;
            }
            return Ret;
        }

        //领取嘉年华活动奖励
        public void GetCarnivalMissionReward(int Index,int Count)
        {
            // Grants a carnival mission reward Count times over. SetCarnivalRewardMD calls this
            // after raising the counter, so mCount read here is already the new value.
            if (IsXianYuActTime((int)EXianYuShengHuiActType.FEST_CARNIVAL)==false)
            {
                return;
            }

            //取当前世界等级
            int ThisLevel = ServerConfig.Instance.GetFesCarnivalWorldLvl();

            //配置
            var AwardItem=GetMissionByWorldLvl(ThisLevel, Index);
            if (AwardItem == null)
            {
                return;
            }

            //当前次数
            int mCount=GetMissionMD((EMissionDataId)AwardItem.MDId);
            // A counter of -1 marks the mission as closed, so nothing is granted.
            if (mCount == -1)
            {
                return;
            }
            
            // With no free bag slot the reward is mailed instead. MailCarnivalData also sets the
            // counter of the matching rows to -1, which closes the mission even when its limit was
            // not reached.
            if (AvailableBagSize < 1)
            {
                MailCarnivalData(Index, Count);
            }
            else
            {
                // The bag path creates AwardCount * Count of AwardId and tells the client with
                // SubType 2.
                ItemOperator.CreateItemToBag(this, AwardItem.AwardId,
                   AwardItem.AwardCount* Count, true, EItemSource.MISSION_REWARD, false, true);
                GC_TimeLimitActivity_Ret ret = new GC_TimeLimitActivity_Ret();
                ret.RetType= (int)ETimeLimitActivityType.TLAT_XIANYUSHENGHUI_RENWUJIANGLI;
                ret.SubType = 2;
                GetPlayer().SendMessage(ret);
            }
            // Once the counter reaches CountLimit it is set to -1, so later calls to
            // SetCarnivalRewardMD stop at its -1 check.
            if (mCount>=AwardItem.CountLimit)
            {
                SetMissionMD((EMissionDataId)AwardItem.MDId, -1);
            }
        }


        /// <summary>
        /// Settles the carnival at its end: it mails the score rewards not yet taken, resets every
        /// mission counter and then clears the activity data. It returns without clearing anything
        /// when the base row or the stored trigger activity is missing.
        /// </summary>
        public void MailByCarnival()
        {
            Tab_SYHXianYuShengHuiBase mBaseConf = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)EXianYuShengHuiActType.FEST_CARNIVAL);
            if (mBaseConf == null)
            {
                return;
            }

            //取开启时间
            int ActId = GetMissionMD((EMissionDataId)mBaseConf.StartIndexMD);
            // The activity id was stored in the mission data slot named by StartIndexMD; here its
            // trigger row only has to exist.
            Tab_TriggerActivity time = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ActId);
            if (time == null)
            {
                return;
            }

            //根据签到累计记录签到给予
            int SignInREc = GetMissionMD(EMissionDataId.EMDataId_FCCarnivalScore);
            // A negative score skips mailing but still runs the reset and clear below.
            if (SignInREc >= 0)
            {
                var SignInItemsList = DataInstance<Tab_SYHFestivalCarnivalMission>.Instance.GetData();
                var ObjInItem = SignInItemsList.GetEnumerator();

                // Title and content fall back to single spaces when mail row 741 is missing.
                string strTitle = " ";
                string strContent = " ";

                //发送邮件
                Tab_Mail mTab = DataInstance<Tab_Mail>.Instance.GetDataById(741);
                if (mTab != null)
                {
                    strTitle = mTab.Title;
                    strContent = mTab.Content;
                }

                //取配置的世界等级
                int TmpWdlvl = ServerConfig.Instance.GetFesCarnivalWorldLvl();

                       
                List<int> itemId = new List<int>();
                List<int> itemNum = new List<int>();
                List<bool> bind = new List<bool>();

                // An entry qualifies when GetTreasureRecord returns true and the score reaches its
                // ScoreLimit. A null entry or a missing award stage ends the whole settlement
                // after ClearActivityDate, so no mail is sent and RefreshCarnivalData is skipped.
                while (ObjInItem.MoveNext() == true)
                {
                    Tab_SYHFestivalCarnivalMission conf = ObjInItem.Current.Value;
                   if (conf == null)
                    {
                        ClearActivityDate(mBaseConf);
                        return;
                    }
                   int ConfId = conf.ID;
                    //是否领取
                    if (GetTreasureRecord(ConfId,(int)EMissionFlagId.EMissionFlagId_FCCarnvialReward)==false)
                    {
                        continue;
                    }
                  if (SignInREc < conf.ScoreLimit)
                    {
                        continue;
                    }

                    // The award stage is looked up by the entry's ScoreLimit and the configured
                    // carnival world level. The record is set only when the bonus row exists, and
                    // every item of that row with a positive ID is merged into one mail, bound.
                    Tab_SYHXianYuShengHuiAward AwardInrt = GetBonusStage(
                        (int)EXianYuShengHuiActType.FEST_CARNIVAL, -1, TmpWdlvl, conf.ScoreLimit);

                    if (AwardInrt == null)
                    {
                        ClearActivityDate(mBaseConf);
                        return;
                    }

                    //取奖励配置
                    Tab_SYHBonusByStage AwardItem = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(AwardInrt.AwardIdex);

                    if (AwardItem != null)
                    {
                        SetTreasureRecord(ConfId, (int)EMissionFlagId.EMissionFlagId_FCCarnvialReward);
                        for (int i = 0; i < AwardItem.ItemIDList.Count; i++)
                        {
                            if (AwardItem.ItemIDList[i] > 0)
                            {
                                itemId.Add(AwardItem.ItemIDList[i]);
                                itemNum.Add(AwardItem.ItemNumList[i]);
                                bind.Add(true);
                            }
                        }

                    }
                }

                if (itemId.Count > 0)
                {
                    // The mail goes out only for a player on their native world; an empty
                    // GC_TimeLimitActivity_Ret is sent first.
                    if (NativeWorldId == DBConfig.WorldId)
                    {
                        GC_TimeLimitActivity_Ret ret = new GC_TimeLimitActivity_Ret();
                        GetPlayer().SendMessage(ret);
                        MailOperator.SendMailByData(m_guid.m_lGuid, strTitle,
                        strContent, itemId, itemNum, bind);


                    }

               
                }
            }

            // Counters are zeroed before ClearActivityDate runs.
            RefreshCarnivalData();
            ClearActivityDate(mBaseConf);
        }

        #endregion

        //清除随机商店的数据
        public void ClearFesRandomShopData()
        {
            // Clears the random shop activity data, but only when the base row and the trigger
            // activity stored under StartIndexMD both exist.
            Tab_SYHXianYuShengHuiBase mBaseConf = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)EXianYuShengHuiActType.FEST_RANDOMSHOP);
            if (mBaseConf == null)
            {
                return;
            }

            //取开启时间
            int ActId = GetMissionMD((EMissionDataId)mBaseConf.StartIndexMD);
            Tab_TriggerActivity time = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ActId);
            if (time == null)
            {
                return;
            }
         
            ClearActivityDate(mBaseConf);
        }

        #region 嘉年华活动
        
        //增加嘉年华次数
        public void SetCarnivalRewardMD(int QmlhId,int value)
        {
            // Adds value to a carnival mission counter and credits score and reward only for the
            // part that fits under CountLimit. Base row 6 must exist, but none of its fields are
            // read.
            if (IsXianYuActTime((int)EXianYuShengHuiActType.FEST_CARNIVAL) == false)
            {
                return;
            }

            Tab_SYHXianYuShengHuiBase mBaseConf = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(6);
            if (mBaseConf == null)
            {
                return;
            }
            
            //取当前世界等级
            int ThisLevel = ServerConfig.Instance.GetFesCarnivalWorldLvl();

            //取奖励配置
            var AwardItem = GetMissionByWorldLvl(ThisLevel, QmlhId);

            if (AwardItem != null)
            {
                //取当前次数
                int mCount = GetMissionMD((EMissionDataId)AwardItem.MDId);
                if (mCount == -1)
                {
                    return;
                }

                // Example: with CountLimit 5, mCount 3 and value 4, the counter is stored as 7 but
                // only 5 - 3 = 2 completions are credited. Score rises by 2 * Score and the reward
                // is given with Count 2; GetCarnivalMissionReward then sees 7 >= 5 and closes the
                // counter with -1.
                if (mCount < AwardItem.CountLimit)
                {
                    //重置值
                    SetMissionMD((EMissionDataId)AwardItem.MDId, mCount + value);
                 
                    //取每日累计
                    int ScoreMax = GetMissionMD(EMissionDataId.EMDataId_FCCarnivalScore);
                    SetMissionMD(EMissionDataId.EMDataId_FCCarnivalScore, ScoreMax + AwardItem.Score * ((mCount + value > AwardItem.CountLimit) ?
                        (AwardItem.CountLimit - mCount) : value));
                    GetCarnivalMissionReward(QmlhId, ((mCount + value > AwardItem.CountLimit) ?
                        (AwardItem.CountLimit - mCount) : value));
                }
               
            }
        }

        //邮件
        public void MailCarnivalData(int Index,int Count)
        {
            // Mails the reward of one mission (LogicId Index) instead of putting it in the bag.
            // Title and content default to single spaces when mail row 743 is missing.
            string strTitle = " ";
            string strContent = " ";

            //邮件
            Tab_Mail mTab = DataInstance<Tab_Mail>.Instance.GetDataById(743);
            if (mTab != null)
            {
                strTitle = mTab.Title;
                strContent = mTab.Content;
            }
            //取配置的世界等级
            int TmpWdlvl = ServerConfig.Instance.GetFesCarnivalWorldLvl();

            List<int> itemId = new List<int>();
            List<int> itemNum = new List<int>();
            List<bool> bind = new List<bool>();

            Dictionary<int, Tab_SYHFestivalCarnivalReward> SignInItemsList = DataInstance<Tab_SYHFestivalCarnivalReward>.Instance.GetData();
            var ObjInItem = SignInItemsList.GetEnumerator();

             //取当前可用世界等级
            int TmpCid = GetAdaptWorldLvl(TmpWdlvl);

            while (ObjInItem.MoveNext() == true)
            {
                Tab_SYHFestivalCarnivalReward ConfInItem = ObjInItem.Current.Value;
                if (ConfInItem.LogicId != Index)
                {
                    continue;
                }
              int mCount=GetMissionMD((EMissionDataId)ConfInItem.MDId);
                if (mCount == -1)
                {
                    continue;
                }

                //取适当世界等级
                if (ConfInItem.WorldLimit != TmpCid)
                {
                    continue;
                }
                // Each matched row is closed with -1 before its AwardCount * Count of AwardId is
                // added, so the same mission cannot be collected twice.
                SetMissionMD((EMissionDataId)ConfInItem.MDId, -1);
                itemId.Add(ConfInItem.AwardId);
                itemNum.Add(ConfInItem.AwardCount * Count);
                bind.Add(true);
            }


            if (itemId.Count > 0)
            {
                // The mail is sent only on the player's native world.
                if (NativeWorldId == DBConfig.WorldId)
                {
                    GC_TimeLimitActivity_Ret ret = new GC_TimeLimitActivity_Ret();
                    GetPlayer().SendMessage(ret);
                    MailOperator.SendMailByData(m_guid.m_lGuid, strTitle,
                        strContent, itemId, itemNum, bind);

                }
            }
        }

        //点时清除随机商店刷新的数据
        public void RefreshRandomFirstRefreshMF()
        {
           
            // Setting the flag makes the next paid refresh in RefreshRandomShop charge the price
            // from config row 2701 instead of 2702.
            SetMissionMF(EMissionFlagId.EMissionFlagId_FCFstFresh, true);
        }

        //刷新嘉年华数据
        public void RefreshCarnivalData()
        {
            
            // Every reward row's counter is set to 0, including rows closed with -1, which reopens
            // all missions.
            var mObjIt = DataInstance<Tab_SYHFestivalCarnivalReward>.Instance.GetData().Values.GetEnumerator();

      
            //先清空数据
            while (mObjIt.MoveNext() == true)
            {
                SetMissionMD((EMissionDataId)mObjIt.Current.MDId,0);
                
            }
        }

        //领取对应积分奖励
        public void GetCarnivalReward(int Index)
        {
            // Claims one score milestone, by mission entry Index, straight into the bag. Any
            // failed check returns without a reply; past the checks a SubType 1 reply is sent even
            // if no item was created.
            if (IsXianYuActTime((int)EXianYuShengHuiActType.FEST_CARNIVAL) == false)
            {
                return;
            }

            Tab_SYHXianYuShengHuiBase mBaseConf = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)EXianYuShengHuiActType.FEST_CARNIVAL);
            if (mBaseConf == null)
            {
                return;
            }


            //获取历史指数
          int MaxScore=GetMissionMD(EMissionDataId.EMDataId_FCCarnivalScore);

            //是否领取
            if (GetTreasureRecord(Index, (int)EMissionFlagId.EMissionFlagId_FCCarnvialReward) == false)
            {
                return;
            }

            //取积分限制
            Tab_SYHFestivalCarnivalMission CarnivalItem=DataInstance<Tab_SYHFestivalCarnivalMission>.Instance.GetDataById(Index);
            if (CarnivalItem == null)
            {
                return;
            }
            // The stored score must reach the entry's ScoreLimit; the award stage is then looked
            // up the same way MailByCarnival does it.
            if (MaxScore < CarnivalItem.ScoreLimit)
            {
                return;
            }

            //取配置的世界等级
            int TmpWdlvl = ServerConfig.Instance.GetFesCarnivalWorldLvl();
            

            //取配置时间
           Tab_SYHXianYuShengHuiAward AwardInrt = GetBonusStage(
                 (int)EXianYuShengHuiActType.FEST_CARNIVAL, -1, TmpWdlvl, CarnivalItem.ScoreLimit);

           if (AwardInrt == null)
           {
               return;
           }

            //取奖励配置
            Tab_SYHBonusByStage AwardItem = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(AwardInrt.AwardIdex);

            if (AwardItem != null)
            {
                // Items are given, and the record SetTreasureRecord changes is set, only when
                // IsBagFull(AwardItem, 1) returns true; otherwise nothing is granted and the reply
                // is still sent.
                if (IsBagFull(AwardItem, 1) == true)
                {
                    SetTreasureRecord(Index, (int)EMissionFlagId.EMissionFlagId_FCCarnvialReward);
                    for (int i = 0; i < AwardItem.ItemIDList.Count; i++)
                    {
                        if (AwardItem.ItemIDList[i] > 0)
                        {
                            ItemOperator.CreateItemToBag(this, AwardItem.ItemIDList[i],
                          AwardItem.ItemNumList[i], true, EItemSource.MISSION_REWARD, false, true);
                        }
                    }
                   
                }
            }

            GC_TimeLimitActivity_Ret ret = new GC_TimeLimitActivity_Ret();
            ret.RetType= (int)ETimeLimitActivityType.TLAT_XIANYUSHENGHUI_RENWUJIANGLI;
            ret.SubType = 1;
            GetPlayer().SendMessage(ret);
        }
        #endregion

        #region 龙神渊
        #region 玩家封印
        //<summary>
        //封印等级请求添加经验
        //</summary>
        public void RequestAddLevelSealExp(int nType, int nCostType)
        {
            //<summary>
            //请求使用储存经验
            //</summary>
            long lTotalCost = 0;
            //消耗经验数
            long lExp = 0; //经验
            int nOnceExpItemUseCount = 0; //1经验道具使用次数
            int nOneHalfExpItemUseCount = 0; //1.5经验道具使用次数
            int nDoubleExpItemUseCount = 0; //2倍经验道具使用次数

            // nType 1 spends the stored exp, optionally boosted for bind yuanbao; any other nType
            // consumes every copy of three exp items in the bag. Either way the gained exp goes
            // through AddLevelSealExp.
            if (nType == 1)//储存经验消耗
            {
                if (LevelSealStoreExp <= 0)
                {
                    return;
                }

                int nCostValue = 0;
                lExp = LevelSealStoreExp;
                lTotalCost = LevelSealStoreExp;

                // The cost is the boosted exp divided by the configured exp per yuanbao, rounded
                // up and at least 1; clamping the divisor to 1 prevents division by zero. 1000
                // stored with type 1 gives 1500 exp, and with LevelSealOneHalfExp 400 it costs
                // ceil(3.75) = 4. Any other nCostType leaves the cost at 0 and grants the stored
                // amount unboosted.
                if (nCostType == 1) //1.5倍经验
                {
                    lExp = (long)System.Convert.ToInt64(LevelSealStoreExp * 1.5f);
                    nCostValue = Math.Max(1, (int)Math.Ceiling((double)lExp / (double)Math.Max(ServerConfig.Instance.LevelSealOneHalfExp, 1)));
                }
                else if (nCostType == 2) //2倍经验
                {
                    lExp = (long)System.Convert.ToInt64(LevelSealStoreExp * 2f);
                    nCostValue = Math.Max(1, (int)Math.Ceiling((double)lExp / (double)Math.Max(ServerConfig.Instance.LevelSealDoubleExp, 1)));
                }

                // Both checks run before the deduction, and a failed balance check also shows tip
                // #{3103}. A failure returns with the stored exp untouched.
                if (nCostValue > 0)
                {
                    //是否可以进行该操作
                    if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_YUANBAO, nCostValue))
                    {
                        return;
                    }

                    if (CanDelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, nCostValue) == false)
                    {
                        //#{3103}
                        SendServerTips(("#{3103}"), ETipsType.TIP_GENERAL, -1);
                        return;
                    }
                    DelMoney(MONEYTYPE.MONEY_BIND_YUANBAO, nCostValue, EMoneySource.MONEY_USE_LEVEL_SEAL);
                }
                // Stored exp is cleared only after payment succeeds; lTotalCost keeps the original
                // amount for the log.
                LevelSealStoreExp = 0;
            }
            else //直接使用道具经验
            {
                //小经验丹
                int nItemCount = GetItemBag().GetItemCountById(103000710);
                // For each item, the table Exp per copy times the count in the bag is added and
                // all copies are deleted. Without a table row the items are still deleted, for no
                // exp. A failed delete returns at once.
                if (nItemCount > 0)
                {
                    Tab_LevelSealItemExp stTabLevelSealItemExp = DataInstance<Tab_LevelSealItemExp>.Instance.GetDataById(103000710);
                    if (stTabLevelSealItemExp != null)
                    {
                        lExp += nItemCount * stTabLevelSealItemExp.Exp;
                    }
                    //删除道具
                    if (!ItemOperator.DeleteItemById(this, 103000710, EItemDel.SEALING_FENGYIN, nItemCount, true))
                    {
                        return;
                    }
                    nOnceExpItemUseCount += nItemCount;
                }

                nItemCount = GetItemBag().GetItemCountById(103000711);
                if (nItemCount > 0)
                {
                    Tab_LevelSealItemExp stTabLevelSealItemOneHalfExp = DataInstance<Tab_LevelSealItemExp>.Instance.GetDataById(103000711);
                    if (stTabLevelSealItemOneHalfExp != null)
                    {
                        lExp += nItemCount * stTabLevelSealItemOneHalfExp.Exp;
                    }
                    //删除道具
                    if (!ItemOperator.DeleteItemById(this, 103000711, EItemDel.SEALING_FENGYIN, nItemCount, true))
                    {
                        return;
                    }
                    nOneHalfExpItemUseCount += nItemCount;
                }

                nItemCount = GetItemBag().GetItemCountById(103000712);
                if (nItemCount > 0)
                {
                    Tab_LevelSealItemExp stTabLevelSealItemDoubleExp = DataInstance<Tab_LevelSealItemExp>.Instance.GetDataById(103000712);
                    if (stTabLevelSealItemDoubleExp != null)
                    {
                        lExp += nItemCount * stTabLevelSealItemDoubleExp.Exp;
                    }
                    //删除道具
                    if (!ItemOperator.DeleteItemById(this, 103000712, EItemDel.SEALING_FENGYIN, nItemCount, true))
                    {
                        return;
                    }
                    nDoubleExpItemUseCount += nItemCount;
                }
            }

            // Nothing happens when lExp is 0, for example when the bag holds none of the items.
            if (lExp > 0)
            {
                AddLevelSealExp(lExp);
                if (nType == 1)
                {
                    string strType = "Normal";
                    if (nCostType == 1)
                    {
                        strType = "OneHalf";
                    }
                    else if (nCostType == 2)
                    {
                        strType = "Double";
                    }
                    //请求使用储存经验,日志
                    global::LogSystem.PlayerDevelopment.Info("[LeveSealUseStoreExp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Level: {4}, Exp: {5}," +
                        " Type: {6}, StoreExp: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), LevelSealLevel,
                        LevelSealExp, strType, lTotalCost);
                }
                else
                {
                    //请求使用道具,日志记录
                    if (nOnceExpItemUseCount > 0)
                    {
                        // The else-if chain logs one item line only, for the first of 103000710,
                        // 103000711 and 103000712, in that order, that was used.
                        global::LogSystem.PlayerDevelopment.Info("[LeveSealUseItem]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Level: {4}, Exp: {5}," +
                            " ItemId: {6}, ItemCount: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), LevelSealLevel,
                            LevelSealExp, 103000710, nOnceExpItemUseCount);
                    }
                    else if (nOneHalfExpItemUseCount > 0)
                    {
                        global::LogSystem.PlayerDevelopment.Info("[LeveSealUseItem]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Level: {4}, Exp: {5}," +
                            " ItemId: {6}, ItemCount: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), LevelSealLevel,
                            LevelSealExp, 103000711, nOneHalfExpItemUseCount);
                    }
                    else if (nDoubleExpItemUseCount > 0)
                    {
                        global::LogSystem.PlayerDevelopment.Info("[LeveSealUseItem]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Level: {4}, Exp: {5}," +
                            " ItemId: {6}, ItemCount: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), LevelSealLevel,
                            LevelSealExp, 103000712, nDoubleExpItemUseCount);
                    }
                }
            }
        }

        //<summary>
        //添加储存经验
        //</summary>
        public void AddStoreExp(long lExp)
        {
            // Adds to the stored pool that RequestAddLevelSealExp spends with nType 1, and pushes
            // the new total.
            LevelSealStoreExp += lExp;
            GC_LevelSealExp retObj = new GC_LevelSealExp();
            retObj.StoreExp = LevelSealStoreExp;
            GetPlayer().SendMessage(retObj);
        }

        //<summary>
        //添加封印等级经验
        //</summary>
        public void AddLevelSealExp(long lExp)
        {
            // Levels are taken while both the current and the next level rows exist and the exp
            // covers the current row's Exp, carrying the remainder. At level 3 needing 100 and
            // level 4 needing 150, 270 exp ends at level 5 with 20. At the last level exp just
            // accumulates; the 10000 cap bounds the loop.
            LevelSealExp += lExp;
            bool isLevelUp = false;
            for (int i = 0; i < 10000; ++i)
            {
                Tab_LevelSealAttr tTabLevelSealAttr = DataInstance<Tab_LevelSealAttr>.Instance.GetDataById(LevelSealLevel);
                if (null == tTabLevelSealAttr)
                {
                    break;
                }
                Tab_LevelSealAttr tTabLevelSealNextAttr = DataInstance<Tab_LevelSealAttr>.Instance.GetDataById(LevelSealLevel + 1);
                if (null == tTabLevelSealNextAttr)
                {
                    break;
                }
                if (LevelSealExp < tTabLevelSealAttr.Exp)
                {
                    break;
                }
                LevelSealExp -= tTabLevelSealAttr.Exp;
                ++LevelSealLevel;
                isLevelUp = true;
            }

            //重算属性
            ReCalculateProperty(ERefeshAttrType.REFRESH_LEVELSEAL);

            //等级变化推送
            GC_LevelSealExp retObj = new GC_LevelSealExp();
            // Properties are recalculated even without a level change. The message always carries
            // exp, and carries the level only on level-up.
            retObj.Exp = LevelSealExp;
            if (isLevelUp)
            {
                retObj.Level = LevelSealLevel;
            }
            GetPlayer().SendMessage(retObj);
        }

        //<summary>
        //封印登陆时请求地狱封印相关信息
        //</summary>
        public void LevelSealOnLogin()
        {
            // Queues a task carrying the user guid to REDIS_SPECIAL_SERVICE; nothing is sent to
            // the client here.
            GetLevelSealInfoTask task = new GetLevelSealInfoTask();
            task.UserGuid = GetGuid().m_lGuid;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.REDIS_SPECIAL_SERVICE, task);
        }

        //<summary>
        //重sr取地狱封印活动信息返回
        //</summary>
        public void OnGetLevelSealInfo(int nId, long lEndTime)
        {
            // The exp rate is recalculated before the activity id and end time are pushed.
            ResetLevelSealExpAddRate();
            GC_LevelSeal retObj = new GC_LevelSeal();
            retObj.Id = nId;
            retObj.EndTime = lEndTime;
            GetPlayer().SendMessage(retObj);
        }

        public void ResetLevelSealExpAddRate()
        {
            // The rate defaults to 0 and stays 0 below level 110 or off the native world.
            LevelSealAddRate = 0;
            if (Level < 110)
            {
                return;
            }

            if (NativeWorldId != DBConfig.WorldId)
            {
                return;
            }

            //服务器状态: 合服
            if (GlobalDataService.LevelSealState == 2 && GlobalDataService.LevelSealLimitLevel > 0)
            {
                // Only in server state 2 with a positive limit level: the gap to the limit picks
                // the first rate row whose key is at least the gap, which relies on ascending
                // keys. A gap of 7 with keys 5, 10, 20 picks key 10, and an EpxAttr of 30 gives
                // rate 0.3. A gap above every key, or no gap, leaves 0.
                int nDeltaLevel = GlobalDataService.LevelSealLimitLevel - Level;
                if (nDeltaLevel > 0)
                {
                    Dictionary<int, Tab_LevelSealAddExpRate>.Enumerator enumerator = DataInstance<Tab_LevelSealAddExpRate>.Instance.GetData().GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        if (nDeltaLevel <= enumerator.Current.Key)
                        {
                            LevelSealAddRate = enumerator.Current.Value.EpxAttr / 100.0f;
                            break;
                        }
                    }
                    enumerator.Dispose();
                }
            }
        }

        bool IsLevelSealLevel(int nLevel)
        {
            // True only while IsInOtherWorld holds and nLevel is one below some base row's
            // LevelLimit; LevelLimit 120 makes level 119 match.
            bool isLevelSealLevel = false;

            if (IsInOtherWorld())
            {
                Dictionary<int, Tab_LevelSealBase>.Enumerator enumerator = DataInstance<Tab_LevelSealBase>.Instance.GetData().GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (nLevel == enumerator.Current.Value.LevelLimit - 1)
                    {
                        isLevelSealLevel = true;
                        break;
                    }
                }
                enumerator.Dispose();
            }
            return isLevelSealLevel;
        }


        /// <summary>
        /// 刷新加成
        /// </summary>
        public void RefreshAddRete()
        {
            // The rate is recalculated first so that the property refresh uses it.
            ResetLevelSealExpAddRate();
            ReCalculateProperty(ERefeshAttrType.REFRESH_LEVELSEAL);
        }
        #endregion
        #endregion

        #region 五一拼图
        //每次有拼图相关的操作调用这个函数
        public void PushPuzzleMsg()
        {
            // Creates and stores empty puzzle data on first use, resets it when the day key from
            // TimeCheck differs from data.Days, then pushes the data.
            SMDPuzzleData data = GetSMDPuzzleData();
            if (data == null)
            {
                data = new SMDPuzzleData();
                SetSMDPuzzleData(data);
            }

            int day = TimeCheck.CheckRefreshTime((int)0, ERefreshType.MONTH_OF_DAY);
            if (data.Days != day)
            {
                ClearSMDPuzzleData(day);
            }

            GC_SMDPuzzleData proto = new GC_SMDPuzzleData();
            proto.Data = data;
            GetPlayer().SendMessage(proto);
        }

        //设置拼图状态
        //type----4:点击任意的拼图(这个时间大于part中该拼图的OpenTime则为有效数据)
        //     5:点击任意的单词(这个类型大于part中该单词的OpenTime则为有效数据)
        //isSucc---为true代表如果是整副 或 五张拼图--制作完成(现有5个完成后设置剩下七个)  如果是5张小图  则代表记录拼图词组是否答对
        //indexs---如果是五张小拼图部分  则代表第5张的时间indexs=4 第10张的时间位置=9 以此类推
        public void SetPuzzleState(int type, bool isSucc, int indexs)
        {
            SMDPuzzleData data = GetSMDPuzzleData();
            if (data == null)
            {
                return;
            }

            //先判断角色数据中的天数和服务端的时间天数是否一样 不一样则更新
            int day = TimeCheck.CheckRefreshTime((int)0, ERefreshType.MONTH_OF_DAY);
            // A day change resets the data through PushPuzzleMsg, and this action is dropped.
            if (data.Days != day)
            {
                PushPuzzleMsg();
                return;
            }

            //点击任意的拼图
            if (type == (int)EGcSMDPuzzleType.Type_Part_Click)
            {
                //记录拼图开启时间 为0 则表示开启拼图 开拼图后清空客户端的数据
                if (indexs >= 0 && indexs < data.OpenTime.Count && data.EndTime.Count == (indexs + 1))
                {
                    // OpenTime, EndTime and CompleteFlag are parallel per-puzzle lists. A click
                    // reuses slot indexs only when it is the last slot, restarting its open time;
                    // any other index appends a new slot with EndTime -1 (running) and
                    // CompleteFlag 0.
                    data.OpenTime[indexs] = NowTime;
                }
                else
                {
                    data.OpenTime.Add(NowTime);
                    data.EndTime.Add(-1);
                    data.CompleteFlag.Add(0);
                }
            }
            else if (type == (int)EGcSMDPuzzleType.Type_Part_Finish)
            {
                // Finish acts only on the last slot and only while its EndTime is negative, so a
                // slot is settled once. Success stamps the time, sets CompleteFlag 1 and adds an
                // achievement. Failure sets EndTime 300000 past NowTime, which leaves the flag at
                // 0.
                int last = data.OpenTime.Count - 1;
                if (last >= 0 && last < data.EndTime.Count)
                {
                    if (data.EndTime[last] < 0)
                    {
                        if (isSucc == true)
                        {
                            //配对成功则记录成就
                            data.EndTime[last] = NowTime;
                            data.CompleteFlag[last] = 1;
                            Achievement_Puzzle( 1 );
                        }
                        else
                        {
                            //失败则增加5分钟的CD
                            data.EndTime[last] = NowTime + 300000;
                        }
                    }
                }
            }
            // The first action of any type moves JoinRew from 0 to 1, which makes the join reward
            // claimable, and counts toward PUZZLE_GOAL.
            if (data.JoinRew == 0)
            {
                //设置奖励状态
                SetJoinRewState(1);
                AddActivityNum((int)(EGoalStatisticalType.PUZZLE_GOAL));
                global::LogSystem.Default.Debug("SetPuzzleState Guid: {0}, Name: {1}, Time {2}", GetGuid().m_lGuid, UserName, DateTime.Now.ToString());
            }
            //推送所有的数据给角色
            GC_SMDPuzzleData proto = new GC_SMDPuzzleData();
            proto.type = type;
            proto.Data = data;
            GetPlayer().SendMessage(proto);
        }

        //领取拼图奖励
        public void GetPuzzleReward(int type)
        {
            SMDPuzzleData data = GetSMDPuzzleData();
            if (data == null)
            {
                return;
            }

            //背包判定
            if (AvailabelTmpBagSize < TmpBagSize)
            {
                // Claims need AvailabelTmpBagSize to be at least TmpBagSize; otherwise tip
                // #{11633} is shown and no reply is sent.
                SendServerTips("#{11633}", ETipsType.TIP_GENERAL, -1);
                return;
            }

            int succeed = 0;

            //完成2张以上自动领取  type==2时，部分领取  type==3时，参与和部分领取
            if (type == (int)EGcSMDPuzzleType.Type_PartAll_GetReward ||
                type == (int)EGcSMDPuzzleType.Type_AllPartAll_GetReward)
            {
                // Every slot with CompleteFlag 1 becomes 2 and drops one PinTuRew box, so three
                // finished puzzles drop three boxes. AllPartAll also claims the join reward when
                // JoinRew is 1.
                List<int> complete = data.CompleteFlag;
                int length = complete.Count;
                for (int i = 0; i < length; i++)
                {
                    if (complete[i] != 1)
                    {
                        continue;
                    }
                    //设置领取状态
                    SetCompleteFlag(complete, i,2);
                    //部分材料领取
                    DropBoxOperator.CreateItemToUserByDropBox(this,ServerConfig.Instance.PinTuRew,false);
                    succeed = 1;
                }
                if (type == (int)EGcSMDPuzzleType.Type_AllPartAll_GetReward)//参与奖励领取
                {
                    if (data.JoinRew == 1)
                    {
                        SetJoinRewState(2);
                        succeed = 1;
                        DropBoxOperator.CreateItemToUserByDropBox(this,ServerConfig.Instance.PinTuJoinRew,false);
                    }
                }
            }
            else if (type == (int)EGcSMDPuzzleType.Type_Join_GetReward)//参与奖励领取
            {
                // JoinRew 1 means claimable and 2 means claimed; a join claim in any other state
                // returns without a reply.
                if (data.JoinRew != 1)
                {
                    return;
                }
                SetJoinRewState(2);
                succeed = 1;
                DropBoxOperator.CreateItemToUserByDropBox(this,ServerConfig.Instance.PinTuJoinRew,false);
            }

            // succeed is 1 when at least one box was dropped; other types reach here with 0.
            GC_SMDPuzzleData proto = new GC_SMDPuzzleData();
            proto.type = type;
            proto.succeed = succeed;
            GetPlayer().SendMessage(proto);
        }
        #endregion

        #region 端午签到
        //端午补偿邮件
        public void MailFestivalSignIn2()
        {
            // Mails the sign-in rewards left over after activity 40 has ended, then clears its
            // data and resets the sign-in count. A count of 0 or less, or a running activity,
            // returns first.
            Tab_SYHXianYuShengHuiBase mBaseConf = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById(40);
            if (mBaseConf == null)
            {
                return;
            }

            //签到次数
            int SignInSR = GetMissionMD(EMissionDataId.EMDataId_SYHSignInCount);

            if (SignInSR <= 0)
            {
                return;
            }

            if (IsXianYuActTime(40) == true)
            {
                return;
            }

            // The built-in title and content apply only when mail row 740 is missing.
            string strTitle = "端午节活动奖励";
            string strContent = "您在端午节登录活动中的奖励未及时领取，已通过邮件发送给您，赶快收下吧！";
            Tab_Mail mTab = DataInstance<Tab_Mail>.Instance.GetDataById(740);
            if (mTab != null)
            {
                strTitle = mTab.Title;
                strContent = mTab.Content;
            }
            List<int> itemId = new List<int>();
            List<int> itemNum = new List<int>();
            List<bool> bind = new List<bool>();

            // Each day from 1 to the sign-in count whose GetTreasureRecord returns true is marked
            // and mapped to award row StartId + j, so StartId 400 with 3 sign-ins reads rows 401
            // to 403. A missing award or bonus row skips that day after it was marked.
            for (int j = 1; j <= SignInSR; j++)
            {
                if (GetTreasureRecord(j, (int)EMissionFlagId.EMissionFlagId_SYHSignInStatus2) == false)
                {
                    continue;
                }

                SetTreasureRecord(j, (int)EMissionFlagId.EMissionFlagId_SYHSignInStatus2);
                Tab_SYHXianYuShengHuiAward SignInItem = DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetDataById(mBaseConf.StartId + j);

                if (SignInItem == null)
                {
                    continue;
                }

                Tab_SYHBonusByStage AwardItem = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(SignInItem.AwardIdex);
                if (AwardItem == null)
                {
                    continue;
                }

                for (int i = 0; i < AwardItem.ItemIDList.Count; i++)
                {
                    if (AwardItem.ItemIDList[i] > 0)
                    {
                        itemId.Add(AwardItem.ItemIDList[i]);
                        itemNum.Add(AwardItem.ItemNumList[i]);
                        bind.Add(true);
                    }
                }
            }
            if (itemId.Count > 0)
            {
                MailOperator.SendMailByData(m_guid.m_lGuid, strTitle,
                strContent, itemId, itemNum, bind);
            }

            // The clear and the count reset happen even when no item was mailed.
            ClearActivityDate(mBaseConf);
            SetMissionMD(EMissionDataId.EMDataId_SYHSignInCount, 0);
        }
        #endregion
    }
}
