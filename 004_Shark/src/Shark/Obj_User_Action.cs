/*
 * Decides whether a user may enter a copy scene and runs the team handshake around that decision.
 * RequestGoToCopyScene resets state, stores the target id and parameters, and runs CheckCSComCnd
 * on the requester. For team scenes led by this user it also checks every online human member,
 * either locally or through routed tasks. Each pass is recorded by SetMemCSCondition, which sends
 * confirmation prompts through SendGoToCopySceneRequest once all humans pass. Answers reach
 * SetMemAgreeGoToCS through ReturnGoToCopyScene: unanimous agreement calls GotoCopyScene, and a
 * refusal calls ClearMemberCS. Shared state is the member slots in m_ArrayTeamMem plus TargetCSId,
 * m_nCsParam and m_bGoToCopyScene.
 */
using CoreLib;
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// Runs the entry checks for copy scene nCSId against this user's own state and returns the
        /// first failing case, or CS_CASE_OK. The order is fixed: level and change-job limits, pair
        /// rules for type 101, artifact level, then status (prison PK, death, BianShen, combat
        /// limit, scene transfer). After those come SJ mission, activity time, realm range, attend
        /// count, level seal energy, cost item, cooldown and finally FuLiDaTing.
        /// </summary>
        public ECSCheckResult CheckCSComCnd(int nCSId)
        {
            // Also the value returned when the scene has no Tab_CopySceneLimit row, so a missing
            // row reads as below minimum level.
            ECSCheckResult result = ECSCheckResult.CS_CASE_BELOW_MIN_LEVEL;

            // Set later by IsPersectJuLingSuccess; when true, the attend-count check is skipped.
            bool isJuLingCsOccupied = false;

            var csLimitData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCSId);
            if (null == csLimitData)
            {
                return result;
            }
            if (csLimitData.MinLvl > GetLevel())
            {
                result = ECSCheckResult.CS_CASE_BELOW_MIN_LEVEL;
            }
            else if (csLimitData.MaxLvl < GetLevel())
            {
                result = ECSCheckResult.CS_CASE_ABOVE_MAX_LEVEL;
            }
            else if (ChangeJobLevel < csLimitData.ChangeJobLimit)
            {
                result = ECSCheckResult.CS_CASE_BELOW_CHANGE_JOB_LVL;
            }
            else
            {
                // The pair rule for this scene type needs exactly two members. A robot in the team
                // cancels with a tip and CS_CASE_INIT; otherwise the two members must differ in
                // Sex.
                if (csLimitData.CopySceneType == (int)COPYSCENETYPE.COPYSCENETYPE_101)
                {
                    bool bRobot = false;
                    List<int> sexList = new List<int>();
                    if (GetMemCount() != 2)
                    {
                        result = ECSCheckResult.CS_APPLY_MATCH_ERR_IS_NOT_2;
                        return result;
                    }
                    // Slots with a negative UserGuid are empty and skipped. sexList collects the
                    // Sex of human members in slot order, and the loop stops at the first robot.
                    for (int dwIndex = 0; dwIndex < m_ArrayTeamMem.Length; dwIndex++)
                    {
                        if (m_ArrayTeamMem[dwIndex].UserGuid < 0)
                        {
                            continue;
                        }
                        if (m_ArrayTeamMem[dwIndex].IsRobot)
                        {
                            bRobot = true;
                            break;
                        }
                        sexList.Add(m_ArrayTeamMem[dwIndex].Sex);
                    }
                    if (bRobot)
                    {
                        result = ECSCheckResult.CS_CASE_INIT;
                        GetPlayer().SendServerTips("#{5020006}");
                        return result;
                    }
                    else
                    {
                        if (sexList[0] == sexList[1])
                        {
                            result = ECSCheckResult.CS_APPLY_MATCH_ERR_SEX_IS_SAME;
                            return result;
                        }
                    }
                }
                // The artifact id comes from the first request parameter, which
                // RequestGoToCopyScene stores in m_nCsParam before calling this method. With no
                // parameters or no matching row, the check is passed over.
                if (csLimitData.CopySceneType == (int)COPYSCENETYPE.COPYSCENETYPE_ARTIFACTACTIVATION)
                {
                    if (m_nCsParam.Count > 0)
                    {
                        var thisArtifact = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(m_nCsParam[0]);
                        if (null != thisArtifact)
                        {
                            if (thisArtifact.LevelLimit > Level)
                            {
                                result = ECSCheckResult.CS_CASE_BELOW_MIN_LEVEL;
                                return result;
                            }
                        }
                    }
                }
                // These status checks are mutually exclusive and only the first match is reported.
                // Any match skips all the later limits.
                if (IsPrisonScene() && PkValue > 0)
                {
                    result = ECSCheckResult.CS_CASE_PKVALUE_GREATER_THAN_ZERO;
                }
                else if (!IsAlive)
                {
                    result = ECSCheckResult.CS_CASE_DEAD;
                }
                else if (GetBianShenId() > 0)
                {
                    result = ECSCheckResult.CS_CASE_BIANSHEN;
                }
                else if (IsCombatLimit)
                {
                    result = ECSCheckResult.CS_CASE_COMBAT_LIMIT;
                }
                else if (false == CanGotoScene(csLimitData.SceneId))
                {
                    result = ECSCheckResult.CS_CASE_NOT_ALLOWED;
                }
                else
                {
                    // The SJ mission, activity and realm checks run only once every status check
                    // has passed.
                    if (csLimitData.CopySceneType == (int)COPYSCENETYPE.COPYSCENETYPE_SJMISSION)
                    {
                        ECSCheckResult eMissionResult = GetSJMissionLimit(nCSId);
                        if (eMissionResult != ECSCheckResult.CS_CASE_OK)
                        {
                            result = eMissionResult;
                            return result;
                        }
                    }
                    if (csLimitData.ActivityID != -1)
                    {
                        if (IsActivityTimeLimited(csLimitData.ActivityID))
                        {
                            result = ECSCheckResult.CS_ACTIVITY_TIME_LIMITED;
                            return result;
                        }
                    }
                    int nRealmLvl = Realm_GetLvl();
                    // Realm level must lie in the inclusive range MinAdvanced..MaxAdvance; with
                    // 2..5, realm 1 or 6 is rejected.
                    if (csLimitData.MinAdvanced > nRealmLvl || csLimitData.MaxAdvance < nRealmLvl)
                    {
                        result = ECSCheckResult.CS_CASE_ADVANCE_INVALID;
                    }
                    else
                    {
                        // When this returns true the attend-count block below is skipped, but the
                        // level seal, item and cooldown checks still run.
                        isJuLingCsOccupied = IsPersectJuLingSuccess(nCSId, csLimitData.SceneId);

                        if (csLimitData.MDId != -1 && !isJuLingCsOccupied)
                        {
                            // Mission data values pack a date stamp times 100 plus a count in the
                            // last two digits, so 1234503 is stamp 12345 with count 3.
                            // CheckRefreshTime returns the stamp the record should carry now for
                            // this refresh type.
                            int nAttendTimesMD = GetMissionMD((EMissionDataId)csLimitData.MDId);
                            int nAttendDate = TimeCheck.CheckRefreshTime(nAttendTimesMD / 100, (ERefreshType)csLimitData.RefreshType);
                            int nBuyAttendTimesMD = GetMissionMD((EMissionDataId)csLimitData.BuyAttendTimesMDID);
                            int nItemAdd = GetMissionMD((EMissionDataId)csLimitData.UseItemAddCountID);

                            int resultAttendMD = -1;
                            int resultBuyMD = -1;
                            int resultItemAdd = -1;
                            // A changed stamp means the stored count is stale, so the record is
                            // treated as new with count 0: stamp 12345 refreshed to 12346 gives
                            // 1234600.
                            if (nAttendTimesMD / 100 != nAttendDate)
                            {
                                resultAttendMD = nAttendDate * 100;
                            }
                            else
                            {
                                resultAttendMD = nAttendTimesMD;
                            }

                            // Bought and item-added counts apply only when their own stamp matches
                            // the attend record's stamp; otherwise they count as 0. For example,
                            // attend 1234600 with buy 1234502 gives buy 0.
                            if (resultAttendMD / 100 != nBuyAttendTimesMD / 100)
                            {
                                resultBuyMD = 0;
                            }
                            else resultBuyMD = nBuyAttendTimesMD % 100;

                            if (resultAttendMD / 100 != nItemAdd / 100)
                            {
                                resultItemAdd = 0;
                            }
                            else resultItemAdd = nItemAdd % 100;
                            //皓玉仙宫比较次数修改为剩余次数只组队长客户端传的倍数比较进入
                            if (csLimitData.Id == 702)
                            {
                                // For scene 702 the multiplier is forced to 1 for team members who
                                // are not the leader, and ExpCsMultiple must fit within the
                                // remaining uses. With AttendTimes 2, bought 1, item 0 and used 1,
                                // the remainder is 2, so a multiplier of 3 is rejected and 2
                                // passes.
                                if (IsInTeam() && !IsTeamLeader())
                                {
                                    ExpCsMultiple = 1;
                                }
                                if (ExpCsMultiple > csLimitData.AttendTimes + resultBuyMD + resultItemAdd - resultAttendMD % 100)
                                {
                                    result = ECSCheckResult.CS_LIMIT_ATTEND_NUM;
                                    return result;
                                }
                            }
                            else
                            {
                                // Other scenes reject once the used count reaches the total
                                // allowance. AttendTimes 2 plus 1 bought and 0 from items allows 3
                                // uses, so a count of 3 fails and 2 passes.
                                if (resultAttendMD % 100 >= csLimitData.AttendTimes + resultBuyMD + resultItemAdd)
                                {
                                    result = ECSCheckResult.CS_LIMIT_ATTEND_NUM;
                                    return result;
                                }
                            }
                        }

                        if (csLimitData.LevelSealId != -1)//团队副本与锁层活动的限制
                        {
                            // Entry needs the server to be in a level seal, and the current seal
                            // row from GlobalDataService.LevelSealId must name this scene's
                            // LevelSealId as its high or low copy scene. Otherwise the case is
                            // reported as activity time limited.
                            if (false == LevelSealTool.IsServerLevelSealing())
                            {
                                result = ECSCheckResult.CS_ACTIVITY_TIME_LIMITED;
                                return result;
                            }

                            var sealData = DataInstance<Tab_LevelSealBase>.Instance.GetDataById(GlobalDataService.LevelSealId);
                            if (null == sealData)
                            {
                                result = ECSCheckResult.CS_ACTIVITY_TIME_LIMITED;
                                return result;
                            }

                            if (sealData.HighCopySceneId != csLimitData.LevelSealId &&
                                sealData.LowCopySceneId != csLimitData.LevelSealId)
                            {
                                result = ECSCheckResult.CS_ACTIVITY_TIME_LIMITED;
                                return result;
                            }

                            // The attend record from MDId is read again here, regardless of the
                            // JuLing flag, and its current count picks the cost. Count n needs at
                            // least n+1 entries in CostValueList and charges CostValueList[n];
                            // with costs [0,10,20], count 2 charges 20 and count 3 fails.
                            int nAttendTimesMD = GetMissionMD((EMissionDataId)csLimitData.MDId);
                            int nAttendDate = TimeCheck.CheckRefreshTime(nAttendTimesMD / 100, (ERefreshType)csLimitData.RefreshType);

                            int nRecordTimes = 0;
                            if (nAttendTimesMD / 100 != nAttendDate)
                            {
                                nRecordTimes = 0;
                            }
                            else nRecordTimes = nAttendTimesMD % 100;

                            var levelSealCSData = DataInstance<Tab_LevelSealCopyScene>.Instance.GetDataById(csLimitData.LevelSealId);
                            if (null == levelSealCSData)
                            {
                                result = ECSCheckResult.CS_ENERGY_NOT_SUFFICENT;
                                return result;
                            }

                            if (levelSealCSData.CostValueList.Count < nRecordTimes + 1)
                            {
                                result = ECSCheckResult.CS_ENERGY_NOT_SUFFICENT;
                                return result;
                            }

                            //本次消耗灵能不为0
                            if (levelSealCSData.CostValueList[nRecordTimes] > 0)
                            {
                                // A positive cost must first pass CanDelMoneyByPwdStage, whose
                                // failure returns CS_CASE_INIT rather than an energy error.
                                // CanDelMoney is then checked for every cost.
                                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEYTYPE_LINGNENG, levelSealCSData.CostValueList[nRecordTimes]))
                                {
                                    result = ECSCheckResult.CS_CASE_INIT;
                                    return result;
                                }
                            }

                            if (false == CanDelMoney(MONEYTYPE.MONEYTYPE_LINGNENG, levelSealCSData.CostValueList[nRecordTimes]))
                            {
                                result = ECSCheckResult.CS_ENERGY_NOT_SUFFICENT;
                                return result;
                            }
                        }
                        if (csLimitData.CostItemID != -1)
                        {
                            // Scene 702 needs CostNum times ExpCsMultiple items, so CostNum 2 with
                            // multiplier 3 needs 6. Every scene, 702 included, then also needs at
                            // least CostNum.
                            int nCountItem = GetItemBag().GetItemCountById(csLimitData.CostItemID);
                            if (csLimitData.Id == 702)
                            {
                                if (nCountItem < csLimitData.CostNum * ExpCsMultiple)
                                {
                                    result = ECSCheckResult.CS_ITEM_NOT_SUFFICENT;
                                    return result;
                                }
                            }
                            if (nCountItem < csLimitData.CostNum)
                            {
                                result = ECSCheckResult.CS_ITEM_NOT_SUFFICENT;
                                return result;
                            }
                        }
                        if (csLimitData.CoolDownTimeMDID != -1)
                        {
                            // The cooldown record packs month, day, hour, minute and second as
                            // MMddHHmmss in one int, and 0 means no record. For example, 315120000
                            // gives March 15, 12:00:00 in the current year.
                            int nCDTime = GetMissionMD((EMissionDataId)csLimitData.CoolDownTimeMDID);
                            if (nCDTime != 0)
                            {
                                int nYearNow = DateTime.Now.Year;
                                int nQuitMonth = (nCDTime / 100000000);
                                int nQuitDay = (nCDTime % 100000000) / 1000000;
                                int nQuitHour = (nCDTime % 1000000) / 10000;
                                int nQuitMinute = (nCDTime % 10000) / 100;
                                int nQuitSecond = (nCDTime % 100);
                                System.DateTime TimeQuitTeam = new System.DateTime(nYearNow, nQuitMonth, nQuitDay, nQuitHour,
                                    nQuitMinute, nQuitSecond);
                                System.DateTime TimeNow = DateTime.Now;
                                // Duration makes the gap absolute, so a recorded time later than
                                // now is measured the same way. Entry fails while fewer than
                                // CoolDownTime seconds separate the two times.
                                TimeSpan sub = TimeNow.Subtract(TimeQuitTeam).Duration();
                                if (sub.TotalSeconds < csLimitData.CoolDownTime)
                                {
                                    result = ECSCheckResult.CS_ERR_COOLDOWNTIME;
                                    return result;
                                }
                            }
                        }
                        // This is the last check. Only when every earlier check passed does the
                        // method reach CS_CASE_OK or CS_ERR_INJAIL.
                        if (IsInFuLiDaTing(nCSId))
                        {
                            result = ECSCheckResult.CS_ERR_INJAIL;
                        }
                        else
                        {
                            result = ECSCheckResult.CS_CASE_OK;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Decides whether the user may leave the current scene class for nSceneId, and both
        /// Tab_SceneClass rows must exist. Moves between two JUEYETAIWAI scenes, between two JuLing
        /// attack or two JuLing defence scenes, and any move out of a ZhanJia scene are allowed.
        /// Otherwise the current scene's CanEnterCopyScene flag decides.
        /// </summary>
        public bool CanGotoScene(int nSceneId)
        {
            var thisSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if(null == thisSceneClass)
                return false;
            var nextSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneId);
            if(null == nextSceneClass)
                return false;
            if (thisSceneClass.SceneID == (int)SCENE_ID.SCENE_STATUS_JUEYETAIWAI &&
                nextSceneClass.SceneID == (int)SCENE_ID.SCENE_STATUS_JUEYETAIWAI)
            {
                return true;
            }
            // && binds tighter than ||, so this reads as (both attack) or (both defence).
            if (IsJuLingAtt(thisSceneClass.SceneID) && IsJuLingAtt(nextSceneClass.SceneID) ||
                (IsJuLingDef(thisSceneClass.SceneID) && IsJuLingDef(nextSceneClass.SceneID)))
            {
                return true;
            }
            if(IsZhanJiaCs(thisSceneClass.SceneID))
            {
                return true;
            }
            if (thisSceneClass.CanEnterCopyScene)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Inclusive range test on scene id bounds from SCENE_ID. IsJuLingDef and IsZhanJiaCs
        /// follow the same pattern with their own bounds.
        /// </summary>
        public bool IsJuLingAtt(int sceneId)
        {
            if (sceneId >= (int)SCENE_ID.SCENE_STATUS_JULINGATT_START && sceneId <= (int)SCENE_ID.SCENE_STATUS_JULINGATT_END)
            {
                return true;
            }
            return false;
        }

        public bool IsJuLingDef(int sceneId)
        {
            if (sceneId >= (int)SCENE_ID.SCENE_STATUS_JULINGDEF_START && sceneId <= (int)SCENE_ID.SCENE_STATUS_JULINGDEF_END)
            {
                return true;
            }
            return false;
        }

        public bool IsZhanJiaCs(int sceneId)
        {
            if (sceneId >= (int)SCENE_ID.SCENE_STATUS_ZHANJIA_START && sceneId <= (int)SCENE_ID.SCENE_STATUS_ZHANJIA_END)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies the packed stamp-and-count rule to nMD. When CheckRefreshTime gives a new stamp,
        /// the result is that stamp times 100, a fresh record with count 0; when the stamp is
        /// unchanged, the bare stamp is returned. For example, 1234502 becomes 1234600 after a
        /// refresh, or 12345 without one.
        /// </summary>
        public int CheckCSTimes(int nMD, ERefreshType eType)
        {
            int nDateStamp = TimeCheck.CheckRefreshTime(nMD/100, eType);
            if (nDateStamp != nMD/100)
            {
                nDateStamp *= 100;
            }
            return nDateStamp;
        }

        //设置成员队伍副本条件
        public void SetMemCSCondition(int eResult, long nMemGuid)
        {
            // Records the result on every slot whose guid matches. If nothing matches, the slots
            // stay unchanged, but the readiness check below still runs.
            for (var i = 0; i < (int)SceneServer.Params.NMAXTEAMMEMNUM; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid == nMemGuid)
                {
                    m_ArrayTeamMem[i].CSConditionOK = (ECSCheckResult)eResult;
                }
            }
            //所有人都满条件去副本
            if (eResult == 0)
            {
                // Empty slots and robots are skipped, so a team whose other slots are robots is
                // ready as soon as the leader's own result is recorded. The go request uses the
                // TargetCSId stored by RequestGoToCopyScene.
                bool bReady = true;
                for (var i = 0; i < (int)SceneServer.Params.NMAXTEAMMEMNUM; i++)
                {
                    if (m_ArrayTeamMem[i].UserGuid < 0)
                    {
                        continue;
                    }
                    else if (m_ArrayTeamMem[i].IsRobot)
                    {
                        continue;
                    }
                    else if (ECSCheckResult.CS_CASE_OK != m_ArrayTeamMem[i].CSConditionOK)
                    {
                        bReady = false;
                    }
                }

                if (bReady)
                {
                    SendGoToCopySceneRequest(TargetCSId);
                }
            }
        }

        //设置成员组队副本同意状态
        public void SetMemAgreeGoToCS(bool bAgree, long lMemGuid)
        {
            // Same pattern as SetMemCSCondition, applied to confirmation answers instead of check
            // results.
            for (var i = 0; i < (int)SceneServer.Params.NMAXTEAMMEMNUM; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid == lMemGuid)
                {
                    m_ArrayTeamMem[i].AgreeGoToCS = bAgree;
                }
            }

            if (bAgree)
            {
                // Once every human member has agreed, GotoCopyScene runs with bLimitFrequent
                // false, so the frequency check does not block team entry. A single refusal clears
                // all team copy scene state.
                bool bAllAgree = true;
                for (var i = 0; i < (int)SceneServer.Params.NMAXTEAMMEMNUM; i++)
                {
                    if (m_ArrayTeamMem[i].UserGuid < 0)
                    {
                        continue;
                    }
                    else if (m_ArrayTeamMem[i].IsRobot)
                    {
                        continue;
                    }
                    else if (m_ArrayTeamMem[i].AgreeGoToCS == false)
                    {
                        bAllAgree = false;
                    }
                }
                //所有人都同意进副本
                if (bAllAgree)
                {
                    GotoCopyScene(TargetCSId, false);
                }
            }
            else
            {
                ClearMemberCS();
            }
        }

        /// <summary>
        /// True when the AgreeCsmemNum counter equals the number of team members listed in the same
        /// scene.
        /// </summary>
        public bool JudgeAgreeGotoCs()
        {
            return AgreeCsmemNum == GetTeamMemInSameScene().Count;
        }

        /// <summary>
        /// Resets the agree counter and tells this user which member refused, both as a server tip
        /// and as a GC_BossCallTheRoll notice carrying that player's name. The refusing member is
        /// looked up in this user's current scene.
        /// </summary>
        public void RefusedAgreeGotoCs(long RefusedTeamMemGuid)
        {
            AgreeCsmemNum = 0;
            GC_BossCallTheRoll anNotice = new GC_BossCallTheRoll();
            anNotice.nIdString = 41006;
            anNotice.UserName = GetScene().GetPlayerByGuid(RefusedTeamMemGuid).GetObjUser().UserName;
            SendServerTips(ServerHelper.GetServerTipsStr("#{41006}",anNotice.UserName));
            anNotice.ChannelId = 5;
            GetPlayer().SendMessage(anNotice);
        }

        //清除副本条件状态
        public void ClearMemberCS()
        {
            // Resets every slot, not just occupied ones, so answers from an earlier request cannot
            // count toward the next one.
            for (var i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                m_ArrayTeamMem[i].CSConditionOK = ECSCheckResult.CS_CASE_INIT;
                m_ArrayTeamMem[i].AgreeGoToCS = false;
            }
            TargetCSId = -1;
            m_bGoToCopyScene = false;
            // Clearing the parameters here means that, after RequestGoToCopyScene's first call,
            // m_nCsParam holds only the new request's parameters.
            m_nCsParam.Clear();
        }

        //主动申请去副本
        public void RequestGoToCopyScene(int nCopySceneId, bool bAccept = false, List<int> nParam = null)
        {
            // Earlier condition, agreement and parameter state is dropped first. A missing config
            // row then ends the request with that state already cleared.
            ClearMemberCS();
            var dbData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCopySceneId);
            if (null == dbData) return;
            //玩家未上线
            if (dbData.MaxMemCount > 1)
            {
                // For team scenes, any offline human member aborts the request with a tip naming
                // that member, before any checks run.
                for (var i = 0; i < m_ArrayTeamMem.Length; i++)
                {
                    if (m_ArrayTeamMem[i].UserGuid == -1)
                    {
                        continue;
                    }
                    if (m_ArrayTeamMem[i].IsRobot)
                    {
                        continue;
                    }
                    if (false == m_ArrayTeamMem[i].OnLine)
                    {
                        SendGoToCopySceneTips(OperateResult.OPRT_CHAT_ERROR_GOTOCOPYSCENE, m_ArrayTeamMem[i].UserGuid, ((int)ServerMessageDefine.ServerMessage.MESSAGE_CHATERROR_USER_OFFLINE).ToString());
                        return;
                    }
                }
            }

            // The target and parameters must be set before CheckCSComCnd, which reads m_nCsParam.
            // SetMemCSCondition also relies on TargetCSId once everyone is ready.
            TargetCSId = nCopySceneId;

            if (nParam != null)
            {
                m_nCsParam.AddRange(nParam);
            }

            ECSCheckResult eResult = CheckCSComCnd(nCopySceneId);
            if (eResult != ECSCheckResult.CS_CASE_OK)
            {
                // A failure on the requester is reported with the requester's own guid and the
                // numeric ECSCheckResult.
                SendGoToCopySceneTips(OperateResult.OPRT_CHAT_ERROR_GOTOCOPYSCENE, GetGuid().m_lGuid, ((int)eResult).ToString());
            }
            else if (dbData.MaxMemCount == 1)
            {
                // Single-player scenes enter directly, except config id 50, which goes through
                // ApplyPvpMatch instead.
                if (dbData.Id == 50)
                {
                    ApplyPvpMatch(SceneServer.Params.PVP_KILL_PVP_MATCH_TYPE_SIGNEL);
                }
                else
                    GotoCopyScene(nCopySceneId);
            }
            else
            {
                //非队长申请
                if (IsInTeam() && !IsTeamLeader())
                {
                    // A member who is not the leader stops here without a tip; only the leader
                    // drives team entry.
                    return;
                }

                // With one member or fewer, the user enters alone. If in a team and bAccept is
                // false, a CS_ENTER_CONFIRM prompt is shown first, and a later call with bAccept
                // true enters.
                if (GetMemCount() <= 1)
                {
                    if(!bAccept && IsInTeam())
                    {
                        ShowConfirmUI(GCConfirmType.CS_ENTER_CONFIRM, nCopySceneId);
                    }
                    else
                    {
                        GotoCopyScene(nCopySceneId);
                    }
                }
                else
                {
                    //队长,组队副本 所有人都满条件
                    SetMemCSCondition((int)ECSCheckResult.CS_CASE_OK, GetGuid().m_lGuid);
                    // The leader marks itself ready first, then each other online human member is
                    // checked. Local members are checked synchronously: the first failure clears
                    // all state and reports that member's guid and result. A pass is recorded, and
                    // the last pass can trigger SendGoToCopySceneRequest from inside
                    // SetMemCSCondition.
                    for (var i = 0; i < m_ArrayTeamMem.Length; i++)
                    {
                        if (m_ArrayTeamMem[i].UserGuid == -1)
                        {
                            continue;
                        }
                        if (m_ArrayTeamMem[i].IsRobot)
                        {
                            continue;
                        }
                        if (m_ArrayTeamMem[i].UserGuid ==
                            GetGuid().m_lGuid)
                        {
                            continue;
                        }
                        if (m_ArrayTeamMem[i].OnLine == false)
                        {
                            continue;
                        }
                        Obj_User memObj = GetMemberObj(m_ArrayTeamMem[i].UserGuid);
                        if (null != memObj)
                        {
                            ECSCheckResult memResult = memObj.CheckCSComCnd(nCopySceneId);
                            if (memResult != ECSCheckResult.CS_CASE_OK)
                            {
                                ClearMemberCS();
                                SendGoToCopySceneTips(OperateResult.OPRT_CHAT_ERROR_GOTOCOPYSCENE, memObj.GetGuid().m_lGuid, ((int)memResult).ToString());
                                return;
                            }
                            SetMemCSCondition((int)ECSCheckResult.CS_CASE_OK, m_ArrayTeamMem[i].UserGuid);
                        }
                        else
                        {
                            // A member on another scene is checked through a CheckMemberCSTask
                            // routed by guid to the scene service. This method does not wait for
                            // that result.
                            var cm_task = new CheckMemberCSTask();
                            cm_task.nCopySceneId = nCopySceneId;
                            cm_task.UserGuid = m_ArrayTeamMem[i].UserGuid;

                            var tmTask = new TransportToUserTask();
                            tmTask.m_Guid.m_lGuid = m_ArrayTeamMem[i].UserGuid;
                            tmTask.m_Task = cm_task;
                            ServiceManager.Instance.ReceiveTask(ServiceType.SCENESERVICE, tmTask);
                        }
                    }
                }
            }
        }

        //发送请求进入副本
        public void SendGoToCopySceneRequest(int nCopySceneId)
        {
            // Sets the pending flag and records the leader's own agreement before prompting, so
            // only the other humans' answers remain. With no other human member, SetMemAgreeGoToCS
            // already calls GotoCopyScene here.
            m_bGoToCopyScene = true;
            SetMemAgreeGoToCS(true, GetGuid().m_lGuid);
            ShowConfirmUI(GCConfirmType.TEAM_COPYSCENE_CONFIRM, nCopySceneId);
            for (var i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                // Local members get the TEAM_COPYSCENE_CONFIRM prompt directly; members elsewhere
                // get a LeaderRequestGoToCopySceneTask routed by guid.
                if (m_ArrayTeamMem[i].UserGuid >= 0
                    && m_ArrayTeamMem[i].UserGuid != GetGuid().m_lGuid
                    && m_ArrayTeamMem[i].IsRobot == false)
                {
                    Obj_User memObj = GetMemberObj(m_ArrayTeamMem[i].UserGuid);
                    if (null != memObj)
                    {
                        memObj.ShowConfirmUI(GCConfirmType.TEAM_COPYSCENE_CONFIRM, nCopySceneId);
                    }
                    else
                    {
                        var m_task = new LeaderRequestGoToCopySceneTask();
                        m_task.UserGuid = m_ArrayTeamMem[i].UserGuid;
                        m_task.CopySceneId = nCopySceneId;

                        var tmTask = new TransportToUserTask();
                        tmTask.m_Guid.m_lGuid = m_task.UserGuid;
                        tmTask.m_Task = m_task;
                        ServiceManager.Instance.ReceiveTask(ServiceType.SCENESERVICE, tmTask);
                    }
                }
            }
        }

        //去副本
        public void GotoCopyScene(int nCopySceneId, bool bLimitFrequent = true)
        {
            // TargetCSId is set even if the config row is missing or the frequency check fails.
            TargetCSId = nCopySceneId;
            var dbData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(nCopySceneId);
            if (null == dbData) return;
            // CheckRequesCSTime gates repeated requests unless bLimitFrequent is false, as in the
            // team path from SetMemAgreeGoToCS.
            if (bLimitFrequent && false == CheckRequesCSTime())
            {
                SendServerTips("#{2132}");         //入队频繁
                return;
            }
            RequestCopySceneInst(nCopySceneId);
            // Team state, TargetCSId included, is reset right after the instance request is sent.
            ClearMemberCS();

            //队长把组队的目标改目的副本
            if (IsTeamLeader())
            {
                // A leader changes the team target with AutoMatch off. A non-leader with an active
                // user auto-match target leaves it by passing -1.
                CG_ChangeTeamTarget_Ask targetInfo = new CG_ChangeTeamTarget_Ask();
                targetInfo.AutoMatch = false;
                RequestChangeTeamTarget(targetInfo);
            }
            else
            {
                if (m_nUserAutoMatchTargetId >= 0)
                {
                    RequestUserAutoMatch(-1); //退出组队自动匹配
                }
            }
        }

        #region 队伍

        //催促队长发起副本匹配
        public void UrgeTeamLeader()
        {
            // Only a non-leader in a team can urge. A leader found through GetMemberObj gets the
            // message directly; otherwise an UrgeTeamLeaderTask is routed to the leader's guid.
            if (IsTeamLeader())
            {
                return;
            }
            if (false == IsInTeam())
            {
                return;
            }
            Obj_User leaderObj = GetMemberObj(m_GuidTeamLeader);
            if (null != leaderObj)
            {
                GC_MemberUrgeTeamLeader retObj = new GC_MemberUrgeTeamLeader();
                retObj.MemberGuid = GetGuid().m_lGuid;
                leaderObj.GetPlayer().SendMessage(retObj);
            }
            else
            {
                var m_task = new UrgeTeamLeaderTask();
                m_task.TeamLeaderGuid = m_GuidTeamLeader;
                m_task.UserGuid = GetGuid().m_lGuid;
                var tmTask = new TransportToUserTask();
                tmTask.m_Guid.m_lGuid = m_GuidTeamLeader;
                tmTask.m_Task = m_task;
                ServiceManager.Instance.ReceiveTask(ServiceType.SCENESERVICE, tmTask);
            }
        }

        //返回是否去组队副本
        public void ReturnGoToCopyScene(bool bResult)
        {
            // Handles a member's answer to the team confirmation. A leader's yes is ignored
            // because SendGoToCopySceneRequest already recorded it, and a leader's no is ignored
            // while the leader is inside a CopyScene.
            if (IsInTeam() == false)
            {
                return;
            }

            if (IsTeamLeader() && bResult)
            {
                return;
            }

            // Teams with more than one robot member skip the answer entirely.
            if (IsMemberRbot())
                return;

            Scene nowScene = GetScene();
            if (!bResult && IsTeamLeader() && nowScene != null && nowScene is CopyScene)
            {
				return;
			}

			// The leader receives a tip saying whether this member agreed, followed by the answer
			// itself. Delivery is direct, or through a ReturnGoToCopySceneTask routed to the
			// leader's guid.
			Obj_User leaderObj = GetMemberObj(m_GuidTeamLeader);
            if (null != leaderObj)
            {
                leaderObj.SendGoToCopySceneTips(bResult ? OperateResult.OPRT_CHAT_ERROR_AGREE_TO_GOTO : OperateResult.OPRT_CHAT_ERROR_DEST_NO_AGREE,
                    GetGuid().m_lGuid);
                leaderObj.SetMemAgreeGoToCS(bResult, GetGuid().m_lGuid);
            }
            else
            {
                var m_task = new ReturnGoToCopySceneTask();
                m_task.LeaderGuid = m_GuidTeamLeader;
                m_task.UserGuid = GetGuid().m_lGuid;
                m_task.Result = bResult;
                var tmTask = new TransportToUserTask();
                tmTask.m_Guid.m_lGuid = m_GuidTeamLeader;
                tmTask.m_Task = m_task;
                ServiceManager.Instance.ReceiveTask(ServiceType.SCENESERVICE, tmTask);
            }
        }

        /// <summary>
        /// Counts slots with a positive guid flagged as robot and returns true only for two or
        /// more.
        /// </summary>
        bool IsMemberRbot()
        {
            int MemberRbot = 0;
            for (var i = 0; i < m_ArrayTeamMem.Length; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid > 0 && m_ArrayTeamMem[i].IsRobot)
                    MemberRbot++;
            }
            if (MemberRbot > 1)
                return true;
            else
                return false;
        }
        //请求队员位置信息
        public void RequestTeamerPosits()
        {
            // Sends the requester the scene class, leader flag, guid and x/z position of each team
            // member listed in the same scene.
            if (IsInTeam() == false)
            {
                return;
            }
            if (GetScene() == null)
            {
                return;
            }
            GC_RetTeamerPosits retData = new GC_RetTeamerPosits();
            TeamerPosits posObj = null;
            Obj_User memObj = null;

            //在同一场景的队伍成员
            foreach (int memId in m_dicTeamMemInSameScene.Values)
            {
                // The dictionary values are object ids within the current scene. Ids that no
                // longer resolve to an Obj_User are skipped.
                memObj = GetScene().GetObjById(memId) as Obj_User;
                if (null == memObj)
                {
                    continue;
                }
                posObj = new TeamerPosits();
                posObj.SceneId = memObj.CurSceneClassId;
                posObj.IsLeader = memObj.IsTeamLeader();
                posObj.UserGuid=memObj.GetGuid().m_lGuid;
                posObj.X = memObj.GetScenePos().x;
                posObj.Z = memObj.GetScenePos().z;
                retData.Data.Add(posObj);
            }
            GetPlayer().SendMessage(retData);
        }

        #region 召唤组员
        //召唤队员
        public void GatherTeamMem()
        {
            // Only the leader can gather. Every other occupied slot is handled, robots included.
            if (!IsTeamLeader())
            {
                return;
            }
            int nGatherNum = 0;
            for (var i = 0; i < (int)SceneServer.Params.NMAXTEAMMEMNUM; i++)
            {
                if (m_ArrayTeamMem[i].UserGuid != -1
                    && m_ArrayTeamMem[i].UserGuid != GetGuid().m_lGuid)
                {
                    // A local member is skipped with the same notice when within 20 units of the
                    // leader (squared distance under 400), inside a CopyScene, or not in
                    // NON_COMBAT_STATE. Skipped members are not counted.
                    Obj_User memObj = GetMemberObj(m_ArrayTeamMem[i].UserGuid);
                    //队员在线
                    if (null != memObj)
                    {
                        //已经在附近
                        if ((memObj.GetScenePos() - GetScenePos()).sqrMagnitude < 20*20)
                        {
                            memObj.SendTeamResultMessage((int)ServerMessageDefine.ServerMessage.MESSAGE_SUCCESS_TEAM_TRANSPORT_ALREADY_NEAR, false, -1, UserName);
                            continue;
                        }
                        if (memObj.GetScene() is CopyScene)
                        {
                            memObj.SendTeamResultMessage((int)ServerMessageDefine.ServerMessage.MESSAGE_SUCCESS_TEAM_TRANSPORT_ALREADY_NEAR, false, -1, UserName);
                            continue;
                        }
                        if (memObj.CombatState != (int)ECOMBATSTATE.NON_COMBAT_STATE)
                        {
                            memObj.SendTeamResultMessage((int)ServerMessageDefine.ServerMessage.MESSAGE_SUCCESS_TEAM_TRANSPORT_ALREADY_NEAR
                                , false, -1, UserName);
                            continue;
                        }

                        //直接发送瞬移消息到队员console
                        memObj.OnLeaderGatherMember(GetScenePos().x, GetScenePos().z, GetSceneClassID(), GetSceneInstId());
                    }
                    else
                    {
                        // A member on another scene gets a GatherTeamMemTsk with the leader's
                        // scene and x/z position, routed by guid, and is counted as gathered.
                        var m_task = new GatherTeamMemTsk();
                        m_task.MemGuid.m_lGuid = m_ArrayTeamMem[i].UserGuid;
                        m_task.TargetScene = new SceneID(CurSceneClassId, CurSceneInstId);
                        m_task.TargetPosX = GetScenePos().x;
                        m_task.TargetPosZ = GetScenePos().z;
                        var tmTask = new TransportToUserTask();
                        tmTask.m_Task = m_task;
                        tmTask.m_Guid = m_task.MemGuid;
                        ServiceManager.Instance.ReceiveTask(ServiceType.SCENESERVICE, tmTask);
                    }
                    nGatherNum++;
                }
            }
            // The tip is sent only when no member was gathered.
            if (nGatherNum <= 0)
            {
                SendServerTips("#{24004}");
            }
        }

        //队长召唤队员直接通知队员客户端瞬移
        public void OnLeaderGatherMember(float posX, float posZ, int nSceneClassId, int nSceneInstId)
        {
            // Runs on the gathered member. Combat limit, a current scene whose CanTransmit is
            // false, death, BianShen or a nonzero DimensionId each refuse with the same team tip;
            // a missing scene class row does not block. Otherwise the client receives the target
            // position and scene so it can move itself.
            var nowSenceClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
            if (IsCombatLimit || (null != nowSenceClass && nowSenceClass.CanTransmit == false))
            {
                SendTeamTips(OperateResult.OPRT_LEAVE_ALRERADY_TEAM_FOLLOWING);
                return;
            }
            if (!IsAlive)
            {
                SendTeamTips(OperateResult.OPRT_LEAVE_ALRERADY_TEAM_FOLLOWING);
                return;
            }
            //变身不能瞬移
            if (GetBianShenId() > 0 || DimensionId != 0)
            {
                SendTeamTips(OperateResult.OPRT_LEAVE_ALRERADY_TEAM_FOLLOWING);
                return;
            }
            GC_GatherTeamMem ret = new GC_GatherTeamMem();
            ret.TargetPosX = posX;
            ret.TargetPosZ = posZ;
            ret.TargetSceneClassId = nSceneClassId;
            ret.TargetSceneInstId = nSceneInstId;
            GetPlayer().SendMessage(ret);
        }
        #endregion

        #endregion

        /// <summary>
        /// A buff is added only when CheckGuildFormationBuff finds a positive formation slot. The
        /// team buff is removed on leaving a team, and neither removal depends on the formation.
        /// </summary>
        public void TickGuildFormationBuff()
        {
            // Only one formation state is kept. In the SHUIJING scene the guild buff is tried
            // first, and the return skips the team check there. Leaving the scene removes the
            // guild buff.
            if (CurSceneClassId == (int)SCENE_ID.SCENE_STATUS_SHUIJING)
            {
                if (GuildFormationBuffState != EGuildFormationType.guild)
                {
                    if (CheckGuildFormationBuff())
                    {
                        AddGuildFormationBuff(EGuildFormationType.guild);
                    }
                }
                return;
            }
            else
            {
                if (GuildFormationBuffState == EGuildFormationType.guild)
                {
                    RemoveGuildFormationBuff(EGuildFormationType.guild);
                }
            }

            if (CheckGuildFormationTeamBuff())
            {
                if (GuildFormationBuffState != EGuildFormationType.team)
                {
                    if (CheckGuildFormationBuff())
                    {
                        AddGuildFormationBuff(EGuildFormationType.team);
                    }
                }
            }
            else
            {
                if (GuildFormationBuffState == EGuildFormationType.team)
                {
                    RemoveGuildFormationBuff(EGuildFormationType.team);
                }
            }
        }

        void AddGuildFormationBuff(EGuildFormationType type)
        {
            // Both buff ids come from formation config row 1001. If that row is missing, no impact
            // is sent and the state is left as it was.
            var pGuildFormationCfg = DataInstance<Tab_GuildFormationBase>.Instance.GetDataById(1001);
            if (pGuildFormationCfg != null)
            {
                int nBuffId = -1;
                if (type == EGuildFormationType.guild)
                {
                    nBuffId = pGuildFormationCfg.GuildBuffID;
                }

                if (type == EGuildFormationType.team)
                {
                    nBuffId = pGuildFormationCfg.TeamBuffID;
                }
                // The user sends the impact to itself. The state then records which buff is
                // active, so the tick does not add it again.
                Shark.Impact_Core.Instance.SendImpactToUnit(this, nBuffId, this.ObjId);
                GuildFormationBuffState = type;
            }
        }

        void RemoveGuildFormationBuff(EGuildFormationType type)
        {
            var pGuildFormationCfg = DataInstance<Tab_GuildFormationBase>.Instance.GetDataById(1001);
            if (pGuildFormationCfg != null)
            {
                int nBuffId = -1;
                if (type == EGuildFormationType.guild)
                {
                    nBuffId = pGuildFormationCfg.GuildBuffID;
                }

                if (type == EGuildFormationType.team)
                {
                    nBuffId = pGuildFormationCfg.TeamBuffID;
                }
                // After removal the state falls back to single, which lets the tick add either
                // buff later.
                RemoveImpactById(nBuffId);

                GuildFormationBuffState = EGuildFormationType.single;
            }
        }

        bool CheckGuildFormationTeamBuff()
        {
            if (IsInTeam())
            {
                return true;
            }
            return false;
        }

        bool CheckGuildFormationBuff()
        {
            // Index 0 is never checked. The result is true when any later formation entry is
            // positive, and false for a list of zero or one entries.
            for (int i = 1; i < GetFormation().Count; i++)
            {
                if (GetFormation()[i] > 0)
                {
                    return true;
                }
            }
            return false;
        }
        public bool IsInBind(Obj_User vUser)
        {
            // True when vUser is this user's bind parent or one of its bind children, matched by
            // guid.
            if (this.BindParent.BindGuid == vUser.GetGuid().m_lGuid)
            {
                return true;
            }
            foreach (var item in this.BindChildren)
            {
                if (item.BindGuid == vUser.GetGuid().m_lGuid)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each team member in the same scene adds 15 percent, so three members give 45, returned
        /// as 0.45. Copy scene 702 returns 0.
        /// </summary>
        public float GetTeamAddExpRate()
        {
            if(GetScene() != null)
            {
                var copyScene = GetScene() as CopyScene; 
                if(copyScene != null && copyScene.CopySceneId == 702)
                {
                    return 0f;
                }
            }
            //每多一个同场景的玩家增加15% 经验值
            int teamMemInSameSceneCount = GetSameSceneMemberCount() * 15;
            return (teamMemInSameSceneCount/100f);
        }
        /*获取队伍中与自己在同一场景的成员数*/
        public int GetSameSceneMemberCount()
        {
            // Counts entries in m_dicTeamMemInSameScene, the same dictionary RequestTeamerPosits
            // walks.
            return m_dicTeamMemInSameScene.Count;
        }

        public void RequestSameSceneUserInfo()
        {
            // Without a current scene, nothing is sent.
            Scene objScene = GetScene();
            if (null != objScene)
            {
                GC_GetSameSceneUserInfo retMsg = new GC_GetSameSceneUserInfo();
                retMsg.UserList.AddRange(objScene.GetSceneUserInfo());
                GetPlayer().SendMessage(retMsg);
            }
        }
    }
}
