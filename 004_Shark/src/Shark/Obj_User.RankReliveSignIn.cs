/*
 * Handles several player actions on the game server: submitting battlefield collection for
 * drop-box rewards, forwarding question-activity and rank requests to other servers, building this
 * player's own rank entry, reviving, granting item lists into the bag after a space check, and
 * daily and retroactive sign-in. Most request methods only fill a task object with the player's
 * GUID and hand it to ServiceManager.Instance.ReceiveTask for the battle, global, rank or DB
 * server, and they send no reply themselves. Shared progress lives in mission data slots read and
 * written through GetMissionMD and SetMissionMD: the packed sign-in record, sign-in totals,
 * retroactive count, nirvana count and per-copy-scene relive count. The sign-in paths call
 * CheckDays before reading those slots. Whenever the sign-in total lands on a multiple of 30, they
 * call SetSignLevelIndex, which picks the reward row group used for the next block.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CoreLib;
using DotNetty.Transport.Channels;
using System.Net.Http;
using System.Web;
using DateTime = System.DateTime;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 战场
        /// <summary>
        /// 提交战场资源
        /// </summary>
        public void SubmitBattlefieldCollect()
        {
            // 1. 判断是否战场地图
            if (!WorldServerTool.IsWorldServer(0)) return;
            // GetSubmitType gives the pending submission kind. A value of 1 selects the normal
            // collect counter and reward row 1, and any other positive value selects the senior
            // counter and a row chosen by camp.
            int submitType = GetSubmitType();

            // Zero or a negative value means nothing is pending, so the method returns before any
            // reward, counter change, sync or log.
            if (submitType <= 0) return;

            // The counter checked against the limit is chosen by submit type, so normal and senior
            // submissions each have their own cap.
            int buildNum = submitType == 1 ? GetCollectNum() : GetSeniorCollectNum();

            // 5. 判断提交物资上限
            if (buildNum >= 2)
            {
                // Each counter is capped at 2. Once it reaches 2, further submissions of that type
                // return silently, with no tips, sync or reset of the pending type.
                return;
            }

            // The reward row id is always 1 for submit type 1. Otherwise it is m_BattleCamp + 1,
            // so camp 2 reads row 3. If the row is missing, rewards, counters and the reset are
            // all skipped, but the sync and the log below still run.
            Tab_BattlefieldCollectionRew dropData = DataInstance<Tab_BattlefieldCollectionRew>.Instance.GetDataById(submitType == 1 ? 1 : (int)m_BattleCamp + 1);
            if (dropData != null)
            {
                // The drop box is rolled before the bag check, so the check uses the actual number
                // of rolled entries rather than a table maximum.
                List<SimpleItem> lstItemData = DropBoxOperator.GetSimpleItemLstFromDropBox(this, dropData.DropBoxId);
                // Each rolled entry is counted as one slot. If there are too few slots, the whole
                // submission is refused before anything is granted, and the pending submit type
                // stays set, so the player can retry after freeing space.
                if (AvailableBagSize < lstItemData.Count)
                {
                    SendServerTips("#{13050}", ETipsType.TIPS_CENTER);
                    return;
                }
                for (int i = 0; i < lstItemData.Count; i++)
                {
                    // Items are created one entry at a time, each with its own bind flag from the
                    // drop result and the battlefield-collect source tag.
                    ItemOperator.CreateItemToBag(this, lstItemData[i].ItemId, lstItemData[i].Count, true, EItemSource.BATTLEFIELD_COLLECT_AWARD, false, lstItemData[i].IsBind);
                }
                // 发放物品（扣除物品费用放到占领时处理）
                // 更新制造值（改为向场景服务器汇报占领进度）
                if (dropData.AddBuildNum > 0)
                {
                    // Build progress is reported to the battle server as a task carrying camp and
                    // AddBuildNum, sent in the MoneyNum field. Rows with AddBuildNum 0 send no
                    // task.
                    AddBuildNumTask task = new AddBuildNumTask();
                    task.PlayerGuid = GetGuid().m_lGuid;
                    task.BattleCamp = (int)m_BattleCamp;
                    task.MoneyNum = dropData.AddBuildNum;
                    ServiceManager.Instance.ReceiveTask(ServiceType.TCP_BATTLE_SERVER, task);
                }

                // 增加提交计数
                if (submitType == 1)
                {
                    // The counter is raised only after the items are granted, so a refusal for
                    // lack of bag space does not use up one of the two submissions.
                    SetCollectNum(GetCollectNum() + 1);
                }
                else
                {
                    SetSeniorCollectNum(GetSeniorCollectNum() + 1);
                }
                // The pending type is cleared locally and 0 is broadcast to the zone. Without the
                // reset, the next call would pass the submitType check again and submit once more,
                // up to the cap.
                SetSubmitType(0);
                BroadCastSubmitType(0);
            }

            // The centre tip shows the row's AddBuildNum as its parameter. It is skipped only when
            // the reward row was missing.
            if (dropData != null)
                SendServerTips(ServerHelper.GetServerTipsStr("#{1170081}", dropData.AddBuildNum.ToString()), ETipsType.TIPS_CENTER);
            // The collection state is synced even when no row was found, so the client is
            // refreshed on every path that passes the limit check.
            SendSyncBattlefieldCollect();
            // The log reads the counters after the increment, so it records the new totals.
            LogSystem.RewardLogger.Info("[SubmitBattlefieldCollect]: Account: {0}, GuidId: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, BattleCamp: {6}, Type: {7}, CollectNum: {8}, SeniorCollectNum: {9}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid,
                    MenPai, Sex, Level,
                    GetVipLvl(), m_BattleCamp,
                    submitType, GetCollectNum(), GetSeniorCollectNum());
        }

        /// <summary>
        /// Sends the given submit type for this object to every client in this player's zone of the
        /// scene. SubmitBattlefieldCollect calls it with 0 after a successful submission.
        /// </summary>
        public void BroadCastSubmitType(int nSubmitType)
        {
            GC_BroadCastAttr msg = new GC_BroadCastAttr();
            msg.ObjId = ObjId;
            msg.SubmitType = nSubmitType;
            GetScene().BroadCast(msg, ZoneID);
        }
        /// <summary>
        /// 战场显示阵营数据
        /// </summary>
        /// <returns></returns>
        public void BattlefieldCampData()
        {

            // Only the camp and GUID are sent. The battle server's answer arrives through whatever
            // handles that task, and this method sends nothing to the client.
            GetBattlefieldCampDataTask task = new GetBattlefieldCampDataTask();
            task.BattleCamp = (int)m_BattleCamp;
            task.PlayerGuid = GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_BATTLE_SERVER, task);

        }
        #endregion

        /// <summary>
        /// 请求每日选举信息
        /// </summary>
        public void RefreshQuestionData()
        {
            // The level travels with the request so the global server has it without another
            // lookup. Any reply is produced elsewhere.
            RefreshQuestionDataTask task = new RefreshQuestionDataTask();
            task.PlayerId = m_guid;
            task.level = Level;
            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_GLOBAL_SERVER, task);
        }
        /// <summary>
        /// 请求每日选举信息
        /// </summary>
        public void JugleQuestionData()
        {
            // Unlike RefreshQuestionData, this request carries only the player id.
            JugleQuestionDataTask task = new JugleQuestionDataTask();
            task.PlayerId = m_guid;
            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_GLOBAL_SERVER, task);
        }

        /// <summary>
        /// 回答选举问题
        /// </summary>
        /// <param name="AnswerId">回答的问题Id</param>
        public void AnswerQuestion(int AnswerId)
        {
            // The answer id is forwarded without any local check, together with the player's name
            // and level, so the global server receives all of them in one task.
            AnswerQuestionTask task = new AnswerQuestionTask();
            task.PlayerId = m_guid;
            task.AnswerUserName = UserName;
            task.AnswerId = AnswerId;
            task.m_Level = Level;
            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_GLOBAL_SERVER, task);
        }
        /// <summary>
        /// 开启挑战题目活动
        /// </summary>
        public void TestStartQuestionActivity()
        {
            // The task carries no player data. It is sent to the global server whoever calls it.
            TestReqStartQuestionActivity task = new TestReqStartQuestionActivity();
            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_GLOBAL_SERVER, task);
        }

        public void AwardForQuestionStage(int Rank)
        {
            return;
        }

        #region 卐芸【花千骨BOSS】
        /// <summary>
        /// GuYun, LeaderName and OverTime are plain accessors over their backing fields. GetMyRank
        /// passes all three into the RK_ZHUQUE rank entry.
        /// </summary>
        public int GuYun
        {
            get { return m_nGuYun; }
            set { m_nGuYun = value; }
        }

        public string LeaderName
        {
            get { return m_LeaderName; }
            set { m_LeaderName = value; }
        }

        public int OverTime
        {
            get { return m_lOverTime; }
            set { m_lOverTime = value; }
        }

        /// <summary>
        /// Resets all three values read by the RK_ZHUQUE entry. The over-time field is set
        /// directly, which has the same effect as the property setter.
        /// </summary>
        public void ClearZhuQueData()
        {
            GuYun = 0;
            LeaderName = "";
            m_lOverTime = 0;
        }

        public void CheckGuYun()
        {
        }

        /// <summary>
        /// Builds this player's own entry for a rank list, so GetRankList can append it after the
        /// top entries. Rank ids without a case return null, and in that case GetRankList adds no
        /// own entry.
        /// </summary>
        private SMDRankUnit GetMyRank(ERankId eRankId, int nTowerStage = -1)
        {
            switch (eRankId)
            {
                case ERankId.RK_LEVEL:
                    {
                        return RankTool.CreateLevelRank(this, Level);
                    }

                case ERankId.RK_TOTAL:
                    {
                        return RankTool.CreateCombatPowerRank(this, m_nCombatPower);
                    }

                case ERankId.RK_REALM:
                    {
                        return RankTool.CreateCombatPowerRank(this, GetRealmLvl());
                    }

                case ERankId.RK_AchievementPoint:
                    {
                        return RankTool.CreateAchievementRank(this, AchievementPoint);
                    }

                case ERankId.RK_WeekReceiveGift:
                    {
                        // The four gift ranks take their weekly and history counters from
                        // FriendData.Data, not from fields of this class.
                        return RankTool.CreatWeekReciveRank(this, FriendData.Data.WeekReceiveCount);
                    }

                case ERankId.RK_WeekSendGift:
                    {
                        return RankTool.CreateWeekSendRank(this, FriendData.Data.WeekSendCount);
                    }

                case ERankId.RK_HistoryReceiveGift:
                    {
                        return RankTool.CreateHistoryReceiveRank(this, FriendData.Data.HistoryReceiveCount);
                    }

                case ERankId.RK_HistorySendGift:
                    {
                        return RankTool.CreateHistorySendRank(this, FriendData.Data.HistorySendCount);
                    }
                case ERankId.RK_ZHUQUE:
                    {
                        //menPai 检查 辅助队伍信息
                        return RankTool.CreateZhuQueRank(TeamId, LeaderName, OverTime, GuYun, null, Level, Sex, CurHeadPeiShiID, m_GuildName);
                    }
                case ERankId.RK_GuildBattleRank:
                    {
                        //天界、地界内战排行榜总是有自己。
                        return RankTool.CreateGuildBattleRank((long)GetGuildId(), -1, -1, -1, m_GuildName, GetVipLvl(), Level, Sex, CurHeadPeiShiID);
                    }

                case ERankId.RK_TOWER:
                    {
                        // The tower entry is keyed by the player's current tower id, read at
                        // request time.
                        SMDRankUnit ret = RankTool.CreateTowerRank(this, eRankId, GetCurTowerId());
                        return ret;
                    }

                case ERankId.RK_ZuoJi:
                    {
                        return RankTool.CreateZuoJiRank(this, PetLevel);
                    }
                case ERankId.RK_SuiCong:
                    {
                        return RankTool.CreateSuiCongRank(this);
                    }
                case ERankId.RK_OffLine:
                    {
                        if (CacheOfflineRewardData != null)
                        {
                            // The offline rate is capped at 2.0 before scaling. For example, with
                            // StandardExp 1000, a rate of 3.5 gives 2000 and a rate of 1.5 gives
                            // 1500. The cast to long drops any fraction.
                            float fScale = CacheOfflineRate;
                            if (fScale > 2.0f)
                            {
                                fScale = 2.0f;
                            }
                            long exp = (long)(CacheOfflineRewardData.StandardExp * fScale);
                            return RankTool.CreateOffRank(this, exp);
                        }
                        else
                        {
                            // With no cached offline data, an entry is still produced with a value
                            // of 0, so the player always appears on this list.
                            return RankTool.CreateOffRank(this, 0);
                        }                      
                    }
                case ERankId.RK_ACATAR:
                    {
                        return RankTool.CreateAcatarRank(this);
                    }
                case ERankId.RK_LADDER:
                    {
                        return RankTool.CreateLadderRank(this);
                    }
                case ERankId.RK_LingGongZhi:
                    {
                        // The LingGongZhi, LingYu and love-charm values come straight from mission
                        // data slots.
                        return RankTool.CreateLingGongRank(this, GetMissionMD(EMissionDataId.EMD_LingGongZhi));
                    }
                case ERankId.RK_LingYu:
                    {
                        return RankTool.CreateLingYuRank(this, GetMissionMD(EMissionDataId.EMD_LingYu));
                    }
                case ERankId.RK_Love_Charm_Man:
                    {
                        // Both love-charm cases pass the same EMD_LoveCharm value and differ only
                        // in the RankTool builder they call.
                        return RankTool.CreateLoveCharmManRank(this, GetMissionMD(EMissionDataId.EMD_LoveCharm));
                    }
                case ERankId.RK_Love_Charm_Girl:
                    {
                        return RankTool.CreateLoveCharmGirlRank(this, GetMissionMD(EMissionDataId.EMD_LoveCharm));
                    }
                case ERankId.RK_WarPet:
                    {
                        return RankTool.CreateWarPetRank(this);
                    }
                case ERankId.RK_HuaShen:
                    {
                        return RankTool.CreateHuaShenRank(this);
                    }
            }

            // Reached only for rank ids with no case above.
            return null;
        }

        /// <summary>
        /// Replies with up to ShowNum top entries of the requested group, followed by this player's
        /// own entry when GetMyRank supplies one. All of it goes in one GC_RankListRet message.
        /// </summary>
        public void GetRankList(int nRankId, int nGroup)
        {
            // An unknown rank id gets no reply at all.
            Tab_RankBase rankBase = DataInstance<Tab_RankBase>.Instance.GetDataById(nRankId);
            if (rankBase == null)
            {
                return;
            }
            // If the rank service has no container, or the group has no list, the reply still goes
            // out and holds only the player's own entry, if any.
            RankContainer rankContainer = RankService.Instance.GetRankContainer((ERankId)nRankId);
            List<SMDRankUnit> rankUnitList = null;
            if (rankContainer != null)
            {
                rankUnitList = rankContainer.GetRankList(nGroup);
            }
            GC_RankListRet msgRet = new GC_RankListRet();
            msgRet.Id = nRankId;
            msgRet.Group = nGroup;

            if (rankUnitList != null)
            {
                // The list is truncated to the table's ShowNum. With ShowNum 50, a list of 120
                // sends 50 and a list of 30 sends 30. Taking the minimum keeps GetRange inside the
                // list.
                int nRange = Math.Min(rankBase.ShowNum, rankUnitList.Count);
                msgRet.RankList.AddRange(rankUnitList.GetRange(0, nRange));
            }

            // The group number is passed as GetMyRank's second argument. The own entry is appended
            // last, after the top entries, even if the player also appears among them.
            SMDRankUnit myRank = GetMyRank((ERankId)nRankId, nGroup);
            if (myRank != null)
            {
                msgRet.RankList.Add(myRank);
            }

            // The reply always goes to this player's own connection.
            GetPlayer().SendMessage(msgRet);
        }

        public void Get7DaysRankList(int nRankId)
        {
            // A rank id unknown to the table is dropped before the date check.
            Tab_RankBase rankBase = DataInstance<Tab_RankBase>.Instance.GetDataById(nRankId);
            if (rankBase == null)
            {
                return;
            }

            // After the configured seven-day activity end, compared against local server time, the
            // request is ignored without a reply.
            if (DateTime.Now >= ServerConfig.Instance.SevenDaysActivityEnd)
            {
                return;
            }

            // The rank server receives the rank id and the requester's GUID. The answer is sent
            // from its handling of this task.
            RequestSevenDaysRankInfoTask task = new RequestSevenDaysRankInfoTask();
            task.RankId = (ERankId)nRankId;
            task.UserGuid = GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_RANK_SERVER, task);
        }

        public void GetAllKaiFuRankList()
        {
            // Uses the same end-of-activity cut-off as Get7DaysRankList, but needs no rank id.
            if (DateTime.Now >= ServerConfig.Instance.SevenDaysActivityEnd)
            {
                return;
            }

            RequestKaiFuRankInfoTask task = new RequestKaiFuRankInfoTask();
            task.UserGuid = GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_RANK_SERVER, task);
        }

        /// <summary>
        /// Looks up another player's details, by nShowGuid, in the DB server. The task also carries
        /// this player's GUID so the answer can be routed back to the requester.
        /// </summary>
        public void GetRankPlayerInfo(long nShowGuid, int nRankId)
        {
            DBRankPlayerInfoTask task = new DBRankPlayerInfoTask();
            task.m_lGuid = GetGuid().m_lGuid;
            task.m_rankId = nRankId;
            task.m_showGuid = nShowGuid;

            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_DB_SERVER, task);
        }


        #region  狂奖 卡牌奖励发送蜈金分自燕
        public void SendMainCardRankReward()
        {
            // IsSendMail is set, so the rank server is asked to send the card-rank reward by mail
            // rather than only return data.
            GetRewardCardRankTask task = new GetRewardCardRankTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.IsSendMail = true;

            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_RANK_SERVER, task);
        }
        #endregion

        #region 猜拳奖励发送少分自燕
        public void SendLoginCardRankMsg()
        {
            // Only the GUID is sent. This asks for card-rank data rather than a reward.
            GetCardRankDataTask task = new GetCardRankDataTask();
            task.UserGuid = GetGuid().m_lGuid;

            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_RANK_SERVER, task);
        }

        #endregion
        public void SendMarryRankMailReward(int nActivityType)
        {
            // Sex and activity type are sent with the mail-reward request, along with the GUID and
            // the mail flag.
            GetRewardMarryRankRankTask task = new GetRewardMarryRankRankTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.IsSendMail = true;
            task.Sex = Sex;
            task.ActivityType = nActivityType;

            ServiceManager.Instance.ReceiveTask(ServiceType.TCP_RANK_SERVER, task);
        }
        #endregion

        /// <summary>
        /// Returns true when the revive happens, and then restores HP and combat state. nCostType
        /// stays -1 unless a paid nirvana revive is attempted, in which case it names the money
        /// type reported to the caller.
        /// </summary>
        public bool Relife(int nType, out int nCostType)
        {
            nCostType = -1;
            bool bReturn = false;
            EReliveType eReliveType = (EReliveType)nType;

            // Copy scenes may limit revives. The limit row is looked up by the copy scene id, and
            // scenes without a row have no limit.
            if (GetScene() is CopyScene)
            {
                CopyScene pCopySene = GetScene() as CopyScene;
                Tab_CopySceneLimit mapLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(pCopySene.CopySceneId);
                if (mapLimitData != null)
                {
                    // ReliveTimes 0 forbids revival and sends result 98. A negative value matches
                    // neither branch, so there is no limit.
                    if (mapLimitData.ReliveTimes == 0)
                    {
                        GC_Player_ReLive retMsg = new GC_Player_ReLive();
                        retMsg.Result = 98; //本场景禁止复活
                        GetPlayer().SendMessage(retMsg);
                        return false;
                    }
                    else if (mapLimitData.ReliveTimes > 0 &&
                            GetMissionMD(EMissionDataId.EMD_ReliveTimes) >= mapLimitData.ReliveTimes)
                    {
                        // With a positive limit, result 63 is sent once the per-scene revive count
                        // reaches it. The count is raised only after a successful revive, at the
                        // bottom of this method.
                        GC_Player_ReLive retMsg = new GC_Player_ReLive();
                        retMsg.Result = 63; //本场景复活次数已满
                        GetPlayer().SendMessage(retMsg);
                        return false;
                    }
                }
            }

            switch (eReliveType)
            {
                // Revive in place with no cost or condition.
                case EReliveType.ERT_USE_COIN:
                    {
                        //原地复活                      
                        bReturn = true;
                    }
                    break;
                case EReliveType.ERT_NEAREST:
                    {
                        // Revive at the nearest point needs a scene class row. Without one, the
                        // method returns false and sends no message.
                        Tab_SceneClass mapData = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
                        if (mapData == null)
                        {
                            return false;
                        }
                        bReturn = true;
                        break;
                    }
                case EReliveType.ERT_USE_SYCEE:
                    {
                        // In this one scene class the nirvana revive is free and does not raise
                        // the nirvana count.
                        if (GetSceneClassID() == (int)ESceneClass.MANHUANGCHIYE_FB)
                        {
                            bReturn = true;
                            break;
                        }
                        // The nirvana count decides price. Free revives also raise it through
                        // RefreshNirvanaCount, so counts 0, 1 and 2 are free and the revive made
                        // at count 3 is the first paid one.
                        int nRevivalTime = GetMissionData().GetMissionDataById(EMissionDataId.EMD_NirvanaCount);
                        if (nRevivalTime < 3)                       //检查复活次数，如果小于3，则这次涅槃原地复活是免费的。                     
                        {
                            RefreshNirvanaCount();
                            bReturn = true;
                        }
                        else                                       //如果这次涅槃复活不免费就扣费
                        {
                            // Price row 2 is searched with n = count - 2. An entry matches when n
                            // equals its range value, or lies above it and below the next value,
                            // or lies above the last value. With ranges [1,3,5], count 6 gives n 4
                            // and index 1, and count 9 gives n 7 and index 2. If nothing matches,
                            // price and type stay 0.
                            Tab_RevivePrice mapRevivalPrice = DataInstance<Tab_RevivePrice>.Instance.GetDataById(2);
                            int nPrice = 0;                       //本次涅槃的价格
                            int nPriceType = 0;                   //本次涅槃的消耗类型                             
                            for (int i = 0; i < mapRevivalPrice.PriceRangeList.Count; i++)
                            {
                                if ((nRevivalTime - 2) == mapRevivalPrice.PriceRangeList[i])
                                {
                                    nPrice = mapRevivalPrice.PriceList[i];
                                    nPriceType = mapRevivalPrice.PriceTypeList[i];
                                    break;
                                }
                                else if ((nRevivalTime - 2) > mapRevivalPrice.PriceRangeList[i] &&
                                    (i + 1 >= mapRevivalPrice.PriceRangeList.Count || (nRevivalTime - 2) < mapRevivalPrice.PriceRangeList[i + 1]))
                                {
                                    nPrice = mapRevivalPrice.PriceList[i];
                                    nPriceType = mapRevivalPrice.PriceTypeList[i];
                                    break;
                                }
                            }
                            // For a sycee price, nCostType reports sycee when the balance covers
                            // it and coin otherwise. The checks and the deduction below still use
                            // nPriceType.
                            long lHave = GetMoneyByType(MONEYTYPE.MT_SYCEE);
                            if (nPriceType == (int)MONEYTYPE.MT_SYCEE)
                            {
                                if (lHave >= nPrice)
                                {
                                    nCostType = (int)MONEYTYPE.MT_SYCEE;
                                }
                                else
                                {
                                    nCostType = (int)MONEYTYPE.MT_COIN;
                                }
                            }
                            else
                            {
                                nCostType = nPriceType;
                            }
                            // A failed password-stage check returns false without sending a result
                            // message.
                            if (!CanDelMoneyByPwdStage((MONEYTYPE)nPriceType, nPrice))
                            {
                                return false;
                            }
                            else if (CanDelMoney((MONEYTYPE)nPriceType, nPrice))
                            {
                                // Money is deducted before the nirvana count is raised, so the
                                // count only grows for a revive that was paid for.
                                DelMoney((MONEYTYPE)nPriceType, nPrice, EMoneySource.MS_Nirvana);
                                RefreshNirvanaCount();
                                bReturn = true;
                            }
                            else
                            {
                                // Result 1 tells the client the price could not be paid. The
                                // method then returns false.
                                bReturn = false;
                                GC_Player_ReLive retMsg = new GC_Player_ReLive();
                                retMsg.Result = 1;
                                GetPlayer().SendMessage(retMsg);
                            }
                        }
                    }
                    break;
                case EReliveType.ERT_ARENA_ON_USE_COIN:
                    {
                        // The arena revive types and MARRYFORM succeed with no cost or check.
                        // Unknown types leave the result false.
                        bReturn = true;
                    }
                    break;
                case EReliveType.ERT_ARENA_OFF_USE_COIN:
                    {
                        bReturn = true;
                    }
                    break;
                case EReliveType.MARRYFORM:
                    bReturn = true;
                    break;
                default:
                    break;
            }

            // On success, the per-copy-scene count is raised only when the scene has a positive
            // limit. Then HP is refilled, the revive passive triggers, combat is left and the
            // LingGang value is refilled.
            if (bReturn)
            {
                if (GetScene() is CopyScene)
                {
                    CopyScene pCopyScene = GetScene() as CopyScene;
                    Tab_CopySceneLimit mapLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(pCopyScene.CopySceneId);
                    if (mapLimitData != null)
                    {
                        if (mapLimitData.ReliveTimes > 0)
                        {
                            SetMissionMD(EMissionDataId.EMD_ReliveTimes, GetMissionMD(EMissionDataId.EMD_ReliveTimes) + 1);
                        }
                    }
                }
                FullHp();
                TriggerPassiveSkill(EPassiveSkillTriggerType.EPST_PlayerRevive, CombatState);
                OnLeaveCombat(true);
                FullLingGangValue();
            }

            return bReturn;
        }

        /// <summary>
        /// Adds one to the nirvana count. It is never reset here, so the price tier keeps rising
        /// across revives.
        /// </summary>
        public void RefreshNirvanaCount()
        {
            SetMissionMD(EMissionDataId.EMD_NirvanaCount, GetMissionMD(EMissionDataId.EMD_NirvanaCount) + 1);
        }

        /// <summary>
        /// Brings a dead player back to full HP on login once 30 seconds have passed since logout.
        /// Server time and logout time are multiplied by 10000 to turn milliseconds into ticks, so
        /// a logout 40000 ms ago gives 40 seconds and qualifies. Under 30 seconds, the player stays
        /// dead.
        /// </summary>
        public void AutoReliveOnLogin()
        {
            //离开战斗状态相关操作
            if (!IsAlive &&
                (new TimeSpan(ServerHelper.GetServerTime() * 10000 - LastLogoutTime * 10000)).TotalSeconds >= 30)
            {
                // If the current scene class has no table row, the player is left dead.
                Tab_SceneClass mapData = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
                if (mapData == null)
                {
                    return;
                }
                // Sets HP directly instead of going through Relife, so no relive count, passive
                // trigger or cost applies.
                SetHp(ActualProperty.HpMax);
                OnLeaveCombat(true);
            }
        }

        /// <summary>
        /// Works in two passes: it first estimates the slots needed and fails before granting
        /// anything, then creates every item. A common item needs one slot per entry, or none if it
        /// is used on pickup. Other classes need one slot per unit, so common x5 plus another class
        /// x3 needs 4. ItemCount is indexed in step with ItemId.
        /// </summary>
        public bool GetBagItems(List<int> ItemId, List<int> ItemCount, bool IsNoTips = false)
        {
            int bagcount = 0;

            for (int i = 0; i < ItemId.Count; i++)
            {
                Tab_CommonItem ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(ItemId[i]);

                if (ItemData == null)
                {
                    // An unknown item id fails the whole call before anything is created.
                    return false;
                }

                EItemClass eClass = ItemTool.GetItemClass(ItemId[i]);
                if (eClass == EItemClass.EIC_COMMON)
                {
                    if (!ItemData.IsUseOnGet)
                        bagcount++;
                }
                else
                {
                    bagcount += (int)ItemCount[i];
                }

                // The check runs after each entry, so the method returns as soon as the running
                // total passes the free space.
                if (bagcount > AvailableBagSize)
                {
                    return false;
                }
            }
            // Every item is created with the mall-extra-award source and unbound, whatever the
            // caller granted it for.
            for (int n = 0; n < ItemId.Count; n++)
            {
                ItemOperator.CreateItemToBag(this, (int)ItemId[n], (int)ItemCount[n], true, EItemSource.MALL_EXTERA_AWARD, IsNoTips, false, false);
            }

            return true;
        }

        /// <summary>
        /// Grants an operation-activity gift in one go after a slot check. The two class items are
        /// indexed by MenPai / 10 - 1, so MenPai 20 uses index 1, and a value of -1 needs no slot.
        /// Gift type 2 is an item, 0 is bound sycee and 1 is sycee. Only type 2 items not used on
        /// pickup count towards slots.
        /// </summary>
        public bool GetBagTemMailItems(Tab_OperationActivityGift Item, bool IsNoTip, EItemSource vItemSource, EMoneySource vMoneySource)
        {
            int bagcount = 0;

            //判断是否需要添加门派物品品 GiftJobIDList
            if (Item.GiftJobIDList[MenPai / 10 - 1] != -1)
            {
                bagcount++;
            }

            if (Item.TwoGiftJobIdList[MenPai / 10 - 1] != -1)
            {
                bagcount++;
            }

            for (int i = 0; i < Item.GiftTypeList.Count; i++)
            {
                switch (Item.GiftTypeList[i])
                {
                    /**************** 礼包信息 *******************/
                    case 2:
                        {
                            if (DataInstance<Tab_CommonItem>.Instance.GetDataById(Item.GiftIDList[i]) != null)
                            {
                                Tab_CommonItem ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(Item.GiftIDList[i]);
                                if (!ItemData.IsUseOnGet)
                                    bagcount++;
                            }
                        }
                        /**************** 礼包信息 *******************/
                        break;
                }
            }

            // If the slots needed exceed the free space, a centre tip is shown and nothing is
            // granted.
            if (bagcount > AvailableBagSize)
            {
                SendServerTips("#{11325}", ETipsType.TIPS_CENTER);
                return false;
            }
            else
            {
                for (int i = 0; i < Item.GiftTypeList.Count; i++)
                {
                    /**************** 礼包信息 *******************/
                    switch (Item.GiftTypeList[i])
                    {
                        case 2:
                            {
                                if (DataInstance<Tab_CommonItem>.Instance.GetDataById(Item.GiftIDList[i]) != null)
                                {
                                    // Items whose id has no table row are skipped silently. The
                                    // counts come from GiftNumList at the same index as the id.
                                    ItemOperator.CreateItemToBag(this, Item.GiftIDList[i], Item.GiftNumList[i], true, vItemSource, IsNoTip, Item.IsBanding);
                                }
                            }
                            break;
                        case 0:
                            {
                                // Money gifts needed no bag slot in the count above.
                                AddMoney(MONEYTYPE.MT_BIND_SYCEE, Item.GiftNumList[i], vMoneySource);
                            }
                            break;
                        case 1:
                            {
                                AddMoney(MONEYTYPE.MT_SYCEE, Item.GiftNumList[i], vMoneySource);
                            }
                            break;
                    }
                    /**************** 礼包信息 *******************/
                }
                //判断是否需要添加门派物品品 GiftJobIDList
                ItemOperator.CreateItemToBag(this, Item.GiftJobIDList[MenPai / 10 - 1], Item.GiftJobNum, true, vItemSource, IsNoTip, Item.IsBanding);
                // The second class item uses its own count, TwoGiftJobNum, separate from the
                // first.
                ItemOperator.CreateItemToBag(this, Item.TwoGiftJobIdList[MenPai / 10 - 1], Item.TwoGiftJobNum, true, vItemSource, IsNoTip, Item.IsBanding);
            }

            return true;
        }

        /// <summary>
        /// 直接给邮件物品，若包满则返回false
        /// </summary>
        /// <param name="ItemID"></param>
        /// <param name="ItemNum"></param>
        /// <param name="IsNoTip"></param>
        public bool GetBagTemMailItem(int ItemID, int ItemNum, bool IsNoTip, bool bSync = true)
        {
            // Single-item form of the same slot estimate used by GetBagItems. A common item needs
            // one slot unless it is used on pickup, and other classes need one slot per unit.
            int bagcount = 0;

            Tab_CommonItem ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(ItemID);
            if (ItemData == null)
            {
                return false;
            }

            EItemClass eClass = ItemTool.GetItemClass(ItemID);
            if (eClass == EItemClass.EIC_COMMON)
            {
                if (!ItemData.IsUseOnGet)
                    bagcount++;
            }
            else
            {
                bagcount += (int)ItemNum;
            }


            // When the bag is too small, the tip is shown and nothing is created. bSync is not
            // read in this method.
            if (bagcount > AvailableBagSize)
            {
                SendServerTips("#{7000}", ETipsType.TIPS_CENTER); //7000 背包空间不足以放入出售道具！
                return false;
            }
            else
            {
                ItemOperator.CreateItemToBag(this, ItemID, ItemNum, true, EItemSource.MALL_EXTERA_AWARD, IsNoTip);
            }

            return true;
        }
        #region Vip领取礼包（给予称号 物品）
        /// <summary>
        /// Moves the VIP title and impact from the old level to the new one, removing the old
        /// impact only when the new level is 0. It then pays catch-up sign-in rewards for days
        /// already signed in this period whose VIP threshold lies above the old level and at or
        /// below the new one.
        /// </summary>
        public void GetVipSignReward(int nOldLvl, int nNowLvl)
        {
            Tab_VIPPower vipData = DataInstance<Tab_VIPPower>.Instance.GetDataById(nNowLvl);
            Tab_VIPPower oldvipData = DataInstance<Tab_VIPPower>.Instance.GetDataById(nOldLvl);
            if (oldvipData != null)
            {
                Title_Remove(oldvipData.TitleId); //删除称号
                if (nNowLvl == 0)
                {
                    //删除临时buff
                    RemoveImpactById(oldvipData.ImpactId);
                }
            }
            if (vipData != null)
            {
                Title_Grant(vipData.TitleId); //给予称号
                Impact_Core.Instance.SendImpactToUnit(this, vipData.ImpactId);
            }
            // The level index is the sign-in total divided by 30, capped at 2, so a total of 45
            // gives 1 and a total of 95 gives 2.
            int nSignInLevelIndex = GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) / 30;
            if (nSignInLevelIndex > 2)
            {
                nSignInLevelIndex = 2;
            }
            // When the total is an exact multiple of 30, including 0, the row group is chosen
            // again before the rows are read.
            if ((GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) % 30) == 0) //签到30天后30天内有补偿
            {
                SetSignLevelIndex(nSignInLevelIndex);
            }
            // EMD_SIGNIN packs period * 100 + days signed, so % 100 gives the day count. 513 gives
            // 13.
            int nCurrentSign = GetMissionMD(EMissionDataId.EMD_SIGNIN) % 100;

            for (int i = 1; i <= nCurrentSign; i++)
            {
                // The row id is level * 1000 + group * 100 + day, so level 1, group 2, day 7 reads
                // row 1207. A missing row stops all remaining catch-up payouts.
                Tab_SignInReward signReward = DataInstance<Tab_SignInReward>.Instance.GetDataById(nSignInLevelIndex * 1000 + GetMissionMD(EMissionDataId.EMD_SIGNIN_SignInIndex) * 100 + i);
                if (signReward == null)
                {
                    return;
                }
                int nSignCount = signReward.ItemNum;
                if (signReward.VipLvl > nOldLvl && signReward.VipLvl <= nNowLvl) //发放因VIP等级提升追补的双倍奖励
                {
                    // Only the extra part is paid, since the base was given at sign-in time.
                    // ItemNum 10 with VipTime 2 adds 10, and VipTime 1 adds 0.
                    nSignCount = nSignCount * (signReward.VipTime - 1);

                    switch (signReward.ItemType)
                    {
                        /***************道具信息**************/
                        case 2:
                            {
                                // Catch-up items are created without a bag-space check and are
                                // always bound.
                                ItemOperator.CreateItemToBag(this, signReward.ItemID, nSignCount, true, EItemSource.SIGNIN_REW, false, true);
                            }
                            break;
                        case 1:
                            {
                                AddMoney(MONEYTYPE.MT_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);

                            }
                            break;
                        case 0:
                            {
                                AddMoney(MONEYTYPE.MT_BIND_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);

                            }
                            break;
                        /***************道具信息**************/
                        default:
                            break;
                    }
                }
            }
        }
        #endregion
        #region 补签
        public void Retroactive() //补签操作
        {
            // CheckDays runs first, so the sign-in slots read below are current.
            CheckDays();
            // nParam1 starts at 2 and stays there when the retroactive limit is reached or the
            // coin can't be paid. It becomes 0 on success and 15 when the bag is full.
            GC_ActiveRewardJudge judgeMsg = new GC_ActiveRewardJudge();//返回客户端前端提示消息
            judgeMsg.Type = 1;
            judgeMsg.nParam1 = 2;

            // The low two digits of the slot hold this period's retroactive count.
            int nRetroactiveTimes = GetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME) % 100;

            if (nRetroactiveTimes < 3 && nRetroactiveTimes < 30 - GetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME) % 100)
            {
                // Each retroactive sign-in costs 10 coin. A failed password-stage check returns
                // before the total reward and the reply are sent.
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MT_COIN, 10))
                {
                    return;
                }
                if (CanDelMoney(MONEYTYPE.MT_COIN, 10))
                {
                    int nLevelIndex = GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) / 30;
                    if (nLevelIndex > 2)
                    {
                        nLevelIndex = 2;
                    }
                    // The reward is the next unsigned day, days signed + 1, in the same row layout
                    // as GetVipSignReward.
                    Tab_SignInReward signReward = DataInstance<Tab_SignInReward>.Instance.GetDataById(nLevelIndex * 1000 + GetMissionMD(EMissionDataId.EMD_SIGNIN_SignInIndex) * 100 + GetMissionMD(EMissionDataId.EMD_SIGNIN) % 100 + 1);
                    if (signReward == null)
                    {
                        return;
                    }
                    int nSignCount = signReward.ItemNum;
                    // When the row's VIP level is met, the full VipTime multiple is paid, unlike
                    // the catch-up in GetVipSignReward, which pays VipTime - 1.
                    if (signReward.VipLvl <= GetVipLvl())
                    {
                        nSignCount = nSignCount * signReward.VipTime;
                    }

                    switch (signReward.ItemType)
                    {
                        /***************道具信息**************/
                        case 2:
                            {
                                // Coin is deducted only after a free slot is confirmed, so a full
                                // bag costs nothing and only sets nParam1 to 15.
                                if (AvailableBagSize >= 1)//当包裹可用空间小于1时不予补签
                                {
                                    DelMoney(MONEYTYPE.MT_COIN, 10, EMoneySource.MS_SIGNIN_REW);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME, GetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME) + 1);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN, GetMissionMD(EMissionDataId.EMD_SIGNIN) + 1);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                    judgeMsg.nParam1 = 0;
                                    Achievement_Signin();
                                    CheckDays();
                                    ItemOperator.CreateItemToBag(this, signReward.ItemID, nSignCount, true, EItemSource.SIGNIN_REW, false, true);
                                }
                                else
                                {
                                    judgeMsg.nParam1 = 15;//补签实际占用背包格子数为1，包满时
                                }
                            }
                            break;
                        case 1:
                            {
                                // The money rewards need no slot, so they deduct and pay at once.
                                // They raise the same four counters as the item case.
                                DelMoney(MONEYTYPE.MT_COIN, 10, EMoneySource.MS_SIGNIN_REW);
                                AddMoney(MONEYTYPE.MT_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN, GetMissionMD(EMissionDataId.EMD_SIGNIN) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME, GetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME) + 1);
                                judgeMsg.nParam1 = 0;
                                CheckDays();
                                Achievement_Signin();
                            }
                            break;
                        case 0:
                            {
                                DelMoney(MONEYTYPE.MT_COIN, 10, EMoneySource.MS_SIGNIN_REW);
                                AddMoney(MONEYTYPE.MT_BIND_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN, GetMissionMD(EMissionDataId.EMD_SIGNIN) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME, GetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME) + 1);
                                judgeMsg.nParam1 = 0;
                                Achievement_Signin();
                                CheckDays();
                            }
                            break;
                        /***************道具信息**************/
                        default:
                            break;
                    }
                    // When the new total lands on a multiple of 30, the next block's row group is
                    // picked using the level index from before the increment.
                    if ((GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) % 30) == 0) //签到30天后30天内有补偿
                    {
                        SetSignLevelIndex(nLevelIndex);
                    }
                    // The log records days signed and retroactive count after the update.
                    LogSystem.RewardLogger.Info("[DailyAttendance]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SignDays: {4},IsRetroactive: true,RetroactiveTimes: {5}",
                        GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), (GetMissionMD(EMissionDataId.EMD_SIGNIN) % 100), (GetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME) % 100)
                        );
                }
            }
            // The total-reward check and the reply run on every path that gets past the password
            // check, even when nothing was signed.
            SignTotalReward(GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL));
            GetPlayer().SendMessage(judgeMsg);
        }
        #endregion
        /// <summary>
        /// Picks the highest group, 0 to 2, whose day-1 row for the given level index has LevelPart
        /// at or below the player's level. It stops at the first group above that level and skips
        /// missing rows. With LevelParts 1, 30 and 60 and level 45, it gives group 1, and it gives
        /// 0 if none qualify.
        /// </summary>
        private void SetSignLevelIndex(int nSignIndex)
        {
            int nLevelIndex = 0;
            for (int i = 0; i < 3; i++)  //由于角色等级小于30级时只有从0-29的签到带补偿否则会默认领取第一组补偿
            {
                Tab_SignInReward signReward = DataInstance<Tab_SignInReward>.Instance.GetDataById(nSignIndex * 1000 + i * 100 + 1);
                if (signReward == null)
                {
                    continue;
                }
                else
                {
                    if (signReward.LevelPart > Level)
                    {
                        break;
                    }
                    nLevelIndex = i;
                }
            }
            SetMissionMD(EMissionDataId.EMD_SIGNIN_SignInIndex, nLevelIndex);
        }
        /// <summary>
        /// 签到
        /// </summary>
        public void Signin()
        {
            // CheckDays runs before the packed sign-in slot is read.
            CheckDays();
            GC_ActiveRewardJudge judgeMsg = new GC_ActiveRewardJudge();
            judgeMsg.Type = 1;
            judgeMsg.nParam1 = 1;
            int nLastSignInTime = GetMissionMD(EMissionDataId.EMD_SIGNIN);
            // The stored value's period prefix, nLastSignInTime / 100, is compared with the
            // current period from TimeCheck for a monthly refresh.
            int nCorrectSignInTime = TimeCheck.CheckRefreshTime(nLastSignInTime, ERefreshType.ERT_MONTH);

            if (nLastSignInTime / 100 != nCorrectSignInTime) //签到月份相同不允许重复签到
            {
                // The next day number is the stored day count + 1, so 12 days signed reads the row
                // for day 13.
                int nLastSignInDays = (nLastSignInTime % 100) + 1;

                int nLevelIndex = GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) / 30;
                if (nLevelIndex > 2)
                {
                    nLevelIndex = 2;
                }

                // The row id is built the same way as in Retroactive. A missing row returns with
                // no reply sent.
                Tab_SignInReward signReward = DataInstance<Tab_SignInReward>.Instance.GetDataById(nLevelIndex * 1000 + GetMissionMD(EMissionDataId.EMD_SIGNIN_SignInIndex) * 100 + nLastSignInDays);
                if (signReward == null)
                {
                    return;
                }
                int nSignCount = signReward.ItemNum;
                if (signReward.VipLvl <= GetVipLvl())
                {
                    nSignCount = nSignCount * signReward.VipTime;
                }
                // Looks up the cumulative reward for the total this sign-in would reach. If there
                // is none, or its bit in the claimed mask is set, only the daily reward needs
                // space. Otherwise two free slots are required.
                Tab_SignTotalReward totalSignReward = DataInstance<Tab_SignTotalReward>.Instance.GetDataById(GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                if (null == totalSignReward || BitOperator.GetBitFlag(GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTALREWARD), totalSignReward.Index))
                {
                    switch (signReward.ItemType)
                    {
                        case 1:
                            {
                                // Stores the current period prefix with the new day count, so
                                // period 5 and day 13 give 513, which blocks a second sign-in in
                                // the same period.
                                SetMissionMD(EMissionDataId.EMD_SIGNIN, nCorrectSignInTime * 100 + nLastSignInDays);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                AddMoney(MONEYTYPE.MT_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);
                                judgeMsg.nParam1 = 0;
                                Achievement_Signin();
                                CheckDays();
                            }
                            break;
                        case 0:
                            {
                                SetMissionMD(EMissionDataId.EMD_SIGNIN, nCorrectSignInTime * 100 + nLastSignInDays);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                AddMoney(MONEYTYPE.MT_BIND_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);
                                judgeMsg.nParam1 = 0;
                                Achievement_Signin();
                                CheckDays();
                            }
                            break;
                        case 2:
                            {
                                // Only the item reward needs a slot here. Without one, the
                                // counters stay unchanged and nParam1 is set to 15.
                                if (AvailableBagSize >= 1)//当包裹小于1时不允许领取
                                {
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN, nCorrectSignInTime * 100 + nLastSignInDays);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                    judgeMsg.nParam1 = 0;
                                    Achievement_Signin();
                                    CheckDays();
                                    ItemOperator.CreateItemToBag(this, signReward.ItemID, nSignCount, true, EItemSource.SIGNIN_REW, false, true);
                                }
                                else
                                {
                                    judgeMsg.nParam1 = 15;//签到实际占用背包格子数为1，包满时
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Two free slots are required so that the cumulative reward granted by
                    // SignTotalReward afterwards also fits. Otherwise nothing changes and nParam1
                    // is set to 15.
                    if (AvailableBagSize >= 2)//当包裹小于2时不允许领取
                    {
                        switch (signReward.ItemType)
                        {
                            /***************道具信息**************/
                            case 1:
                                {
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN, nCorrectSignInTime * 100 + nLastSignInDays);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                    AddMoney(MONEYTYPE.MT_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);
                                    judgeMsg.nParam1 = 0;
                                    Achievement_Signin();
                                    CheckDays();
                                }
                                break;
                            case 0:
                                {
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN, nCorrectSignInTime * 100 + nLastSignInDays);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                    AddMoney(MONEYTYPE.MT_BIND_SYCEE, nSignCount, EMoneySource.MS_SIGNIN_REW);
                                    judgeMsg.nParam1 = 0;
                                    Achievement_Signin();
                                    CheckDays();
                                }
                                break;
                            case 2:
                                {
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN, nCorrectSignInTime * 100 + nLastSignInDays);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL, GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) + 1);
                                    SetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT, GetMissionMD(EMissionDataId.EMD_SIGNIN_CURRENT) + 1);
                                    ItemOperator.CreateItemToBag(this, signReward.ItemID, nSignCount, true, EItemSource.SIGNIN_REW, false, true);
                                    judgeMsg.nParam1 = 0;
                                    Achievement_Signin();
                                    CheckDays();
                                }
                                break;
                            /***************道具信息**************/
                            default:
                                break;
                        }
                        // Only this two-slot branch writes the attendance log.
                        LogSystem.RewardLogger.Info("[DailyAttendance]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SignDays: {4},IsRetroactive: false,RetroactiveTimes: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), (GetMissionMD(EMissionDataId.EMD_SIGNIN) % 100), (GetMissionMD(EMissionDataId.EMD_SIGNIN_RETROACTIVETIME) % 100));
                    }
                    else
                    {
                        judgeMsg.nParam1 = 15;//签到实际占用背包格子数为1，包满时
                    }
                }
                // A total landing on a multiple of 30 picks the row group for the next block,
                // using the level index from before the increment.
                if ((GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL) % 30) == 0) //签到30天后30天内有补偿
                {
                    SetSignLevelIndex(nLevelIndex);
                }
            }
            // The cumulative reward is checked with the updated total before the result message
            // goes to the client.
            SignTotalReward(GetMissionMD(EMissionDataId.EMD_SIGNIN_TOTAL));
            GetPlayer().SendMessage(judgeMsg);
        }



    }
}
