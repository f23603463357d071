/*
 * Runs the per-user server side of the StarCraft season: mission progress, entering and sweeping
 * star copy scenes, scoring, rewards and the messages sent to the client. Requests that need
 * shared star data are packed into tasks and handed to the OtherWorld service through
 * ServiceManager; the matching Send or Result method takes the same task type and turns its data
 * into a GC_ message for the player. Score flows from a damage-graded Tab_XingYuPingFen row
 * through GetStarCraftChallengeScore into AddStarCraftScore, whose task result later lowers
 * StarCraftLeftScore. Per-star status entries in StarCraftRewardInfo are created or upgraded
 * whenever star data passes through, and they gate both mop-up and occupation rewards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using CoreLib;
using static LogSystem;

namespace Shark
{
    /// <summary>
    /// 用户的一些可更新的属性
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Adds to the kill-count mission only for scene IDs 500 to 502 inclusive; kills in any
        /// other scene are ignored. The progress is added to the current value rather than
        /// replacing it, so the default of 1 counts one kill per call.
        /// </summary>
        public void StarCraftMission_OnKillMonsterCount(int sceneId, int progressNum = 1)
        {
            if (sceneId >= 500 && sceneId <= 502)
            {
                StarCraftMissionTriggerType type = StarCraftMissionTriggerType.StarCraft_KillStarMapMonsterCount_405;
                RefreshStarCraftMissionProgress(type, true, progressNum);
            }
        }

        /// <summary>
        /// Maps a finished copy scene to a StarCraft mission type and updates that mission's
        /// progress. Returns false for a null row, an unmapped copy ID, or a row without a usable
        /// mission-data value.
        /// </summary>
        public bool StarCraftMission_OnFinishCopy(Tab_CopySceneLimit vData)
        {
            if (vData == null)
            {
                return false;
            }

            int nCopyID = vData.Id;

            int finishNum = 0;
            // 任务类型
            var missionType = StarCraftMissionTriggerType.None;
            // Only the copy IDs tested in this chain map to a mission type; any other ID leaves
            // missionType as None and the method returns false.
            if (nCopyID == 702)  //  PK
            {
                missionType = StarCraftMissionTriggerType.StarCraftMission_OccupyWin_302;

            }
            else if (nCopyID == 703)
            {
                missionType = StarCraftMissionTriggerType.StarCraftMission_OccupyWin_303;
            }
            else if (nCopyID == 600)  //  占领王城
            {
                // This branch returns right away and adds 1 to progress, so it skips the MDId
                // check below that the other copy types need.
                missionType = StarCraftMissionTriggerType.StarCraftMission_OccupyCity_305;
                return RefreshStarCraftMissionProgress(missionType, true);
            }
            else if (nCopyID >= 1501 && nCopyID <= 1599)  //  星娱副本
            {
                missionType = StarCraftMissionTriggerType.StarCraftMission_CopyFinish_304;
            }

            if (missionType == StarCraftMissionTriggerType.None)
            {
                return false;
            }

            // Progress for the other copy types is not counted up here. It is taken from the
            // mission-data value and written as an absolute number, so a value of 1203 gives
            // finishNum 3 and sets the mission's progress to exactly 3.
            if (vData.MDId > 0 && GetMissionMD((EMissionDataId)vData.MDId) > 0)
            {
                finishNum = GetMissionMD((EMissionDataId)vData.MDId) % 100;
                return RefreshStarCraftMissionProgress(missionType, false, finishNum);
            }

            return false;
        }

        /// <summary>
        /// 刷新任务进度
        /// RefreshMissionProgress
        /// </summary>
        /// <param name="type"></param>
        /// <param name="INCREASE"></param>
        public bool RefreshStarCraftMissionProgress(StarCraftMissionTriggerType type, bool INCREASE = true, int progressNum = 1)
        {
            if (!IsInStarCraftSeason())
            {
                return false;
            }

            bool isHaveMission = false;
            for (int i = 0; i < StarCraftMissionList.Count; ++i)
            {
                Tab_XingYuTicketMission xingYuTicketMissionTab = DataInstance<Tab_XingYuTicketMission>.Instance.GetDataById(StarCraftMissionList[i].StarCraftMissionId);
                // Missions whose ID has no Tab_XingYuTicketMission row are skipped and keep their
                // progress unchanged.
                if (xingYuTicketMissionTab == null)
                {
                    continue;
                }

                if (type == StarCraftMissionTriggerType.None ||
                    (int)type != xingYuTicketMissionTab.MIssionType)
                {
                    continue;
                }

                int OperationNum;
                if (!INCREASE)
                {
                    OperationNum = progressNum;
                }
                else
                {
                    int curProcess = StarCraftMissionList[i].CurProgress;
                    OperationNum = curProcess + progressNum;
                }
                StarCraftMissionList[i].CurProgress = OperationNum;
                isHaveMission = true;
            }

            // The client update is sent once after the loop, not once per matched mission, and
            // only when at least one mission changed.
            if (isHaveMission)
            {
                SendStarCraftUserData();
                return isHaveMission;
            }
            return isHaveMission;
        }

        //任务奖励到邮件
        private void MailStarCraftMissionReward()
        {
            List<int> itemsId = new List<int>();
            List<int> itemsNum = new List<int>();
            List<bool> itemsBind = new List<bool>();
            List<MONEYTYPE> moneyType = new List<MONEYTYPE>();
            List<int> moneyNum = new List<int>();

            int nMenPiao = 0;
            // 计算真元票数量
            for (int i = 0; i < StarCraftMissionList.Count; ++i)
            {
                SMDStarCraftMissionData missionInfo = StarCraftMissionList[i];
                Tab_XingYuTicketMission xingYuTicketMissionTab = DataInstance<Tab_XingYuTicketMission>.Instance.GetDataById(missionInfo.StarCraftMissionId);
                if (xingYuTicketMissionTab == null)
                {
                    continue;
                }

                for (int j = 0; j < xingYuTicketMissionTab.StageList.Count; ++j)
                {
                    if (xingYuTicketMissionTab.StageList[j] < 0) //服务器端没有配置好的， 客户端有配置
                    {
                        continue;
                    }

                    // A stage counts when progress has reached its threshold and its index j is
                    // not yet in RewardStageIDs; StageRewardList is read with the same index, so
                    // it must be at least as long as StageList.
                    if (missionInfo.CurProgress >= xingYuTicketMissionTab.StageList[j] && 
                        missionInfo.RewardStageIDs.IndexOf(j) < 0)
                    {
                        nMenPiao += xingYuTicketMissionTab.StageRewardList[j];   // 单个任务的金额奖励 
                    }
                }
            }

            // A total below 1 means nothing is mailed and the rate is never looked up.
            if (nMenPiao < 1)
            {
                return;
            }

            nMenPiao = CalStarCraftMissionMenPiao(nMenPiao);

            moneyType.Add(MONEYTYPE.MONEY_MENPIAO);
            moneyNum.Add(nMenPiao);

            // The mail is sent only when table row 22006 exists; otherwise the scaled amount is
            // worked out and then dropped without notice.
            Tab_Mail mailTab = DataInstance<Tab_Mail>.Instance.GetDataById(22006);
            if (null != mailTab)
            {
                //发邮件
                MailOperator.SendMailByData(GetGuid().m_lGuid, mailTab.Title, mailTab.Content, itemsId, itemsNum, itemsBind, moneyType, moneyNum);
                BeHavior.Debug("[MailStarCraftMissionReward] Guid={0},mail add MenPiao={1}", GetGuid().m_lGuid, nMenPiao);
            }
        }

        /// <summary>
        /// Returns the MenPiao rate as a percentage, where 100 means no change. Buying 神王令 is
        /// checked first, then 无双战令, and only when neither applies does the combat-power rank
        /// decide the rate.
        /// </summary>
        private int GetStarCraftMenPiaoRate()
        {
            int curMenPiaoRate = 100;
            SMDWuShuangZhanLingData wuShuangZhanLingData = GetWuShuangZhanLingData();
            // Each pass check needs a buy date, a non-empty status list, and a first status entry
            // above 0.
            if (!string.IsNullOrEmpty(wuShuangZhanLingData.rewardShenWangBuyDate) && wuShuangZhanLingData.rewardStatusShenWang != null && wuShuangZhanLingData.rewardStatusShenWang.Count > 0 && wuShuangZhanLingData.rewardStatusShenWang[0] > 0)
            {
                // 购买了神王令，真元票加倍
                // 神王令加倍比列是动态的，取得Tab_StarCraftTicket表的Type为1，ParamList[1]为2的比例
                curMenPiaoRate = DataInstance<Tab_StarCraftTicket>.Instance.GetData().Where(o => o.Value.Type == 1 && o.Value.ParamList[1] == 2).Select(p => p.Value.ParamList[0]).FirstOrDefault();
                return curMenPiaoRate;
            }
            else if (!string.IsNullOrEmpty(wuShuangZhanLingData.rewardWuShuangBuyDate) && wuShuangZhanLingData.rewardStatusWuShuang != null && wuShuangZhanLingData.rewardStatusWuShuang.Count > 0 && wuShuangZhanLingData.rewardStatusWuShuang[0] > 0)
            {
                // 购买了无双战令，奖励的真元票翻倍
                curMenPiaoRate = Math.Max(curMenPiaoRate, DataInstance<Tab_StarCraftTicket>.Instance.GetData().Where(o => o.Value.Type == 1 && o.Value.ParamList[1] == 1).Select(p => p.Value.ParamList[0]).FirstOrDefault());
                // Unlike the 神王令 branch, this one takes the larger of 100 and the table rate, so a
                // missing or lower row still leaves 100.
                return curMenPiaoRate;
            }

            // The rank list is read from page 0 of the combat-power ranking; if the container or
            // list is missing, the base rate of 100 is returned.
            RankContainer rankContainer = RankService.Instance.GetRankContainer(ERankId.CombatPower);
            List<SMDRankUnit> localRankUnitList = null;
            if (null != rankContainer)
            {
                localRankUnitList = rankContainer.GetRankList(0);
            }
            if (null == localRankUnitList)
            {
                return curMenPiaoRate;
            }
            // 99999 stands for "not on the list", so a user who is not ranked only matches a type
            // 2 row whose range reaches that far.
            int nRankLevel = 99999;
            for (int i = 0; i < localRankUnitList.Count; i++)
            {
                if (localRankUnitList[i].Guid == GetGuid().m_lGuid)
                {
                    // Rank is the 1-based position in the list, so the first entry is rank 1.
                    nRankLevel = (i + 1);
                    break;
                }
            }

            // The first type 2 row whose inclusive range ParamList[1]..ParamList[2] holds the rank
            // sets the rate, never below 100. With rank 3 and a row {150, 1, 10}, the rate becomes
            // 150.
            foreach (var startTicketTab in DataInstance<Tab_StarCraftTicket>.Instance.GetData())
            {
                if (startTicketTab.Value.Type != 2)
                {
                    continue;
                }

                if (nRankLevel >= startTicketTab.Value.ParamList[1] && nRankLevel <= startTicketTab.Value.ParamList[2])
                {
                    curMenPiaoRate = Math.Max(curMenPiaoRate, startTicketTab.Value.ParamList[0]);
                    break;
                }
            }

            return curMenPiaoRate;
        }

        //计算真元票
        private int CalStarCraftMissionMenPiao(int nMenPiao)
        {
            float percent = this.GetStarCraftMenPiaoRate() * 1.0f / 100;
            return (int)(nMenPiao * percent);
        }

        /// <summary>
        /// Keeps this user's status entry for one star in step with the star's shared data. A
        /// missing entry is created: it is set to NotReward if the star has been occupied
        /// (SuccessDate above 0), otherwise to 0. An existing entry only moves from NotOccupy to
        /// NotReward; it is never moved back.
        /// </summary>
        private void RefreshStarCraftStatus(SMDStarCraftStarUnit vUnit)
        {
            var xStatus = StarCraftRewardInfo.StarStatus.Find(o => o.StarID == vUnit.StarID);
            if (xStatus == null)
            {
                int nState = 0;
                int nGetIndex = -1;
                if (vUnit.SuccessDate > 0)
                {
                    nState = (int)SMDStarCraftStarStatus.RewardStatus.NotReward;
                    // UserRank is this user's 1-based position in the star's ShareData, or -1 when
                    // the user is not listed; that value later picks the occupation reward tier.
                    nGetIndex = vUnit.ShareData.FindIndex(o => o.Guid == GetGuid().m_lGuid);
                    nGetIndex = (nGetIndex < 0) ? nGetIndex : (nGetIndex + 1);
                }
                StarCraftRewardInfo.StarStatus.Add(new SMDStarCraftStarStatus()
                {
                    StarID = vUnit.StarID,
                    StarIDRewardStatus = nState,
                    UserRank = nGetIndex,
                    MaxPingFen = -1,
                });
            }
            else
            {
                if (xStatus.StarIDRewardStatus == (int)SMDStarCraftStarStatus.RewardStatus.NotOccupy && vUnit.SuccessDate > 0)
                {
                    xStatus.StarIDRewardStatus = (int)SMDStarCraftStarStatus.RewardStatus.NotReward;
                    int nGetIndex = vUnit.ShareData.FindIndex(o => o.Guid == GetGuid().m_lGuid);
                    nGetIndex = (nGetIndex < 0) ? nGetIndex : (nGetIndex + 1);
                    xStatus.UserRank = nGetIndex;
                }
            }
        }

        /// <summary>
        /// A null list is ignored; otherwise each star unit is refreshed in order.
        /// </summary>
        private void RefreshStarCraftStatus(List<SMDStarCraftStarUnit> vList)
        {
            if (vList == null)
            {
                return;
            }

            for (int i = 0; i < vList.Count; ++i)
            {
                RefreshStarCraftStatus(vList[i]);
            }
        }

        /// <summary>
        /// ReqXingYuData
        /// </summary>
        private void ReqStarCraftData()
        {
            // Sends the data request to the OtherWorld service; the reply comes back through
            // SendStarCraftData with the same task type.
            ReqStarCraftDataTask task = new ReqStarCraftDataTask();
            task.UserGuid = GetGuid().m_lGuid;
            CoreLib.ServiceManager.Instance.ReceiveTask((CoreLib.ServiceType)ServiceType.OtherWorld, task);
        }

        /// <summary>
        /// SendXingYuData
        /// </summary>
        /// <param name="vTask"></param>
        public void SendStarCraftData(ReqStarCraftDataTask vTask)
        {
            // Star statuses are refreshed before the message is built, so the RewardInfo clone
            // below already includes stars that were occupied since the last request.
            RefreshStarCraftStatus(vTask.StarData);

            GC_XingYuData_Ret vMessage = new GC_XingYuData_Ret();
            vMessage.GroupID = OtherWorldService.GroupID;
            vMessage.MenPiao = StarCraftMenPiao;
            vMessage.MenPiaoRate = StarCraftMenPiaoRate;
            vMessage.UserScore = StarCraftUserScore;
            vMessage.JingSuProgress = vTask.sJingSuProgress;
            vMessage.JingSuRank = vTask.nJingSuRank;
            vMessage.AllMapProgress = vTask.nAllMapProgress;
            vMessage.AllMapRank = vTask.nAllMapRank;
            vMessage.StarData.AddRange(vTask.StarData);
            vMessage.JiJieInfo = vTask.JiJieInfo;
            vMessage.MissionList.AddRange(StarCraftMissionList);
            vMessage.RewardInfo = CloneStarCraftUserReward();
            GetPlayer().SendMessage(vMessage);
        }

        /// <summary>
        /// RequestStarCraftStarInfo
        /// </summary>
        /// <param name="nStarID"></param>
        public void ReqStarCraftStarInfo(int nStarID)
        {
            // Asks the OtherWorld service for one star's unit; SendStarCraftStarInfo handles the
            // reply.
            ReqStarCraftStarUnitTask task = new ReqStarCraftStarUnitTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.StarID = nStarID;

            CoreLib.ServiceManager.Instance.ReceiveTask((CoreLib.ServiceType)ServiceType.OtherWorld, task);
        }

        public void SendStarCraftStarInfo(ReqStarCraftStarUnitTask vTask)
        {
            // The status for this one star is refreshed before its unit is forwarded to the
            // client.
            RefreshStarCraftStatus(vTask.StarUnit);

            GC_XingYuStarInfo_Ret vMessage = new GC_XingYuStarInfo_Ret();
            vMessage.StarUnit = vTask.StarUnit;
            GetPlayer().SendMessage(vMessage);
        }

        /// <summary>
        /// RequestStarCraftRank
        /// </summary>
        /// <param name="nType"></param>
        public void ReqStarCraftRank(int nType)
        {
            // Asks the OtherWorld service for a StarCraft ranking of the given type;
            // SendStarCraftRank handles the reply.
            ReqStarCraftRankTask task = new ReqStarCraftRankTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.XingYuRankType = nType;

            CoreLib.ServiceManager.Instance.ReceiveTask((CoreLib.ServiceType)ServiceType.OtherWorld, task);
        }

        /// <summary>
        /// SendStarCraftRank
        /// </summary>
        /// <param name="vTask"></param>
        public void SendStarCraftRank(ReqStarCraftRankTask vTask)
        {
            GC_XingYuRank_Ret vMessage = new GC_XingYuRank_Ret();
            vMessage.XingYuRankType = vTask.XingYuRankType;
            // Rank lists are copied only when present and non-empty, so a null list from the task
            // comes out as an empty list in the message.
            if (vTask.ServerRankData != null && vTask.ServerRankData.Count > 0)
            {
                vMessage.ServerRankData.AddRange(vTask.ServerRankData);
            }

            if (vTask.UserRankData != null && vTask.UserRankData.Count > 0)
            {
                vMessage.UserRankData.AddRange(vTask.UserRankData);
            }

            vMessage.MyServerRankData = vTask.MyServerRankData;
            vMessage.MyUserRankData = vTask.MyUserRankData;
            GetPlayer().SendMessage(vMessage);
        }

        /// <summary>
        /// ReqXingYuJiJie
        /// </summary>
        /// <param name="nStarID"></param>
        public void ReqStarCraftJiJie(int nStarID)
        {
            // The gathering request goes on only when the StarCraft mission-data value, taken
            // modulo Level_Max, is at least 90; otherwise the player gets a tip and nothing is
            // requested.
            int nFinish = GetMissionMD(EMissionDataId.MDI_StarCraft) % Level_Max;
            if (nFinish < 90)
            {
                SendServerTips("#{1662835}");
                return;
            }

            ReqStarCraftScore(nStarID);
        }

        /// <summary>
        /// SendXingYuJiJie
        /// </summary>
        /// <param name="vTask"></param>
        public void SendStarCraftJiJie(ReqStarCraftJiJieTask vTask)
        {
            // Any nonzero Result only shows a tip chosen by its code, with codes not listed here
            // sharing the last tip, and no gathering message is sent. Only Result 0 forwards
            // JiJieInfo to the client.
            if (vTask.Result != 0)
            {
                if (vTask.Result == 1)
                {
                    SendServerTips("#{1662971}");
                }
                else if (vTask.Result == 2)
                {
                    SendServerTips("#{1662836}");
                }
                else if (vTask.Result == 5)
                {
                    SendServerTips("#{1662968}");
                }
                else if (vTask.Result == 4)
                {
                    SendServerTips("#{1662970}");
                }
                else
                {
                    SendServerTips("#{1662957}");
                }

                return;
            }

            GC_XingYuJiJie_Ret vMessage = new GC_XingYuJiJie_Ret();
            vMessage.JiJieInfo = vTask.JiJieInfo;
            GetPlayer().SendMessage(vMessage);
        }

        /// <summary>
        /// Pushes the user's season fields, a copy of the reward info and the full mission list to
        /// the client. RefreshStarCraftMissionProgress and ReqStarCraftOccupyReward call it after
        /// they change state.
        /// </summary>
        public void SendStarCraftUserData()
        {
            GC_UpdateXingYuData_Ret vMessage = new GC_UpdateXingYuData_Ret();
            vMessage.SeasonStartDate = StarCraftSeasonStartDate;
            vMessage.MenPiao = StarCraftMenPiao;
            vMessage.MenPiaoRate = StarCraftMenPiaoRate;
            vMessage.UserScore = StarCraftUserScore;
            vMessage.LeftScore = StarCraftLeftScore;
            vMessage.RewardInfo = CloneStarCraftUserReward();
            vMessage.MissionList.AddRange(StarCraftMissionList);
            GetPlayer().SendMessage(vMessage);
        }

        /// <summary>
        /// RequestCSStarCraft
        /// </summary>
        /// <param name="nStarID"></param>
        public void RequestCSStarCraft(int nStarID)
        {
            // A user in a team is turned away with no tip.
            if (IsInTeam())
            {
                return;
            }

            if (!CanTransformByOtherWorld())
            {
                SendServerTips("#{99244}");
                return;
            }

            ///1 判断参数
            Tab_StarCraftMap vTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(nStarID);
            // A negative GateCostNum marks the star as not enterable.
            if (vTab == null || vTab.GateCostNum < 0)
                return;

            Tab_StarCraftFight xingYuFightTab = WorldServerTool.GetStarCraftFightTab(vTab.Difficult);
            if (xingYuFightTab == null)
            {
                return;
            }

            Tab_CopySceneLimit vData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(xingYuFightTab.CopyScene);
            if (vData == null)
            {
                return;
            }
            int copySceneId = xingYuFightTab.CopyScene;

            ///2 检查基本上场条件
            ECSCheckResult eCheckResult = CheckCSComCnd(copySceneId);
            if (eCheckResult != ECSCheckResult.CSCR_Success)
            {
                // The failed check's enum value is sent as a string in the tip so the client can
                // tell which condition was not met.
                SendGoToCopySceneTips(OperateResult.OR_NotReach_GoToCondition, GetGuid().m_lGuid, ((int)eCheckResult).ToString());
                return;
            }

            int nNeedMenpiao = vTab.GateCostNum;
            if (GetMoneyByType(MONEYTYPE.MONEY_MENPIAO) < nNeedMenpiao)
            {
                SendServerTips("#{1662954}");
                return;
            }

            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_MENPIAO, nNeedMenpiao))
            {
                return;
            }

            // MenPiao is taken only if CanDelMoney agrees; entry still goes ahead after this block
            // either way.
            if (CanDelMoney(MONEYTYPE.MONEY_MENPIAO, nNeedMenpiao, false, false))
            {
                DelMoney(MONEYTYPE.MONEY_MENPIAO, nNeedMenpiao, EMoneySource.Copy_Star);
            }

            // m_nCsParam is cleared and then refilled, so it holds exactly the star ID followed by
            // the monster level when GotoCopyScene runs.
            this.m_nCsParam.Clear();
            this.m_nCsParam.Add(nStarID);
            this.m_nCsParam.Add(xingYuFightTab.MonsterLv);

            LogSystem.PlayerDevelopment.Info("[StarCraftCopy]: Account: {0}, Name: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, CombatValue: {6}, CopySceneId: {7},nStarID:{8}"
                   , GetPlayer().GetObjLogin().Account
                   , UserName
                   , MenPai
                   , Sex
                   , Level
                   , this.GetVipLvl()
                   , m_nCombatPower
                   , copySceneId, nStarID);

            //3、进行创建流程
            GotoCopyScene(copySceneId,false);
        }

        /// <summary>
        /// OnFinishStarCraftCopy
        /// </summary>
        /// <param name="nSceneID"></param>
        /// <param name="lDamage"></param>
        public int OnFinishStarCraftCopy(int nStarID, int nSceneID, long lDamage)
        {
            Tab_XingYuPingFen xingYuPingFenTab = GetStarCraftCopyPingJiTabID(nSceneID, lDamage);
            if (xingYuPingFenTab == null)
            {
                online_r.Warn("[OnFinishStarCraftCopy] Cannt find XingYuPingFen Table ,nSceneID={0},lDamage={1},Guid={2}", nSceneID, lDamage, GetGuid().m_lGuid);
                return -1;
            }

            int nScore = GetStarCraftChallengeScore(xingYuPingFenTab.Score);
            AddStarCraftScore(nStarID, nScore);
            GiveStarCraftCopyReward(xingYuPingFenTab);

            //进行io机制
            List<ImpactLogic> impactLogic = GetImpactByLogicId(84);
            for (int i = 0; i < impactLogic.Count; i++)
            {
                impactLogic[i].DestoryImpact(this);
            }

            RemoveStarCraftPassiveSkill();

            SMDStarCraftStarStatus xTempStatus = GetStarCraftStarStatus(nStarID);
            // MaxPingFen only goes up, so a weaker run never lowers the best grade that
            // MopUpStarCraftCopy uses.
            if (xTempStatus != null && xTempStatus.MaxPingFen < xingYuPingFenTab.PingJi)
            {
                xTempStatus.MaxPingFen = xingYuPingFenTab.PingJi;
            }
            return xingYuPingFenTab.Id;
        }

        /// <summary>
        /// GetStarCraftChallengeScore
        /// </summary>
        /// <param name="nScore"></param>
        public int GetStarCraftChallengeScore(int nScore)
        {
            int nResult = nScore;
            int nRate = GetStarCraftScoreRate();
            if (nRate <= 0)
            {
                nResult = nScore;
            }
            else
            {
                nResult = (int)((nScore * nRate) * 1f/100);
            }

            if (ServerConfig.Instance.ShenYuStarCraftRate > 0)
            {
                return (int)(nResult * ServerConfig.Instance.ShenYuStarCraftRate * 1f / 100);
            }
            return nResult;
        }

        #region 副本奖励
        /// <summary>
        /// Gives the grade row's fixed items. Entries with a non-positive ID or count are skipped,
        /// and the reward lists are read by the same index, so RewardItemNumList must be at least
        /// as long as RewardItemIdList.
        /// </summary>
        private void GiveStarCraftCopyReward(Tab_XingYuPingFen vTab)
        {
            List<int> vItem = new List<int>();
            List<int> vCount = new List<int>();
            for (int i = 0; i < vTab.RewardItemIdList.Count; ++i)
            {
                if (vTab.RewardItemIdList[i] <= 0 || vTab.RewardItemNumList[i] <= 0)
                {
                    continue;
                }

                vItem.Add(vTab.RewardItemIdList[i]);
                vCount.Add(vTab.RewardItemNumList[i]);
            }

            // The whole batch is checked for bag space first, so nothing is given when the bag
            // cannot hold it all.
            if (IsBagFull(vItem, vCount))
            {
                return;
            }

            for (int i = 0; i < vItem.Count; ++i)
            {
                // Granting stops at the first item that fails to be created; items already given
                // stay in the bag.
                if (!ItemOperator.CreateItemToBag(this, vItem[i], vCount[i],
               true, EItemSource.FinishStarCraftCopy1))
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Sweeps a star the user has already cleared, with no combat. It uses the same entry
        /// checks and MenPiao cost as RequestCSStarCraft, then gives the score and fixed items for
        /// the stored best grade, plus one item from a shuffled random list. Checks that fail
        /// before the cost is paid return without taking anything.
        /// </summary>
        public void MopUpStarCraftCopy(int nStarID)
        {
            if (!CanTransformByOtherWorld())
            {
                return;
            }

            ///1 判断参数
            Tab_StarCraftMap vTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(nStarID);
            if (vTab == null || vTab.GateCostNum < 0)
                return;

            Tab_StarCraftFight xingYuFightTab = WorldServerTool.GetStarCraftFightTab(vTab.Difficult);
            if (xingYuFightTab == null)
            {
                return;
            }

            Tab_CopySceneLimit vData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(xingYuFightTab.CopyScene);
            if (vData == null)
            {
                return;
            }
            int nSceneID = xingYuFightTab.CopyScene;

            ///2 检查基本上场条件
            ECSCheckResult eCheckResult = CheckCSComCnd(nSceneID);
            if (eCheckResult != ECSCheckResult.CSCR_Success)
            {
                return;
            }

            SMDStarCraftStarStatus vStatus = GetStarCraftStarStatus(nStarID);
            // A status of -1 for MaxPingFen means the star has never been cleared with a grade, so
            // it cannot be swept.
            if (vStatus == null || vStatus.MaxPingFen < 0)
            {
                SendServerTips("#{1662834}");
                return;
            }

            // The row is found by best grade and scene together. When nothing matches, the default
            // KeyValuePair's Value is null and the method stops before any cost is paid.
            Tab_XingYuPingFen vPingFenTab = DataInstance<Tab_XingYuPingFen>.Instance.GetData().Where(o => o.Value.PingJi == vStatus.MaxPingFen
            && o.Value.SceneID == nSceneID).FirstOrDefault().Value;
            if (vPingFenTab == null)
            {
                return;
            }

            // At least one free bag slot is needed for the random item given below.
            if (AvailableBagSize < 1)
            {
                SendOperateResult(OperateResult.OR_NotEmptyGrid_Allocate);
                LogSystem.Default.Debug("[MopUpStarCraftCopy] AvailableBagSize < 1,guid={0}", GetGuid().m_lGuid);
                return;
            }

            int nNeedMenpiao = vTab.GateCostNum;
            if (GetMoneyByType(MONEYTYPE.MONEY_MENPIAO) < nNeedMenpiao)
            {
                SendServerTips("#{1662961}");
                return;
            }

            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_MENPIAO, nNeedMenpiao))
            {
                return;
            }

            if (CanDelMoney(MONEYTYPE.MONEY_MENPIAO, nNeedMenpiao, false, false))
            {
                DelMoney(MONEYTYPE.MONEY_MENPIAO, nNeedMenpiao, EMoneySource.Copy_Star);
            }

            // The passive-skill trigger fires after the cost is paid and before the score and
            // rewards are given.
            TriggerPassiveSkill(EPassiveSkillTriggerType.OnStarCraftMopup, ObjId, 0);

            int nScore = GetStarCraftChallengeScore(vPingFenTab.Score);
            AddStarCraftScore(nStarID, nScore);
            GiveStarCraftCopyReward(vPingFenTab);

            ////进行io机制
            List<ImpactLogic> impactLogic = GetImpactByLogicId(84);
            for (int i = 0; i < impactLogic.Count; i++)
            {
                impactLogic[i].DestoryImpact(this);
            }

            RemoveStarCraftPassiveSkill();

            //扫荡获得物品
            GC_XingYuReward_Ret vOtherReward = new GC_XingYuReward_Ret();
            vOtherReward.RewardType = (int)ERankType.XingYuSaoDangReward;
            // Collects the indexes of random-list entries whose item ID is not negative.
            List<int> vTempID = new List<int>();
            for (int i = 0; i < vPingFenTab.RandomItemIdList.Count; ++i)
            {
                if (vPingFenTab.RandomItemIdList[i] < 0)
                {
                    continue;
                }

                vTempID.Add(i);
            }

            int nRandomIndex = 0;
            int nTmpID = 0;
            // Builds a random ordering by repeatedly picking a position in vTempID and removing
            // it, so each valid index appears exactly once. For indexes {0,1,2}, picking position
            // 1 and then position 0 gives the order 1, 0, 2.
            while (vTempID.Count > 0)
            {
                nRandomIndex = RandomHelper.Instance.Range(0, vTempID.Count);
                nTmpID = vTempID[nRandomIndex];
                vOtherReward.Items.Add(vPingFenTab.RandomItemIdList[nTmpID]);
                vOtherReward.ItemNums.Add(vPingFenTab.RandomItemNumList[nTmpID]);
                vTempID.RemoveAt(nRandomIndex);
            }

            // Only the first item in the shuffled order is put in the bag; the whole shuffled list
            // is still sent so the client can show the others.
            if (vOtherReward.Items.Count > 0)
            {
                ItemOperator.CreateItemToBag(this, vOtherReward.Items[0],
               vOtherReward.ItemNums[0], true, EItemSource.SaoDang_Star);
                online_r.Debug("[MopUpStarCraftCopy] Reward Item ok! Userguid={0},ItemID={1}",GetGuid().m_lGuid, vOtherReward.Items[0]);
            }

            // The fixed rewards given by GiveStarCraftCopyReward are listed in CopyItems for
            // display, using the same skip rule.
            for (int i = 0; i < vPingFenTab.RewardItemIdList.Count; ++i)
            {
                if (vPingFenTab.RewardItemIdList[i] <= 0 || vPingFenTab.RewardItemNumList[i] <= 0)
                {
                    continue;
                }

                vOtherReward.CopyItems.Add(vPingFenTab.RewardItemIdList[i]);
                vOtherReward.CopyItemNums.Add(vPingFenTab.RewardItemNumList[i]);
            }

            GetPlayer().SendMessage(vOtherReward);
        }

        /// <summary>
        /// Picks the grade row for a scene from the damage dealt. Each row for that scene with
        /// MinDamage at or below lDamage overwrites nTabID, so the last qualifying row in
        /// enumeration order wins. If none qualifies, the lookup uses ID 0.
        /// </summary>
        public Tab_XingYuPingFen GetStarCraftCopyPingJiTabID(int nSceneID, long lDamage)
        {
            int nTabID = 0;
            foreach (var node in DataInstance<Tab_XingYuPingFen>.Instance.GetData())
            {
                var vTab = node.Value;
                if (vTab.SceneID != nSceneID)
                {
                    continue;
                }

                if (lDamage < vTab.MinDamage)
                {
                    continue;
                }

                nTabID = vTab.Id;
            }

            return DataInstance<Tab_XingYuPingFen>.Instance.GetDataById(nTabID);
        }

        /// <summary>
        /// AddStarCraftScore
        /// </summary>
        /// <param name="nAddScore"></param>
        public void AddStarCraftScore(int nStarID, int nAddScore)
        {
            StarCraftUserScore += nAddScore;
            StarCraftLeftScore += nAddScore;

            InsertStarCraftScoreTask task = new InsertStarCraftScoreTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.UserName = UserName;
            task.UserScore = StarCraftUserScore;
            task.StarID = nStarID;
            task.CopyAddScore = nAddScore;
            task.InsertScore = StarCraftLeftScore;
            FillStarCraftShareData(task.ShareData);
            CoreLib.ServiceManager.Instance.ReceiveTask((CoreLib.ServiceType)ServiceType.OtherWorld, task);
            online_r.Debug("[AddStarCraftScore] Guid={0},Name={1},nStarID={2},Now Score={3},Add Score={4}",GetGuid().m_lGuid,GetName(),nStarID,StarCraftUserScore, nAddScore);
        }

        /// <summary>
        /// Fills the public snapshot of this user shown for a star: identity, appearance, combat
        /// power, the current StarCraftLeftScore, and the worn equipment as chat-style display
        /// records.
        /// </summary>
        private void FillStarCraftShareData(SMDStarCraftStarShareData data)
        {
            data.Guid = GetGuid().m_lGuid;
            data.RoleName = UserName;
            data.Wing = Wing_GetWingId();
            data.Occupation = MenPai;
            data.Horse = PetSelMountIndex;
            data.Fighting = m_nCombatPower;
            data.StarSoul = ShowStarSoulId;
            data.OnlineState = 1;
            data.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            data.ClothModelID = GetClothModelId();
            data.WeaponModelID = GetWeaponModelId();
            data.HairModelID = GetHairModelId();
            data.Sex = Sex;
            data.WarPetTableId = GetWarPetTabId();
            data.ShareScore = StarCraftLeftScore;

            //需要公示装备列表
            List<SMDEquipItem> equipItemList = GetItemBag().GetEquipedEquipLst();
            for (int i = 0; i < equipItemList.Count; i++)
            {
                SMDEquipItem equipItem = equipItemList[i];

                SMDEquipInlayUnit inlayUnit = null;
                int strenthenLvl = 0;
                List<long> xilianAttr = null;
                List<SMDSuitData> suitData = null;
                Tab_EquipAttr equipTemplate = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equipItemList[i].ItemId);
                SMDEquipFuLingUnit fuLingUnit = null;
                int vExcAttrLevel = 0;
                int vAffixPointLevel = 0;
                // Equipment with no Tab_EquipAttr row is left out of the snapshot. For the rest,
                // the slot is corrected through RefixEquipPoint first, so inlay, strengthen,
                // refine, suit and FuLing data are read for the slot the item really fills.
                if (equipTemplate != null)
                {
                    EEquipPoint equipPointType = GetItemBag().RefixEquipPoint((EEquipPoint)equipTemplate.Component, equipItem);
                    inlayUnit = GetEquipInlayDataByComponent((int)equipPointType);
                    strenthenLvl = GetEquipStrengthenLvl((int)equipPointType);
                    xilianAttr = GetNeedXiLianAttr((int)equipPointType);
                    suitData = GetNeedEquipSuitData((int)equipPointType);
                    fuLingUnit = GetFuLingUnitByComponent((int)equipPointType);
                    vExcAttrLevel = GetMissionMD(EMissionDataId.MDI_ExcAttrLevel);
                    vAffixPointLevel = GetMissionMD(EMissionDataId.MDI_AffixPointLevel);
                    ChatShowEquip chatOtherEquip = ChatOperator.CreateChatShowEquip(equipItem, true, 0, inlayUnit, 0, strenthenLvl,
                   GetVipLvl(), xilianAttr, suitData, (int)equipPointType, equipItem.ActiveTime, GetLevel(), fuLingUnit,
                   vExcAttrLevel, vAffixPointLevel, -1, -1, GetEquipFusionDataList());
                    data.OtherEquipList.Add(chatOtherEquip);
                }
            }
        }

        /// <summary>
        /// AddStarCraftScoreResult
        /// </summary>
        /// <param name="vTask"></param>
        public void AddStarCraftScoreResult(InsertStarCraftScoreTask vTask)
        {
            if (vTask.RealInsertScore == 0)
            {
                StarCraftLeftScore -= vTask.CopyAddScore;
            }
            else
            {
                StarCraftLeftScore -= vTask.RealInsertScore;
            }

            SendStarCraftServerData();
        }
        #endregion

        #region 占领奖励操作
        /// <summary>
        /// GetOccupyReward
        /// </summary>
        /// <param name="nStarID"></param>
        public void ReqStarCraftOccupyReward(int nStarID)
        {
            SMDStarCraftStarStatus xStatus = GetStarCraftStarStatus(nStarID);
            if (xStatus == null)
            {
                return;
            }

            if (xStatus.StarIDRewardStatus !=
                (int)SMDStarCraftStarStatus.RewardStatus.NotReward)
            {
                return;
            }

            if (GetOccupyReward(nStarID, xStatus.UserRank))
            {
                xStatus.StarIDRewardStatus = (int)SMDStarCraftStarStatus.RewardStatus.Rewarded;
                SendStarCraftUserData();
                BeHavior.Debug("[ReqStarCraftOccupyReward] GetOccupyReward success! Guid={0},StarID={1},Rank={2}",GetGuid().m_lGuid, nStarID, xStatus.UserRank);
            }
        }

        /// <summary>
        /// Gives the occupation item tier chosen by rank: rank 1 uses index 0, ranks 2 to 5 use
        /// index 1, and every other value, including -1 for a user not in ShareData, uses index 2.
        /// OccupyRewardList and RewardCountList therefore need at least three entries.
        /// </summary>
        private bool GetOccupyReward(int nStarID, int nRank)
        {
            // A full bag stops the claim before the table is read and returns false, so the status
            // stays NotReward.
            if (AvailableBagSize < 1)
            {
                SendOperateResult(OperateResult.OR_NotEmptyGrid_Allocate);
                return false;
            }

            Tab_StarCraftMap vTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(nStarID);
            if (vTab == null)
            {
                return false;
            }

            if (nRank == 1)
            {
                return ItemOperator.CreateItemToBag(this, vTab.OccupyRewardList[0],
                vTab.RewardCountList[0], true, EItemSource.StarCraftOccupyReward1);
            }
            else if (nRank >= 2 && nRank <= 5)
            {
                return ItemOperator.CreateItemToBag(this, vTab.OccupyRewardList[1],
                vTab.RewardCountList[1], true, EItemSource.StarCraftOccupyReward1);
            }
            else
            {
                return ItemOperator.CreateItemToBag(this, vTab.OccupyRewardList[2],
                vTab.RewardCountList[2], true, EItemSource.StarCraftOccupyReward1);
            }
        }
        #endregion

        #region 翻拍奖励
        /// <summary>
        /// ReqStarCraftFanPaiReward
        /// </summary>
        /// <param name="nId"></param>
        public void ReqStarCraftFanPaiReward(int nId)
        {
            Tab_XingYuPingFen vPingFenTab = DataInstance<Tab_XingYuPingFen>.Instance.GetDataById(nId);
            if (vPingFenTab == null)
            {
                return;
            }

            if (AvailableBagSize < 1)
            {
                SendOperateResult(OperateResult.OR_NotEmptyGrid_Allocate);
                LogSystem.Default.Debug("[ReqStarCraftFanPaiReward] AvailableBagSize < 1,guid={0}", GetGuid().m_lGuid);
                return;
            }

            GC_XingYuReward_Ret vOtherReward = new GC_XingYuReward_Ret();
            vOtherReward.RewardType = (int)ERankType.XingYuSaoDangReward;
            List<int> vTempID = new List<int>();
            for (int i = 0; i < vPingFenTab.RandomItemIdList.Count; ++i)
            {
                if (vPingFenTab.RandomItemIdList[i] < 0)
                {
                    continue;
                }

                vTempID.Add(i);
            }

            int nRandomIndex = 0;
            int nTmpID = 0;
            while (vTempID.Count > 0)
            {
                nRandomIndex = RandomHelper.Instance.Range(0, vTempID.Count);
                nTmpID = vTempID[nRandomIndex];
                vOtherReward.Items.Add(vPingFenTab.RandomItemIdList[nTmpID]);
                vOtherReward.ItemNums.Add(vPingFenTab.RandomItemNumList[nTmpID]);
                vTempID.RemoveAt(nRandomIndex);
            }

            if (vOtherReward.Items.Count > 0)
            {
                ItemOperator.CreateItemToBag(this, vOtherReward.Items[0],
               vOtherReward.ItemNums[0], true, EItemSource.SaoDang_Star);
                online_r.Debug("[ReqStarCraftFanPaiReward] Reward Item ok! Userguid={0},ItemID={1}", GetGuid().m_lGuid, vOtherReward.Items[0]);
            }

            GetPlayer().SendMessage(vOtherReward);
        }

        /// <summary>
        /// LightStarCraftStar
        /// </summary>
        /// <param name="nLevel"></param>
        public void LightStarCraftStar(int nLevel)
        {
            LightStarCraftStarTask task = new LightStarCraftStarTask();
            task.UserGuid = GetGuid().m_lGuid;
            task.Level = nLevel;
            CoreLib.ServiceManager.Instance.ReceiveTask((CoreLib.ServiceType)ServiceType.OtherWorld, task);
        }
        #endregion
    }
}
