/*
 * Pulses an area effect at the skill's original target position, picking the impact by how many
 * targets each pulse finds. Activation, delay and interval timing follow the same sequence as in
 * ImpactLogic052. Activate fixes the position and direction and may send the first pulse, and
 * HeartBeat ends the delay and schedules later pulses. TakeEffect gathers targets with
 * CalcAOETarget and counts each successful pulse.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class ImpactLogic053 : ImpactLogic
    {
        public static int ID = 53;
        private int m_targetMask;
        private int m_AOEType;
        private int m_param1;
        private int m_param2;
        private int m_param3;
        private int m_targetNumMax;
        private int m_Interval;
        private int m_FirstSend;
        private int m_TakeEffectCount;
        private int m_DelayTime;
        private List<int> m_impactIdList = new List<int>();
        private long m_HappenTime;
        private Vector3 m_Pos;
        private float m_Dir;
        private bool m_ShowEffect;
        private int m_Count;

        public override bool OnInit()
        {
            // Uses the same parameter layout as ImpactLogic052, except that entries [11] to [15]
            // are impact ids indexed by target count.
            m_targetMask = ImpactData.ParamValue_List[0];
            m_AOEType = ImpactData.ParamValue_List[1];
            m_param1 = ImpactData.ParamValue_List[2];
            m_param2 = ImpactData.ParamValue_List[3];
            m_param3 = ImpactData.ParamValue_List[4];
            m_targetNumMax = ImpactData.ParamValue_List[5];
            m_DelayTime = ImpactData.ParamValue_List[6];

            m_Interval = ImpactData.ParamValue_List[8];
            m_FirstSend = ImpactData.ParamValue_List[9] > 0 ? 1 : 0;
            m_TakeEffectCount = ImpactData.ParamValue_List[10];
            // Non-positive ids are dropped, so the list can be shorter than five, and its last
            // kept id covers all larger target counts.
            for (int i = 11; i < 16; ++i)
            {
                if (ImpactData.ParamValue_List[i] > 0)
                {
                    m_impactIdList.Add(ImpactData.ParamValue_List[i]);
                }
            }
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            m_EffectId = me.GetImpactEffect(ImpactData.ImpactID); ;
            m_StartTime = me.NowTime;
            m_PassedTime = 0;
            m_HappenTime = me.NowTime + m_DelayTime;
            m_Count = 0;

            if (m_Duration == 0)
            {
                DestoryImpact(me);
            }
            if (ImpactData.MutexcollectionId > 0)
            {
                // When the owner reports a priority higher than this impact's own, the impact is
                // destroyed and activation stops.
                int priority = me.MutexImpact(this);
                if (priority >= 0 && ImpactData.Mutexpriority < priority)
                {
                    DestoryImpact(me);
                    return;
                }
            }

            Scene scene = me.GetScene();

            if (null == scene)
            {
                return;
            }

            Obj_Character Target = scene.GetObjById(SkillOriginTargetId) as Obj_Character;
            // Without the original target there is no area position, so the impact is marked to
            // fade out.
            if (null == Target)
            {
                FadeOut = true;
                return;
            }

            // The position is captured once, so every later pulse lands on this spot.
            m_Pos = Target.GetScenePos();
            m_Dir = me.FaceDir;
            me.ShowBuffEffect(m_EffectId, me.ObjId, m_Pos.x, m_Pos.z);
            m_ShowEffect = false;
            if (m_DelayTime <= 0)
            {
                if (m_FirstSend == 1)
                {
                    TakeEffect(me);
                }
                m_ShowEffect = true;
            }

        }


        private void TakeEffect(Obj_Character me)
        {

            // A negative pulse limit means unlimited pulses.
            if (-1 < m_TakeEffectCount && m_Count >= m_TakeEffectCount)
                return;

            Obj_Character Target = me.GetScene().GetObjById(SkillOriginTargetId) as Obj_Character;//这里是服务器端处理
            List<Obj_Character> vObjs = Impact_Core.Instance.CalcAOETarget(me, m_AOEType, m_param1, m_param2, m_param3, m_targetMask, m_targetNumMax, m_Pos, m_Dir, Target);
            int sCount = m_impactIdList.Count;//"效果个数" 
            int Count = vObjs.Count;//找出符合规则的人个数

            if (sCount <= 0 || Count <= 0)
                return;

            int nImpactId = 0;
            // Target count selects the entry. With ids A, B and C, two targets get B, while five
            // targets get C, the last entry.
            if (Count > sCount)
                nImpactId = m_impactIdList[sCount - 1];
            else
                nImpactId = m_impactIdList[Count - 1];

            if (nImpactId <= 0)
                return;

            for (int i = 0; i < Count; ++i)
            {
                Impact_Core.Instance.SendImpactToUnit(vObjs[i], nImpactId, m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
            // Only pulses that reached targets advance m_Count, so an empty pulse is tried again
            // on the next heartbeat.
            m_Count++;
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            if (!m_ShowEffect)
            {
                if (m_DelayTime > 0)
                {
                    if (m_StartTime + m_DelayTime < me.NowTime)
                    {
                        if (m_FirstSend == 1)
                        {
                            TakeEffect(me);
                        }
                        m_ShowEffect = true;
                    }
                }
            }

            // m_HappenTime already includes the delay. With delay 500, interval 1000 and no first
            // pulse, the first periodic pulse therefore needs more than 1500 after activation.
            if (m_Interval * (m_Count + 1 - m_FirstSend) < me.NowTime - m_HappenTime)
            {
                TakeEffect(me);
            }
        }
    }
}
