/*
 * Base behaviour for a passive skill bound to one Tab_PassiveSkillBase row. Init loads the row
 * and, for a top-level skill, builds one child logic per valid child id. Trigger runs
 * CanTriggerSkill unless told to ignore it, then TakeEffect records the cooldown end and sends the
 * row's impacts through Impact_Core. After that it notifies the owner, fires the children and
 * raises a HOOK trigger before returning GetTriggerResult. m_TriggerTime is shared by TakeEffect,
 * CanTriggerSkill, RemoveCD and UpdateSkillPassiveCDTime, and -1 means no cooldown is running.
 */
using System.Collections.Generic;
using System;

namespace Shark
{
    public abstract class PassiveSkillLogic
    {
		protected PassiveSkillLogic()
        {

        }

        protected Tab_PassiveSkillBase m_PassiveSkillData;
        protected long m_TriggerTime;
        /// <summary>
        /// Filled only for a top-level skill. Children are built with bIsChild true, so they never
        /// have children of their own.
        /// </summary>
        protected List<PassiveSkillLogic> m_ChildPassiveSkillList = new List<PassiveSkillLogic>();

        public Tab_PassiveSkillBase PassiveSkillData { get { return m_PassiveSkillData; } }

        public void CleanUp()
        {
            m_PassiveSkillData = null;
            m_TriggerTime = -1;
        }

        /// <summary>
        /// Can be called again on the same object; the row, cooldown and children are all reset
        /// first.
        /// </summary>
        public virtual void Init(Tab_PassiveSkillBase data, Obj_Character me, bool bIsChild)
        {
            CleanUp();

            m_PassiveSkillData = data;
            m_TriggerTime = -1;
            m_ChildPassiveSkillList.Clear();
            if (bIsChild == false)
            {
                //--初始化子被动技能数据
                for (int i = 0; i < data.ChildPassiveSkillList.Count; ++i)
                {
                    //--没有子被动技能
                    if (data.ChildPassiveSkillList[i] < 0)
                        continue;

                    //--技能id有效，则添加子技能逻辑                  
                    var ChildPasssvieSkillData = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(data.ChildPassiveSkillList[i]);
                    if (ChildPasssvieSkillData == null)
                        continue;

                    // The child's logic class is chosen by the child's own TriggerType, so a child
                    // can behave differently from its parent.
                    var tempChildLogic = PassiveSkillManager.CreateSkillLogic((EPassiveSkillTriggerType)ChildPasssvieSkillData.TriggerType);
                    tempChildLogic.Init(ChildPasssvieSkillData, me, true);
                    m_ChildPassiveSkillList.Add(tempChildLogic);
                }
            }

        }

        /// <summary>
        /// Checks run in order, and the first failure returns false: row and owner present, combat
        /// type (a negative CombatType accepts any), this object's cooldown, the owner's cooldown,
        /// the HP threshold on self or sender, and finally the chance roll.
        /// </summary>
        public virtual bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (m_PassiveSkillData == null)
            {
                return false;
            }
            if (me == null)
            {
                return false;
            }
            
            int nCurCombatType = (int)eCombatType;
            if (m_PassiveSkillData.CombatType >= 0)
            {
                if (m_PassiveSkillData.CombatType != nCurCombatType)
                {
                    return false;
                }
            }

            //--是否在冷却中
            if (m_TriggerTime >= 0 && m_PassiveSkillData.CoolDownTime >= 0)
            {
                // m_TriggerTime holds the cooldown end, so the skill stays blocked while it is
                // later than NowTime.
                if (m_TriggerTime > me.NowTime)
                {
                    return false;
                }
            }

            // 冷却检查
            if (!me.IsPassiveSkilLCoolDown(m_PassiveSkillData.CoolDownTime))
            {
                return false;
            }

