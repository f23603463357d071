using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Fighting unit in a scene: the base of users, monsters, pets and robots. It holds the
    /// attributes, HP and AP, the combat state, the AI and the movement; skills and impacts are in
    /// Obj_Character.Skill.cs.
    /// </summary>
    public partial class Obj_Character : Obj
    {
        #region 属性
        protected ObjProperty m_BaseProperty = new ObjProperty();
        protected ObjProperty m_ActualProperty = new ObjProperty();
        protected ObjSkillAddtion m_SkillAddtion = new ObjSkillAddtion();

        public virtual ObjProperty BaseProperty { get { return m_BaseProperty; } }
        public virtual ObjProperty ActualProperty { get { return m_ActualProperty; } }
        public virtual ObjSkillAddtion SkillAddtion { get { return m_SkillAddtion; } }

        public virtual int Level { get; set; }
        public string Name { get; set; }
        public int DataId { get; set; }
        public int ModelId { get; set; }
        public int CurWeaponModelId { get; set; }
        public int CurHairModelId { get; set; }
        public int AnimId { get; set; }
        public int AttackType { get; set; }
        public int DimensionId { get; set; }
        /// <summary>
        /// -1 until a target is selected.
        /// </summary>
        public int SelTargetId { get; set; } = -1;

        protected CampIdEnum m_nCampId;
        public CampIdEnum CampId
        {
            get { return m_nCampId; }
            set { m_nCampId = value; }
        }

        public virtual void OnCampChange(CampIdEnum eCamp)
        {
            m_nCampId = eCamp;
        }

        /// <summary>
        /// Enemies are living characters of another camp in the same dimension; Peace fights no
        /// one and KillAll everyone.
        /// </summary>
        public bool IsEnemyCamp(Obj_Character target)
        {
            if (target == null || target == this || !target.IsAlive)
                return false;
            if (target.DimensionId != DimensionId)
                return false;
            // Peace is checked before KillAll, so a Peace character and a KillAll character are
            // never enemies.
            if (CampId == CampIdEnum.Peace || target.CampId == CampIdEnum.Peace)
                return false;
            if (CampId == CampIdEnum.KillAll || target.CampId == CampIdEnum.KillAll)
                return true;
            return target.CampId != CampId;
        }

        public virtual void OnDimensionIdChange(int nNewId, int missionEventId = -1)
        {
            DimensionId = nNewId;
        }

        /// <summary>
        /// Sets up the base attributes from the attribute table row and the attack type.
        /// </summary>
        public void InitBaseProperty(int nAttrId, int nAttackType)
        {
            Tab_AttrBase vAttrInfo = DataInstance<Tab_AttrBase>.Instance.GetDataById(nAttrId);
            // A missing table row leaves the base attributes as they were; the attack type and the
            // actual attributes are still updated.
            if (vAttrInfo != null)
            {
                BaseProperty.InitProperty(vAttrInfo);
            }
            AttackType = nAttackType;
            CalcActualProperty();
        }

        public void ResetBaseProperty()
        {
            CalcActualProperty();
        }

        /// <summary>
        /// Actual attributes start from the base attributes; the passive skills that add
        /// attributes then add theirs.
        /// </summary>
        public virtual void CalcActualProperty()
        {
            // Actual attributes are rebuilt from the base every time, so the passive bonuses below
            // are added once and never stack across recalculations.
            ActualProperty.InitProperty(BaseProperty);
            TriggerPassiveSkill(EPassiveSkillTriggerType.AddAttr, ObjId, -1, GetObjType());
            TriggerPassiveSkill(EPassiveSkillTriggerType.PermanentAddAttr, ObjId, -1, GetObjType());
            // Runs after the bonuses so that HP is clamped to the final maximum.
            OnPropertyChanged();
        }

        public void ReCalculateProperty(ERefeshAttrType eType = default(ERefeshAttrType))
        {
            RefreshProperty(eType);
        }

        public virtual void RefreshProperty(ERefeshAttrType eType)
        {
            CalcActualProperty();
        }

        /// <summary>
        /// After a change of the attributes, HP never stays above the new maximum.
        /// </summary>
        protected virtual void OnPropertyChanged()
        {
            // A maximum of 0 or less means no clamp, which matches HealthIncrement.
            if (ActualProperty.HpMax > 0 && Hp > ActualProperty.HpMax)
            {
                SetHp(ActualProperty.HpMax);
            }
        }

        public virtual int GetRealmLvl()
        {
            return 0;
        }

        public virtual int GetCombatRealLvl()
        {
            return 0;
        }

        public virtual Guid64 GetGuid()
        {
            return new Guid64();
        }

        public virtual Player GetPlayer()
        {
            return null;
        }

        public virtual bool IsBloodAwaken()
        {
            return false;
        }

        public virtual bool IsBorning()
        {
            return false;
        }

        public virtual bool IsInvisbleNpc()
        {
            return false;
        }

        public virtual void CleanUp()
        {
            // Zeroing HP also makes IsAlive false after the cleanup.
            m_nHp = 0;
            m_nAp = 0;
            CombatState = default(ECombatState);
            m_Impacts.Clear();
            m_LimitStates.Clear();
            m_OwnSkills.Clear();
            m_PassiveSkillManager.CleanUp();
            CurSkillLogic = null;
            m_lstIdObjCared.Clear();
            m_bMoving = false;
        }
        #endregion

        #region 血量和能量
        protected long m_nHp;
        protected int m_nAp;

        public virtual long Hp
        {
            get { return m_nHp; }
        }

        public virtual int Ap
        {
            get { return m_nAp; }
        }

        public bool IsAlive
        {
            get { return Hp > 0; }
        }

        public virtual void SetHp(long nHp)
        {
            // Only the lower bound is enforced here; callers that need the maximum must clamp to
            // it themselves.
            m_nHp = nHp < 0 ? 0 : nHp;
        }

        public virtual void SetAp(int nAp, bool bSync = true)
        {
            // AP is never negative; bSync is not used here.
            m_nAp = nAp < 0 ? 0 : nAp;
        }

        public void FullHp()
        {
            // HP is set before the sync, so selected-target users see the full value.
            SetHp(ActualProperty.HpMax);
            OnSetHp();
        }

        public void OnSetHp()
        {
            SyncAttrToCareList();
        }

        /// <summary>
        /// Adds nIncrement (negative for a loss) to HP, kept between 0 and the maximum. A dead
        /// character gains nothing; the loss that brings HP to 0 kills it, credited to sender.
        /// </summary>
        public void HealthIncrement(long nIncrement, Obj_Character sender = null, bool bCritical = false, int nDamageType = 1, int nCount = 1, int nInterval = 0, bool bIsHuixin = false, int nIdSkill = -1)
        {
            // Healing and damage do nothing to a dead character, so a kill happens once and a
            // corpse is never revived here.
            if (!IsAlive)
                return;

            long nHp = Hp + nIncrement;
            // A maximum of 0 or less leaves HP uncapped rather than forcing it to 0.
            if (ActualProperty.HpMax > 0 && nHp > ActualProperty.HpMax)
                nHp = ActualProperty.HpMax;
            if (nHp < 0)
                nHp = 0;
            SetHp(nHp);
            OnSetHp();

            // The characters around see the change and the HP it leaves.
            if (GetScene() != null)
            {
                GC_DetailHealsAndDamages msg = new GC_DetailHealsAndDamages();
                msg.m_nReceiverId = ObjId;
                // -1 marks a change that has no sender.
                msg.m_nSenderId = sender != null ? sender.ObjId : -1;
                // Carries the requested change, not the change after clamping: 500 damage on 200
                // HP still reports -500, while m_nowHp reports 0.
                msg.m_lHpModification = nIncrement;
                msg.m_bCritical = bCritical;
                msg.m_nDamageType = nDamageType;
                // Negative counts and intervals become 0 before the uint cast; otherwise -1 would
                // wrap to 4294967295.
                msg.m_nCount = (uint)Math.Max(nCount, 0);
                msg.m_fInterval = (uint)Math.Max(nInterval, 0);
                msg.m_IsHuiXin = bIsHuixin;
                msg.m_skillId = nIdSkill;
                msg.m_nowHp = Hp;
                GetScene().BroadCast(msg, ZoneID);
            }

            // The death check comes after the broadcast, so the damage message goes out before the
            // death message sent by OnDie.
            if (!IsAlive)
            {
                OnDie(sender != null ? sender.ObjId : -1);
            }
        }

        public int GetHpValue(int nPassiveSkillId)
        {
            return 0;
        }

        public int LowgearTimes { get; set; }

        public void DownLowgearTimes(int nTimes)
        {
            // Never goes below 0; reducing 3 times by 5 gives 0.
            LowgearTimes = Math.Max(LowgearTimes - nTimes, 0);
        }

        public virtual long LingGangDamageDel(long lDamage, int nAttackId, out bool isBroken)
        {
            isBroken = false;
            return lDamage;
        }

        public virtual void RecoverLingGang(int nValue, int nPercent)
        {
        }

        /// <summary>
        /// An attack may restore HP: AttackRecoverHpRate is the chance in ten-thousandths, the
        /// amount is AttackRecoverHp, or AttackRecoverHpPvp against a user.
        /// </summary>
        public void OnAttackRecoverHp(bool bPvp)
        {
            // The chance is rolled only when the rate is positive. The recovery goes through
            // HealthIncrement, so a dead character gains nothing and the gain stops at the
            // maximum.
            if (ActualProperty.AttackRecoverHpRate <= 0 || !Combat_Core.Instance.IsTrigger(ActualProperty.AttackRecoverHpRate))
                return;
            int nRecover = bPvp ? ActualProperty.AttackRecoverHpPvp : ActualProperty.AttackRecoverHp;
            if (nRecover > 0)
            {
                HealthIncrement(nRecover, this);
            }
        }
        #endregion

        #region 战斗状态
        public ECombatState CombatState { get; set; }
        public int AbnormalState { get; set; }
        public bool Invincible { get; set; }
        public bool InvincibleToUser { get; set; }
        public bool IsUnbreakable { get; set; }
        public bool IsJiFei { get; set; }
        public bool IsCombatLimit { get; set; }
        public List<int> m_TargetNumImpactList = new List<int>();

        public void SetAbnormalState(int nState)
        {
            AbnormalState = nState;
        }

        public void ResetAbnormalState()
        {
            AbnormalState = 0;
        }

        public bool CanBeSkilled()
        {
            return Active && IsAlive;
        }

        public virtual void OnEnterCombat(bool bAttackedByUser = false, int nAttackerObjId = -1, bool bIsAttacker = false)
        {
            CombatState = ECombatState.ECS_INCOMBAT;
        }

        public virtual void OnLeaveCombat(bool bSync = true)
        {
            CombatState = ECombatState.ECS_NOTINCOMBAT;
        }

        /// <summary>
        /// Damage from nIdAttacker: both sides enter combat, the attacker and the AI hear of it,
        /// then HP falls, and the character dies when it reaches 0.
        /// </summary>
        public virtual void OnDamage(long nDamage, int nIdAttacker, bool bCritical, int nIdSkill, int nDamageType, int nCount = 1, int nInterval = 0, bool bCanRebound = true, bool IsHuixin = false)
        {
            // Zero or negative damage is ignored, so this path never heals.
            if (!IsAlive || nDamage <= 0)
                return;

            Obj_Character attacker = null;
            if (GetScene() != null)
            {
                attacker = GetScene().GetObjById(nIdAttacker) as Obj_Character;
            }

            // The flag is true only when the attacker resolves to a user. An unknown attacker id
            // still deals damage, and a kill is then credited to -1.
            OnEnterCombat(attacker != null && attacker.GetObjType() == ObjType.Type_User, nIdAttacker);
            if (attacker != null)
            {
                attacker.OnDamageTarget(nDamage, bCritical, this, nIdSkill);
            }
            if (m_AI != null)
            {
                m_AI.OnDamage(nDamage, attacker);
            }
            if (CurSkillLogic != null)
            {
                CurSkillLogic.OnDamage();
            }

            // HP changes last. By then the fight has been entered, so the OnLeaveCombat called by
            // OnDie on a killing blow is the final state.
            HealthIncrement(-nDamage, attacker, bCritical, nDamageType, nCount, nInterval, IsHuixin, nIdSkill);
        }

        public virtual void OnDamageTarget(long nDamage, bool bCritical, Obj_Character vTarget, int nIdSkill)
        {
        }

        /// <summary>
        /// Death: the skill and the movement stop, combat ends, the AI is told, the characters
        /// around see the character die and the scene hears of it.
        /// </summary>
        public virtual void OnDie(int nIdKiller)
        {
            // Forces HP to 0 so that IsAlive is false even when OnDie is called directly, without
            // lethal damage.
            if (m_nHp > 0)
                m_nHp = 0;
            SkillInterrupt();
            if (IsMoving())
            {
                StopMove();
            }
            OnLeaveCombat();

            // The killer may be null when the id is -1, is unknown, or there is no scene; the AI
            // is told either way.
            Obj vKiller = GetScene() != null ? GetScene().GetObjById(nIdKiller) : null;
            if (m_AI != null)
            {
                m_AI.OnDie(vKiller);
            }

            if (GetScene() != null)
            {
                GC_BroadCastAttr msg = new GC_BroadCastAttr();
                msg.ObjId = ObjId;
                msg.IsDie = true;
                msg.KillerObjId = nIdKiller;
                GetScene().BroadCast(msg, ZoneID);
                // The scene hears of the death only after the death broadcast has gone out to the
                // zone.
                GetScene().OnObjDie(this, nIdKiller);
            }
        }

        public void OnMiss(Obj_Character attacker)
        {
            if (GetScene() == null)
                return;
            GC_Impact_Miss msg = new GC_Impact_Miss();
            msg.TargetId = ObjId;
            GetScene().BroadCast(msg, ZoneID);
        }

        public void OnLimitMiss(Obj_User sender)
        {
            if (sender != null)
            {
                // A limited miss still adds 1 hate toward the user.
                OnAddHateValue(sender.ObjId, 1);
            }
        }

        public void OnHit(int nImpactId, int nSkillId, int nSenderId, int nCount, int nInterval)
        {
            if (GetScene() == null)
                return;
            GC_Impact_Hit msg = new GC_Impact_Hit();
            msg.ImpactId = nImpactId;
            msg.SkillId = nSkillId;
            msg.SenderId = nSenderId;
            msg.ReceiverId = ObjId;
            msg.Count = (uint)Math.Max(nCount, 0);
            msg.Interval = (uint)Math.Max(nInterval, 0);
            GetScene().BroadCast(msg, ZoneID);
        }

        public void OnAddHateValue(int nAttackerId, long lHateValue)
        {
            if (m_AI != null)
            {
                m_AI.Event_AddHateValue(nAttackerId, lHateValue);
            }
        }

        public virtual int GetTargetId()
        {
            return m_AI != null ? m_AI.GetTargetId() : -1;
        }

        public virtual int GetAwardState(int attackerId)
        {
            return 0;
        }

        public virtual void AddScenePoint(int nPoint)
        {
        }

        public virtual void OnScenePointMax()
        {
        }
        #endregion

        #region 关注列表
        public List<int> m_lstIdObjCared = new List<int>();

        public void AddCaredObj(int nObjId)
        {
            // Ids are unique, so each user gets one message per sync.
            if (!m_lstIdObjCared.Contains(nObjId))
                m_lstIdObjCared.Add(nObjId);
        }

        public void DelCaredObj(int nObjId)
        {
            m_lstIdObjCared.Remove(nObjId);
        }

        public bool IsInCaredList(int nObjId)
        {
            return m_lstIdObjCared.Contains(nObjId);
        }

        /// <summary>
        /// Sends HP to the users that selected this character; those no longer in the scene
        /// leave the list.
        /// </summary>
        public void SyncAttrToCareList()
        {
            Scene scene = GetScene();
            if (scene == null)
                return;
            GC_SyncSelectTargetAttr msg = new GC_SyncSelectTargetAttr();
            msg.ObjId = ObjId;
            msg.CurHp = Hp;
            msg.HpMax = ActualProperty.HpMax;
            // Integer percent, truncated, computed in long before dividing: HP 333 of 1000 gives
            // 33. A maximum of 0 gives 0 instead of dividing by zero.
            msg.HpPercent = ActualProperty.HpMax > 0 ? (int)(Hp * 100 / ActualProperty.HpMax) : 0;
            // Walks the list backwards because users that are no longer in the scene are removed
            // while iterating; a forward loop would skip the entry after each removal.
            for (int i = m_lstIdObjCared.Count - 1; i >= 0; i--)
            {
                Obj_User user = scene.GetObjById(m_lstIdObjCared[i], true) as Obj_User;
                if (user != null)
                {
                    // One message is reused for every receiver, so AwardState must be set again
                    // for each user before sending.
                    msg.AwardState = GetAwardState(m_lstIdObjCared[i]);
                    if (user.GetPlayer() != null)
                        user.GetPlayer().SendMessage(msg);
                }
                else
                {
                    m_lstIdObjCared.RemoveAt(i);
                }
            }
        }
        #endregion

        #region AI
        protected AI_Character m_AI = null;

        public void InitAI(AI_Character ai)
        {
            // Passing null detaches the AI; Init runs only on a real AI.
            m_AI = ai;
            if (m_AI != null)
            {
                m_AI.Init(this);
            }
        }

        public AI_Character GetAI()
        {
            return m_AI;
        }
        #endregion

        #region Tick
        /// <summary>
        /// Each tick moves the character, runs the current skill and the impacts, then the AI,
        /// which also starts the skill queued for it.
        /// </summary>
        public override void Tick()
        {
            base.Tick();
            Tick_Move();
            if (CurSkillLogic != null)
            {
                CurSkillLogic.HeartBeat();
            }
            Tick_Impacts();
            if (m_AI != null)
            {
                // The AI runs after the skill and the impacts in the same tick, so it sees their
                // results before DoSkillLogic starts its queued skill.
                m_AI.Logic(NowTime);
                m_AI.DoSkillLogic();
            }
        }
        #endregion
    }
}
