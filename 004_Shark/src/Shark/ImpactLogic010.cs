/*
 * Repeats the wearer's current skill on a fixed target for a set time, firing up to four
 * configured impacts at given delays. OnInit reads the duration, up to four (impact, delay) pairs
 * and a target mask. Activate locks in the wearer's current target and skill, or fades at once if
 * either is missing. Each HeartBeat advances an elapsed-time window, fires every impact whose
 * delay falls inside it if TargetMask approves the target, and raises the related passive
 * triggers. The buff fades when the duration runs out, when the wearer stops using the skill, or
 * when the scene, target or sender cannot be found.
 */
using System.Collections.Generic;

namespace Shark
{
    class ImpactLogic010 : ImpactLogic
    {
        public static int ID = 10;

        /// <summary>
        /// Wearer time at the previous heartbeat; HeartBeat measures elapsed time from it.
        /// </summary>
        private long m_lastHeartBeatTime;
        private int m_duration;
        /// <summary>
        /// Time since activation, in the same units as the delays; each heartbeat's window starts
        /// here.
        /// </summary>
        private int m_timeBegin;
        private int m_targetMask;
        private int m_targetId;
        /// <summary>
        /// Parallel lists: m_delays[i] is when m_Impacts[i] fires.
        /// </summary>
        private List<int> m_Impacts;
        private List<int> m_delays;
        private int m_repeatSkillId;

        public override bool OnInit()
        {
            m_duration = this.ImpactData.ParamValue_List[0];
            m_targetMask = this.ImpactData.ParamValue_List[9];
            m_Impacts = new List<int>();
            m_delays = new List<int>();
            // Reads indexes 1 to 8 as pairs (1,2), (3,4), (5,6) and (7,8). An impact id of -1 ends
            // the list, so -1 at index 5 keeps two pairs.
            for (int i = 1; i < 9; i += 2)
            {
                if (this.ImpactData.ParamValue_List[i] == -1)
                {
                    break;
                }
                m_Impacts.Add(this.ImpactData.ParamValue_List[i]);
                m_delays.Add(this.ImpactData.ParamValue_List[i+1]);
            }

            return true;
        }

        public override void Activate(Obj_Character me)
        {
            m_lastHeartBeatTime = me.NowTime;
            m_timeBegin = 0;
            Scene pScene = me.GetScene();
            if (pScene == null)
            {
                return;
            }
            // The target is read once here and kept in m_targetId; any later change of target by
            // the wearer is ignored.
            Obj_Character target = pScene.GetObjById(me.GetTargetId(), true) as Obj_Character;
            if (target == null)
            {
                FadeOut = true;
                return;
            }
            // The skill to watch; HeartBeat fades the buff as soon as the wearer is no longer
            // using it.
            m_repeatSkillId = me.GetCurSkillId();
            if (m_repeatSkillId == -1)
            {
                FadeOut = true;
                return;
            }
            m_targetId = me.GetTargetId();
        }

        public override void HeartBeat(Obj_Character me)
        {
            // The window is [m_timeBegin, timeEnd). With ticks of 100 and then 200, delays 0 and
            // 250 fire on the first and second tick. Each delay fires at most once because
            // consecutive windows meet without overlapping.
            int offset = (int)(me.NowTime - m_lastHeartBeatTime);
            int timeEnd = m_timeBegin + offset;
            for (int i = 0; i < m_delays.Count; i++)
            {
                if (m_timeBegin <= m_delays[i] && m_delays[i] < timeEnd)
                {
                    Scene pScene = me.GetScene();
                    if (pScene == null)
                    {
                        FadeOut = true;
                        return;
                    }
                    Obj_Character target = pScene.GetObjById(m_targetId, true) as Obj_Character;
                    // The buff fades but this tick goes on: TargetMask rejects a null target so no
                    // impact is sent, and the passive triggers get Type_None.
                    if (target == null)
                    {
                        FadeOut = true;
                    }
                    Obj_Character sender = pScene.GetObjById(m_senderId, true) as Obj_Character;
                    if (sender == null)
                    {
                        FadeOut = true;
                        return;
                    }
                    if (TargetMask(target, sender))
                    {
                        // The wearer's ObjId is passed as the sender of the sent impact.
                        Impact_Core.Instance.SendImpactToUnit(target, m_Impacts[i], me.ObjId, OriginSkillId, SkillOriginTargetId, StackCount);
                    }
                    //通知目标 buff
                    me.TriggerPassiveSkill(EPassiveSkillTriggerType.DeBuff,m_targetId,-1,target != null ? target.GetObjType():ObjType.Type_None);
                    me.TriggerPassiveSkill(EPassiveSkillTriggerType.HasBuddf, m_targetId, -1, target != null ? target.GetObjType():ObjType.Type_None);


                    // BeAttack and SelfHasAttackState carry OriginSkillId, while the two triggers
                    // before them pass -1.
                    me.TriggerPassiveSkill(EPassiveSkillTriggerType.BeAttack, m_targetId, OriginSkillId, target != null ? target.GetObjType():ObjType.Type_None);
                    me.TriggerPassiveSkill(EPassiveSkillTriggerType.SelfHasAttackState, m_targetId, OriginSkillId, target != null ? target.GetObjType():ObjType.Type_None);
                }
            }
            // Duration and window advance even on ticks where nothing fired.
            m_duration -= offset;
            m_timeBegin = timeEnd;
            m_lastHeartBeatTime = me.NowTime;
            if (m_duration <= 0)
            {
                FadeOut = true;
            }
            if (!me.IsUsingSpecificSkill(m_repeatSkillId))
            {
                FadeOut = true;
            }
        }

        /// <summary>
        /// Filters on m_targetMask bits; a null target or sender fails. A target that is the sender
        /// needs the Self bit and then still goes through the camp checks.
        /// </summary>
        public bool TargetMask(Obj_Character target, Obj_Character sender)
        {
            if (target == null)
            {
                return false;
            }
            if (sender == null)
            {
                return false;
            }
            if (target.ObjId == sender.ObjId)
            {
                if ((m_targetMask & (int)EImpactTargetMask.Self) == 0)
                {
                    return false;
                }
            }
            // Enemy monsters of type Normal or Boss need the Boss bit, and MiniBoss or LittleBoss
            // need the WorldBoss bit; other NPC types pass. Enemy users need the Enemy bit, and
            // other enemy object types pass.
            if (sender.IsEnemyCamp(target))
            {
                if (target.GetObjType() == ObjType.Type_Monster)
                {
                    Obj_Monster pTarget = target as Obj_Monster;
                    if (pTarget == null)
                    {
                        return false;
                    }
                    if (pTarget.GetNpcType() == NPCType.Normal
                    || pTarget.GetNpcType() == NPCType.Boss)
                    {
                        if ((m_targetMask & (int)EImpactTargetMask.Boss) == 0)
                        {
                            return false;
                        }
                    }
                    if (pTarget.GetNpcType() == NPCType.MiniBoss
                    || pTarget.GetNpcType() == NPCType.LittleBoss)
                    {
                        if ((m_targetMask & (int)EImpactTargetMask.WorldBoss) == 0)
                        {
                            return false;
                        }
                    }
                }
                else if (target.GetObjType() == ObjType.Type_User)
                {
                    if ((m_targetMask & (int)EImpactTargetMask.Enemy) == 0)
                    {
                        return false;
                    }
                }
            }
            else
            {
                // Every non-enemy target needs the Ally bit.
                if ((m_targetMask & (int)EImpactTargetMask.Ally) == 0)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