            //--触发目标检测
            if (m_PassiveSkillData.TriggerHPTarget == (int)EPassiveSkillTriggerHPTarget.ToSelf)
            {
                //--自身血量
                float SelfHp = (float)me.Hp / (float)me.ActualProperty.HpMax * 100;
                //--血量档判断
                var nTriggerHpValue = me.GetHpValue(m_PassiveSkillData.ID);
                // A positive TriggerHPPercent is a minimum: with 50 and an HP bonus of 0, 40% HP
                // fails. A negative one is a maximum on the absolute value: with -30, 50% HP fails
                // and 20% passes.
                if (m_PassiveSkillData.TriggerHPPercent > 0 && SelfHp < m_PassiveSkillData.TriggerHPPercent + nTriggerHpValue)
                {
                    return false;
                }

                if (m_PassiveSkillData.TriggerHPPercent < 0 && SelfHp > Math.Abs(m_PassiveSkillData.TriggerHPPercent + nTriggerHpValue))
                {
                    return false;
                }
            }
            else
            {
                //--获取触发者数据
                var Scene = me.GetScene();
                // With no scene, the sender and HP checks are skipped entirely and the skill can
                // still trigger.
                if (Scene != null)
                {
                    var Sender = (Scene.GetObjById(nSenderId)) as Obj_Character;
                    if (Sender == null)
                    {
                        return false;
                    }

                    //--不能自己触发
                    if (Sender.ObjId == me.ObjId)
                    {
                        return false;
                    }

                    //--血量档判断
                    float SenderHp = (float)Sender.Hp / (float)Sender.ActualProperty.HpMax * 100;
                    var nTriggerHpValue = me.GetHpValue(m_PassiveSkillData.ID);

                    if (m_PassiveSkillData.TriggerHPPercent > 0 && SenderHp < m_PassiveSkillData.TriggerHPPercent + nTriggerHpValue)
                    {
                        return false;
                    }

                    if (m_PassiveSkillData.TriggerHPPercent < 0 && SenderHp > Math.Abs(m_PassiveSkillData.TriggerHPPercent + nTriggerHpValue))
                    {
                        return false;
                    }
                }
            }

            //--触发概率
            var nTriggerChance = m_PassiveSkillData.TriggerChance + Impact_Core.Instance.CalcRealValueByIndex(m_PassiveSkillData.TriggerChanceAddValue, me) + me.GetImpactAddTriggerPercent(m_PassiveSkillData.ID);
            // The chance is the row's base chance plus the calculated add-on (with the owner as
            // sender) plus the owner's impact bonus. A total of 100 or more skips the roll. Below
            // that, a roll above the total fails; e.g. with 30, a roll of 31 fails and 30 passes.
            if (nTriggerChance < 100)
            {
                //--概率
                var RanValue = RandomHelper.Instance.Range(0, 100);
                if (RanValue > nTriggerChance)
                {
                    return false;
                }
            }
            return true;
        }

        public int Trigger(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType, bool bIgnore = false)
        {
            // bIgnore bypasses every check, including cooldown; the effect and the children still
            // run.
            if (!bIgnore && !CanTriggerSkill(me, nSenderId, nParam, eCombatType))
            {
                return 0;
            }

            // TakeEffect comes first, so the cooldown is recorded and impacts are sent before the
            // owner is notified and the children fire.
            TakeEffect(me, nSenderId);
            me.OnTriggerPassiveSkill(m_PassiveSkillData.ID);
            TriggerChildPassiveSkill(me, nSenderId, m_PassiveSkillData.ID, eCombatType);
            me.TriggerPassiveSkill(EPassiveSkillTriggerType.HOOK, nSenderId, m_PassiveSkillData.ID, eCombatType);

            return GetTriggerResult(me);
        }

		// 添加buff
		public virtual void TakeEffect(Obj_Character me, int nSenderId)
		{
            var nCoolDownTime = m_PassiveSkillData.CoolDownTime;
            if( nCoolDownTime > 0)
            {
                // 记录冷却时间
                var CDData = DataInstance<Tab_CoolDownTime>.Instance.GetDataById(nCoolDownTime);
                if (CDData != null)
                {
                    // E.g. NowTime 10000, CDTime 3000 and a reduction of 500 give a cooldown end
                    // of 12500. A CoolDownTime of 0 or below, or a missing row, records nothing.
                    m_TriggerTime = me.NowTime + CDData.CDTime - me.GetDecCDTime((int)ECDTimeType.SkillPassive, m_PassiveSkillData.ID, CDData.CDTime);
                }
            }
			AddImpact(me, nSenderId);
		}

