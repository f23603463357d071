/*
 * Impact 85 deals damage over time. Activate converts the flat and percentage damage indexes into
 * real values using the sender and optionally deals the first hit at once. HeartBeat then deals
 * one more hit each time another interval has passed. TakeEffect applies each hit and enforces the
 * hit cap. On refresh, a stronger incoming percentage replaces this impact's values.
 */
using System;

namespace Shark
{
	class ImpactLogic085 : ImpactLogic
	{
		public static int ID = 85;

        int m_DecHp = 0;
        int m_DecHpPercent = 0;
        int m_Interval = 0;
        int m_FirstSend = 0;
        /// <summary>
        /// A negative m_TakeCount means no cap on hits; zero means no hit is ever dealt.
        /// </summary>
        int m_TakeCount = 0;		//!<生效次数
        int m_RealDecHp = 0;
        int m_RealDecHpPercent = 0;
        #region property
        public int RealDecHp
        {
            get { return m_RealDecHp; }
        }
        public int RealDecHpPercent
        {
            get { return m_RealDecHpPercent; }
        }
        /// <summary>
        /// m_HappenTime is the activation time, and m_Count is the number of hits already counted;
        /// HeartBeat derives the next due time from both.
        /// </summary>
        long m_HappenTime = 0;
        int m_Count = 0;
        #endregion
        public override bool OnInit()
        {
            m_DecHp = this.ImpactData.ParamValue_List[0];
            m_DecHpPercent = this.ImpactData.ParamValue_List[1];
            m_Interval = this.ImpactData.ParamValue_List[2];
            m_FirstSend = this.ImpactData.ParamValue_List[3];
            m_TakeCount = this.ImpactData.ParamValue_List[4];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene pScene = me.GetScene();
            if (null == pScene) return;

            Obj_Character pSenderOwner = pScene.GetObjById(m_senderId) as Obj_Character;
            m_RealDecHp = Impact_Core.Instance.CalcRealValueByIndex(m_DecHp, pSenderOwner);
            m_RealDecHpPercent = Impact_Core.Instance.CalcRealValueByIndex(m_DecHpPercent, pSenderOwner);

            m_HappenTime = me.NowTime;
            m_Count = 0;
            base.Activate(me);

            // When m_FirstSend is 1 the first hit lands immediately and counts toward m_TakeCount.
            if (m_FirstSend == 1)
            {
                this.TakeEffect(me);
                m_Count++;
            }
        }

        void TakeEffect(Obj_Character me)
        {
            // Callers increment m_Count even when this returns early, so the count tracks
            // attempted hits.
            if (m_TakeCount >= 0 && m_Count >= m_TakeCount)
            {
                return;
            }

            if (me.Hp <= 0)
            {
                return;
            }
            Scene pScene = me.GetScene();
            if (null == pScene) return;

            Obj_Character pOwner = pScene.GetObjById(m_senderId) as Obj_Character;
            if (me.IsAlive)
            {
                int randommul = RandomHelper.Instance.Range(90, 110);
                // Damage is the flat amount plus HpMax times the percent over 10000, scaled by the
                // roll over 100. Example: a flat of 200, a percent of 500, HpMax 20000 and a roll
                // of 100 give 200 + 1000 = 1200.
                long dec = (long)(m_RealDecHp + me.ActualProperty.HpMax * ((float)this.m_RealDecHpPercent / 10000f * ((float)randommul / 100f)));			//!<扣除的血量
                me.HealthIncrement(-1 * dec, pOwner, false, 1, 1, 0, false, this.OriginSkillId);
            }
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            // The hit at Activate already raised m_Count, so both branches put the n-th heartbeat
            // hit at n intervals. With an interval of 1000, hits follow once more than 1000, 2000,
            // 3000 and so on have elapsed.
            int count = m_FirstSend == 1 ? m_Count : m_Count + 1;
            // At most one hit is dealt per heartbeat, even if several intervals have passed.
            if (m_Interval * count < me.NowTime - m_HappenTime)
            {
                TakeEffect(me);
                m_Count++;
            }
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            ImpactLogic085 impact = logic as ImpactLogic085;
            if (impact == null)
            {
                return;
            }

            // Only an incoming impact with a higher real percentage wins. It resets the overlay
            // count to 1 and adopts both of that impact's real values; an equal or weaker one
            // changes nothing.
            if (impact.RealDecHpPercent > this.RealDecHpPercent)
            {
                base.RefreshBuff(logic, me);
                m_OverLayCount = 1;
                m_RealDecHp = impact.RealDecHp;
                m_RealDecHpPercent = impact.RealDecHpPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            m_RealDecHp -= (m_DecHp);
            m_RealDecHpPercent -= (m_DecHpPercent);
        }
	}
}
