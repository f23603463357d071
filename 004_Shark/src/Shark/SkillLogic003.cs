/*
 * Dashes the caster toward, past or away from a target over time. InitParams records the start
 * point and computes the end point from the dash type, the dash distance and the target's radius.
 * A missing target, or an end point that fails the path check, marks the dash over before it
 * starts. Launch broadcasts the dash to the zone and records the scene class. Each heartbeat then
 * moves the caster by linear interpolation once the delay has passed; a scene change or an
 * interrupt stops the movement. A front-and-recover dash puts the caster back at the start on
 * finish and broadcasts that.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class SkillLogic003 : SkillLogic
    {
        public static int ID = 3;


        private int m_DashType = 0;
        private int m_DashDuration = 0;
        /// <summary>
        /// Dash length in scene units, from the parameter divided by 100; e.g. 500 gives 5.0.
        /// </summary>
        private float m_DashDistance = 0;
        /// <summary>
        /// Set in InitParams, so the delay and the duration are counted from init time, not launch
        /// time.
        /// </summary>
        private long m_DashStartTime = 0;
        private int m_DelayDashTime = 0;
        /// <summary>
        /// Once true, OnLaunch refuses to start and the heartbeat stops moving the caster.
        /// </summary>
        private bool m_DashOver = false;
        private Vector3 m_StartDashPos = Vector3.zero;
        private Vector3 m_EndDashPos = Vector3.zero;

        /// <summary>
        /// Scene class id recorded at launch. The heartbeat ends the dash when the caster's scene
        /// class differs, and the recover step in OnFinish runs only when it matches.
        /// </summary>
        private int sceneId = -1;


        protected override bool InitParams()
        {
            Scene pScene = Me.GetScene();
            if (pScene == null)
                return false;
            m_DashType = m_skillExData.LogicParamList[0];
            m_DashDistance = m_skillExData.LogicParamList[1] / 100.0f;
            m_DelayDashTime = m_skillExData.LogicParamList[2];
            m_DashDuration = m_skillExData.LogicParamList[3];
            m_DashStartTime = Me.NowTime;
            m_StartDashPos = Me.GetScenePos();
            // Heights are zeroed on both points, so direction and distance are measured on the
            // ground plane only.
            m_StartDashPos.y = 0;

            Obj_Character target = Me.GetScene().GetObjById(TargetId, true) as Obj_Character;
            if (target != null)
            {
                m_EndDashPos = target.GetScenePos();
                m_EndDashPos.y = 0;

                bool Through = true;
                Tab_RoleBaseAttr roleConfig = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(target.DataId);
                if (roleConfig != null)
                {
                    Through = roleConfig.IsThrough;
                }

                Vector3 Dir = (m_EndDashPos - m_StartDashPos).normalized;
                float fDis = (m_StartDashPos - m_EndDashPos).magnitude;
                // The caster stops short of the target by a base of 3, plus the target's
                // configured logic radius when that is positive.
                float LogicRadius = 3f;

                if (roleConfig != null && roleConfig.LogicRadius > 0)
                    LogicRadius += roleConfig.LogicRadius;

                // 1: Towards
                if (m_DashType == 1)
                {
                    // Type 1 example with radius 3 and dash 5: at distance 10, 10 > 8, so the full
                    // 5 is used; at 6, the dash is 6-3 = 3 and stops at the radius; at 2, the
                    // negative result clamps to 0.
                    if (fDis > m_DashDistance + LogicRadius)
                        fDis = m_DashDistance;
                    else
                        fDis = (fDis - LogicRadius) > 0 ? (fDis - LogicRadius) : 0;

                    m_EndDashPos = m_StartDashPos + Dir * fDis;
                }

                // 2: Front
                // 4: Front and Recover
                else if (m_DashType == (int)EDashType.EDashType_FRONT || m_DashType == (int)EDashType.EDashType_FRONT_RECOVER)
                {
                    // A passable target, which is also the default when it has no role row, lets
                    // the front dash cover its full length, possibly past the target.
                    if (Through)
                    {
                        fDis = m_DashDistance;
                    }
                    else
                    {
                        if (fDis > m_DashDistance + LogicRadius)
                            fDis = m_DashDistance;
                        else
                            fDis = (fDis - LogicRadius) > 0 ? (fDis - LogicRadius) : 0;
                    }
                    m_EndDashPos = m_StartDashPos + Dir * fDis;
                }

                // 3: Back
                else if (m_DashType == (int)EDashType.EDashType_BACK)
                {
                    fDis = m_DashDistance;
                    // A back dash covers the full distance in the direction opposite to the
                    // target.
                    m_EndDashPos = m_StartDashPos - Dir * fDis;
                }

                // Other dash type values leave the end point on the target itself. An end point
                // that fails the path check cancels the movement, but init still returns true.
                bool isEndValid = FindPathMgr.Instance.PosIsValid(pScene.SceneClassId, m_EndDashPos);
                if (!isEndValid)
                {
                    m_DashOver = true;
                }
            }
            else
            {
                m_DashOver = true;
            }

            return true;
        }

        protected override bool ActivateOnce(int targetId)
        {
            if (Me == null)
                return false;

            // A target that is gone is reported as -1 with the impacts, which land on the caster
            // either way.
            Obj_Character target = Me.GetScene().GetObjById(targetId, true) as Obj_Character;
            if (target == null)
            {
                targetId = -1;
            }

            foreach (var impactId in m_skillExData.Impact_List)
            {
                if (impactId < 0)
                    break;
                Impact_Core.Instance.SendImpactToUnit(Me, impactId, Me.ObjId, m_skillExData.SkillExID, targetId, 0);
            }

            return true;
        }

        protected override bool OnLaunch()
        {
            // Refuses launch when init has already cancelled the dash.
            if (m_DashOver)
                return false;

            Scene pScene = Me.GetScene();
            if (pScene == null)
                return false;

            sceneId = pScene.SceneClassId;
            GC_Dash_Skill msg = new GC_Dash_Skill();
            msg.ObjId = Me.ObjId;
            msg.DashType = m_DashType;
            msg.DashDuration = m_DashDuration;
            msg.DelayDashTime = m_DelayDashTime;
            // Only X and Z are sent, matching the ground-plane end point.
            msg.TargetX = m_EndDashPos.x;
            msg.TargetZ = m_EndDashPos.z;

            pScene.BroadCast(msg, Me.ZoneID);
            return true;
        }

        protected override void OnHeartBeat()
        {
            base.OnHeartBeat();
            DashHeartBeat();
        }

        void DashHeartBeat()
        {
            if (m_DashOver)
                return;

            Scene pScene = Me.GetScene();
            if (pScene == null)
                return;
            if (pScene.SceneClassId != sceneId)
            {
                m_DashOver = true;
                return;
            }

            long NowTime = Me.NowTime;
            // Movement starts only after the delay, counted from init time.
            if (NowTime - m_DashStartTime < m_DelayDashTime)
                return;

            // Progress runs from 0 to 1 over the duration. For example, a delay of 200, a duration
            // of 400 and 400 ms elapsed give 0.5. A duration of 0 jumps straight to the end, and
            // the next check ends the dash on the first tick.
            float factor = m_DashDuration > 0 ? (float)(NowTime - m_DashStartTime - m_DelayDashTime) / (float)m_DashDuration : 1f;
            factor = Mathf.Clamp01(factor);
            Vector3 Pos = Vector3.Lerp(m_StartDashPos, m_EndDashPos, factor);
            Me.SetScenePos(Pos.x, Pos.z, 0, 100f);

            // Ends once the time past the delay reaches the duration; the factor was clamped to 1,
            // so the caster already sits on the end point.
            if (Me.NowTime - m_DashStartTime - m_DelayDashTime >= m_DashDuration)
            {
                m_DashOver = true;
            }
        }

        protected override void OnInterrupt()
        {
            // Only stops further movement; the caster stays where the last heartbeat placed it.
            m_DashOver = true;
        }

        protected override void OnFinish(bool notifyClient = false)
        {
            // return, also after a dash that ran to its end; not after a scene change
            if (m_DashType == (int)EDashType.EDashType_FRONT_RECOVER && Me.GetScene() != null && Me.GetScene().SceneClassId == sceneId)
            {
                Me.SetScenePos(m_StartDashPos.x, m_StartDashPos.z, 0, 100f);

                Scene pScene = Me.GetScene();
                if (pScene == null)
                    return;

                // The return broadcast uses zero delay and zero duration, with the start point as
                // its target.
                GC_Dash_Skill msg = new GC_Dash_Skill();
                msg.ObjId = Me.ObjId;
                msg.DashType = m_DashType;
                msg.DashDuration = 0;
                msg.DelayDashTime = 0;
                msg.TargetX = m_StartDashPos.x;
                msg.TargetZ = m_StartDashPos.z;
                pScene.BroadCast(msg, Me.ZoneID);
            }

            // Client notice is always requested here, whatever notifyClient was.
            base.OnFinish(true);
        }
    }
}
