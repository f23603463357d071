using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Obj_Character: skills, passive skills, impacts, limit states, movement, flying and binding.
    /// </summary>
    public partial class Obj_Character
    {
        #region 技能
        /// <summary>
        /// Keyed by SkillEx id, since OnSkillCooldownUpdate uses the same id for this dictionary
        /// and for Tab_SkillEx.
        /// </summary>
        public Dictionary<int, SkillCommonData> m_OwnSkills = new Dictionary<int, SkillCommonData>();

        public SkillLogic CurSkillLogic { get; protected set; }

        public SkillCommonData GetSkill(int nSkillId)
        {
            SkillCommonData data = null;
            m_OwnSkills.TryGetValue(nSkillId, out data);
            return data;
        }

        public bool IsPerformingSkill()
        {
            return CurSkillLogic != null;
        }

        public int GetCurSkillId()
        {
            // -1 when no skill runs or its SkillEx data is missing.
            if (CurSkillLogic == null || CurSkillLogic.GetSkillExData() == null)
                return -1;
            return CurSkillLogic.GetSkillExData().SkillExID;
        }

        public bool IsUsingSpecificSkill(int nSkillId)
        {
            return GetCurSkillId() == nSkillId;
        }

        /// <summary>
        /// The skill being cast and its target, for the create messages; -1 when none.
        /// </summary>
        public int GetSyncSkillExId(out int nTargetId)
        {
            // -1 when no skill runs.
            nTargetId = CurSkillLogic != null ? CurSkillLogic.TargetId : -1;
            return GetCurSkillId();
        }

        /// <summary>
        /// A living character that no state keeps from casting may start a skill when no skill
        /// runs or the running one may be broken by the new one; the running one is then
        /// interrupted.
        /// </summary>
        public bool CanUseSkillNow(Tab_SkillEx skillEx)
        {
            if (skillEx == null || !IsAlive)
                return false;
            if (GetLimitState(ELimitState.ELimit_STUN) || GetLimitState(ELimitState.ELimit_SIL) || GetLimitState(ELimitState.FROZEN)
                || GetLimitState(ELimitState.SEAL) || GetLimitState(ELimitState.IS_UNSKILL) || GetLimitState(ELimitState.ELS_Forbid_Skill))
                return false;
            if (CurSkillLogic != null)
            {
                if (!CurSkillLogic.CanBreakByNewSkill(skillEx.BaseId))
                    return false;
                // The running skill is interrupted here, inside the check. Once this returns true
                // it is already broken, whether or not the caller then casts.
                CurSkillLogic.Interrupt();
            }
            return true;
        }

        /// <summary>
        /// The skill must be owned and cooled down.
        /// </summary>
        public virtual bool UseSkillCheck(int SkillId)
        {
            SkillCommonData data = GetSkill(SkillId);
            // Limit states are not checked here; CanUseSkillNow checks them.
            return data != null && data.IsCoolDowned;
        }

        /// <summary>
        /// The started skill becomes the current one, its cooldown begins and it is launched.
        /// </summary>
        public virtual bool OnSkillStart(SkillLogic logic)
        {
            if (logic == null || logic.GetSkillExData() == null)
                return false;
            // The logic becomes current before it launches, so IsPerformingSkill and GetCurSkillId
            // already report it during Launch.
            CurSkillLogic = logic;
            // The cooldown begins even when Launch then returns false.
            OnSkillCooldownUpdate(logic.GetSkillExData().SkillExID);
            return logic.Launch();
        }

        /// <summary>
        /// Starts the cooldown of an owned skill: it is ready again CDTime (less nDelTime) after
        /// now.
        /// </summary>
        public virtual bool OnSkillCooldownUpdate(int Id, int nDelTime = 0)
        {
            SkillCommonData data = GetSkill(Id);
            Tab_SkillEx skillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(Id);
            if (data == null || skillEx == null)
                return false;
            Tab_CoolDownTime cd = DataInstance<Tab_CoolDownTime>.Instance.GetDataById(skillEx.CDTimeId);
            // With NowTime 10000, CDTime 3000 and nDelTime 500, the skill is ready at 12500. A
            // skill whose cooldown row is missing is ready at NowTime less nDelTime. A negative
            // nDelTime lengthens the wait.
            data.CooldownTime = NowTime + (cd != null ? cd.CDTime : 0) - nDelTime;
            data.UpdateCDTime(NowTime);
            return true;
        }

        public virtual void OnSkillEnd(bool NotifyClient = false, int nType = 0)
        {
            CurSkillLogic = null;
        }

        public void SkillInterrupt()
        {
            if (CurSkillLogic != null)
            {
                CurSkillLogic.Interrupt();
            }
        }

        public OperateResult Do_UseSkill(int nIdSkill, int nLevel, int nIdTarget, Vector3 vPos, float fDir)
        {
            return Skill_Core.Instance.ProcessSkillRequest(this, nIdSkill, nIdTarget);
        }

        public virtual int GetTianFuAddValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetLingGangAddValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetZhuanJingAddValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetHunJiangJiBanAddSkillValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetDestinyBloodAddSkillValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetSevenStartAddSkillValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetWarPetAddSkillValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetShenShiAddSkillValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetShenShiSystemAddSkillValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetYuanShenLevelAddSkillValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetSpecialRuneAddValue(Tab_SkillAddValue data) { return 0; }
        public virtual int GetShenYuAddValue(Tab_SkillAddValue data, Obj_Character target) { return 0; }
        public virtual int GetFengHaoAddValue(Tab_SkillAddValue data, Obj_Character target) { return 0; }

        public int GetBloodAddValue(Tab_SkillAddValue data)
        {
            return 0;
        }

        public void RandomImpact(int nMax, int nMin, int nValue)
        {
        }
        #endregion

        #region 被动技能
        protected PassiveSkillManager m_PassiveSkillManager = new PassiveSkillManager();

        public void AddPassiveSkill(int nId, int triggerType = -1)
        {
            m_PassiveSkillManager.AddPassiveSkill(nId, this, triggerType);
        }

        public void DeletePassiveSkill(int nId)
        {
            m_PassiveSkillManager.DeletePassiveSkill(nId, this);
        }

        public void CleanUpPassiveSkill()
        {
            m_PassiveSkillManager.CleanUp();
        }

        public List<int> GetPassiveSkillList()
        {
            return m_PassiveSkillManager.GetPassiveSkillList();
        }

        public int TriggerPassiveSkill(EPassiveSkillTriggerType type, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            return m_PassiveSkillManager.Trigger(type, this, nSenderId, nParam, eCombatType);
        }

        /// <summary>
        /// The object type of the other side stands for the combat type of the trigger.
        /// </summary>
        public int TriggerPassiveSkill(EPassiveSkillTriggerType type, int nSenderId, int nParam, ObjType eObjType = ObjType.Type_Invalid)
        {
            // The ObjType value is cast straight across, so its numbers must line up with those of
            // EPassiveSkillCombatType.
            return m_PassiveSkillManager.Trigger(type, this, nSenderId, nParam, (EPassiveSkillCombatType)(int)eObjType);
        }

        /// <summary>
        /// Triggers with the character itself as the sender, in or out of combat.
        /// </summary>
        public int TriggerPassiveSkill(EPassiveSkillTriggerType type, ECombatState eCombatState)
        {
            EPassiveSkillCombatType eCombatType = eCombatState == ECombatState.ECS_INCOMBAT ? EPassiveSkillCombatType.INCOMBAT : EPassiveSkillCombatType.NOTINCOMBAT;
            return m_PassiveSkillManager.Trigger(type, this, ObjId, -1, eCombatType);
        }

        public int TriggerShenShouSkill(int nType, int nParam)
        {
            return m_PassiveSkillManager.TriggerShenShouSkill(this, nType, nParam);
        }

        public int TriggerAddSystemAttr(int nType, int nParam = 0)
        {
            return m_PassiveSkillManager.TriggerAddSystemAttr(this, nType, nParam);
        }

        public void RemovePassiveSkillCDTime()
        {
            m_PassiveSkillManager.RemoveCDTime(this);
        }

        public void IgnoreCdTakeEffect(Obj_Character me, int nId)
        {
            m_PassiveSkillManager.IgnoreCdTakeEffect(me, nId);
        }

        public void UpdateSkillPassiveCDTime(Obj_Character me, int nId, int delCdTime)
        {
            m_PassiveSkillManager.UpdateSkillPassiveCDTime(me, nId, delCdTime);
        }

        public virtual void OnTriggerPassiveSkill(int nId)
        {
        }

        public virtual void OnRemovePassiveSkillCD(int nId)
        {
        }

        public virtual bool IsPassiveSkilLCoolDown(int nId)
        {
            return true;
        }

        public int GetDecCDTime(int nType, int nId, int nCDTime)
        {
            return 0;
        }

        public int GetImpactAddTriggerPercent(int nPassiveSkillId)
        {
            return 0;
        }

        public int GetPassiveTargeNum(int nImpactId)
        {
            return 0;
        }
        #endregion

        #region 状态(Impact)
        public List<ImpactLogic> m_Impacts = new List<ImpactLogic>();

        /// <summary>
        /// Activates the impact on this character; it stays only if it did not fade at once.
        /// </summary>
        public void AddImpact(ImpactLogic logic)
        {
            if (logic == null || !IsAlive)
                return;
            // With no scene, or no object under the sender id, a null sender is passed on.
            Obj sender = GetScene() != null ? GetScene().GetObjById(logic.m_senderId) : null;
            // An impact refused on arrival is neither activated nor kept.
            if (logic.IsOnAddDebuff(this, sender))
                return;
            // Activation can fade the impact or end the character, so both are checked again
            // before the impact is kept.
            logic.Activate(this);
            // Contains compares instances, not ids. Several impacts with the same id can be held
            // at once, and merging by id is left to RefreshBuff.
            if (!logic.FadeOut && IsAlive && !m_Impacts.Contains(logic))
            {
                m_Impacts.Add(logic);
                OnAddImpact(logic);
            }
        }

        public virtual void OnAddImpact(ImpactLogic impact)
        {
        }

        public virtual void OnBuffTimeUp(ImpactLogic impact)
        {
        }

        /// <summary>
        /// Impacts run their heartbeat; the faded ones are removed.
        /// </summary>
        protected void Tick_Impacts()
        {
            // Count is read again on each pass, so an impact added by a heartbeat gets its first
            // heartbeat in the same tick.
            for (int i = 0; i < m_Impacts.Count; i++)
            {
                if (!m_Impacts[i].FadeOut)
                    m_Impacts[i].HeartBeat(this);
            }
            for (int i = m_Impacts.Count - 1; i >= 0; i--)
            {
                // Removal callbacks can shrink the list, so the index is checked again before each
                // read.
                if (i < m_Impacts.Count && m_Impacts[i].FadeOut)
                {
                    ImpactLogic logic = m_Impacts[i];
                    // The impact leaves the list before its removal callbacks run, so those
                    // callbacks no longer find it among the held impacts.
                    m_Impacts.RemoveAt(i);
                    logic.OnImpactRemove(this);
                    OnBuffTimeUp(logic);
                }
            }
        }

        /// <summary>
        /// An impact of the same id already held is refreshed instead: returns true and the new
        /// one is dropped.
        /// </summary>
        public bool RefreshBuff(ImpactLogic logic)
        {
            ImpactLogic old = GetImpactById(logic.ImpactData.ImpactID);
            // old == logic means this instance is already held, so there is nothing to refresh.
            // logic.ImpactData must not be null here.
            if (old == null || old == logic)
                return false;
            old.RefreshBuff(logic, this);
            return true;
        }

        /// <summary>
        /// The highest priority among the other held impacts of the same mutex collection, or -1.
        /// Those below the new impact's priority end.
        /// </summary>
        public int MutexImpact(ImpactLogic logic)
        {
            int nPriority = -1;
            // DestoryImpact is called while m_Impacts is being enumerated, so it must not add to
            // or remove from the list. The same holds for the Remove and Clear loops below.
            // Tick_Impacts is where faded impacts leave the list.
            foreach (ImpactLogic cur in m_Impacts)
            {
                if (cur == logic || cur.FadeOut || cur.ImpactData == null)
                    continue;
                if (cur.ImpactData.MutexcollectionId != logic.ImpactData.MutexcollectionId)
                    continue;
                // An impact of equal priority ends too. Take a new impact of priority 5 and held
                // ones of 3, 5 and 7 in the same collection: the first two end and 7 is returned.
                if (cur.ImpactData.Mutexpriority <= logic.ImpactData.Mutexpriority)
                    cur.DestoryImpact(this);
                else
                    nPriority = Math.Max(nPriority, cur.ImpactData.Mutexpriority);
            }
            return nPriority;
        }

        public ImpactLogic GetImpactById(int nImpactId)
        {
            return m_Impacts.FirstOrDefault(x => !x.FadeOut && x.ImpactData != null && x.ImpactData.ImpactID == nImpactId);
        }

        public List<ImpactLogic> GetImpactByLogicId(int nLogicId)
        {
            return m_Impacts.Where(x => !x.FadeOut && x.LogicId == nLogicId).ToList();
        }

        public bool IsImpactLogicType(ImpactLogicType eType)
        {
            return GetImpactByLogicId((int)eType).Count > 0;
        }

        public int GetImactCount(int nImpactId)
        {
            // Counts instances, since AddImpact can hold more than one impact with the same id.
            return m_Impacts.Count(x => !x.FadeOut && x.ImpactData != null && x.ImpactData.ImpactID == nImpactId);
        }

        public bool IsContainsImpact(int nImpactId)
        {
            return GetImpactById(nImpactId) != null;
        }

        public bool IsBuffExist(int nImpactId)
        {
            return IsContainsImpact(nImpactId);
        }

        public int GetImpactOverLayCountById(int nImpactId)
        {
            ImpactLogic logic = GetImpactById(nImpactId);
            return logic != null ? logic.OverLayCount : 0;
        }

        public void DelImpactOverLayCountById(int nImpactId)
        {
            ImpactLogic logic = GetImpactById(nImpactId);
            if (logic != null)
                logic.DelOverLayCount(this);
        }

        public void RemoveImpactById(int nImpactId)
        {
            foreach (ImpactLogic logic in m_Impacts)
            {
                if (logic.ImpactData != null && logic.ImpactData.ImpactID == nImpactId)
                    logic.DestoryImpact(this);
            }
        }

        public void RemoveImpactByLogicId(int nLogicId)
        {
            foreach (ImpactLogic logic in m_Impacts)
            {
                if (logic.LogicId == nLogicId)
                    logic.DestoryImpact(this);
            }
        }

        /// <summary>
        /// BuffType 0 marks a harmful impact.
        /// </summary>
        public void ClearDeBuff()
        {
            foreach (ImpactLogic logic in m_Impacts)
            {
                if (logic.ImpactData != null && logic.ImpactData.BuffType == 0)
                    logic.DestoryImpact(this);
            }
        }

        public void ClearGainBuff()
        {
            foreach (ImpactLogic logic in m_Impacts)
            {
                // Every nonzero BuffType counts as a gain.
                if (logic.ImpactData != null && logic.ImpactData.BuffType != 0)
                    logic.DestoryImpact(this);
            }
        }

        public void ClearLimitImpact()
        {
            foreach (ImpactLogic logic in m_Impacts)
            {
                if (logic.ImpactData != null && logic.ImpactData.IsLimitSkill)
                    logic.DestoryImpact(this);
            }
        }

        public void ClearAllImpact()
        {
            foreach (ImpactLogic logic in m_Impacts)
            {
                logic.DestoryImpact(this);
            }
        }

        /// <summary>
        /// The impacts the clients are told of, for the create messages.
        /// </summary>
        public List<int> GetSyncImpactList()
        {
            return m_Impacts.Where(x => !x.FadeOut && x.ImpactData != null && x.ImpactData.IsNeedNoticeClient).Select(x => x.ImpactData.ImpactID).ToList();
        }

        public List<SMDImpactData> GetImpactInfo()
        {
            List<SMDImpactData> list = new List<SMDImpactData>();
            foreach (ImpactLogic logic in m_Impacts)
            {
                if (logic.FadeOut || logic.ImpactData == null)
                    continue;
                SMDImpactData d = new SMDImpactData();
                d.ImpactId = logic.ImpactData.ImpactID;
                d.StartTime = logic.StartTime;
                // -1 marks an impact with no positive duration; otherwise the time it has left is
                // sent.
                d.Duration = logic.Duration > 0 ? logic.LastTime : -1;
                d.OverLayCount = logic.OverLayCount;
                list.Add(d);
            }
            return list;
        }

        public virtual int GetImpactEffect(int impactId)
        {
            Tab_Impact impact = DataInstance<Tab_Impact>.Instance.GetDataById(impactId);
            return impact != null ? impact.EffectId : -1;
        }

        public void ShowBuffEffect(int nEffectId, int nTargetId, float fPosX = 0f, float fPosZ = 0f)
        {
            if (nEffectId < 0 || GetScene() == null)
                return;
            GC_ShowBuff_Effect msg = new GC_ShowBuff_Effect();
            msg.effectId = nEffectId;
            msg.targetId = nTargetId;
            msg.posX = fPosX;
            msg.posZ = fPosZ;
            GetScene().BroadCast(msg, ZoneID);
        }

        public void AddImpactDuration(int nType, int nParam, int nDuration)
        {
        }

        public void ImpactOnUseSkill(int nSkillId)
        {
        }

        public int GetImpactEffectValue(int nImpactId)
        {
            return 0;
        }

        public int GetImpactHpIncValue(Obj_Character sender, int nImpactId, int nValue, int nType = 1)
        {
            return 0;
        }

        public int GetImpactDamageInc(int nAttackType)
        {
            return 0;
        }

        public int GetAttackAddTakeCount(int nType)
        {
            return 0;
        }

        public int GetTargetNum(int nImpactId, int nSkillId)
        {
            return 0;
        }

        public double GetAddValue(int nType, double dValue, int nParam)
        {
            return 0;
        }

        public int CriticalPercentAdd(Obj_Character target)
        {
            return 0;
        }

        public int HitPercentAdd()
        {
            return 0;
        }

        public int GetFixPercentWhenAttack(int nImpactId)
        {
            return 0;
        }

        public float GetFixPercentWhenHp(int nImpactId)
        {
            return 0f;
        }

        public void WarPetCriticalPerAndAttack(out int nCriticalPer, out float fAttack)
        {
            nCriticalPer = 0;
            fAttack = 0f;
        }

        public DamageFix Impact_GetDamageFixWhenAttack(Obj_Character attacker, Obj_Character defender)
        {
            return new DamageFix();
        }

        public DamageFix Impact_GetDamageFixWhenDefend(Obj_Character attacker, Obj_Character defender)
        {
            return new DamageFix();
        }

        public int Impact_GetDelDamageDecPercentAdd(Obj_Character attacker, Obj_Character defender)
        {
            return 0;
        }

        public float Impact_GetElemAttackAdd(Obj_Character attacker, Obj_Character defender)
        {
            return 0f;
        }

        public int Impact_GetHitPercentAdd(Obj_Character attacker, Obj_Character defender)
        {
            return 0;
        }

        public float Impact_GetMissAdd(Obj_Character attacker, Obj_Character defender)
        {
            return 0f;
        }

        public virtual bool IsImmuneLimitImpact(int logicId)
        {
            return false;
        }

        public bool IsContainInvincibleImpact()
        {
            return Invincible;
        }

        public bool IsContainInvincibleToUserImpact()
        {
            return InvincibleToUser;
        }

        public bool IsBodyImpact(int nImpactId, int nType)
        {
            return false;
        }
        #endregion

        #region 限制状态
        /// <summary>
        /// Each limit state remembers the impact that set it; cleared when that impact ends.
        /// </summary>
        protected Dictionary<ELimitState, int> m_LimitStates = new Dictionary<ELimitState, int>();

        public void SetLimitState(ELimitState eState, bool bSet, int nImpactId)
        {
            // Only one impact id is kept per state. A second impact setting the same state
            // replaces the remembered id, and clearing removes the state whichever impact clears
            // it.
            if (bSet)
                m_LimitStates[eState] = nImpactId;
            else
                m_LimitStates.Remove(eState);

            // The character hears of the state with the time its impact has left.
            ImpactLogic impact = GetImpactById(nImpactId);
            // An impact with no positive duration, or no held impact of that id, reports 0.
            int nDuration = impact != null && impact.Duration > 0 ? impact.LastTime : 0;
            switch (eState)
            {
                case ELimitState.ELimit_STUN: OnStun(bSet, nDuration); break;
                // The move limit and root both go to OnRoots. States not listed here are only
                // recorded.
                case ELimitState.ELimit_MOVE:
                case ELimitState.ELimitState_Root: OnRoots(bSet, nDuration); break;
                case ELimitState.ELimit_SIL: OnSilence(bSet, nDuration); break;
                case ELimitState.FROZEN: OnFrozen(bSet, nDuration); break;
                case ELimitState.SEAL: OnSeal(bSet, nDuration); break;
                case ELimitState.CONFINEMENT: Confinement(bSet, nDuration); break;
            }
        }

        public bool GetLimitState(ELimitState eState)
        {
            return m_LimitStates.ContainsKey(eState);
        }

        /// <summary>
        /// Moving is barred by the states that hold a character in place and by a running skill
        /// that does not allow it.
        /// </summary>
        public bool IsCanMove()
        {
            if (IsJiFei || GetLimitState(ELimitState.ELimit_MOVE) || GetLimitState(ELimitState.ELimitState_Root)
                || GetLimitState(ELimitState.ELimit_STUN) || GetLimitState(ELimitState.FROZEN)
                || GetLimitState(ELimitState.CONFINEMENT) || GetLimitState(ELimitState.IS_UNMOVE))
                return false;
            // Silence and seal do not bar moving. A running skill decides through CanMove.
            return CurSkillLogic == null || CurSkillLogic.CanMove();
        }

        /// <summary>
        /// Whether an impact of the given logic is held, and which impact it is.
        /// </summary>
        private bool HaveImpactOfLogic(ImpactLogicType eType, out int nImpactId)
        {
            // Only the first matching impact is reported.
            ImpactLogic logic = m_Impacts.FirstOrDefault(x => !x.FadeOut && x.LogicId == (int)eType && x.ImpactData != null);
            nImpactId = logic != null ? logic.ImpactData.ImpactID : -1;
            return logic != null;
        }

        public bool HaveStunImpact(out int nImpactId) { return HaveImpactOfLogic(ImpactLogicType.IMPACT_LOGIC_013, out nImpactId); }
        public bool HaveRootsImpact(out int nImpactId) { return HaveImpactOfLogic(ImpactLogicType.IMPACT_LOGIC_011, out nImpactId); }
        public bool HaveSilenceImpact(out int nImpactId) { return HaveImpactOfLogic(ImpactLogicType.IMPACT_LOGIC_012, out nImpactId); }
        public bool HaveFrozenImpact(out int nImpactId) { return HaveImpactOfLogic(ImpactLogicType.IMPACT_LOGIC_065, out nImpactId); }
        public bool HaveSealImpact(out int nImpactId) { return HaveImpactOfLogic(ImpactLogicType.IMPACT_LOGIC_063, out nImpactId); }
        public bool HaveConfinementImpact(out int nImpactId) { return HaveImpactOfLogic(ImpactLogicType.IMPACT_LOGIC_075, out nImpactId); }

        public bool HaveImmuneSealImpact()
        {
            int nImpactId;
            return HaveImpactOfLogic(ImpactLogicType.IMPACT_LOGIC_064, out nImpactId);
        }

        public virtual void OnStun(bool bStun, int lDuration) { }
        public virtual void OnRoots(bool bRoots, int lDuration) { }
        public virtual void OnSilence(bool bSilence, int lDuration) { }
        public virtual void OnFrozen(bool bFrozen, int lDuration) { }
        public virtual void OnSeal(bool bSeal, int lDuration) { }
        public virtual void Confinement(bool bStun, int lDuration) { }
        #endregion

        #region 移动
        protected bool m_bMoving = false;
        protected Vector3 m_TargetPos;
        protected float m_fStopRange;
        protected List<Vector3> m_MovePath = new List<Vector3>();
        public float m_LastMoveSpeed;
        public float FaceDir { get; set; }
        public Vector3 HorDir { get; set; }
        public Vector3 VertDir { get; set; }
        public bool IsNeedFaceTo { get; set; }

        public bool IsMoving()
        {
            return m_bMoving;
        }

        public Vector3 GetTargetPos()
        {
            // When not moving, the target is the current position.
            return m_bMoving ? m_TargetPos : GetScenePos();
        }

        public Vector3 GetFinalTargetPos()
        {
            // The last queued path point, or the current leg's target when none is queued.
            return m_MovePath.Count > 0 ? m_MovePath[m_MovePath.Count - 1] : GetTargetPos();
        }

        public void SetFaceDir(float fDir)
        {
            FaceDir = fDir;
        }

        public void FaceTo(int nObjId)
        {
            Obj target = GetScene() != null ? GetScene().GetObjById(nObjId) : null;
            // A missing target, or the character itself, leaves the facing unchanged.
            if (target == null || target == this)
                return;
            Vector3 dir = target.GetScenePos() - GetScenePos();
            // The angle is in radians from +z toward +x. A target one unit along x and one along z
            // gives π/4, about 0.785.
            FaceDir = (float)Math.Atan2(dir.x, dir.z);
        }

        /// <summary>
        /// Starts walking to vPos; the characters around see the move.
        /// </summary>
        public OperateResult CommandMoveTo(Vector3 vPos, float fStopRange = 0f, int nParam = 0)
        {
            if (!IsCanMove())
                return OperateResult.OR_LimitMove;
            m_MovePath.Clear();
            m_TargetPos = vPos;
            m_fStopRange = fStopRange;
            m_bMoving = true;
            BroadCastMove();
            return OperateResult.OR_OK;
        }

        /// <summary>
        /// The characters around see the leg from the current position to the target.
        /// </summary>
        private void BroadCastMove()
        {
            if (GetScene() != null)
            {
                GC_MOVE msg = new GC_MOVE();
                msg.serverid = ObjId;
                msg.posx = m_TargetPos.x;
                msg.posz = m_TargetPos.z;
                msg.curx = GetScenePos().x;
                msg.curz = GetScenePos().z;
                msg.stoprange = m_fStopRange;
                GetScene().BroadCast(msg, ZoneID);
            }
        }

        /// <summary>
        /// Walks the path point by point; each leg is seen as it starts.
        /// </summary>
        public OperateResult CommandMoveTo(List<Vector3> lstPath, float fStopRange = 0f)
        {
            if (lstPath == null || lstPath.Count == 0)
                return OperateResult.OR_Error;
            // The single-point overload clears m_MovePath, so the remaining points are queued only
            // after it succeeds. When moving is barred, nothing is queued.
            OperateResult ret = CommandMoveTo(lstPath[0], fStopRange);
            if (ret == OperateResult.OR_OK)
                m_MovePath.AddRange(lstPath.Skip(1));
            return ret;
        }

        public OperateResult CommandMoveToTarget(Obj_Character target, float fRange)
        {
            if (target == null)
                return OperateResult.OR_Error;
            return CommandMoveTo(target.GetScenePos(), fRange);
        }

        public void DirectMoveTo(Vector3 vPos)
        {
            CommandMoveTo(vPos);
        }

        public void SetEndMovePos(Vector3 vPos)
        {
            m_TargetPos = vPos;
        }

        /// <summary>
        /// Stops where the character stands; with bNotify the characters around see it stop.
        /// </summary>
        public void StopMove(bool bNotify = true, bool bSetPos = true)
        {
            m_bMoving = false;
            m_MovePath.Clear();
            if (bNotify && GetScene() != null)
            {
                GC_STOP msg = new GC_STOP();
                msg.serverid = ObjId;
                msg.posx = GetScenePos().x;
                msg.posz = GetScenePos().z;
                msg.faceDir = FaceDir;
                GetScene().BroadCast(msg, ZoneID);
            }
        }

        /// <summary>
        /// Moves toward the target at MoveSpeed units per second and stops on arrival, or once
        /// within the stop range of the last point.
        /// </summary>
        protected void Tick_Move()
        {
            if (!m_bMoving)
                return;
            Vector3 cur = GetScenePos();
            float dx = m_TargetPos.x - cur.x;
            float dz = m_TargetPos.z - cur.z;
            float dist = (float)Math.Sqrt(dx * dx + dz * dz);
            // MoveSpeed is per second and DeltaTime is in milliseconds, so a speed of 5 over a 200
            // ms tick gives a step of 1.
            float step = ActualProperty.MoveSpeed * DeltaTime / 1000f;
            // The stop range counts only on the last leg; intermediate points are always reached.
            if (m_MovePath.Count == 0 && dist <= m_fStopRange)
            {
                m_bMoving = false;
            }
            else if (dist <= step || dist <= 0f)
            {
                // Within one step the character lands exactly on the point, and the rest of the
                // step is not carried into the next leg.
                SetScenePos(m_TargetPos.x, m_TargetPos.z);
                if (m_MovePath.Count > 0)
                {
                    m_TargetPos = m_MovePath[0];
                    m_MovePath.RemoveAt(0);
                    BroadCastMove();
                }
                else
                {
                    m_bMoving = false;
                }
            }
            else
            {
                // Only x and z are stepped.
                SetScenePos(cur.x + dx / dist * step, cur.z + dz / dist * step);
            }
            // The zone is updated on every moving tick, including the one that stops.
            UpdateZone();
        }
        #endregion

        #region 飞行
        private bool m_bFlying = false;
        public bool IsFlyLimit { get; set; }
        public bool IsFlyMoving { get; set; }
        public Vector3 CurFlyPos { get; set; }
        public float CurFlySpeed { get; set; }

        public bool IsFlying
        {
            get { return m_bFlying; }
            set
            {
                // Callbacks fire only on a real change, OnChangeFly before OnFlyStateChange.
                if (m_bFlying != value)
                {
                    m_bFlying = value;
                    OnChangeFly();
                    OnFlyStateChange(value);
                }
            }
        }

        protected virtual void OnChangeFly()
        {
        }

        public virtual void OnFlyStateChange(bool bFly)
        {
        }
        #endregion

        #region 绑定
        public EObjBindType ObjBindType { get; set; }
        public ObjBindInfo BindParent = new ObjBindInfo();
        public List<ObjBindInfo> BindChildren = new List<ObjBindInfo>();

        public bool IsBindParentExist()
        {
            // A BindGuid of 0 or below means no parent.
            return BindParent.BindGuid > 0;
        }

        public List<int> GetBindChildrenOBj()
        {
            return BindChildren.Select(x => x.BindObjId).ToList();
        }
        #endregion
    }
}
