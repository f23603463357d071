/*
 * Base class for timed status effects on a character. Init binds an instance to its table row,
 * sender, source skill and chain depth, then OnInit lets a subclass read its parameters. Activate
 * records the start time, shows the effect, and then ends it at once, merges it into an existing
 * buff through the owner's RefreshBuff, or drops it after a mutex contest. HeartBeat ends the
 * effect by comparing elapsed owner time with m_Duration, and DelOverLayCount removes stacks one
 * at a time. Ending only sets the FadeOut flag through DestoryImpact, which subclasses can
 * override.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    // 逻辑类
    public abstract class ImpactLogic
    {
        /// <summary>
        /// Logic type number; each subclass shown here hides it with its own static ID.
        /// </summary>
        public static Int32 ID = -1;

        public bool IsStopAll { get; set; } = true;

        protected Int64 m_StartTime;            // 开始时间
        protected Int64 m_PassedTime;           // 经历时间
        protected Int32 m_Duration;             // 持续时间
        protected Boolean m_Refresh;            // 是否刷新成功
        protected Int32 m_OverLayCount;         // 叠加次数
        protected Int32 m_EffectId;             // 特效id
        public Int32 m_senderId;

        public Int64 StartTime { get { return m_StartTime; } }  // 开始时间
        public Int32 Duration { get { return m_Duration; } }
        public Int32 OverLayCount { get { return m_OverLayCount; } }
        protected Int64 PassedTime { get { return m_PassedTime; } }
        public Boolean Refresh { get { return m_Refresh; } }    // 是否刷新成功
        public Int32 EffectId { get { return m_EffectId; } }
        /// <summary>
        /// Remaining milliseconds, computed from the last HeartBeat's elapsed time; duration 3000
        /// with 3500 passed gives -500.
        /// </summary>
        public Int32 LastTime { get { return (Int32)(m_Duration - m_PassedTime); } }   // 剩余时间:ms
        public Boolean FadeOut { get; set; }        // 是否消失
        public Int32 LogicId { get; set; }          // 逻辑类型
        public Tab_Impact ImpactData { get; set; }  // 状态配置数据
        public Int32 OriginSkillId { get; set; }    // 来自的技能
        public Int32 SkillOriginTargetId { get; set; }// 来自技能的目标Id
        public Int32 StackCount { get; set; }   // 状态栈数,同一个伤害关联下递增数值,表示impact的来源深度

        // 初始化
        public Boolean Init(Tab_Impact impact, Int32 skillId, Int32 senderId, Int32 targetId, Int32 stackCount)
        {
            // Rejects a missing row or a chain already deeper than 10, and the instance is marked
            // faded out before false is returned. Because StackCount becomes stackCount + 1,
            // stored depths go up to 11.
            if (impact == null || stackCount > 10)
            {
                FadeOut = true;
                return false;
            }

            OriginSkillId = skillId;
            SkillOriginTargetId = targetId;
            this.m_senderId = senderId;
            ImpactData = impact;
            FadeOut = false;
            LogicId = impact.LogicID;
            // A table duration of -2 means use the source skill's continue time; if that skill row
            // is missing, m_Duration keeps its prior value. With skillId <= 0 the -2 itself is
            // stored, and HeartBeat never expires a non-positive duration.
            if (this.ImpactData.Duration == -2 && skillId > 0)
            {
                Tab_SkillEx skillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillId);
                if (skillEx != null)
                    m_Duration = skillEx.SkillContinueTime;
            }
            else
            {
                m_Duration = ImpactData.Duration;
            }
            m_OverLayCount = 1;
            StackCount = stackCount + 1;
            // Runs after ImpactData is set so subclasses can read ParamValue_List; its result
            // becomes Init's result.
            return OnInit();
        }

        /// <summary>
        /// The duration is replaced before the effect is handed to the owner's OnAddImpact, so the
        /// owner works with the new length.
        /// </summary>
        public void OnAddSetDuration(Obj_Character me, Int32 nDuration)
        {
            m_Duration = nDuration;
            me.OnAddImpact(this);
        }

        public virtual bool OnInit()
        {
            return true;
        }

        public virtual void Activate(Obj_Character me)
        {
            m_EffectId = me.GetImpactEffect(ImpactData.ImpactID);
            m_StartTime = me.NowTime;
            m_PassedTime = 0;

            // A zero duration is an instant effect: the visual is shown and the effect is marked
            // finished in the same call.
            if (m_Duration == 0)
            {
                me.ShowBuffEffect(m_EffectId, me.ObjId);
                DestoryImpact(me);
            }
            else
            {
                // 刷新逻辑
                m_Refresh = me.RefreshBuff(this);
                // When the owner's RefreshBuff reports true, an existing effect absorbed this one,
                // so this new instance is dropped instead of shown.
                if (!m_Refresh)
                {
                    // 执行逻辑
                    me.ShowBuffEffect(m_EffectId, me.ObjId);
                }
                else
                {
                    DestoryImpact(me);
                }
            }

            // The mutex check runs after the branch above. A negative result from MutexImpact
            // leaves the effect alone, and an own Mutexpriority below the result ends it; for
            // example, own priority 2 against a returned 5 is destroyed.
            if (ImpactData.MutexcollectionId > 0)
            {
                Int32 priority = me.MutexImpact(this);
                if (priority >= 0 && ImpactData.Mutexpriority < priority)// 互斥状态中,低优先级的状态会被高优先级中断
                    DestoryImpact(me);
            }
        }

        public virtual void HeartBeat(Obj_Character me)
        {
            if (m_Duration > 0)
            {
                // Elapsed time is recomputed from m_StartTime on each tick, so resetting the start
                // time restarts the count. Start 1000 with duration 5000 gives 5000 passed at
                // NowTime 6000, and the effect ends.
                m_PassedTime = me.NowTime - m_StartTime;
                if (m_PassedTime >= m_Duration)
                {
                    DestoryImpact(me);
                }
            }

        }

        // 获得剩余时间:s
        public virtual float GetRemainTime()
        {
            // Converts milliseconds to seconds: duration 5000 with 1500 passed returns 3.5.
            return (m_Duration - m_PassedTime) / 1000.0f;

        }

        // 刷新状态
        public virtual void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            // Revives a fading instance and restarts its clock with the incoming logic's duration,
            // not this instance's own.
            FadeOut = false;
            m_StartTime = me.NowTime;
            m_Duration = logic.Duration;
            m_PassedTime = 0;
        }
        // 销毁状态
        public virtual void DestoryImpact(Obj_Character me)
        {
            // Ending only sets FadeOut; the subclass HeartBeat overrides test this flag to stop
            // further work.
            FadeOut = true;
        }

        public virtual void DelOverLayCount(Obj_Character me)
        {
            // Removes one stack. At zero or below the effect ends; otherwise the remaining stacks
            // get a fresh full duration.
            --m_OverLayCount;
            if (m_OverLayCount <= 0)
            {
                // 状态销毁
                DestoryImpact(me);
            }
            else
            {
                // 刷新时间
                m_StartTime = me.NowTime;
                m_PassedTime = 0;
            }
        }

        public virtual void OnImpactRemove(Obj_Character me)
        {
        }

        public virtual void SetImpactAttrs(List<Int32> vList)
        {
        }

        public virtual void ResetImpactAttrs(List<Int32> vList)
        {
        }

        protected void ResetCharacterAtta(Obj_Character me)
        {
            me.CalcActualProperty();
        }

        protected virtual int GetOverlayCount(Obj_Character me)
        {
            // The stack cap is the table value plus whatever the ModifyImpactMaxOverlayCount
            // passive returns for this impact id.
            return ImpactData.MaxOverlayCount + me.TriggerPassiveSkill(EPassiveSkillTriggerType.ModifyImpactMaxOverlayCount, ImpactData.ImpactID, -1, me.GetObjType());
        }

        #region 添加Debuff

        public bool IsOnAddDebuff(Obj_Character me, Obj sender)
        {
            // Applies only to rows flagged IsLimitSkill. An IgnoreDebuff passive result of 100 or
            // more cancels the debuff and returns true; a null sender passes object type -1.
            if (ImpactData.IsLimitSkill)
            {
                int ret = me.TriggerPassiveSkill(EPassiveSkillTriggerType.IgnoreDebuff, m_senderId, -1, sender == null ? (ObjType)(-1) : sender.GetObjType());
                if (ret >= 100)
                {
                    DestoryImpact(me);
                    return true;
                }
            }

            return false;
        }
        #endregion
    }

}
