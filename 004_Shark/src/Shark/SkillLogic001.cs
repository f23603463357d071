/*
 * Runs a charged skill. Launch works out when the charge ends and, for a player caster, sends a
 * progress-bar message. Each heartbeat compares the clock with that end time; once it is reached,
 * the skill is marked launched and a charge-over animation is broadcast to the caster's zone.
 * While it is still charging, the caster can move, any new skill can break it, and damage
 * interrupts it. Activation applies the configured impact list to the caster or to a scene target,
 * and finishing tells a player client to close its progress bar.
 */
namespace Shark
{
    public class SkillLogic001 : SkillLogic
    {
        public static int ID = 1;
        /// <summary>
        /// Absolute time at which charging ends, set in OnLaunch as start time plus charge
        /// duration; e.g. start 10000 and duration 1500 give 11500.
        /// </summary>
        private long m_RealLaunchTime = 0;
        private int m_ChargeDuration = 0;
        /// <summary>
        /// Cleared in InitParams and set once by the heartbeat; IsCharging is just its negation, so
        /// every charging rule flips at that moment.
        /// </summary>
        private bool m_BeenLaunched = false;
        private int m_AnimId = 0;
        private int m_SelTargetType = 0;

        /// <summary>
        /// Reads the first three logic parameters in order: charge duration, animation id, and
        /// target selector, where 0 means the caster itself.
        /// </summary>
        protected override bool InitParams()
        {
            m_ChargeDuration = m_skillExData.LogicParamList[0];
            m_AnimId = m_skillExData.LogicParamList[1];
            m_SelTargetType = m_skillExData.LogicParamList[2];
            m_BeenLaunched = false;
            return true;
        }

        protected override bool OnLaunch()
        {
            m_BeenActivated = false;
            m_RealLaunchTime = m_StartTime + m_ChargeDuration;

            if (Me.GetObjType() == ObjType.Type_User)
            {
                Obj_User user = Me as Obj_User;
                var msg = new GC_Skill_Progress_Bar();
                msg.SkillId = m_skillExData.SkillExID;
                msg.ProgressId = m_skillExData.ProgressId;
                user.GetPlayer().SendMessage(msg);
            }
            return true;
        }

        public override bool CanBreakByNewSkill(int nSkillBaseId)
        {
            if (base.CanBreakByNewSkill(nSkillBaseId))
                return true;

            // If the base rule refuses, the break is still allowed while charging; after launch,
            // only the base rule decides.
            return IsCharging();
        }

        public override bool CanMove()
        {
            if (base.CanMove())
                return true;

            // Same fallback as for breaking: while charging, the caster may move even when the
            // base rule forbids it.
            return IsCharging();
        }

        protected override void OnHeartBeat()
        {
            if (IsCharging())
            {
                // Launch happens on the first heartbeat at or after the end time, so the real
                // launch can come up to one heartbeat interval late.
                if (Me.NowTime >= m_RealLaunchTime)
                {
                    // okay, let's launch
                    m_BeenLaunched = true;
                    RealLaunch();
                }
            }
        }

        public override void OnDamage()
        {
            // charing is interrupted by damage
            if (IsCharging())
            {
                Interrupt();
            }
        }

        protected override bool ActivateOnce(int targetId)
        {
            // what is the target
            // targetId might be -1, so, the result Obj_Character might be NIL, and this function would return false here
            Obj_Character target;
            // Selector 0 targets the caster whatever targetId holds; any other value looks
            // targetId up in the scene, and a miss returns false.
            if (m_SelTargetType == 0)               // self
                target = Me;
            else
                target = Me.GetScene().GetObjById(targetId, true) as Obj_Character;

            if (target == null)
                return false;

            foreach (var impactId in m_skillExData.Impact_List)
            {
                // Ids are read only up to the first negative entry, which ends the list; later
                // entries are skipped.
                if (impactId < 0)
                    break;
                Impact_Core.Instance.SendImpactToUnit(target, impactId, Me.ObjId, m_skillExData.SkillExID, targetId, 0);
            }

            return true;
        }

        private bool IsCharging()
        {
            return !m_BeenLaunched;
        }

        private void RealLaunch()
        {
            Scene pScene = Me.GetScene();
            // With no scene the broadcast is skipped, but m_BeenLaunched is already set, so
            // charging still counts as over.
            if (pScene == null)
                return;

            GC_Charge_Over msg = new GC_Charge_Over();
            msg.ObjId = Me.ObjId;
            msg.AnimId = m_AnimId;
            pScene.BroadCast(msg, Me.ZoneID);
        }

        protected override void OnFinish(bool NotifyClient = false)
        {
            // The caller's NotifyClient is passed on unchanged before the player's progress bar is
            // closed.
            base.OnFinish(NotifyClient);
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
