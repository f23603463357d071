/*
 * Runs a timed progress action through the ProgressLogic picked by the first parameter. At launch,
 * for a player caster, that logic decides whether the action may start; if so, the activation time
 * and duration come from the progress table, with a bar shown when the duration is positive, and a
 * refusal interrupts the skill. Activation checks again, and for three guild collection point
 * kinds commits a broadcast task whose callback updates counters, achievements and boss tips. It
 * then closes the bar and reports completion to the logic. Damage interrupts unless the progress
 * row forbids it, and finishing informs a robot's AI.
 */
using System;

namespace Shark
{
    public class SkillLogic005 : SkillLogic
    {
        public static int ID = 5;
        /// <summary>
        /// Key into ProgressLogicManager; launch, activation, damage and interrupt all look up
        /// their logic with it.
        /// </summary>
        private int m_Type;
        /// <summary>
        /// Taken from GetDelDict at launch and passed to every CheckCanUse call, so launch and
        /// activation check with the same value.
        /// </summary>
        private int m_DelDict;
        /// <summary>
        /// Impact id removed from the caster at the end of every ActivateOnce; it keeps its default
        /// of 0 when the caster is not a player or no logic was found at launch.
        /// </summary>
        private int m_DelImpact;

        protected override bool InitParams()
        {
            m_Type = m_skillExData.LogicParamList[0];
            return true;
        }

