
/*
 * Impact 83 makes the character invincible and strips its debuffs. It then drains a share of the
 * health it had at activation, in equal steps spread over the impact's duration. A drain step is
 * skipped if it would take all remaining health. Invincibility is lifted on removal only when no
 * other invincible impact remains.
 */
namespace Shark
{
	class ImpactLogic083 : ImpactLogic
	{
		public static int ID = 83;

        private int m_DamageRate = 0;
        private int m_Interval = 0;

        private long m_TotalDamage = 0;
        private long m_EffectTime = 0;

		public override bool OnInit()
		{
            // Parameter 0 is subtracted from 10000. For example, a value of 3000 gives a rate of
            // 7000, so 70% of the health at activation is drained.
            m_DamageRate = 10000 - this.ImpactData.ParamValue_List[0];
            m_Interval = this.ImpactData.ParamValue_List[1];
            // A non-positive interval fails initialisation; HeartBeat uses the interval both as
            // the step length and in the per-step formula.
            if (m_Interval <= 0)
            {
                return false;
            }
			return true;
		}

        public override void Activate(Obj_Character me)
		{
			base.Activate(me);
            m_EffectTime = me.NowTime;
            // Example: Hp 50000 at rate 7000 gives a total of 35000.
            m_TotalDamage = me.Hp * m_DamageRate / 10000L;
            me.Invincible = true;
            me.ClearDeBuff();
		}

        public override void HeartBeat(Obj_Character me)
        {
            Scene pScene = me.GetScene();
            if (null == pScene) return;

            base.HeartBeat(me);
            if (FadeOut || !me.IsAlive)
            {
                return;
            }
            if (me.NowTime < m_EffectTime)
            {
                return;
            }

            // The next due time advances even when the step below is skipped, so a skipped step is
            // not retried.
            m_EffectTime += m_Interval;
            // Example: a total of 35000, an interval of 1000 and m_Duration of 10000 drain 3500
            // per step.
            long dec = m_TotalDamage * m_Interval / m_Duration;
            // A step equal to or larger than the current Hp is skipped rather than applied, so
            // this drain never takes the last of the character's health.
            if (dec >= me.Hp)
            {
                return;
            }
            if (dec <= 0)
            {
                return;
            }
            Obj_Character pOwner = pScene.GetObjById(m_senderId) as Obj_Character;
            me.HealthIncrement(-1 * dec, pOwner, false);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            if (!me.IsContainInvincibleImpact())
            {
                me.Invincible = false;
            }
        }
	}
}