		protected virtual void OnTriggerPassiveSkill(Obj_Character me, int nSenderId, int nPassiveSkillId, EPassiveSkillCombatType eCombatType)
		{
			me.OnTriggerPassiveSkill(m_PassiveSkillData.ID);
			me.TriggerPassiveSkill(EPassiveSkillTriggerType.HOOK, nSenderId, m_PassiveSkillData.ID, eCombatType);
		}

		protected virtual void AddImpact(Obj_Character me, int nSenderId)
		{
			Obj_Character targetC = null;
			// When me has no scene, or the target is the sender and the sender is gone, a null
			// target makes SendImpactToUnit return false.
			var Scene = me.GetScene();
			var EnemyData = Scene != null ? (Scene.GetObjById(nSenderId)) as Obj_Character : null;
			// ToSelf targets the owner; any other TriggerTarget targets the object with nSenderId.
			targetC = m_PassiveSkillData.TriggerTarget == (int)EPassiveSkillTriggerTarget.ToSelf ? me : EnemyData;

			//--添加buff
			for (int i = 0; i < m_PassiveSkillData.TriggerParamList.Count; ++i)
            {
                // Negative entries are skipped. Each other entry is sent as an impact id with the
                // owner as sender.
                if (m_PassiveSkillData.TriggerParamList[i] < 0)
                    continue;
				Impact_Core.Instance.SendImpactToUnit(targetC, m_PassiveSkillData.TriggerParamList[i], me.ObjId, -1);
			}
		}

		protected virtual void DeleteImpact(Obj_Character me)
		{
			// Only self-targeted rows with DestroyEffect set are undone; impacts put on other
			// characters stay.
			if (m_PassiveSkillData.TriggerTarget == (int)EPassiveSkillTriggerTarget.ToSelf && m_PassiveSkillData.DestroyEffect)
			{
				for (int i = 0; i < m_PassiveSkillData.TriggerParamList.Count; ++i)
				{
                    if (m_PassiveSkillData.TriggerParamList[i] < 0)
                        continue;
					me.RemoveImpactById(m_PassiveSkillData.TriggerParamList[i]);
				}
			}
		}

		/// 触发子被动技能
		public virtual void TriggerChildPassiveSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
		{
			// Each child runs its own full Trigger with all its checks, so children fire
			// independently of each other.
			for (int i = 0; i < m_ChildPassiveSkillList.Count; ++i)
			{
				m_ChildPassiveSkillList[i].Trigger(me, nSenderId, nParam, eCombatType);
			}
		}

		public virtual void Finish(Obj_Character me)
		{
			DeleteImpact(me);
			for (int i = 0; i < m_ChildPassiveSkillList.Count; ++i)
			{
				m_ChildPassiveSkillList[i].Finish(me);
			}
		}

		public virtual void RemoveCD(Obj_Character me)
		{
			// Clearing to -1 disables the local cooldown check in CanTriggerSkill.
			m_TriggerTime = -1;
			me.OnRemovePassiveSkillCD(m_PassiveSkillData.ID);
		}

		protected virtual int GetTriggerResult(Obj_Character me)
		{
			return (int)m_PassiveSkillData.TriggerResult;
		}

        // 修改技能CD时间
        public void UpdateSkillPassiveCDTime(Obj_Character me, int cdTime)
        {
            // Only a running cooldown is shifted, and cdTime may be negative; e.g. an end of 12500
            // with -2000 becomes 10500. A value of 0 or -1 is left alone.
            if (m_TriggerTime > 0)
            {
                m_TriggerTime += cdTime;
            }
        }
    }
}