        protected override bool OnLaunch()
        {
            // Non-player casters skip all of this and launch with m_RealActivateTime and
            // m_Duration left as they were.
            if (Me is Obj_User)
            {
                Obj_User user = (Obj_User)Me;
                ProgressLogic logic = ProgressLogicManager.Instance.TryGet(m_Type);
                if (logic != null)
                {
                    m_DelDict = logic.GetDelDict(user, TargetId);
                    m_DelImpact = logic.GetDelImpact(user, TargetId);
                    if (logic.CheckCanUse(user, TargetId, m_DelDict))
                    {
                        logic.OnProgressBegin(user, TargetId);

                        int progressId = logic.GetProgressId(m_skillExData, user, TargetId);
                        // Defaults to activating at once with zero duration; a found progress row
                        // replaces both, e.g. Duration 3000 with start 5000 gives activation at
                        // 8000.
                        m_RealActivateTime = m_StartTime;
                        m_Duration = 0;
                        if (progressId != -1)
                        {
                            Tab_ProgressBase data = DataInstance<Tab_ProgressBase>.Instance.GetDataById(progressId);
                            if (data != null)
                            {
                                m_RealActivateTime = m_StartTime + data.Duration;
                                m_Duration = data.Duration;
                                // A zero-length progress sends no bar message and activates at the
                                // start time.
                                if (m_Duration > 0)
                                {
                                    GC_Skill_Progress_Bar msg = new GC_Skill_Progress_Bar();
                                    msg.ObjId = user.ObjId;
                                    msg.SkillId = m_skillExData.SkillExID;
                                    msg.ProgressId = progressId;
                                    user.GetPlayer().SendMessage(msg);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A refused start interrupts the skill and returns false, so launch goes
                        // no further.
                        Interrupt();
                        return false;
                    }
                }
            }
            return true;
        }

        protected override bool ActivateOnce(int targetId)
        {
            if (Me is Obj_User)
            {
                Obj_User vObjUser = (Obj_User)Me as Obj_User;
                if (vObjUser == null)
                {
                    return false;
                }

                ProgressLogic ProgressLogic = ProgressLogicManager.Instance.TryGet(m_Type);
                if (ProgressLogic != null)
                {
                    // Every check here uses the skill's TargetId, not the targetId argument.
                    if (ProgressLogic.CheckCanUse(vObjUser, TargetId, m_DelDict))
                    {
                        Obj_GroupPoint vTargetObj = vObjUser.GetScene().GetObjById(TargetId, true) as Obj_GroupPoint;
                        if (vTargetObj != null)
                        {
                            // Only these three collection point kinds get the VIP and broadcast
                            // handling; other targets go straight to the bar-finish step.
                            if (vTargetObj.GroupPoint.Id == (int)EGuildBase.EGB_GasRefiningCollectionType || vTargetObj.GroupPoint.Id == (int)EGuildBase.EGB_ReceiveGasCollection || vTargetObj.GroupPoint.Id == (int)EGuildBase.EGB_RefiningMaterielCollection)
                            {

                                Tab_VIPLimit FastCollectBase = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitID.EVIPLI_FastCollectionTimesTotal);
                                Tab_VIPLimit addTimeBase = null;
                                if (vTargetObj.GroupPoint.Id == (int)EGuildBase.EGB_GasRefiningCollectionType)
                                {
                                    addTimeBase = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitID.EVIPLI_GasRefiningCollectTime);
                                }
                                else if (vTargetObj.GroupPoint.Id == (int)EGuildBase.EGB_ReceiveGasCollection)
                                {
                                    addTimeBase = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitID.EVIPLI_ObatainGasCollectTime);
                                }
                                else if (vTargetObj.GroupPoint.Id == (int)EGuildBase.EGB_RefiningMaterielCollection)
                                {
                                    addTimeBase = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimitID.EVIPLI_RefineryCollectTime);
                                }

                                // A missing VIP row for either limit returns false before the
                                // bar-finish message, the progress activation and the impact
                                // removal below.
                                if (FastCollectBase == null || addTimeBase == null)
                                {
                                    return false;
                                }

                                // The VIP level indexes both lists directly, so each list needs an
                                // entry for every level a user can have.
                                int VIPFastAddTime = FastCollectBase.VIPList[vObjUser.GetVipLvl()];
                                int VIPBaseAddTime = addTimeBase.VIPList[vObjUser.GetVipLvl()];
                                // Fast-collect count read before the commit; the callback compares
                                // against this captured value.
                                int nFastCollectTime = vObjUser.GetMissionMD(EMissionDataId.EMDID_GasRefiningFCTimeStamp);

                                BroadcasGasRefiningCollectionTask vTask = new BroadcasGasRefiningCollectionTask();
                                vTask.GuildId = vObjUser.GetGuildId();
                                // use collect type here, not gather point id.
                                vTask.CollectType = vTargetObj.GroupPoint.Id;
                                vTask.ObjId = vObjUser.GetGuid().m_lGuid;
                                vTask.VIPBaseAddTime = VIPBaseAddTime;
                                // Result handling is in the callback given to Commit, which reads
                                // vTask.Result and the values captured above.
                                vTask.Commit(vObjUser.GetGuid().m_lGuid, () =>
                                {
                                    // Only success, boss-born and broadcast-failed results reach
                                    // the counter step. Broadcast failure shows a tip and returns,
                                    // which also skips the achievement and painting updates. Any
                                    // other result skips the counter but still gets those updates.
                                    if (vTask.Result == OperateResult.RE_SUCCESS || vTask.Result == OperateResult.RE_BOSS_IS_BORN || vTask.Result == OperateResult.RE_BROADCAST_FAILED)
                                    {
                                        if (vTask.Result == OperateResult.RE_BROADCAST_FAILED)
                                        {
                                            vObjUser.SendServerTips("#{10321}");
                                            return;
                                        }
                                        else
                                        {
                                            // One more fast collect is counted only while under
                                            // the VIP allowance; e.g. an allowance of 3 with 2
                                            // used stores 3, while 3 used leaves it unchanged.
                                            if (VIPFastAddTime > nFastCollectTime)
                                            {
                                                vObjUser.SetMissionMD(EMissionDataId.EMDID_GasRefiningFCTimeStamp, (nFastCollectTime + 1));
                                            }
                                        }
                                    }

                                    // refining aura achievement
                                    if (vTargetObj.GroupPoint.Id == (int)EGuildBase.EGB_GasRefiningCollectionType)
                                        vObjUser.Achievement_RefiningAura(1);

                                    // add for paintingMission
                                    vObjUser.AddPaintingMiss(EPaintingMissType.EPMT_GuildRefiningGas, AchievementUpdateType.INCREASE, 1);

                                    if (vTask.Result == OperateResult.RE_BOSS_IS_BORN)
                                    {
                                        // The random tip id serves both as the tip row id and as
                                        // the mission id that is marked completed and accepted
                                        // below.
                                        int nTipId = RandomHelper.Instance.Range((int)EBossTips.EBT_BeenAttackCommonBossStart,
                                                                           (int)EBossTips.EBT_BeenAttackCommonBossEnd);
                                        Tab_GuideCollectBossTips vData = DataInstance<Tab_GuideCollectBossTips>.Instance.GetDataById(nTipId);
                                        if (vData != null)
                                        {
                                            GC_BossTip vgc = new GC_BossTip();
                                            vgc.nIdBoss = vData.BossFakeObjId;
                                            vgc.nIdString = vData.BossTalk;
                                            vgc.BossRoleBaseId = vData.BossCharModelId;
                                            vgc.ChannalType = (byte)EBossTipsChannelType.EBTCT_Boss;
                                            vObjUser.GetPlayer().SendMessage(vgc);
                                            vObjUser.SetMissionState((int)nTipId, EMission_State.MS_Completed, 1);
                                            vObjUser.OnMissionAcceptFor(nTipId);
                                        }
                                    }
                                });
                            }
                        }

                        // Sent after every passed check, whether or not a collection task was
                        // committed.
                        GC_SkillProgressBarFinish msg = new GC_SkillProgressBarFinish();
                        vObjUser.GetPlayer().SendMessage(msg);

                        ProgressLogic.OnProgressActive(vObjUser, TargetId);
                    }
                    else
                    {
                        // A refused check, or a missing logic, only tells the client to stop the
                        // progress display; this method does not interrupt the skill.
                        GC_StopProgressSkill msg = new GC_StopProgressSkill();
                        vObjUser.GetPlayer().SendMessage(msg);
                    }
                }
                else
                {
                    GC_StopProgressSkill msg = new GC_StopProgressSkill();
                    vObjUser.GetPlayer().SendMessage(msg);
                }
            }

