/*
 * Server-side handlers on the player object for several timed events: a daily sign-in reward, two
 * exchange-shop lists, a capped quiz with a ranking, staged inheritance rewards, timed treasure
 * boxes, a fruit-peeling minigame, a reward survey and a lucky-roll item filter. Most handlers
 * read configuration rows through DataInstance<T> and check the player's saved data (mission data,
 * SMD records, claim lists). They then grant items, money or experience and end by sending a GC_
 * message to the client. Database and all-player work is queued as tasks on ServiceManager threads
 * instead of running inline. Several flows depend on call order: the quiz timer uses the OpenTime
 * set by the previous reply or data request, and fruit rewards read flags written by
 * SetPeelFruitsState.
 */
using CoreLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 仙逸结缘活动

        /// <summary>
        /// 领取每日签到奖励
        /// </summary>
        /// <param name="Index"></param>
        public void DragonBoatFestivalSignIn2(int Index)
        {
            // Everything below is skipped outside the XianYuWJ activity window; the same range id
            // also keys the base config row read next.
            if (!IsXianYuActTime((int)EMissionRangeDataId.eMRDI_XianYuWJ))
            {
                return;
            }

            Tab_SYHXianYuShengHuiBase tabBase = DataInstance<Tab_SYHXianYuShengHuiBase>.Instance.GetDataById((int)EMissionRangeDataId.eMRDI_XianYuWJ);
            if (tabBase == null)
                return;


            //can sign count
            int CanSignCount = GetMissionMD((EMissionDataId)tabBase.StartIndexMD);

            //signed count 
            int SignedCount = GetMissionMD(EMissionDataId.eMDI_XianYu_SignedCount);

            // The index is bounded by the day count that CheckFestivalSignIn2 raises, and an index
            // equal to SignedCount is still accepted: with SignedCount 3, indexes up to 3 pass and
            // 4 returns.
            if (Index > SignedCount)
                return;

            //signed before
            if (!GetTreasureRecord(Index, (int)ETreasureEvent.eTE_EDaySignAward))
                return;

            // Award rows are addressed by offset from the base row's StartId, so StartId 100 and
            // Index 2 read row 102. The EndId test below rejects offsets past the configured
            // block, for example 100 + 5 with EndId 104.
            Tab_SYHXianYuShengHuiAward tabAward = DataInstance<Tab_SYHXianYuShengHuiAward>.Instance.GetDataById(tabBase.StartId + Index);
            if (tabAward == null)
                return;

            if (tabBase.StartId + Index > tabBase.EndId)
                return;

            // AwardIdex links the day's award to a stage bonus row whose parallel ItemIDList and
            // ItemNumList give the items and counts to hand out.
            Tab_SYHBonusByStage tabBonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tabAward.AwardIdex);
            if (tabBonus == null)
                return;

            //check bag size
            if (IsBagFull(tabBonus, 1))
            {
                // The claim record is written, and items created, only on the branch where
                // IsBagFull(tabBonus, 1) returns true; the record is set before the items are
                // created. On the other branch only the client refresh below is sent.
                SetTreasureRecord(Index, (int)ETreasureEvent.eTE_EDaySignAward);
                //item
                for (int i = 0; i < tabBonus.ItemIDList.Count; i++)
                {
                    // Non-positive ids mark unused slots; the amount comes from ItemNumList at the
                    // same index.
                    if (tabBonus.ItemIDList[i] > 0)
                    {
                        ItemOperator.CreateItemToBag(this, tabBonus.ItemIDList[i], tabBonus.ItemNumList[i], true, EItemSource.EIS_DragonBoatFestivalSignIn, false);
                    }
                }

                LogSystem.BeHavior.Info("[DragonBoatFestivalLogin]: GuidId: {0}, Level: {1}, VipLvl: {2}, CombatPower: {3},BonusByStageId: {4}",
                GetGuid().m_lGuid, Level, GetVipLvl(), m_nCombatPower, tabAward.AwardIdex);
            }

            //push client message sign state , to update ui
            GC_TimeLimitActivity_Ret msg = new GC_TimeLimitActivity_Ret();
            // Sent on every path that gets past the checks above, so the client redraws sign-in
            // state whether or not items were granted on this call.
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// If in sign day time,then MissionDate++
        /// </summary>
        public void CheckFestivalSignIn2()
        {
            //check in festival sign in time
            if (!IsXianYuActTime((int)EMissionRangeDataId.eMRDI_XianYuWJ))
            {
                return;
            }

            int CurrentCountDay = GetMissionMD(EMissionDataId.eMDI_XianYu_SignedCount);
            // Adds one day per call while the activity is open; nothing here limits how often it
            // runs, so the caller decides when a new day counts.
            SetMissionMD(EMissionDataId.eMDI_XianYu_SignedCount, CurrentCountDay + 1);
        }


        //仙雨结缘的第一天直接签到
        public void CheckFestivalSignInFirst2()
        {
            //check in festival sign in time
            if (!IsXianYuActTime((int)EMissionRangeDataId.eMRDI_XianYuWJ))
            {
                return;
            }

            int CurrentCountDay = GetMissionMD(EMissionDataId.eMDI_XianYu_SignedCount);
            // Only a zero count is raised to 1, so repeated calls on the first day, or calls after
            // days have already been counted, leave the value unchanged.
            if (CurrentCountDay == 0)
            {
                SetMissionMD(EMissionDataId.eMDI_XianYu_SignedCount, 1);
            }
        }

        //同步仙雨兑换所兑换的列表
        public void SyncShopListInfo2()
        {
            if (!IsXianYuActTime((int)EMissionRangeDataId.eMRDI_XianYuDH))
            {
                return;
            }

            // The list is rebuilt from config and mission data on each call; ActType tells the
            // client which exchange panel the list belongs to.
            GC_GetFestivalShopItemInfo msg = new GC_GetFestivalShopItemInfo();
            msg.ItemList.AddRange(GetShopList2());
            msg.ActType = (int)EMissionRangeDataId.eMRDI_XianYuDH;
            GetPlayer().SendMessage(msg);
        }

        //get item id from DataInstance<Tab_SYHFestivalShopByStage> by shopId and actType
        public Tab_SYHFestivalShopByStage GetItemIdByShopId2(int ShopId, int actType)
        {
            Tab_SYHFestivalShopByStage data = null;
            // Scans the whole shop table instead of looking up by ShopId, because one ShopId can
            // appear in several rows with different LevelLimit values.
            foreach (Tab_SYHFestivalShopByStage item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                // 表table中里的actType字段要与传进来的actType相同
                if (item.actType != actType)
                    continue;

                // 是否已购买  index + 1
                int iLevel = GetMissionMD(EMissionDataId.eMDI_XianYu_BuySpecial_0);

                // The unlock value read above is the BuySpecial_0 mission data, not the character
                // Level, and it is the same for every row scanned.
                if (item.ShopId != ShopId)
                    continue;

                // 添加等级限制
                if (iLevel >= item.LevelLimit)
                    data = item;
                else {
                    //list item cant be bought repretadly
                    break;
                }
            }

            // The result is the last row with this ShopId met before the first such row whose
            // LevelLimit exceeds the stored value, in the order GetData().Values yields them. Rows
            // for ShopId 3 with limits 0, 5 and 10 and a stored value of 6 give the limit-5 row; a
            // value below every limit gives null. The break ends the whole scan, and only rows of
            // this ShopId can reach it.
            return data;
        }

        //获取仙逸的兑换列表一
        public List<FestivalShopItemInfo> GetShopList2()
        {
            // ParamList[2] of the trigger row configured as exchange 2 is the actType that filters
            // shop rows in both loops below.
            Tab_TriggerActivity tabTrigger = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.GetActivityIdExchange2());
            if (tabTrigger == null)
                return new List<FestivalShopItemInfo>();//tabTrigger cant be null

            List<FestivalShopItemInfo> list = new List<FestivalShopItemInfo>();
            int iCount = -1;//item total count 

            // 获取总个数
            foreach (var item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                if (tabTrigger.ParamList[2] != item.actType)
                    continue;

                // The largest ShopId of the activity bounds the loop below, with ShopIds taken as
                // starting from 1; a gap simply yields a null config and is skipped.
                if (iCount < item.ShopId)
                    iCount = item.ShopId;
            }

            // -1 remains only when no row carries this actType, in which case the client receives
            // an empty list.
            if (iCount == -1)
                return list; //error , item totalCount

           //update item's state , level limit etc.
            for (int i = 1; i <= iCount; i++)
            {
                FestivalShopItemInfo info = new FestivalShopItemInfo();
                Tab_SYHFestivalShopByStage itemCfg = GetItemIdByShopId2(i, tabTrigger.ParamList[2]);
                if (itemCfg == null)
                    continue;//item's cfg is null

                // Each shop row lists one item per MenPai group. The group index is MenPai divided
                // by TEN_TIMES_PRATISE_COUNT with integer division, minus one, so a MenPai equal
                // to twice the constant picks index 1.
                int iItemIndex = (int)MenPai / TEN_TIMES_PRATISE_COUNT - 1;
                info.ItemId = itemCfg.ItemIDList[iItemIndex];
                info.ConsumNum = itemCfg.ConsumNum;
                info.ConsumItemId = itemCfg.ConsumItemId;
                info.CanBuyNum = itemCfg.CountLimit;
                // ShopId on the message carries the table row ID, while ItemIndex carries the
                // row's ShopId slot number.
                info.ShopId = itemCfg.ID;
                info.ItemIndex = itemCfg.ShopId;
                info.ConsumMoney = itemCfg.ConsumType;
           
                // An ItemIDList entry of -1 hides the row for this MenPai group.
                if(info.ItemId!=-1)
                    list.Add(info);
            }

            return list;
        }

        #endregion

        #region 仙逸大富豪
        //同步仙雨兑换所兑换的列表
        public void SyncShopListInfo3()
        {
            // Same flow as the first exchange list, but tied to the XianYuDH3 range, the
            // exchange-3 trigger row and the BuySpecial_3 mission data.
            if (!IsXianYuActTime((int)EMissionRangeDataId.eMRDI_XianYuDH3))
            {
                return;
            }

            GC_GetFestivalShopItemInfo msg = new GC_GetFestivalShopItemInfo();
            msg.ItemList.AddRange(GetShopList3());
            msg.ActType = (int)EMissionRangeDataId.eMRDI_XianYuDH3;
            GetPlayer().SendMessage(msg);
        }

        //get item id from DataInstance<Tab_SYHFestivalShopByStage> by shopId and actType
        public Tab_SYHFestivalShopByStage GetItemIdByShopId3(int ShopId, int actType)
        {
            Tab_SYHFestivalShopByStage data = null;
            foreach (Tab_SYHFestivalShopByStage item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                // 表table中里的actType字段要与传进来的actType相同
                if (item.actType != actType)
                    continue;

                // 是否已购买  index + 1
                int iLevel = GetMissionMD(EMissionDataId.eMDI_XianYu_BuySpecial_3);

                if (item.ShopId != ShopId)
                    continue;

                // 添加等级限制
                if (iLevel >= item.LevelLimit)
                    data = item;
                else
                {
                    //list item cant be bought repretadly
                    break;
                }
            }

            return data;
        }

        //获取仙逸的兑换列表一
        public List<FestivalShopItemInfo> GetShopList3()
        {
            // ParamList[2] of the exchange-3 trigger row selects which shop rows belong to this
            // list.
            Tab_TriggerActivity tabTrigger = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.GetActivityIdExchange3());
            if (tabTrigger == null)
                return new List<FestivalShopItemInfo>();//tabTrigger cant be null

            List<FestivalShopItemInfo> list = new List<FestivalShopItemInfo>();
            int iCount = -1;//item total count 

            // 获取总个数
            foreach (var item in DataInstance<Tab_SYHFestivalShopByStage>.Instance.GetData().Values)
            {
                if (tabTrigger.ParamList[2] != item.actType)
                    continue;

                if (iCount < item.ShopId)
                    iCount = item.ShopId;
            }

            if (iCount == -1)
                return list; //error , item totalCount
            //update item's state , level limit etc.
            for (int i = 1; i <= iCount; i++)
            {
                FestivalShopItemInfo info = new FestivalShopItemInfo();
                Tab_SYHFestivalShopByStage itemCfg = GetItemIdByShopId3(i, tabTrigger.ParamList[2]);
                if (itemCfg == null)
                    continue;//item's cfg is null

                // Same MenPai-group index as in GetShopList2; ItemIDList must hold an entry for
                // each group in use.
                int iItemIndex = (int)MenPai / TEN_TIMES_PRATISE_COUNT - 1;
                info.ItemId = itemCfg.ItemIDList[iItemIndex];
                info.ConsumNum = itemCfg.ConsumNum;
                info.ConsumItemId = itemCfg.ConsumItemId;
                info.CanBuyNum = itemCfg.CountLimit;
                info.ShopId = itemCfg.ID;
                info.ItemIndex = itemCfg.ShopId;
                info.ConsumMoney = itemCfg.ConsumType;

                if (info.ItemId != -1)
                    list.Add(info);
            }

            return list;
        }

        #endregion





        //答题
        public void AnswerAndGetTopic(CG_WitCompete msg)
        {
            if (msg == null)
                return;
            // The saved quiz record is created on first use and then changed in place, so the
            // message sent below carries the updated object.
            SMDWitCompeteData SMDWitComData = GetSMDWitCompeteData();
            if (SMDWitComData == null)
            {
                SMDWitComData = new SMDWitCompeteData();
                SetSMDWitCompeteData(SMDWitComData);
            }

            if (msg.type == (int)ECG_WitCompete.TYPE_NEW_NEXT ||
                msg.type == (int)ECG_WitCompete.TYPE_NEW_BONUS)    //下一题
            {
                // A reply is refused when its question row is missing, when
                // TEN_TIMES_PRATISE_COUNT ids are already stored, or when the same question id was
                // answered before, so each question scores at most once.
                Tab_WitCompete tabData = DataInstance<Tab_WitCompete>.Instance.GetDataById(msg.tabId);
                if (tabData == null)
                {
                    return;
                }

                //最大是十题
                if (SMDWitComData.replyList.Count >= TEN_TIMES_PRATISE_COUNT)
                {
                    return;
                }
                //重复回复
                if (SMDWitComData.replyList.Contains(msg.tabId))
                {
                    return;
                }

                // The first reply of a run stamps witTime, the start of the finish span sent to
                // the rank, and counts one daily activity participation.
                if (SMDWitComData.replyList.Count == 0)
                {
                    //玩家王者之路答题  
                    SMDWitComData.witTime = NowTime;
                    AddActivityNum((int)EMissionRangeDataId.eMRDI_wzzl);
                }

                // The id is stored before the cap test below, so the reply that fills the list is
                // the one that sets EndTime.
                SMDWitComData.replyList.Add(msg.tabId);
                //10题记结束时间
                if (SMDWitComData.replyList.Count >= TEN_TIMES_PRATISE_COUNT)
                {
                    SMDWitComData.EndTime = NowTime;
                }

                //回答对错
                bool isBingo = false;
                // A correct answer raises both the total and the streak; a wrong one zeroes the
                // streak, so SendSysContinuousAnswer always receives the length of the current
                // run.
                if (tabData.CorrectANswer == msg.sel)//回答正确
                {
                    isBingo = true;
                    SMDWitComData.ReplyTrueCount++;
                    SMDWitComData.ContinuousCount++;

                    AnswerAchievement();
                    SendSysContinuousAnswer(SMDWitComData.ContinuousCount);
                }
                else//回答错误
                {
                    SMDWitComData.ReplyFalseCount++;
                    SMDWitComData.ContinuousCount = 0;
                }

                // Only BONUS replies pay out. Experience comes from column 3 of the ActivityBonus
                // row keyed by character Level, and money from the question row; a wrong answer
                // gets each scaled by the question's Coefficient and truncated, so 1000 experience
                // with 0.5 gives 500.
                if (msg.type == (int)ECG_WitCompete.TYPE_NEW_BONUS)  //奖励逻辑
                {
                    //获得经验和铜钱
                    Tab_ActivityBonus tabActiveData = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                    if (tabActiveData != null)
                    {
                        //get exp
                        long exp = isBingo ? tabActiveData.ParamList[3] : (long)(tabActiveData.ParamList[3] * tabData.Coefficient);
                        GainExp(exp, EExpType.eET_Other);
                        SMDWitComData.SumExp += exp;
                    }

                    //get money
                    int money = tabData.CorrectANswer == msg.sel ? tabData.Money : (int)(tabData.Money * tabData.Coefficient);
                    AddMoney(MONEYTYPE.MT_BIND_SYCEES, money, EMoneySource.eMoneySource_WitCompeteMoney, true);
                }
                //get time
                int whenTime = 0;
                if (msg.type == (int)ECG_WitCompete.TYPE_NEW_BONUS)
                {
                    // Time bonus is 12 minus the elapsed NowTime since OpenTime divided by 1000,
                    // plus TEN_TIMES_PRATISE_COUNT for the first question or 3 for later ones. A
                    // second question answered 5000 units after OpenTime gives 12 - 5 + 3 = 10.
                    // NEXT replies keep 0.
                    whenTime = 12 - (int)((NowTime - SMDWitComData.OpenTime) / 1000);
                    if (SMDWitComData.replyList.Count == 1)
                        whenTime += TEN_TIMES_PRATISE_COUNT;
                    else
                        whenTime += 3;
                }


                //排行版数据
                int value = (isBingo ? 100 : 0) + (whenTime > 0 ? whenTime : 0);
                // The reply scores 100 when correct plus any positive time bonus, so a correct
                // answer with the 10 above adds 110. A reply worth 0 leaves the rank untouched.
                // The finish span passed on runs from the first reply to EndTime, or is -1 while
                // the run is unfinished.
                if (value > 0)
                {
                    SMDWitComData.Value += value;
                    long endTime = SMDWitComData.EndTime > 0 ? SMDWitComData.EndTime - SMDWitComData.witTime : -1;
                    AddAnswerRank(SMDWitComData.Value, endTime);
                }

                // The client gets the full quiz record, including totals, streak and stored ids.
                GC_WitCompete infoMsg = new GC_WitCompete();
                infoMsg.type = msg.type;
                infoMsg.WitComData = SMDWitComData;
                GetPlayer().SendMessage(infoMsg);

                // Reset after the reply is sent, so the next question's time bonus counts from
                // this moment.
                SMDWitComData.OpenTime = NowTime;
            }
            else if (msg.type == (int)ECG_WitCompete.TYPE_NEW_DATA)   //获取数据
            {
                //时间归档重置
                int refTime = TimeCheck.CheckRefreshTime(0, ERefreshType.eD);
                // The current daily refresh key from CheckRefreshTime is compared with the stored
                // Days; a new day clears the saved quiz record before the session starts.
                if (SMDWitComData.Days != refTime)
                {
                    ClearSMDWitCompeteData(refTime);
                }
                // Starts the timer for the session's first question.
                SMDWitComData.OpenTime = NowTime;

                // 获取排行榜最高记录
                GetAnswerListTask task = new GetAnswerListTask();
                task.Guid = GetGuid().m_lGuid;
                // The best rank record is fetched on the DB thread; this branch sends no reply
                // itself.
                ServiceManager.Instance.ReceiveTask(ServiceType.DB_Thread, task);
            }
 
        }


        //add to rank leaderboard
        void AddAnswerRank(int value, long whenTime)
        {
            // Builds a snapshot of the player's rank entry and hands it to the DB thread; value is
            // the running quiz score and whenTime the finish span or -1. ReplyTrueCount is read
            // from the saved quiz record at the moment of the call.
            AddAnswerRankListTask newTask = new AddAnswerRankListTask();
            RankActWitPlayerData rankData = new RankActWitPlayerData();
            rankData.UserGuid = GetGuid().m_lGuid;
            rankData.UserName = GetName();
            rankData.Value = value;
            rankData.MenPai = MenPai;
            rankData.ReplyTrueCount = GetSMDWitCompeteData().ReplyTrueCount;
            rankData.VipLv = GetVipLvl();
            rankData.Realm = Realm_GetLvl();
            rankData.endTime = whenTime;
            newTask.RankData = rankData;

            ServiceManager.Instance.ReceiveTask(ServiceType.DB_Thread, newTask);
        }


        /// <summary>
        /// Advances the quiz achievement by one for each correct answer.
        /// </summary>
        void AnswerAchievement()
        {
            // 成就更新
            Achievement_Answer(1);
        }


        //continuous answer world brocast 
        void SendSysContinuousAnswer(int num)
        {

            // Broadcasts only when the streak equals exactly 3, 5, 8 or TEN_TIMES_PRATISE_COUNT;
            // the last is sent with type 1, the others with type 0. Delivery to all users goes
            // through a task on the USER_LOG_WORK queue.
            if (num == 3 || num == 5 || num == 8 || num == TEN_TIMES_PRATISE_COUNT)
            {
                GC_SysContinuousAnswer msg = new GC_SysContinuousAnswer();
                msg.type = num == TEN_TIMES_PRATISE_COUNT ? 1 : 0;
                msg.UserName = GetName();
                msg.num = num;
                BroadcastMsgToAllUserTsk task = new BroadcastMsgToAllUserTsk();
                task.GCMsg = msg;
                ServiceManager.Instance.ReceiveTask(ServiceType.USER_LOG_WORK, task);
            }
        }

        /// <summary>
        /// Records the highest inheritance stage reached; GetInheritPassiveSkill and GetInheritRew
        /// accept only stages up to this SectionId.
        /// </summary>
        public void SetInheritStage(int stage)
        {
            SMDInheritData inheritData = GetSMDInheritData();
            inheritData.SectionId = stage;
        }

        //add passive skill, record the stage and push it to the client
        public void GetInheritPassiveSkill(int stage)
        {
            // RewList is shared with GetInheritRew, so a stage claimed in either method counts as
            // claimed in both. A claimed stage gets a tip; a stage beyond SectionId is ignored
            // with no reply. The skill id is 409000 plus MenPai.
            SMDInheritData smdInhert = GetSMDInheritData();
            if (smdInhert == null)
                return;

            if (smdInhert.RewList.Contains(stage))
            {
                SendServerTips("#{350028}");//已领取
                return;
            }
            if (stage > smdInhert.SectionId)
                return;

            //增加被动技能
            AddNewPassiveSkill(409000 + MenPai, true);
            //add record rew list;
            smdInhert.RewList.Add(stage);
            //push client message ;
            PushInheritMsg();
        }

        public void GetInheritRew(int stage)
        {
            SMDInheritData inheritData = GetSMDInheritData();
            if (inheritData == null)
                return;

            // Stage ids double as row ids of the inheritance table; the row's LevelLimit is tested
            // against the character Level before stage progress and the claim list.
            Tab_TheInherit inheritTab = DataInstance<Tab_TheInherit>.Instance.GetDataById(stage);
            if (inheritTab == null)
                return;

            if (inheritTab.LevelLimit > Level)
                return;
            if (stage > inheritData.SectionId)
                return;
            if (inheritData.RewList.Contains(stage))
                return;

            // Same MenPai-group index as the shop lists, choosing the reward item and count from
            // parallel lists; the range test keeps an unknown group from granting anything.
            int menpaiIdx = (int)MenPai / TEN_TIMES_PRATISE_COUNT - 1;//具体职业
            if (menpaiIdx >= 0 && menpaiIdx < inheritTab.InheritRewardList.Count)
            {
                //获取物品
                Tab_CommonItem tabItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(inheritTab.InheritRewardList[menpaiIdx]);
                // A reward id missing from the common item table stops the claim before anything
                // is granted or recorded.
                if (tabItemData == null) return;
                //物品到玩家包
                ItemOperator.CreateItemToBag(this, inheritTab.InheritRewardList[menpaiIdx], inheritTab.InheritRewardNumList[menpaiIdx], true, EItemSource.eNormal, false, false);
                //add record rew ;
                inheritData.RewList.Add(stage);
                //world broadcast
                if (inheritTab.InheritId < 4)
                {
                    // Rows with InheritId below 4 use the PERFECT_PSYCHOLOGY broadcast and later
                    // rows FINAL_PSYCHOLOGY; both carry the player name and the reward item id.
                    ChatOperator.SendSystemBroadCast((int)EBC_Type.PERFECT_PSYCHOLOGY, ESystemMessageType.ESMT_SecretRoute, false, false, GetName(), inheritTab.InheritRewardList[menpaiIdx].ToString());
                }
                else
                {
                    ChatOperator.SendSystemBroadCast((int)EBC_Type.FINAL_PSYCHOLOGY, ESystemMessageType.ESMT_SecretRoute, false, false, GetName(), inheritTab.InheritRewardList[menpaiIdx].ToString());
                }
            }

            //new log
            LogSystem.BeHavior.Info("[ShenWangChuanCheng]: Account = {0} Name = {1} MenPai = {2} Sex = {3}  Level = {4} VIP = {5} id = {6}  rewardid = {7} rewardnum = {8}",
                GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), stage, inheritTab.InheritRewardList[menpaiIdx], inheritTab.InheritRewardNumList[menpaiIdx]);
            //push client message ;
            PushInheritMsg();
        }

        /// <summary>
        /// Sends the current inheritance record on every call. At login it also re-adds the passive
        /// skill when SectionId is one past the last table row's Id: with a last Id of 6, a
        /// SectionId of 7 qualifies.
        /// </summary>
        public void PushInheritMsg(bool IsLogin = false)
        {
            GC_GetInheritReward msg = new GC_GetInheritReward();
            msg.InheritData = GetSMDInheritData();
            // The null-conditional call skips the send when GetPlayer returns null.
            GetPlayer()?.SendMessage(msg);

            if (IsLogin)
            {
                List<Tab_TheInherit> listAll = DataInstance<Tab_TheInherit>.Instance.ListData;
                if (listAll == null || listAll.Count <= 0)
                    return;
                if (GetSMDInheritData().SectionId - 1 != listAll[listAll.Count - 1].Id)
                    return;
                //增加被动技能
                AddNewPassiveSkill(409000 + MenPai, true);
            }
        }

        //说明：推送宝箱领取领奖情况
        public void LoginTimingBoxPush()
        {
            // The list from GetTimingBox is the same one GetTimingBoxRew checks for
            // already-claimed box ids.
            GC_TimingBox msg = new GC_TimingBox();
            msg.BoxRewList.AddRange(GetTimingBox());
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 宝箱领取
        /// </summary>
        /// <param name="tabId"></param>
        public void GetTimingBoxRew(int tabId)
        {
            Tab_TimingBox tabData = DataInstance<Tab_TimingBox>.Instance.GetDataById(tabId);
            if (tabData == null) return;

            // Each box id can be claimed once; the claim list is checked before any time window.
            if (GetTimingBox().Contains(tabId))
                return;

            // Box 1 opens only while the server's local hour is 19, 20 or 21, so until 21:59.
            // Other boxes open only on Monday: DayOfWeek gives Sunday as 0, which is remapped to
            // 7, and only 1 passes.
            if (tabId == 1)
            {
                int iHour = System.Convert.ToInt32(DateTime.Now.Hour);
                if (iHour < 19 || iHour > 21)
                    return;
            }
            else
            {
                int iDay = System.Convert.ToInt32(DateTime.Now.DayOfWeek);//0-6:day-saturday
                if (iDay < 1) iDay = 7;//to 1-7
                if (iDay != 1)
                    return;
            }

            // Every entry with a non-negative type counts as one needed bag slot, whatever its
            // kind, so types item, money and -1 require two free slots.
            int itemListYetBag = 0;
            for (int i = 0; i < tabData.BonusTypeList.Count; i++)
            {
                if (tabData.BonusTypeList[i] < 0)
                    continue;
                itemListYetBag++;
            }

            //检查背包是否能放下
            if (AvailableBagSize < itemListYetBag)
            {
                SendServerTips("#{12005004}");
                return;
            }

            GC_OpenBoxInfo msg = new GC_OpenBoxInfo();
            msg.BoxId = -1;
            // Negative types mark unused slots. Item types go to the bag, while money and gift
            // types become bound sycees or bound yuanbao. Every non-negative entry is listed in
            // the popup with its id and count, including any type not granted here.
            for (int i = 0; i < tabData.BonusTypeList.Count; i++)
            {
                if (tabData.BonusTypeList[i] < 0)
                    continue;
                //物品
                if (tabData.BonusTypeList[i] == (int)EDataResType.erst_item)
                    ItemOperator.CreateItemToBag(this, tabData.BonusIDList[i], tabData.BonusNumList[i], true, EItemSource.eisTimingBoxRew);
                //钱、金元
                else if (tabData.BonusTypeList[i] == (int)EDataResType.erst_money
                    || tabData.BonusTypeList[i] == (int)EDataResType.erst_gift)
                    AddMoney(tabData.BonusTypeList[i] == (int)EDataResType.erst_money ? MONEYTYPE.MT_BIND_SYCEES : MONEYTYPE.MT_BIND_YUANBAO,
                        tabData.BonusNumList[i], EMoneySource.eMoneySource_TimingBoxRew, true);

                msg.AwardItemId.Add(tabData.BonusIDList[i]);
                msg.AwardItemCount.Add(tabData.BonusNumList[i]);
            }
            GetPlayer().SendMessage(msg);

            // The claim is stored only after rewards and the popup have gone out, then the
            // refreshed claim list is pushed.
            SetTimingBox(tabId);
            LoginTimingBoxPush();
        }

        /// <summary>
        /// 得到剥水果的数据
        /// </summary>
        public void PushPeelFruits()
        {
            // Creates the saved record on first view so later state changes find it.
            SMDPeelFruitsData peelFruitsData = GetPeelFruitsData();
            if (peelFruitsData == null)
            {
                peelFruitsData = new SMDPeelFruitsData();
                SetPeelFruitsData(peelFruitsData);
            }

            GC_SMDPuzzleData msg = new GC_SMDPuzzleData();
            msg.ActType = (int)ECG_SMDPuzzle.ACT_FRUITS;
            msg.FruitsData = peelFruitsData;
            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 设置玩家是否成功一次次剥水果
        /// </summary>
        /// <param name="type"></param>
        /// <param name="isSucc"></param>
        /// <param name="indexs"></param>
        /// <param name="knifeNum"></param>
        public void SetPeelFruitsState(int type, bool isSucc, int indexs, int knifeNum)
        {
            SMDPeelFruitsData peelFruitsData = GetPeelFruitsData();
            if (peelFruitsData == null)
            {
                peelFruitsData = new SMDPeelFruitsData();
                SetPeelFruitsData(peelFruitsData);
            }

            if (type == (int)ECG_SMDPuzzle.TYPE_FRUITS_BEGIN)
            {
                // BEGIN restarts the open time only when indexs names the last attempt, that is
                // EndTime has indexs + 1 entries; otherwise a new attempt is appended to all four
                // parallel lists. With two attempts stored, indexs 1 restarts the second and
                // indexs 2 starts a third.
                if (indexs >= 0 && indexs < peelFruitsData.OpenTime.Count && peelFruitsData.EndTime.Count == indexs + 1)
                {
                    peelFruitsData.OpenTime[indexs] = NowTime;
                }
                else
                {
                    peelFruitsData.OpenTime.Add(NowTime);
                    peelFruitsData.EndTime.Add(-1);
                    peelFruitsData.KnifeCount.Add(0);
                    peelFruitsData.CompleteFlag.Add(0);
                }
            }
            else if (type == (int)ECG_SMDPuzzle.TYPE_FRUITS_OVER)
            {
                int ListIndex = peelFruitsData.OpenTime.Count - 1;
                // OVER always closes the last attempt, and only if its EndTime is still the -1
                // written at BEGIN, so a repeated OVER pays nothing. Success sets CompleteFlag to
                // 1, which GetPeelFruitsRew later turns into 2.
                if (ListIndex >= 0 && ListIndex < peelFruitsData.EndTime.Count && peelFruitsData.EndTime[ListIndex] < 0)
                {
                    if (isSucc)
                    {
                        Achievement_PeelFruits(1); // 成就数据修改
                        peelFruitsData.CompleteFlag[ListIndex] = 1;
                    }

                    peelFruitsData.EndTime[ListIndex] = NowTime;
                    peelFruitsData.KnifeCount[ListIndex] = knifeNum;

                    //bonus 奖励铜币和经验
                    Tab_ActivityBonus tabActiveData = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
                    // With no bonus row for Level the method returns here, after the attempt is
                    // closed but before the join flag and the client update below.
                    if (tabActiveData == null) return;

                    // Failure pays 60% of the success amount, truncated: a configured 1000 gives
                    // 600. Experience comes from the ActivityBonus column chosen by
                    // PeelFruitsExpColumn.
                    long money = isSucc ? ServerConfig.Instance.PeelFruitsMoney :
                        (long)(ServerConfig.Instance.PeelFruitsMoney * 0.6);
                    long exp = isSucc ? tabActiveData.ParamList[ServerConfig.Instance.PeelFruitsExpColumn] :
                        (long)(tabActiveData.ParamList[ServerConfig.Instance.PeelFruitsExpColumn] * 0.6);

                    AddMoney(MONEYTYPE.MT_BIND_SYCEES, money, EMoneySource.Action_Fruits, true);
                    GainExp(exp, EExpType.eET_Other);

                }
            }


            // JoinRew moves from 0 to 1 on the first state change reaching this point and counts
            // one daily activity; claiming the join reward sets 2, so this branch runs once per
            // record.
            if (peelFruitsData.JoinRew == 0)
            {
                peelFruitsData.JoinRew = 1;
                //玩家日常活动量统计（欢乐剥水晶）
                AddActivityNum((int)EMissionRangeDataId.eMRDI_Puzzle);
                LogSystem.Default.Debug("SetPeelFruitsState Guid: {0}, Name: {1}, Time {2}",
                    GetGuid().m_lGuid, UserName, DateTime.Now.ToString());

            }

            GC_SMDPuzzleData msg = new GC_SMDPuzzleData();
            msg.type = type;
            msg.ActType = (int)ECG_SMDPuzzle.ACT_FRUITS;
            msg.FruitsData = peelFruitsData;
            GetPlayer().SendMessage(msg);
        }

        //领取剥水果奖励
        public void GetPeelFruitsRew(int type)
        {
            SMDPeelFruitsData peelFruitsData = GetPeelFruitsData();
            if (peelFruitsData == null)
                return;

            //tmp bag
            if (AvailabelTmpBagSize < TmpBagSize)
            {
                SendServerTips("#{11633}");//背包已满
                return;
            }

            int succ = 0;
            // SUBPERFECT and SUBALL both turn every completed attempt (flag 1) into rewarded (flag
            // 2), but only attempts at positions 0 and 4 give the perfect drop box; completed
            // attempts at other positions are marked without a drop.
            if (type == (int)ECG_SMDPuzzle.TYPE_FRUITS_SUBPERFECT ||
                type == (int)ECG_SMDPuzzle.TYPE_FRUITS_SUBALL)
            {
                //全部参与奖
                List<int> data = peelFruitsData.CompleteFlag;
                for (int i = 0; i < data.Count; i++)
                {
                    if (data[i] == 1)//1 completed, 2 rewarded
                    {
                        data[i] = 2;
                        //特别事件，只有完美过关的
                        if (i == 0 || i == 4)
                        {
                            DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.PeelFruitsRew);
                            succ = 1;
                        }
                    }
                }

                //最后参与奖，只要参与就给
                if (type == (int)ECG_SMDPuzzle.TYPE_FRUITS_SUBALL)
                {
                    // SUBALL also pays the join drop box once, moving JoinRew from 1 to 2; SUBJOIN
                    // below pays only that reward and returns with no reply if JoinRew is not 1.
                    if (peelFruitsData.JoinRew == 1)
                    {
                        peelFruitsData.JoinRew = 2;
                        succ = 1;
                        DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.PeelFruitsJoinRew);
                    }
                }
            }
            else if (type == (int)ECG_SMDPuzzle.TYPE_FRUITS_SUBJOIN)
            {
                //没有参与
                if (peelFruitsData.JoinRew != 1)
                    return;
                peelFruitsData.JoinRew = 2;
                succ = 1;

                DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.PeelFruitsJoinRew);
            }

            GC_SMDPuzzleData msg = new GC_SMDPuzzleData();
            msg.type = type;
            msg.ActType = (int)ECG_SMDPuzzle.ACT_FRUITS;
            // succ is 1 when any drop box was handed out on this call and 0 otherwise; the reply
            // is sent either way.
            msg.succeed = succ;
            GetPlayer().SendMessage(msg);
        }



        #region 新版问卷调查

        //登录发送问卷调查信息
        public void LoginRewardSurvey()
        {
            //功能未开发就不报问卷调查信息
            if (!IsOpenFunction((int)EOpenFunType.EOFT_AnswerQuestion))
            {
                return;
            }

            // The survey config is row 1; the player's progress for ActCycle, starting from
            // AnswerStartID, is looked up on the MySQL thread.
            Tab_RewardSurveyConfig tabConfig = DataInstance<Tab_RewardSurveyConfig>.Instance.GetDataById(1);
            if (tabConfig == null)
                return;

            // 玩家登录获取问卷调查的信息
            LoginRewardSurveyTask newTask = new LoginRewardSurveyTask();
            newTask.Account = GetPlayer().GetObjLogin().Account;
            newTask.LGuid = m_guid.m_lGuid;
            newTask.ActCycle = tabConfig.ActCycle;
            newTask.StartTabId = tabConfig.AnswerStartID;
            ServiceManager.Instance.ReceiveTask(ServiceType.MYSQL_THREAD, newTask);
        }

        //快速回答问卷
        public void RewardSurveyAnswer(int tablId, List<int> answerList, List<string> inputList)
        {
            Tab_RewardSurvey tabData = DataInstance<Tab_RewardSurvey>.Instance.GetDataById(tablId);
            Tab_RewardSurveyConfig tabConfig = DataInstance<Tab_RewardSurveyConfig>.Instance.GetDataById(1);
            if (tabData == null || tabConfig == null)
                return;

            if (answerList == null)
                return;

            //快速回答由于增加了问题跳过功能,所以同时存储的问题ID会有多个
            List<string> tablIdList = new List<string>();
            // tablIdList holds every question id covered by this reply as strings, and
            // answeredCount its length; both grow as skips are followed.
            tablIdList.Add(tablId + "");

            int answeredCount = 1;                //完成的问题个数
            int nextId = tabData.NextID;//下一题的ID

            // 玩家选择了跳过：
            if (answerList.Count > 0 && answerList[0] == -1)
            {
                // An answer of -1 means skip. Each round follows the first positive SkipIDList
                // entry of the current question and records it; a non-positive entry ends the
                // chain, and at most TitleNum rounds run. Question 1 skipping to 5, whose first
                // skip is 0, gives ids 1 and 5, a count of 2 and nextId taken from question 5.
                bool isContinue = false;
                //标示问题连续跳转的次数只为限制死循环
                for (int i = 0; i < tabConfig.TitleNum; i++)
                {
                    if (isContinue)
                        break;
                    for (int j = 0; j < tabData.SkipIDList.Count; j++)
                    {
                        //跳转表为空则结束问卷
                        if (tabData.SkipIDList[j] <= 0)
                        {
                            isContinue = true;
                            break;
                        }

                        // tabData moves to the question skipped to, so the next round reads that
                        // question's skip list.
                        tabData = DataInstance<Tab_RewardSurvey>.Instance.GetDataById(tabData.SkipIDList[j]);
                        if (tabData != null)
                        {
                            nextId = tabData.NextID;
                            tablIdList.Add(tabData.ID + "");
                            answeredCount++;
                            break;
                        }
                    }
                }
            }
            else if (tabData.SelNum == 1 && answerList.Count > 0)
            {
                //对选择题检查是否存在跳转
                for (int i = 0; i < tabData.AnswerIDList.Count; i++)
                {
                    //发现配置的第一个为0则停止跳转(跳出循环,其中停止跳转是默认配置)
                    if (tabData.AnswerIDList[i] <= 0)
                        break;

                    //配置的跳转id与选中的相同
                    if (answerList[0] == tabData.AnswerIDList[i])
                    {
                        // For single-choice questions AnswerIDList and SkipIDList are parallel; a
                        // chosen answer matching an entry with a positive skip id replaces NextID
                        // with that id. The scan stops at the first non-positive answer id.
                        if (tabData.SkipIDList[i] > 0)
                        {
                            nextId = tabData.SkipIDList[i];
                            break;
                        }
                    }
                }
            }

            //玩家回答题目给与奖励
            AddMoney(MONEYTYPE.MT_BIND_SYCEES, tabConfig.Money * answeredCount,
                   EMoneySource.Action_Fruits, true);

            //注入的TabIdList为问题的标记,同存的回答与下个题目Id
            UpdateRewardSurveyTask newTask = new UpdateRewardSurveyTask();
            // Money was paid above as config Money times answeredCount, so 50 per question over 2
            // questions gives 100. The task carries the covered ids, raw answers, inputs, next id
            // and player details to the MySQL thread.
            newTask.Account = GetPlayer().GetObjLogin().Account;        //账号
            newTask.TablIdList = tablIdList;        //用于写log日志    将问题的配表ID存储起来备用，考虑到玩家可能跳过问题，
                                                    //特保存可能出现的问题填写日志使用 问题：1 2 3 4 ，答案：2 3 4 5 参照表：2 3 4 5 跳题之后到表5  问题列表 1,5 回答：2,5
            newTask.Num = answeredCount;
            newTask.AnswerList = answerList;        //当前回答数据用于参照填写日志
            newTask.InputList = inputList;          //玩家输入的内容
            newTask.NextId = nextId;
            newTask.LGuid = GetGuid().m_lGuid;      //玩家GUID
            newTask.Level = Level;                  //玩家等级
            // CreateTime is read as ticks by the DateTime constructor and formatted as text for
            // the record.
            newTask.CreateTime = new DateTime(CreateTime).ToString("yyyy-MM-dd HH:mm:ss");   //创建角色时间
            newTask.TotalRechargeMoney = GetMissionMD(EMissionDataId.eMDI_TotalRecharge);   //充值金额
            // The client address comes from the socket connection when one exists, otherwise from
            // the Netty channel handler's remote address.
            newTask.Ip = GetPlayer().GetConnection() == null ? GetPlayer().TcpNettyChannelHandler().RemoteAddress.ToString() : GetPlayer().GetConnection().RemoteEndPoint.ToString();
            ServiceManager.Instance.ReceiveTask(ServiceType.MYSQL_THREAD, newTask);


            GC_RewardSurvey msg = new GC_RewardSurvey();
            msg.Type = 1;
            // Type 1 is an answer reply carrying the next question id and how many questions this
            // answer covered.
            msg.CcurAnswerId = nextId;
            msg.AnswerNum = answeredCount;
            GetPlayer().SendMessage(msg);
        }

        //领取问卷调查奖励
        public void RewardSurveyReward()
        {
            Tab_RewardSurveyConfig tabConfig = DataInstance<Tab_RewardSurveyConfig>.Instance.GetDataById(1);
            if (tabConfig == null)
                return;

            //检查背包是否能放下
            int itemListYetBag = 0;//现有
            // itemListYetBag counts non-positive entries seen so far, and at each positive entry
            // the free slots must cover the entries not yet counted as empty: for [5, 0, 7] the
            // check at index 0 needs 3 slots and at index 2 needs 2. No items are granted in this
            // method.
            for (int i = 0; i < tabConfig.EndRewardIDList.Count; i++)
            {
                if (tabConfig.EndRewardIDList[i] <= 0)
                {
                    itemListYetBag++;
                }
                else
                {
                    //检查背包是否能放下
                    if (AvailableBagSize < tabConfig.EndRewardIDList.Count - itemListYetBag)
                    {
                        SendServerTips("#{11325}");//背包已满
                        return;
                    }
                }
            }

            //获取问卷调查奖励
            GetRewardSurveyTask newTask = new GetRewardSurveyTask();
            newTask.Account = GetPlayer().GetObjLogin().Account;
            newTask.LGuid = m_guid.m_lGuid;
            newTask.MaxNum = tabConfig.TitleNum;
            newTask.Level = Level;                         //玩家等级
            newTask.CreateTime = new DateTime(CreateTime).ToString("yyyy-MM-dd HH:mm:ss");   //创建角色时间
            newTask.TotalRechargeMoney = GetMissionMD(EMissionDataId.eMDI_TotalRecharge);   //充值金额
            newTask.Ip = GetPlayer().GetConnection() == null ? GetPlayer().TcpNettyChannelHandler().RemoteAddress.ToString() : GetPlayer().GetConnection().RemoteEndPoint.ToString();
            // Only the claim request is queued here; SendRewardSurveyReward grants the items with
            // its own bag check.
            ServiceManager.Instance.ReceiveTask(ServiceType.MYSQL_THREAD, newTask);


        }

        //发送问卷调查奖励
        public void SendRewardSurveyReward()
        {
            Tab_RewardSurveyConfig tabConfig = DataInstance<Tab_RewardSurveyConfig>.Instance.GetDataById(1);
            if (tabConfig == null)
                return;

            //检查背包是否能放下
            int itemListYetBag = 0;//现有
            // Needed slots equal the number of positive reward ids, so three entries with one zero
            // need two free slots; when space is short nothing is granted.
            for (int i = 0; i < tabConfig.EndRewardIDList.Count; i++)
            {
                if (tabConfig.EndRewardIDList[i] <= 0)
                {
                    itemListYetBag++;
                }
            }
            //背包空间不足则不发放
            if (AvailableBagSize < tabConfig.EndRewardIDList.Count - itemListYetBag)
            {
                SendServerTips("#{11325}");//背包已满
                return;
            }

            for (int i = 0; i < tabConfig.EndRewardIDList.Count; i++)
            {
                if (tabConfig.EndRewardIDList[i] <= 0)
                    continue;

                //放到玩家包里面
                ItemOperator.CreateItemToBag(this, tabConfig.EndRewardIDList[i], tabConfig.EndRewardNumList[i], true, EItemSource.eNormal);
            }

            GC_RewardSurvey msg = new GC_RewardSurvey();
            msg.Type = 2;
            // Type 2 marks a reward reply and RewardStatu 2 the claimed state.
            msg.RewardStatu = 2;            //已领取
            GetPlayer().SendMessage(msg);
        }

        #endregion

        //抽取物品
        private List<LuckyRollItem> GetRollItem(ELuckyRollType vType)
        {
            List<LuckyRollItem> items = new List<LuckyRollItem>();

            int worldLvl = ServerConfig.Instance.LuckyRollWorldLvl;
            int curLvl = 1;
            // The lucky-roll trigger row's ParamList[2] must equal a row's parmsec for that row to
            // count in either pass below.
            Tab_TriggerActivity refActivityTable = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(ServerConfig.Instance.LuckyRollTAId);
            if (refActivityTable == null)
                return items;

            // First pass: among rows of this roll type and activity, curLvl takes the LevelLimit
            // of the last row, in enumeration order, that the world level reaches, and stays 1 if
            // none does. With limits 1, 50 and 80 seen in that order and a world level of 60,
            // curLvl becomes 50.
            foreach (var item in DataInstance<Tab_LuckyRollAwardItem>.Instance.GetData().Values)
            {
                if (item.RollType != (int)vType || (int)refActivityTable.ParamList[2] != item.parmsec)
                    continue;

                //找出不超过世界等级的LevelLimit(当等级变化时, 道具仍然能根据对应的LevelLimit发放)
                if (worldLvl >= item.LevelLimit)
                    curLvl = item.LevelLimit;
            }
            foreach (var item in DataInstance<Tab_LuckyRollAwardItem>.Instance.GetData().Values)
            {
                if (item.RollType != (int)vType || refActivityTable.ParamList[2] != item.parmsec)
                    continue;

                // Second pass returns every matching row at exactly that tier, so the roll pool is
                // the single LevelLimit band chosen above.
                if (item.LevelLimit == curLvl)
                {
                    LuckyRollItem newItem = new LuckyRollItem();
                    newItem.IndexId = item.ID;
                    newItem.ItemId = item.ItemID;
                    newItem.RollId = item.Index;
                    items.Add(newItem);
                }
            }
            return items;
        }

    }
}
