/*
 * Places a timed area effect at the position of the character named by SkillOriginTargetId and
 * repeatedly sends an impact to the targets found there. On Activate it consumes the holder's
 * overlay-controlled stacks of m_BuffID, recording their count and destroying them; that count
 * picks which of five stage impacts is sent. HeartBeat handles the optional start delay and the
 * interval ticks, both measured against NowTime. TakeEffect runs the area query and counts pulses
 * up to m_TakeEffectCount. Activate must run first, because it sets the timing, position and stack
 * count the other two read.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic059 : ImpactLogic
    {
        public static int ID = 59;
        private int m_BuffID;
        private int[] m_Buff = new int[5];
        private int m_Interval;
        private int m_FirstSend;
        private int m_TakeEffectCount;
        private int m_DelayTime;
        /// <summary>
        /// The reference time for interval ticks: activation time plus the delay.
        /// </summary>
        private long m_HappenTime;
        /// <summary>
        /// Becomes true once the delay has passed, so the one-time first pulse is not repeated.
        /// </summary>
        private bool m_ShowEffect;
        /// <summary>
        /// The number of pulses sent so far, used both as the cap check and in the interval
        /// formula.
        /// </summary>
        private int m_Count;

        private int m_targetMask;
        private int m_AOEType;
        private int m_param1;
        private int m_param2;
        private int m_param3;
        private int m_targetNumMax;
        /// <summary>
        /// The stack count taken from the consumed overlay buff; it stays 0 when none was found,
        /// which selects m_Buff[0].
        /// </summary>
        private int m_BuffCount;
        Vector3 m_Pos;
        private float m_Dir;
        public int GetBuffID()
        {
            return m_BuffID;
        }
        public override bool OnInit()
        {
            m_BuffID = ImpactData.ParamValue_List[0];
            for (var i = 1; i < 6; i++)
            {
                if (ImpactData.ParamValue_List[i] > 0)
                {
                    m_Buff[i-1] = ImpactData.ParamValue_List[i];
                }
            }
            m_DelayTime = ImpactData.ParamValue_List[6];
            m_Interval = ImpactData.ParamValue_List[7]; 
            // Any positive value becomes 1, so the heartbeat formula can subtract it directly.
            m_FirstSend = ImpactData.ParamValue_List[8] > 0 ? 1 : 0; 
            // A negative count means pulses are never capped, because TakeEffect only checks the
            // cap when this is zero or more.
            m_TakeEffectCount = ImpactData.ParamValue_List[9];
            m_targetMask = ImpactData.ParamValue_List[10];
            m_AOEType = ImpactData.ParamValue_List[11];
            m_param1 = ImpactData.ParamValue_List[12];
            m_param2 = ImpactData.ParamValue_List[13];
            m_param3 = ImpactData.ParamValue_List[14];
            m_targetNumMax = ImpactData.ParamValue_List[15];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            m_EffectId = me.GetImpactEffect(ImpactData.ImpactID);
            m_StartTime = me.NowTime;
            m_PassedTime = 0;
            m_HappenTime = me.NowTime + m_DelayTime;
            m_Count = 0;
            // A zero duration destroys the impact, but this branch does not return, so the setup
            // below still runs.
            if (m_Duration == 0)
            {
                DestoryImpact(me);
            }

            if (ImpactData.MutexcollectionId > 0)
            {
                // MutexImpact returns a priority; if it is non-negative and above this impact's
                // Mutexpriority, this impact is destroyed.
                int priority = me.MutexImpact(this);
                if (priority >= 0 && ImpactData.Mutexpriority < priority)
                {
                    DestoryImpact(me);
                    return;
                }
            }

            Scene scene = me.GetScene();
            if (scene == null)
            {
                return;
            }
            // The area is centred on this character's position, not the holder's; if the character
            // is gone, the impact is marked as fading out and setup stops here.
            var sender = scene.GetObjById(SkillOriginTargetId) as Obj_Character;
            if (sender == null)
            {
                FadeOut = true;
                return;
            }
            m_Pos = sender.GetScenePos();
            m_Dir = me.FaceDir;
            me.ShowBuffEffect(m_EffectId, me.ObjId, m_Pos.x, m_Pos.z);
            m_ShowEffect = false;
            // If several matching stacks exist, the last one seen sets m_BuffCount, and each is
            // destroyed so its stacks are consumed.
            var lstImpact = me.GetImpactByLogicId((int)ImpactLogicTpye.OverlayControlled);
            foreach (var tempImpact in lstImpact)
            {
                if (tempImpact.ImpactData.ImpactID == m_BuffID)
                {
                    m_BuffCount = tempImpact.OverLayCount;
                    tempImpact.DestoryImpact(me);
                }
            }
            // With no delay, the first pulse is sent now when m_FirstSend is 1, and the delay
            // branch in HeartBeat never runs.
            if (m_DelayTime <= 0)
            {
                if (m_FirstSend == 1)
                {
                    TakeEffect(me);
                }
                m_ShowEffect = true;
            }
         
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);

            if (!m_ShowEffect)
            {
                if (m_DelayTime > 0)
                {
                    if (
                        m_StartTime + m_DelayTime < me.NowTime)
                    {
                        if (m_FirstSend == 1)
                        {
                            TakeEffect(me);
                        }
                        m_ShowEffect = true;
                    }
                }
            }

            // A tick fires once the time since m_HappenTime exceeds m_Interval times (m_Count + 1
            // - m_FirstSend). With an interval of 1000 and first send on, the count is 1 after the
            // first pulse, so the next tick needs more than 1000; with first send off, the first
            // pulse itself needs more than 1000.
            if (m_Interval * (m_Count + 1 - m_FirstSend) < me.NowTime - m_HappenTime)
            {
                TakeEffect(me);
            }
        }

        void TakeEffect(Obj_Character me)
        {
            // Pulses stop once m_Count reaches the cap; a negative cap never stops them.
            if (m_TakeEffectCount >= 0 && m_Count >= m_TakeEffectCount)
            {
                return;
            }

            Obj_Character sender = me.GetScene().GetObjById(SkillOriginTargetId) as Obj_Character;

            // The holder is the query source, using the stored position and direction, and the
            // origin character is passed as the last argument.
            var lstTarget = Impact_Core.Instance.CalcAOETarget(me, m_AOEType, m_param1, m_param2, m_param3, m_targetMask, m_targetNumMax, m_Pos, m_Dir, sender);
            int nTargetCount = lstTarget.Count;
            if (nTargetCount <= 0)
            {
                return;
            }
            // With 2 stacks consumed, each target gets m_Buff[1]; with none, each gets m_Buff[0].
            if (m_BuffCount > 0)
            {
                for (var i = 0; i < nTargetCount; i++)
                {
                    Impact_Core.Instance.SendImpactToUnit(lstTarget[i], m_Buff[m_BuffCount-1], me.ObjId);
                }
            }
            else
            {
                for (var i = 0; i < nTargetCount; i++)
                {
                    Impact_Core.Instance.SendImpactToUnit(lstTarget[i], m_Buff[0], me.ObjId);
                }
            }
            // The count only rises when at least one target was found, because an empty result
            // returns early.
            m_Count++;
        }
    }
}
