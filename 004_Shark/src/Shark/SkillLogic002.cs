/*
 * Applies its impact list to the caster and lets the caster move or switch skills only inside
 * timed gaps read from a delay table. A finish that asks for client notice is deferred: OnFinish
 * only sets a flag, and the heartbeat calls the base finish once the elapsed time falls in an
 * action gap. A finish without client notice ends the skill at once and runs a player-only mission
 * check. An interrupt removes the impacts this skill applied to the caster.
 */
using Shark;

namespace Shark
{
    class SkillLogic002 : SkillLogic
    {
        public static int ID = 2;
        /// <summary>
        /// Set by a client-notified OnFinish; while it is true, each heartbeat retries the base
        /// finish until InActionGap allows it. ActivateOnce clears it again.
        /// </summary>
        private bool ShouldFinish = false;

        protected override bool ActivateOnce(int targetId)
        {
            if (Me == null)
                return false;


            foreach (var impactId in m_skillExData.Impact_List)
            {
                if (impactId < 0)
                    break;
                Impact_Core.Instance.SendImpactToUnit(Me, impactId, Me.ObjId, m_skillExData.SkillExID, -1, 0);
            }
            // A new activation drops any pending deferred finish.
            ShouldFinish = false;

            return true;
        }

        public override bool CanMove()
        {
            if (base.CanMove())
                return true;

            return InActionGap();
        }

        /// <summary>
        /// Returns true when the time since start lies in any [StartTimeList[i], EndTimeList[i]]
        /// window, and false before the first window opens. Past that point it is also true, as it
        /// is when the skill lacks the delay class or a delay row; missing base data gives false.
        /// E.g. windows [200,400] and [800,1000] give false at 100 ms and true at 300, 600 and 900.
        /// </summary>
        private bool InActionGap()
        {
            Tab_SkillBase data = DataInstance<Tab_SkillBase>.Instance.GetDataById(m_skillExData.BaseId);
            if (data == null)
                return false;

            if ((data.SkillClass & (int)EBaseSkillClass.EBSC_Delay) != 0)
            {
                // The delay row is looked up by the skill base id, the same key as the base row.
                Tab_SkillDelay delay_data = DataInstance<Tab_SkillDelay>.Instance.GetDataById(data.Id);
                if (delay_data != null)
                {
                    long passTime = Me.NowTime - m_StartTime;
                    for (int i = 0; i < delay_data.StartTimeList.Count; i++)
                    {
                        // Requires EndTimeList to have at least as many entries as StartTimeList.
                        if (delay_data.StartTimeList[i] <= passTime && passTime <= delay_data.EndTimeList[i])
                        {
                            return true;
                        }
                    }

                    if (delay_data.StartTimeList.Count > 0 && passTime < delay_data.StartTimeList[0])
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true once the elapsed time has reached StartTimeList[3] when there are at least
        /// four start times, otherwise once it has reached StartTimeList[0]. E.g. starts 200, 400,
        /// 600, 800 give false at 700 and true at 800. Without the delay class or a delay row it
        /// returns true; missing base data returns false.
        /// </summary>
        private bool InLastGap()
        {
            Tab_SkillBase data = DataInstance<Tab_SkillBase>.Instance.GetDataById(m_skillExData.BaseId);
            if (data == null)
                return false;

            if ((data.SkillClass & (int)EBaseSkillClass.EBSC_Delay) != 0)
            {
                Tab_SkillDelay delay_data = DataInstance<Tab_SkillDelay>.Instance.GetDataById(data.Id);
                if (delay_data != null)
                {
                    long passTime = Me.NowTime - m_StartTime;
                    if (delay_data.StartTimeList.Count > 0 && passTime < delay_data.StartTimeList[0])
                        return false;

                    if (delay_data.StartTimeList.Count > 3 && passTime < delay_data.StartTimeList[3])
                        return false;
                }
            }

            return true;
        }

        public override bool CanBreakByNewSkill(int nSkillBaseId)
        {
            if (base.CanBreakByNewSkill(nSkillBaseId))
                return true;

            var pData = DataInstance<Tab_SkillBase>.Instance.GetDataById(nSkillBaseId);

            bool ret = false;
            // Only a new skill that is itself of the delay class may use the later last-gap rule;
            // any new skill may also break in during an action gap.
            if (pData != null && ((pData.SkillClass & (int)EBaseSkillClass.EBSC_Delay) != 0))
                ret = InLastGap();

            return ret || InActionGap();
        }

        protected override void OnHeartBeat()
        {
            if (ShouldFinish)
            {
                // base.OnFinish is called directly, because this class's override would only set
                // the flag again.
                if (InActionGap())
                    base.OnFinish(true);
            }
        }

        protected override void OnFinish(bool NotifyClient = false)
        {
            if (NotifyClient)
            {
                ShouldFinish = true;
            }
            else
            {
                // in some special case that the Finish event shouldn't be notified to the client side
                base.OnFinish(false);

                CheckSpecialMission();
            }
        }

        private void CheckSpecialMission()
        {
            // are we player?
            Obj_User Player = Me as Obj_User;
            if (Player == null)
                return;

            // Only the skill id derived from the player's MenPai passes this test; every other
            // skill returns here.
            if (m_skillExData.SkillExID != (Player.MenPai * 1000 + 100000))
                return;

            if (Player.IsHaveMission(ServerConfig.Instance.MissionBloodAwake))
            {
                Scene pScene = Player.GetScene();
                if (pScene != null)
                {
                    var target = pScene.GetObjById(TargetId, true) as Obj_Character;
                    if (target != null && target.DataId == 1001102 && Player.ActiveBloodAwakenId < 0)
                    {
                    }
                }
            }
        }

        protected override void OnInterrupt()
        {
            if (Me == null)
                return;

            // remove all impact
            for (int i = 0; i < m_skillExData.Impact_List.Count; i++)
            {
                int impactId = m_skillExData.Impact_List[i];
                if (impactId < 0)
                    break;
                Me.RemoveImpactById(impactId);
            }
        }
    }
}
