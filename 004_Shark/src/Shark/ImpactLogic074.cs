/*
 * Sends a sub-impact to every target in an area on a fixed interval for as long as the impact
 * lasts. Activate records the start time, position and facing, runs ActiveRepeat for the effect
 * display and mutex checks, and sends a first pulse if configured. HeartBeat then fires a pulse
 * each time another interval has passed, optionally following the holder's current position.
 * TakeEffect runs the area query with the sender as source and widens the target cap by
 * GetTargetNum. RefreshBuff does nothing, so a merged copy leaves this one unchanged.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class ImpactLogic074 : ImpactLogic
    {
        public static int ID = 74;

        private int m_subImpactId;
        private int m_targetMask;
        private int m_AOEType;
        private int m_param1;
        private int m_param2;
        private int m_param3;
        private int m_targetNumMax;
        private int m_FollowSender;
        private int m_Interval;
        private int m_FirstSend;
        private long m_HappenTime;
        /// <summary>
        /// Starts at 1, so the first heartbeat pulse always waits one full interval, whether or not
        /// a first pulse was sent.
        /// </summary>
        private int m_Count;
        Vector3 m_Pos;
        /// <summary>
        /// An optional fixed direction, encoded as the whole part times 100 plus hundredths; -1
        /// keeps the recorded facing.
        /// </summary>
        private int m_TabDir;
        private float m_Dir;
        public override bool OnInit()
        {
            m_subImpactId = ImpactData.ParamValue_List[0];
            m_targetMask = ImpactData.ParamValue_List[1];
            m_AOEType = ImpactData.ParamValue_List[2];
            m_param1 = ImpactData.ParamValue_List[3];
            m_param2 = ImpactData.ParamValue_List[4];
            m_param3 = ImpactData.ParamValue_List[5];
            m_targetNumMax = ImpactData.ParamValue_List[6];
            m_FollowSender = ImpactData.ParamValue_List[7];
            m_Interval = ImpactData.ParamValue_List[9];
            // Only a value of exactly 1 sends the first pulse on activation.
            m_FirstSend = ImpactData.ParamValue_List[10];
            m_TabDir = ImpactData.ParamValue_List[11];
            IsStopAll = false;
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            m_HappenTime = me.NowTime;
            m_Count = 1;
            m_Pos = me.GetScenePos();
            m_Dir = me.FaceDir;
            // ActiveRepeat may destroy the impact for a zero duration or a lost mutex; if the
            // impact is already fading out afterwards, no first pulse is sent.
            ActiveRepeat(me);
            if(FadeOut)
            {
                return;
            }
            if (m_FirstSend == 1)
            {
                TakeEffect(me);
            }
        }

        public void ActiveRepeat(Obj_Character me)
        {
            m_EffectId = me.GetImpactEffect(ImpactData.ImpactID);
            m_StartTime = me.NowTime;
            m_PassedTime = 0;
            // The effect is shown in both branches; a zero duration also destroys the impact.
            if (m_Duration == 0)
            {
                me.ShowBuffEffect(m_EffectId, me.ObjId);
                DestoryImpact(me);
            }
            else
            {
                me.ShowBuffEffect(m_EffectId, me.ObjId);
            }

            if (ImpactData.MutexcollectionId > 0)
            {
                int priority = me.MutexImpact(this);
                // If MutexImpact returns a non-negative priority above this impact's
                // Mutexpriority, this impact is destroyed.
                if (priority >= 0 && ImpactData.Mutexpriority < priority)
                {
                    DestoryImpact(me);
                }
            }
        }

        private void TakeEffect(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
            {
                return;
            }
            var sender = scene.GetObjById(m_senderId) as Obj_Character;
            if (sender == null)
            {
                return;
            }
            if (m_TabDir != -1)
                m_Dir = m_TabDir / 100 + (m_TabDir % 100 / 100f);
            // GetTargetNum adds extra targets for this impact and origin skill on top of the table
            // cap.
            int aoeCount = me.GetTargetNum(ImpactData.ImpactID, OriginSkillId);
            List<Obj_Character> lstTarget = Impact_Core.Instance.CalcAOETarget(sender, m_AOEType, m_param1, m_param2, m_param3, m_targetMask, m_targetNumMax + aoeCount,
                m_Pos, m_Dir, me);
            foreach (var target in lstTarget)
            {
                Impact_Core.Instance.SendImpactToUnit(target, m_subImpactId, m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            if (FadeOut)
            {
                return;
            }

            // With an interval of 500 and m_Count at 1, the first heartbeat pulse comes once more
            // than 500 has passed since activation, the second after more than 1000, and so on.
            if (m_Interval * m_Count < me.NowTime - m_HappenTime)
            {
                // When following is on, each pulse is recentred on the holder; otherwise the
                // activation position and facing stay in use.
                if (m_FollowSender == 1)
                {
                    m_Pos = me.GetScenePos();
                    m_Dir = me.FaceDir;
                }
                TakeEffect(me);
                m_Count++;
            }
        }

        /// <summary>
        /// Overrides the base with no action, so merging another copy leaves this impact's timing
        /// and count as they were.
        /// </summary>
        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
        }
    }
}
