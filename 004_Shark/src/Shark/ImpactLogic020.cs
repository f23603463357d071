/*
 * Places a trap object in the scene and fires a sub-impact at the first unit that comes within its
 * radius. Activate records the target's position and facing, falling back to the caster when the
 * target id resolves to no character, and starts the clock. TakeEffect creates the trap at once
 * or, when a delay is set, from HeartBeat once the delay passes. Each HeartBeat within the
 * duration calls TryTrigger, which fires at most once and then restarts the clock with
 * m_TriggerDuration, so the impact lingers that long after the hit.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{

    // 技能-机关
    public class ImpactLogic020 : ImpactLogic
    {
        public new static int ID = 20;

        //怪物Id
        int m_ModelId;
        // 技能攻击半径
        int m_Radius;

        int m_SubImpactId;
        int m_TriggerEffectId;
        //攻击类型
        int m_TargetType;
        //释放的位置
        float m_Distance;
        //重新造成效果的时间
        int m_TriggerDuration;
        int m_StartEffectId;
        //延迟触发
        int m_DelayTime;


        //本身
        Obj_Trap m_Trap;
        bool m_TakeEffected = false;
        bool m_Triggerd = false;
        //隐藏模型
        bool m_HideModel = false;
        //释放位置
        Vector3 m_Pos;
        float m_Dir;

        /// <summary>
        /// Parameter slots: 0 sub-impact, 2 radius, 3 model, 4 trigger effect, 5 target type, 6
        /// distance in hundredths, 7 post-trigger duration, 8 start effect, 9 delay, 10 hide-model
        /// flag.
        /// </summary>
        public override bool OnInit()
        {
            m_SubImpactId = ImpactData.ParamValue_List[0];
            m_Radius = ImpactData.ParamValue_List[2];

            m_ModelId = ImpactData.ParamValue_List[3];
            m_TriggerEffectId = ImpactData.ParamValue_List[4];
            m_TargetType = ImpactData.ParamValue_List[5];
            // A table value of 250 places the trap 2.5 units ahead.
            m_Distance = ImpactData.ParamValue_List[6] / 100f;
            m_TriggerDuration = ImpactData.ParamValue_List[7];

            m_StartEffectId = ImpactData.ParamValue_List[8];
            m_DelayTime = ImpactData.ParamValue_List[9];
            m_HideModel = ImpactData.ParamValue_List[10] > 0 ? true : false;

            m_TakeEffected = false;
            m_Triggerd = false;
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character target = scene.GetObjById(me.GetTargetId()) as Obj_Character;
            if (target == null)
            {
                target = me;
            }

            m_Pos = target.GetScenePos();
            m_Dir = target.FaceDir;
            // Both the delay and the duration checked in HeartBeat are measured from this time.
            m_StartTime = me.NowTime;

            //没有延迟触发器，则开启trap
            if (m_DelayTime <= 0)
            {
                TakeEffect(me);
            }
        }

        public override void HeartBeat(Obj_Character me)
        {
            if (!m_TakeEffected && m_DelayTime > 0)
            {
                if (me.NowTime - m_StartTime >= m_DelayTime)
                {
                    TakeEffect(me);
                }
            }

            // 持续时间到期，效果消失
            if (me.NowTime - m_StartTime >= m_Duration)
            {
                // m_Trap is only assigned in TakeEffect, so it may still be missing when the
                // duration runs out before the delay.
                FadeOut = true;
                if (m_Trap != null)
                    m_Trap.SetActiveFlag(false);
            }
            else
            {
                TryTrigger(me);
            }
        }

        void TakeEffect(Obj_Character me)
        {
            // This guard makes every call after the first a no-op, so Activate and HeartBeat can
            // both reach TakeEffect.
            if (m_TakeEffected)
                return;

            Scene scene = me.GetScene();

            m_Trap = new Obj_Trap(Duration, m_StartEffectId);
            // Offsets along m_Dir, which Math.Cos and Math.Sin take as radians: distance 2.5 with
            // dir 0 puts the trap 2.5 units along +x from the recorded position.
            m_Trap.SetScenePos(m_Pos.x + (float)(m_Distance * Math.Cos(m_Dir)), m_Pos.z + (float)(m_Distance * Math.Sin(m_Dir)), 0, 100);
            m_Trap.ModelId = m_ModelId;
            m_Trap.FaceDir = me.FaceDir;
            m_Trap.OwnerObjId = me.ObjId;
            scene.AddNonUserObj(m_Trap);
            m_TakeEffected = true;
        }

        void TryTrigger(Obj_Character me)
        {
            if (m_Triggerd)
                return;

            if (!m_TakeEffected)
                return;

            // Searches around the trap's position, not the caster's.
            List<Obj_Character> targetList = Impact_Core.Instance.CalcAOETarget(me, (int)AttackMode.AOE, m_Radius, -1, -1, m_TargetType, 1, m_Trap.GetScenePos(), 0, me);
            // 查找目标
            if (targetList.Count < 1)
                return;

            Impact_Core.Instance.SendImpactToUnit(targetList[0], m_SubImpactId, me.ObjId, OriginSkillId, SkillOriginTargetId, StackCount);
            // Replaces the remaining lifetime: after a hit the impact ends m_TriggerDuration after
            // now, whatever was left before.
            m_Duration = m_TriggerDuration;
            m_StartTime = me.NowTime;

            TriggerEffect(m_HideModel);
            m_Triggerd = true;
        }

        /// <summary>
        /// Tells clients in the trap's zone to play the trigger effect, end the start effect and,
        /// if requested, hide the model.
        /// </summary>
        void TriggerEffect(bool bHideModel)
        {
            Scene scene = m_Trap.GetScene();
            if (scene == null)
            {
                return;
            }

            GC_TrapTriggerEffect rsp = new GC_TrapTriggerEffect();
            rsp.TrapObjId = m_Trap.ObjId;
            rsp.StartEffectId = m_TriggerEffectId;
            rsp.EndEffectId = m_StartEffectId;
            rsp.IsHideModel = bHideModel;
            scene.BroadCast(rsp, m_Trap.ZoneID);
        }
    }
}
