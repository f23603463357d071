/*
 * Channels a repeating effect. Launch shows a player progress bar, applies the impacts once, and
 * sets the first repeat time and broadcast time. Each heartbeat first interrupts the skill if the
 * target is gone or out of range, then reapplies the impacts whenever the interval has elapsed.
 * Finishing always notifies clients and closes a player's progress bar.
 */
using UnityEngine;

namespace Shark
{
    public class SkillLogic004 : SkillLogic
    {
        public static int ID = 4;
        /// <summary>
        /// Time between activations; with start 0 and interval 500, impacts land at launch, then at
        /// 500, 1000 and so on.
        /// </summary>
        private long m_Interval = 0;
        private long m_NextActiveTime = 0;
        private int m_SelTargetType = 0;
        /// <summary>
        /// Maximum range in centimetres; a negative value turns off the range check.
        /// </summary>
        private int m_Distance = 0;
        private long m_BroadcastInterval = 0;
        private long m_NextBroadCastTime = 0;

        protected override bool InitParams()
        {
            m_Interval = m_skillExData.LogicParamList[0];
            m_SelTargetType = m_skillExData.LogicParamList[1];
            m_Distance = m_skillExData.LogicParamList[2];
            m_BroadcastInterval = m_skillExData.LogicParamList[3];
            return true;
        }

        protected override bool ActivateOnce(int targetId)
        {
            // what is the target
            // targetId might be -1, so, the result Obj_Character might be NIL, and this function would return false here
            Obj_Character target;
            // Selector 0 means the caster itself; otherwise targetId is resolved in the scene, and
            // a miss applies nothing.
            if (m_SelTargetType == 0)               // self
                target = Me;
            else
                target = Me.GetScene().GetObjById(targetId, true) as Obj_Character;

            if (target == null)
                return false;

            foreach (var impactId in m_skillExData.Impact_List)
            {
                if (impactId < 0)
                    break;
                Impact_Core.Instance.SendImpactToUnit(target, impactId, Me.ObjId, m_skillExData.SkillExID, targetId, 0);
            }

            return true;
        }

        protected override bool OnLaunch()
        {
            m_NextActiveTime = m_StartTime + m_Interval;
            m_NextBroadCastTime = m_StartTime + m_BroadcastInterval;

            if (Me.GetObjType() == ObjType.Type_User)
            {
                Obj_User user = Me as Obj_User;
                var msg = new GC_Skill_Progress_Bar();
                msg.SkillId = m_skillExData.SkillExID;
                msg.ProgressId = m_skillExData.ProgressId;
                user.GetPlayer().SendMessage(msg);
            }

            // The first activation happens immediately at launch, before any heartbeat.
            ActivateOnce(TargetId);
            return true;
        }

        protected override void OnHeartBeat()
        {
            // The range check runs before the activation, so a target that leaves range gets no
            // further tick.
            DistanceInterrupt();

            if (Me.NowTime >= m_NextActiveTime)
            {
                ActivateOnce(TargetId);
                // Advances by a single interval per heartbeat, so after a late heartbeat later
                // heartbeats catch up one activation at a time.
                m_NextActiveTime += m_Interval;
            }

            if (Me.NowTime >= m_NextBroadCastTime)
            {
                // 更新广播时间
                m_NextBroadCastTime += m_BroadcastInterval;
            }
        }

        private void DistanceInterrupt()
        {
            // 判断施法距离
            Obj_Character target = Me.GetScene().GetObjById(TargetId, true) as Obj_Character;
            // A missing target interrupts even when the range check is off, because this test
            // comes first.
            if (target == null)
            {
                Me.SkillInterrupt();
                return;
            }

            if (m_Distance < 0)
                return;

            // scene distance is in meters, m_Distance is in centimeters
            float fRealDist = UnityEngine.Vector3.Distance(target.GetScenePos(), Me.GetScenePos()) * 100;
            // A target exactly at the limit also interrupts; e.g. 3 m apart gives 300, which
            // breaks a limit of 300.
            if (fRealDist >= m_Distance)
            {
                Me.SkillInterrupt();
            }
        }

        protected override void OnFinish(bool NotifyClient = false)
        {
            // The base finish is always told to notify clients, whatever NotifyClient holds.
            base.OnFinish(true);
            if (Me.GetObjType() == ObjType.Type_User)
            {
                Obj_User user = Me as Obj_User;
                if (user != null)
                {
                    var msg = new GC_SkillProgressBarFinish();
                    user.GetPlayer().SendMessage(msg);
                }
            }
        }
    }
}
