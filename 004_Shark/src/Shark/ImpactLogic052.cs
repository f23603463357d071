/*
 * Pulses an area effect at the position of the skill's original target, choosing which impact to
 * send from the owner's current HP band. Activate fixes the area's position from that target and
 * its direction from the owner's facing, then runs the mutex check. With no delay, Activate may
 * also send the first pulse at once. HeartBeat ends the delay and then sends further pulses on a
 * fixed interval, while TakeEffect finds targets with CalcAOETarget and stops after the configured
 * number of successful pulses.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class ImpactLogic052 : ImpactLogic
    {
        public static int ID = 52;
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
            // Parameter layout: [0] target mask, [1] area type, [2] to [4] area parameters, [5]
            // target cap, [6] delay, [8] interval, [9] first-pulse flag, [10] pulse limit, and
            // [11] to [15] impact ids.
            m_targetMask = ImpactData.ParamValue_List[0];
            m_AOEType = ImpactData.ParamValue_List[1];
            m_param1 = ImpactData.ParamValue_List[2];
            m_param2 = ImpactData.ParamValue_List[3];
            m_param3 = ImpactData.ParamValue_List[4];
            m_targetNumMax = ImpactData.ParamValue_List[5];
            m_DelayTime = ImpactData.ParamValue_List[6];

            m_Interval = ImpactData.ParamValue_List[8];
            // Stored as 0 or 1 because HeartBeat also uses it as an offset in the interval
            // formula.
            m_FirstSend = ImpactData.ParamValue_List[9] > 0 ? 1 : 0;
            m_TakeEffectCount = ImpactData.ParamValue_List[10];
            // Reads up to parameter [15] directly. Non-positive ids are dropped, so list index i
            // holds the i-th positive id rather than parameter 11+i.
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
            // When the owner reports a priority higher than this impact's own, the impact is
            // destroyed and activation stops.
            if (ImpactData.MutexcollectionId > 0)
            {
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
            // Without the original target there is no position for the area, so the impact is
            // marked to fade out.
            if (null == Target)
            {
                FadeOut = true;
                return;
            }

            // The position is captured only here, so later pulses land on this spot even if the
            // target moves.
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

            // A negative pulse limit means unlimited; otherwise pulses stop once m_Count reaches
            // the limit.
            if (-1 < m_TakeEffectCount && m_Count >= m_TakeEffectCount)
                return;

            Obj_Character Target = me.GetScene().GetObjById(SkillOriginTargetId) as Obj_Character;//这里是服务器端处理
            List<Obj_Character> vObjs = Impact_Core.Instance.CalcAOETarget(me, m_AOEType, m_param1, m_param2, m_param3, m_targetMask, m_targetNumMax, m_Pos, m_Dir, Target);
            int sCount = m_impactIdList.Count;//"效果个数" 
            int Count = vObjs.Count;//找出符合规则的人个数

            if (sCount <= 0 || Count <= 0)
                return;

            // m_Count advances only when targets exist and a positive impact id is found. The
            // HeartBeat condition therefore stays true, and an empty pulse is retried on the next
            // heartbeat.
            int nImpactId = GetHpImpact(me);
            if (nImpactId <= 0)
                return;

            for (int i = 0; i < Count; ++i)
            {
                Impact_Core.Instance.SendImpactToUnit(vObjs[i], nImpactId, m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
            m_Count++;
        }

        /// <summary>
        /// Maps the owner's HP percentage to five bands: 80 and above uses entry 0, 60 to 80 entry
        /// 1, 40 to 60 entry 2, 20 to 40 entry 3, and below 20 entry 4. For example, 450 of 1000 HP
        /// is 45 percent and picks entry 2. A max HP of 0 or less returns 0, which TakeEffect
        /// treats as nothing to send.
        /// </summary>
        private int GetHpImpact(Obj_Character me)
        {
            double nMaxHp = me.ActualProperty.HpMax;
            if (nMaxHp <= 0)
                return 0;
            float nPCtHp = (float)((float)me.Hp / nMaxHp) * 100.0f;
            if (nPCtHp >= 80.0f)
            {
                return m_impactIdList[0];
            }
            else if (nPCtHp < 80.0f && nPCtHp >= 60.0f)
            {
                return m_impactIdList[1];
            }
            else if (nPCtHp < 60.0f && nPCtHp >= 40.0f)
            {
                return m_impactIdList[2];
            }
            else if (nPCtHp < 40.0f && nPCtHp >= 20.0f)
            {
                return m_impactIdList[3];
            }
            else if (nPCtHp < 20.0f)
            {
                return m_impactIdList[4];
            }
            return 0;
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            if (!m_ShowEffect)
            {
                if (m_DelayTime > 0)
                {
                    // Once the delay has passed, the optional first pulse is sent, and
                    // m_ShowEffect keeps this branch from running again.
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

            // A pulse is due once the time since m_HappenTime exceeds interval × (m_Count + 1 -
            // m_FirstSend). With interval 1000 and a first pulse already sent, m_Count is 1 and
            // the next pulse needs more than 1000 elapsed. Without a first pulse, m_Count is 0 and
            // also gives 1000. Because m_HappenTime includes the delay, nothing fires before the
            // delay ends.
            if (m_Interval * (m_Count + 1 - m_FirstSend) < me.NowTime - m_HappenTime)
            {
                TakeEffect(me);
            }
        }
    }
}
