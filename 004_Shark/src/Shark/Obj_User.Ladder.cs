/*
 * Handles a player's ladder PVP play. It checks the activity windows and the attendance limit
 * before sending a solo match task. It keeps the score, honor, honor rewards, season score
 * snapshots and ladder missions stored in LadderData1v1. Most type-based methods switch on
 * ELadderType and act only for ELadderType_1v1, forwarding LadderData1v1 to a private overload.
 * Score changes can queue an award task, match and combat events drive mission progress, and a
 * monthly reset rerolls missions from Tab_LadderMission. Rank and player-detail queries go out
 * through SendLadderMsgTask, and the level-2 password checks decide whether removing money or
 * items must first prompt the client.
 */
using System;
using CoreLib;


namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// Returns true if, for any of three calendar trigger pairs, both IsTrigger_BeginTime and
        /// IsTrigger_EndTime pass. The pairs are checked in order, and the first pair that passes
        /// returns.
        /// </summary>
        public bool IsLadderActivityTime()
        {
            if (TimeCheck.IsTrigger_BeginTime(ETriggerType.ETT_Calendar, 12100) &&
                TimeCheck.IsTrigger_EndTime(ETriggerType.ETT_Calendar, 12200))
            {
                return true;
            }

            if (TimeCheck.IsTrigger_BeginTime(ETriggerType.ETT_Calendar, 32100) &&
                TimeCheck.IsTrigger_EndTime(ETriggerType.ETT_Calendar, 32200))
            {
                return true;
            }

            if (TimeCheck.IsTrigger_BeginTime(ETriggerType.ETT_Calendar, 52100) &&
                TimeCheck.IsTrigger_EndTime(ETriggerType.ETT_Calendar, 52200))
            {
                return true;
            }

            return false;
        }

        public void LadderMatch()
        {
            // Outside every window the request is dropped without any message to the client.
            if (!IsLadderActivityTime())
            {
                return;
            }

            // A flying player gets a tip and an LGC_LadderMatchTimeOut message, so the client's
            // matching state is told to stop.
            if (IsFlying)
            {
                SendServerTips("#{71210}", ETipsType.TIP_NONE);
                LGC_LadderMatchTimeOut vMsg = new LGC_LadderMatchTimeOut();
                GetPlayer().SendMessage(vMsg);
                return;
            }

            // In a prison scene with a positive PK value, the request is dropped silently.
            if (IsPrisonScene() && PkValue > 0)
            {
                return;
            }

            // Row 55 of Tab_CopySceneLimit names the mission-data slots for attendance, bought
            // attempts and item-added attempts. Each value read from them is reduced modulo 100,
            // so only its last two decimal digits count.
            Tab_CopySceneLimit vLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(55);
            int buyMd = GetMissionMD((EMissionDataId) vLimit.BuyAttendTimesMDID) % 100;
            int itemMd = GetMissionMD((EMissionDataId) vLimit.UseItemAddCountID) % 100;
            // The allowance is a base of 10 plus bought and item-added attempts. Example: buyMd 3
            // and itemMd 2 give 15, so once attendance reaches 15, matching is refused.
            int nMaxAttendTimes = 10 + buyMd + itemMd;
            int nAttendTimes = GetMissionMD((EMissionDataId) vLimit.MDId) % 100;
            if (nAttendTimes >= nMaxAttendTimes)
            {
                return;
            }

            ApplySoloMatchTask vTask = new ApplySoloMatchTask();
            // The task carries a clone of the full user data. Its auction and friend parts are
            // then replaced by the Data of newly built SHMAuctionData and SHMFriendData objects,
            // not the player's own.
            vTask.FullUserData = UserData.m_DBFullUserData.CloneSMD();
            SHMAuctionData auctionData = new SHMAuctionData();
            vTask.FullUserData.auction = auctionData.Data;
            SHMFriendData vSHMFriendData = new SHMFriendData();
            vTask.FullUserData.friend = vSHMFriendData.Data;
            vTask.Session = GetPlayer().Session;
            vTask.Score = m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1.Score;
            vTask.CombatPower = m_nCombatPower;
            vTask.CombatCount = m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1.CombatCount;
            vTask.SeasonMatch = m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1.SeasonMatch;
            // Losses are derived, not stored. For example, 12 fights with 7 wins gives 5.
            vTask.LoseMatch = m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1.CombatCount -
                              m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1.CombatWinCount;
            vTask.WinningStreak = m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1.WinningStreak;
            vTask.GuildData = new LadderGuildData()
            {
                GuildName = GetGuildName(),
                LaddermGuildPosition = GetGuildPosition(),
            };
            // The task runs asynchronously, and this method returns without a match result.
            vTask.RunAsync();
        }

        //PVP技能重置 再上线 需重新添加
        public void ResetLadderGuestPlayerSkill(bool bResetTime = true)
        {
            PetSystemOnLogin();
            StarSoulOnLogin();
            GodEngineryOnLogin();
            ArtifactOnLogin();
            BloodOnLogin();
            TianFuOnLogin();
            ChangeJobOnLogin();
            ShenShouSystemOnLogin();
            ShengLingOnLogin();
            ShouHuangXiOnLogin();
            OnXingHunSystemLogin();
            LingGangOnLogin();
            EquipPartZhuHunOnLogin();
            OnLoginAddShenZhiJingPassiveSkill();
            EquipOnLogin();
            EquipFavOnLogin();
            ShenShiOnLogin();
            OldGodOnLogin();
            // Passing false leaves the fast-save timer alone. Otherwise it is restarted with 10000
            // from the current server time.
            if (bResetTime)
            {
                m_TimerFastSave.BeginTimer(10000, ServerHelper.GetServerTime());
            }

            SendVipBuff();
            // Recalculation with ERAT_Init runs after the hooks above and the VIP buff. The
            // remaining hooks below run after it.
            ReCalculateProperty(ERefeshAttrType.ERAT_Init);
            InitLingGangCD();
            DestinyOnLogin();
            SevenStartOnlogin();
            PushInheritMsg(true);
            WarPetGoToWar(GetCurrGoToWarId());
            ShenWangZhanJingLogin();
        }

        #region PVP 排行

        /// <summary>
        /// The default season 0 is sent unchanged. The message carries this server's internal IP
        /// and the player's guid, so the reply can be routed back.
        /// </summary>
        public void RequestLadderRank(int nSeasonId = 0)
        {
            CGL_RequstLadderRank vCG = new CGL_RequstLadderRank();
            vCG.SeasonId = nSeasonId;
            vCG.ServerIp = ServerConfig.InternalServerIp;
            vCG.MyCharGuid = GetGuid().m_lGuid;
            SendLadderMsgTask vTask = new SendLadderMsgTask
            {
                Msg = vCG,
            };
            vTask.RunAsync();
        }

        /// <summary>
        /// nType and nSeasonId are passed through unchanged with the target's guid.
        /// </summary>
        public void RequestLookLadderPlayer(long lTargetGuid, int nSeasonId, int nType)
        {
            CGL_RequstCharDetail vCG = new CGL_RequstCharDetail();
            vCG.SeasonId = nSeasonId;
            vCG.ServerIp = ServerConfig.InternalServerIp;
            vCG.MyCharGuid = GetGuid().m_lGuid;
            vCG.TargetCharGuid = lTargetGuid;
            vCG.Type = nType;
            SendLadderMsgTask vTask = new SendLadderMsgTask
            {
                Msg = vCG,
            };
            vTask.RunAsync();
        }

        #endregion

        #region LadderData

        public void AddLadderHonor(ELadderType eLadderType, int nHonor, bool bCombat)
        {
            // When bCombat is true, AddHonor missions advance by the same amount before the honor
            // is stored. Mission claims pass false, so claimed honor does not feed those missions.
            if (bCombat)
            {
                LadderMission_OnAddHonorByCombat(eLadderType, nHonor);
            }

            // Only 1v1 honor is stored; any other type changes nothing.
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    m_UserData.m_DBFullUserData.m_UserBinaryData.AddLadderHonor1v1(nHonor);
                    break;
                }
            }
        }

        public void ReqLadderHonorAward(ELadderType eType, int nIdx)
        {
            switch (eType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    // Honor rewards use table start 0, so the Tab_LadderHonor row id is just nIdx.
                    // The refresh is sent tagged ELadderType_Honor3v3, which SendLadderDataMsg
                    // maps to the same LadderData1v1.
                    ReqLadderHonorAward(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, nIdx, 0);
                    SendLadderDataMsg(ELadderType.ELadderType_Honor3v3);
                    break;
                }
            }
        }

        /// <summary>
        /// Stores the current 1v1 score under nSeasonId. The first entry for that season is
        /// overwritten; if there is none, a new entry is appended.
        /// </summary>
        public void UpdateMySeasonRank(int nSeasonId)
        {
            var vLadderData = m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1;
            bool vFind = false;
            for (int i = 0; i < vLadderData.MySeasonRankData.Count; i++)
            {
                if (vLadderData.MySeasonRankData[i].SeasonId ==
                    nSeasonId)
                {
                    vLadderData.MySeasonRankData[i].Score = vLadderData.Score;
                    vFind = true;
                    break;
                }
            }

            if (!vFind)
            {
                SMDMySeasonRankData rankData = new SMDMySeasonRankData();
                rankData.SeasonId = nSeasonId;
                rankData.Score = vLadderData.Score;
                vLadderData.MySeasonRankData.Add(rankData);
            }
        }

        public void AddLadderScore(ELadderType eLadderType, int nScore)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    AddLadderScore(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, nScore, eLadderType);
                    break;
                }
            }
        }

        public void AddLadderScore(SMDLadderData vLadderData, int nScore, ELadderType eLadderType)
        {
            // The score always changes, but the award lookup only runs once the season has 20 or
            // more matches.
            vLadderData.Score += nScore;
            if (vLadderData.SeasonMatch < 20)
            {
                return;
            }

            var vEnumerator = DataInstance<Tab_Ladder>.Instance.GetData().GetEnumerator();
            int nAwardTableId = -1;
            // Walks Tab_Ladder in enumeration order and keeps the key of the last row passed
            // before a row with ID above 30 or JiFen above the score. Example: rows with JiFen 0,
            // 1000 and 1500 and a score of 1200 stop at the 1500 row, giving the key of the 1000
            // row.
            while (vEnumerator.MoveNext())
            {
                if (vEnumerator.Current.Value.ID > 30)
                {
                    break;
                }

                if (vEnumerator.Current.Value.JiFen > vLadderData.Score)
                {
                    break;
                }

                nAwardTableId = vEnumerator.Current.Key;
            }

            vEnumerator.Dispose();
            // -1 means no row qualified, for example a score below the first row's JiFen, and then
            // no task is queued.
            if (nAwardTableId == -1)
            {
                return;
            }

            UpdateLadderScoreTask vTask = new UpdateLadderScoreTask();
            vTask.LadderType = eLadderType;
            vTask.PlayerGuid = GetGuid().m_lGuid;
            vTask.nScore = vLadderData.Score;
            vTask.nAwardTableId = nAwardTableId;
            // The new score and the chosen row key go to the SEND_GMMAIL service as a task.
            ServiceManager.Instance.ReceiveTask(ServiceType.SEND_GMMAIL, vTask);
        }

        //根据积分获得段位信息
        public Tab_Ladder GetLadderTab()
        {
            // Uses the same scan as AddLadderScore but reads LadderData.Score. vTab is seeded with
            // the first row, so a score below every threshold still returns the lowest tier
            // instead of null. Null comes back only for an empty table or a first row with ID
            // above 30.
            Tab_Ladder vTab = null;

            var vEnumerator = DataInstance<Tab_Ladder>.Instance.GetData().GetEnumerator();

            while (vEnumerator.MoveNext())
            {
                if (vEnumerator.Current.Value.ID > 30)
                {
                    break;
                }

                if (vTab == null)
                {
                    vTab = vEnumerator.Current.Value;
                }

                if (vEnumerator.Current.Value.JiFen > LadderData.Score)
                {
                    break;
                }

                vTab = vEnumerator.Current.Value;
            }

            vEnumerator.Dispose();

            return vTab;
        }

        /// <summary>
        /// The public event entry points map a ladder type to its stored data. Only 1v1 is handled,
        /// and other types are ignored.
        /// </summary>
        public void LadderMission_OnMatchSuss(ELadderType eLadderType)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    LadderMission_OnMatchSucc(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1);
                    break;
                }
            }
        }

        public void LadderMission_OnAddHonorByCombat(ELadderType eLadderType, int nHonor)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    LadderMission_OnAddHonorByCombat(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, nHonor);
                    break;
                }
            }
        }

        public void LadderMission_OnCombatOver(ELadderType eLadderType, bool bWin)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    LadderMission_OnCombatOver(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, bWin);
                    break;
                }
            }
        }


        /// <summary>
        /// A successful match counts as one step for Match missions.
        /// </summary>
        void LadderMission_OnMatchSucc(SMDLadderData vLadderData)
        {
            LadderMission_AddMissionProgress(vLadderData, ELadderMission.ELadderMission_Match, 1);
        }

        void LadderMission_OnAddHonorByCombat(SMDLadderData vLadderData, int nHonor)
        {
            LadderMission_AddMissionProgress(vLadderData, ELadderMission.ELadderMission_AddHonor, nHonor);
        }

        void LadderMission_OnCombatOver(SMDLadderData vLadderData, bool bWin)
        {
            // A win advances both the win-count and the win-streak missions by 1.
            if (bWin)
            {
                LadderMission_AddMissionProgress(vLadderData, ELadderMission.ELadderMission_Win, 1);
                LadderMission_AddMissionProgress(vLadderData, ELadderMission.ELadderMission_WinContinus, 1);
            }
            else
            {
                // A loss resets only unfinished win-streak missions. Finished ones keep their
                // progress, because ReqLadderMissionAward requires progress at or above the
                // target.
                for (int i = 0; i < SharedMission.LADDER_MISSION_COUNT; i++)
                {
                    if (vLadderData.LadderMission[i].MissionType == (int) ELadderMission.ELadderMission_WinContinus)
                    {
                        if (vLadderData.LadderMission[i].CurProgress < vLadderData.LadderMission[i].MissionTarget)
                        {
                            vLadderData.LadderMission[i].CurProgress = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every slot whose type matches and is below its target advances, so progress can
        /// overshoot: target 100 with progress 90, plus 30, gives 120. The loop reads
        /// LADDER_MISSION_COUNT slots, so LadderMission must hold at least that many.
        /// </summary>
        public void LadderMission_AddMissionProgress(SMDLadderData vLadderData, ELadderMission eType, int nProgress)
        {
            for (int i = 0; i < SharedMission.LADDER_MISSION_COUNT; i++)
            {
                if (vLadderData.LadderMission[i].MissionType == (int) eType)
                {
                    if (vLadderData.LadderMission[i].CurProgress < vLadderData.LadderMission[i].MissionTarget)
                    {
                        vLadderData.LadderMission[i].CurProgress += nProgress;
                    }
                }
            }
        }


        void ReqLadderHonorAward(SMDLadderData vLadderData, int nIdx, int nTableStartId)
        {
            // Bit nIdx of HonorBonusFlag marks that reward as claimed, and a set bit ends the
            // request silently.
            if (BitOperator.GetBitFlag(vLadderData.HonorBonusFlag, nIdx))
            {
                return;
            }

            Tab_LadderHonor vData = DataInstance<Tab_LadderHonor>.Instance.GetDataById(nTableStartId + nIdx);
            if (vData == null)
            {
                return;
            }

            // Honor accumulated this month must reach the row's HonorNeed. Claiming does not spend
            // it, so several rows can be claimed on the same total.
            if (vLadderData.Honor < vData.HonorNeed)
            {
                return;
            }

            // The bag needs strictly more free slots than counted item entries. For example, 3
            // entries with 3 free slots is refused.
            if (AvailableBagSize <= GetLadderHonorAwardCount(vData))
            {
                SendOperateResult(OperateResult.OR_NoAvailableBag);
                return;
            }

            // The claimed bit is stored before money and items are granted.
            int nFlag = BitOperator.SetBitFlag(vLadderData.HonorBonusFlag, nIdx, true);
            vLadderData.HonorBonusFlag = nFlag;
            AddMoney(MONEYTYPE.MONEY_BANGYUAN, vData.BangYuan, EMoneySource.EMS_HalfYearHonor);
            AddMoney(MONEYTYPE.MONEY_BANGYIN, vData.BangYin, EMoneySource.EMS_HalfYearHonor);
            // IdItemList and CountItemList are read in parallel by index.
            for (int i = 0; i < vData.IdItemList.Count; i++)
            {
                ItemOperator.CreateItemToBag(this, vData.IdItemList[i], vData.CountItemList[i], true,
                    EItemSource.EIS_HalfYearHonor);
            }
        }

        /// <summary>
        /// Counts only entries whose count is not -1, so -1 marks an unused reward position.
        /// </summary>
        int GetLadderHonorAwardCount(Tab_LadderHonor vData)
        {
            int nCount = 0;
            for (int i = 0; i < vData.CountItemList.Count; i++)
            {
                if (vData.CountItemList[i] == -1)
                {
                    continue;
                }

                nCount++;
            }

            return nCount;
        }

        #endregion

        #region LadderMissionData

        public void ReqLadderMissionAward(ELadderType eLadderType, int nIdx)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    // 1v1 missions read Tab_LadderMission with table start 1.
                    ReqLadderMissionAward(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, eLadderType, nIdx,
                        GetLadderTableStartIdx(eLadderType));
                    SendLadderDataMsg(ELadderType.ELadderType_Mission);
                    break;
                }
            }
        }

        /// <summary>
        /// Matches nIdx against MissionType, not against slot position, and returns the first such
        /// unit or null.
        /// </summary>
        SMDLadderMissionUnit GetLadderMissonUnit(SMDLadderData vLadderData, int nIdx)
        {
            for (int i = 0; i < vLadderData.LadderMission.Count; i++)
            {
                if (vLadderData.LadderMission[i].MissionType == nIdx)
                {
                    return vLadderData.LadderMission[i];
                }
            }

            return null;
        }

        void ReqLadderMissionAward(SMDLadderData vLadderData, ELadderType eLadderType, int nIdx, int nTableStartId)
        {
            // nIdx is a slot position and must fit both LADDER_MISSION_COUNT and the stored list.
            if (nIdx < 0 || nIdx >= SharedMission.LADDER_MISSION_COUNT || nIdx >= vLadderData.LadderMission.Count)
            {
                return;
            }

            SMDLadderMissionUnit vUnit = vLadderData.LadderMission[nIdx];
            if (vUnit == null)
            {
                return;
            }

            if (vUnit.IsAward)
            {
                return;
            }

            // A claim needs an unclaimed slot whose progress has reached its target.
            if (vUnit.CurProgress < vUnit.MissionTarget)
            {
                return;
            }

            // The row is chosen by mission type plus the table start, while HonorList below is
            // indexed by slot. Example: slot 1 holding type 2 with start 1 reads row 3 and grants
            // HonorList[1].
            Tab_LadderMission vData = DataInstance<Tab_LadderMission>.Instance.GetDataById(vUnit.MissionType + nTableStartId);
            if (vData == null)
            {
                return;
            }

            // The slot is marked claimed before the honor is added, even when HonorList has no
            // entry for this slot.
            vUnit.IsAward = true;

            if (nIdx < vData.HonorList.Count && nIdx >= 0)
            {
                AddLadderHonor(eLadderType, vData.HonorList[nIdx], false);
            }
        }

        public void RefreshLadderMissionDaily(ELadderType eLadderType)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    RefreshLadderMissionDaily(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, eLadderType);
                    break;
                }
            }
        }

        void RefreshLadderMissionDaily(SMDLadderData vLadderData, ELadderType eLadderType)
        {
            // Only slots at or past their target are rerolled, so unfinished missions carry over.
            // The reroll goes through the type-based overload, which picks LadderData1v1 itself
            // instead of using vLadderData.
            for (int i = 0; i < SharedMission.LADDER_MISSION_COUNT; i++)
            {
                if (vLadderData.LadderMission[i].CurProgress < vLadderData.LadderMission[i].MissionTarget)
                    continue;

                RefreshLadderMission(eLadderType, i);
            }
        }

        public void RefreshLadderMission(ELadderType eLadderType, int nIdx)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    RefreshLadderMission(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, nIdx,
                        GetLadderTableStartIdx(eLadderType));
                    break;
                }
            }
        }

        //刷新任务
        void RefreshLadderMission(SMDLadderData vLadderData, int nIdx, int nTableStartId)
        {
            if (nIdx >= SharedMission.LADDER_MISSION_COUNT || nIdx < 0)
            {
                return;
            }

            // The mission id is drawn by RandomHelper.Range(0, nMaxMisstonCount). The bound is
            // LADDER_MISSION_COUNT + 1, or LADDER_MISSION_COUNT - 1 when the slot index equals the
            // ELadderMission_Match value.
            int nMaxMisstonCount = SharedMission.LADDER_MISSION_COUNT + 1;
            if (nIdx == (int) ELadderMission.ELadderMission_Match)
            {
                nMaxMisstonCount = SharedMission.LADDER_MISSION_COUNT - 1;
            }

            int nMissionId = RandomHelper.Instance.Range(0, nMaxMisstonCount);
            Tab_LadderMission vData = DataInstance<Tab_LadderMission>.Instance.GetDataById(nMissionId + nTableStartId);
            // A missing row leaves the slot's previous mission, progress and claim state
            // untouched.
            if (vData == null)
            {
                return;
            }

            SMDLadderMissionUnit vUnit = vLadderData.LadderMission[nIdx];
            vUnit.MissionType = nMissionId;
            vUnit.CurProgress = 0;
            vUnit.IsAward = false;
            // The target comes from the row's TargetList at the slot index, so the same mission
            // type can have different targets in different slots.
            vUnit.MissionTarget = vData.TargetList[nIdx];
        }

        #endregion

        #region 消息发送

        /// <summary>
        /// Always answers with the data tagged Honor1v1.
        /// </summary>
        public void RequestLadderData()
        {
            SendLadderDataMsg(ELadderType.ELadderType_Honor1v1);
        }

        public void SendLadderDataMsg(ELadderType eType)
        {
            // All three honor types send the same LadderData1v1, tagged with the requested type.
            // Any other type sends nothing.
            switch (eType)
            {
                case ELadderType.ELadderType_Honor1v1:
                {
                    SendLadderDataMsg(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, eType);
                    break;
                }
                case ELadderType.ELadderType_Honor3v3:
                {
                    SendLadderDataMsg(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, eType);
                    break;
                }
                case ELadderType.ELadderType_Honor5v5:
                {
                    SendLadderDataMsg(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, eType);
                    break;
                }
            }
        }

        void SendLadderDataMsg(SMDLadderData vLadderData, ELadderType eType)
        {
            GC_LadderData vMsg = new GC_LadderData();
            vMsg.LadderType = (int) eType;
            vMsg.Data = vLadderData;
            GetPlayer().SendMessage(vMsg);
        }

        void TryRefreshLadderData(ELadderType eLadderType)
        {
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    TryRefreshLadderData(m_UserData.m_DBFullUserData.m_UserBinaryData.LadderData1v1, eLadderType);
                    break;
                }
            }
        }

        void TryRefreshLadderData(SMDLadderData vLadderData, ELadderType eLadderType)
        {
            // Year*100 + Month gives one key per calendar month, taken from local time. For
            // example, month 7 of year Y gives Y*100 + 7. If the stored key matches, this month's
            // data is already current.
            int nDate = DateTime.Now.Year * 100 + DateTime.Now.Month;
            if (vLadderData.DateInfo == nDate)
            {
                return;
            }

            // On a new month, honor and claimed honor bits are cleared, the score restarts at 1000
            // and SeasonMatch returns to 0. Fields not set here, such as CombatCount,
            // WinningStreak and MySeasonRankData, carry over. Every mission slot is then rerolled.
            vLadderData.DateInfo = nDate;
            vLadderData.Honor = 0;
            vLadderData.HonorBonusFlag = 0;
            vLadderData.Score = 1000;
            vLadderData.SeasonMatch = 0;
            for (int i = 0; i < SharedMission.LADDER_MISSION_COUNT; i++)
            {
                RefreshLadderMission(eLadderType, i);
            }
        }

        /// <summary>
        /// 1v1 tables start at id 1, and every other type gets 0.
        /// </summary>
        int GetLadderTableStartIdx(ELadderType eLadderType)
        {
            int nStartIdx = 0;
            switch (eLadderType)
            {
                case ELadderType.ELadderType_1v1:
                {
                    nStartIdx = 1;
                    break;
                }
            }

            return nStartIdx;
        }

        public void SendLadder30CountTime(long lTime)
        {
            // The client tells these three messages apart only by OptType. Only this one carries a
            // start time.
            GC_LadderMatch_Ret vRet = new GC_LadderMatch_Ret();
            vRet.OptType = 6;
            vRet.StartTime = lTime;
            GetPlayer().SendMessage(vRet);
        }

        public void CloseLadder30CountTime()
        {
            GC_LadderMatch_Ret vRet = new GC_LadderMatch_Ret();
            vRet.OptType = 7;
            GetPlayer().SendMessage(vRet);
        }

        public void PassLadderToWin()
        {
            GC_LadderMatch_Ret vRet = new GC_LadderMatch_Ret();
            vRet.OptType = 8;
            GetPlayer().SendMessage(vRet);
        }

        /// <summary>
        /// nTargetObjId goes to the client unchanged, with no check on the object.
        /// </summary>
        public void LadderSelectTarget(int nTargetObjId)
        {
            GC_LadderSelectTarget vGC = new GC_LadderSelectTarget();
            vGC.ObjId = nTargetObjId;
            GetPlayer().SendMessage(vGC);
        }

        #endregion

        /// <summary>
        /// Uses the same request pattern as the rank queries above: the player's guid and this
        /// server's internal IP are sent through SendLadderMsgTask.
        /// </summary>
        public void GetZhongShenDianRankData()
        {
            GLG_GetZhongShenDianRankData vGL = new GLG_GetZhongShenDianRankData();
            vGL.Guid = GetGuid().m_lGuid;
            vGL.ServerIp = ServerConfig.InternalServerIp;
            SendLadderMsgTask vTask = new SendLadderMsgTask();
            vTask.Msg = vGL;
            vTask.RunAsync();
        }

        public void RequestXinRuiRankData(int nSeason)
        {
            GLG_GetXinRuiRankData vMsg = new GLG_GetXinRuiRankData();
            vMsg.Guid = GetGuid().m_lGuid;
            vMsg.SeasonId = nSeason;
            vMsg.ServerIp = ServerConfig.InternalServerIp;
            SendLadderMsgTask vTask = new SendLadderMsgTask
            {
                Msg = vMsg,
            };
            vTask.RunAsync();
        }

        public void RequestZhanJiaLookLadderPlayer(long lTargetGuid)
        {
            CGL_RequstZhanJiaCharDetail vCG = new CGL_RequstZhanJiaCharDetail();
            vCG.ServerIp = ServerConfig.InternalServerIp;
            vCG.MyCharGuid = GetGuid().m_lGuid;
            vCG.TargetCharGuid = lTargetGuid;
            SendLadderMsgTask vTask = new SendLadderMsgTask
            {
                Msg = vCG,
            };
            vTask.RunAsync();
        }


        public bool CanDelMoneyByPwdStage(MONEYTYPE eMoneyType, long nDelCount)
        {
            // A zero amount always passes, whatever the password state.
            if (nDelCount == 0)
            {
                return true;
            }

            // Bound gold (MONEY_BANGJIN) is blocked for any amount whenever the lock flag is set
            // and a password exists.
            if (eMoneyType == MONEYTYPE.MONEY_BANGJIN)
            {
                if (GetMissionMF(EMissionFlagId.EMFID_Level2Pwd_Init)
                    && !string.IsNullOrEmpty(Level2Pwd))
                {
                    //打开UI
                    GC_OpenLevel2Pwd vMsg = new GC_OpenLevel2Pwd();
                    GetPlayer().SendMessage(vMsg);
                    return false;
                }
            }
            else if (eMoneyType == MONEYTYPE.MONEY_BANGYUAN)
            {
                // Bound yuanbao is blocked only when the amount exceeds the BindYuanBao balance.
                // Other money types are never blocked, and false is only returned after
                // GC_OpenLevel2Pwd has been sent.
                if (BindYuanBao < nDelCount)
                {
                    if (GetMissionMF(EMissionFlagId.EMFID_Level2Pwd_Init)
                        && !string.IsNullOrEmpty(Level2Pwd))
                    {
                        //打开UI
                        GC_OpenLevel2Pwd vMsg = new GC_OpenLevel2Pwd();
                        GetPlayer().SendMessage(vMsg);
                        return false;
                    }
                }
            }

            return true;
        }

        public bool CanDelItemByPwdStage(int nItemId, SMDEquipItem vEquipItem = null)
        {
            // Each item class has its own protection rule. A missing table row or an unlisted
            // class leaves the item deletable.
            EItemClass vClass = ItemTool.GetItemClass(nItemId);
            bool canDel = true;
            switch (vClass)
            {
                case EItemClass.EIC_JingHua:
                {
                    // JingHua items are protected at Violet quality or above, or at 3 or more
                    // stars, read from Tab_BenYuanItemBase.
                    Tab_BenYuanItemBase vHuaShen = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(nItemId);
                    if (vHuaShen != null)
                    {
                        if (vHuaShen.Quality >= (int) EItemQuality.EItemQuality_Violet)
                        {
                            canDel = false;
                            break;
                        }

                        if (vHuaShen.StarCount >= 3)
                        {
                            canDel = false;
                            break;
                        }
                    }

                    break;
                }

                case EItemClass.EIC_Fashion:
                {
                    // Exactly three listed fashion ids are protected; every other fashion item is
                    // deletable.
                    if (nItemId == 103000521 || nItemId == 103000502 || nItemId == 103000501)
                    {
                        canDel = false;
                    }

                    break;
                }
                case EItemClass.EIC_Equip:
                case EItemClass.EIC_HongMeng:
                {
                    Tab_EquipAttr vEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nItemId);

                    // A held instance with 3 or more stars, or a table row with RMBAttribute above
                    // 0, protects the item. A null vEquipItem skips the star check.
                    if (vEquipItem != null)
                    {
                        if (vEquipItem.StarCount >= 3)
                        {
                            canDel = false;
                        }
                    }

                    if (vEquip != null)
                    {
                        if (vEquip.RMBAttribute > 0)
                        {
                            canDel = false;
                        }
                    }

                    break;
                }
                case EItemClass.EIC_ShenWu:
                {
                    // ShenWu uses the same Violet-or-3-star rule as JingHua, read from
                    // Tab_ShenShouEquipBase.
                    Tab_ShenShouEquipBase vShenWu = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(nItemId);
                    if (vShenWu != null)
                    {
                        if (vShenWu.Quality >= (int) EItemQuality.EItemQuality_Violet)
                        {
                            canDel = false;
                            break;
                        }

                        if (vShenWu.StarCount >= 3)
                        {
                            canDel = false;
                            break;
                        }
                    }

                    break;
                }
                case EItemClass.EIC_JieYuan:
                {
                    Tab_JieYuanBase vJieYuan = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(nItemId);
                    if (vJieYuan != null)
                    {
                        if (vJieYuan.Quality >= (int) EItemQuality.EItemQuality_Violet)
                        {
                            canDel = false;
                        }
                    }

                    break;
                }
                case EItemClass.EIC_XingHunEquip:
                case EItemClass.EIC_XingHunShard:
                {
                    Tab_CommonItem vCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nItemId);
                    if (vCommonItem != null)
                    {
                        if (vCommonItem.Quality >= (int) EItemQuality.EItemQuality_Violet)
                        {
                            canDel = false;
                        }
                    }

                    break;
                }
                case EItemClass.EIC_OldGodItem:
                {
                    Tab_OldGodItemBase vItemBase = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(nItemId);
                    if (vItemBase != null)
                    {
                        // OldGodItem uses the Reds quality threshold instead of Violet, and
                        // OldGodDiamond uses its Step against OldGodStep.SG.
                        if (vItemBase.Quality >= (int) EItemQuality.EItemQuality_Reds)
                        {
                            canDel = false;
                        }
                    }

                    break;
                }
                case EItemClass.EIC_OldGodDiamond:
                {
                    Tab_OldGodDiamondBase vDiamondBase =
                        DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(nItemId);
                    if (vDiamondBase != null)
                    {
                        if (vDiamondBase.Step >= (int) OldGodStep.SG)
                        {
                            canDel = false;
                        }
                    }

                    break;
                }
            }

            // A protected item is blocked only when the lock flag is set and a password exists.
            // Unlike CanDelMoneyByPwdStage, nothing is sent to the client here.
            if (!canDel
                && GetMissionMF(EMissionFlagId.EMFID_Level2Pwd_Init)
                && !string.IsNullOrEmpty(Level2Pwd))
            {
                return false;
            }

            return true;
        }

        public void SetLevel2Pwd(string sLevel2Pwd, int nQuestionId, string sAnswer)
        {
            // Checks run in order, and the first failure sends its own tip and returns. The checks
            // are: password present, password 6 to 8 characters, a question chosen (not -1),
            // answer present, answer at most 8 characters.
            if (string.IsNullOrEmpty(sLevel2Pwd))
            {
                SendServerTips("#{1669335}", ETipsType.TIP_NONE);
                return;
            }

            if (sLevel2Pwd.Length < 6 || sLevel2Pwd.Length > 8)
            {
                SendServerTips("#{1669336}", ETipsType.TIP_NONE);
                return;
            }

            if (nQuestionId == -1)
            {
                SendServerTips("#{1669337}", ETipsType.TIP_NONE);
                return;
            }

            if (string.IsNullOrEmpty(sAnswer))
            {
                SendServerTips("#{1669339}", ETipsType.TIP_NONE);
                return;
            }

            if (sAnswer.Length > 8)
            {
                SendServerTips("#{1669340}", ETipsType.TIP_NONE);
                return;
            }

            // Only a player without a password can set one. Otherwise the call ends after
            // validation with no tip or message.
            if (string.IsNullOrEmpty(Level2Pwd))
            {
                Level2Pwd = sLevel2Pwd;
                SetMissionMD(EMissionDataId.EMDID_Level2Pwd_QuestionId, nQuestionId);
                Level2Answer = sAnswer;
                LogSystem.BeHavior.Info(
                    "[OpenLevel2Pwd]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3},  Level = {4}, VIP = {5}",
                    GetGuid().m_lGuid
                    , GetName()
                    , MenPai
                    , Sex
                    , Level
                    , GetVipLvl());
                SendServerTips("#{1669338}", ETipsType.TIP_NONE);
                // Level2Pwd is assigned first so that LockLevel2Pwd's empty-password check passes.
                // The client then gets GC_Level2Pwd_Ret twice: once from LockLevel2Pwd and once
                // below.
                LockLevel2Pwd();
                SetMissionMF(EMissionFlagId.EMFID_Level2Pwd_CanUnlock, true);
                GC_Level2Pwd_Ret vMsg = new GC_Level2Pwd_Ret();
                GetPlayer().SendMessage(vMsg);
            }
        }

        public void LockLevel2Pwd()
        {
            // Does nothing while Level2PwdForceCancelTime is nonzero or no password exists.
            // Otherwise it sets EMFID_Level2Pwd_Init, the flag that both deletion checks above
            // read.
            if (Level2PwdForceCancelTime != 0 || string.IsNullOrEmpty(Level2Pwd))
            {
                return;
            }

            SetMissionMF(EMissionFlagId.EMFID_Level2Pwd_Init, true);
            SendServerTips("#{1669353}", ETipsType.TIP_NONE);
            GC_Level2Pwd_Ret vMsg = new GC_Level2Pwd_Ret();
            GetPlayer().SendMessage(vMsg);
        }
    }
}