            // Runs for every caster type and every path that reaches here, refused checks
            // included.
            Me.RemoveImpactById(m_DelImpact);

            return true;
        }

        public override void OnDamage()
        {
            Obj_User vObjUser = Me as Obj_User;
            if (vObjUser != null)
            {
                ProgressLogic ProgressLogic = ProgressLogicManager.Instance.TryGet(m_Type);
                if (ProgressLogic != null)
                {
                    // Damage interrupts by default; only a found progress row with
                    // CanDamageInterrupt false protects the action. Non-player casters, and a
                    // missing logic or row, always interrupt.
                    int progressId = ProgressLogic.GetProgressId(m_skillExData, vObjUser, TargetId);
                    Tab_ProgressBase vProgressBase = DataInstance<Tab_ProgressBase>.Instance.GetDataById(progressId);
                    if (vProgressBase != null)
                    {
                        if (!vProgressBase.CanDamageInterrupt)
                            return;
                    }
                }
            }
            Interrupt();
        }

        protected override void OnInterrupt()
        {
            // The base interrupt runs first, then the logic is told and the player's client is
            // asked to stop the bar.
            base.OnInterrupt();
            Obj_User vObjUser = Me as Obj_User;
            if (vObjUser != null)
            {
                ProgressLogic ProgressLogic = ProgressLogicManager.Instance.TryGet(m_Type);
                if (ProgressLogic != null)
                {
                    ProgressLogic.OnProgressInterrupt(vObjUser, TargetId);

                    GC_StopProgressSkill msg = new GC_StopProgressSkill();
                    vObjUser.GetPlayer().SendMessage(msg);
                }
            }
        }

        protected override void OnFinish(bool NotifyClient = false)
        {
            // Clients are always notified; a robot caster's AI then gets Event_OnGathingFinish.
            base.OnFinish(true);

            Obj_Robot vRobot = Me as Obj_Robot;
            if (vRobot != null)
            {
                vRobot.GetAI().Event_OnGathingFinish();
            }
        }
    }
}
