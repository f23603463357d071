/*
 * Heals a character at regular intervals with a flat amount plus a percentage of maximum HP, and
 * supports stacking. Activate resolves both values against the sender and may heal once
 * immediately. HeartBeat heals each time another interval has passed, and TakeEffect computes the
 * heal and applies it through HealthIncrement. RefreshBuff and DelOverLayCount raise or lower the
 * running totals used by later heals.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic019 : ImpactLogic
    {
        public static int ID = 19;
        private int m_AddHp;
        private int m_AddHpPercent;
        private int m_Interval;
        private int m_FirstSend;
        private int m_TakeCount;
        private int m_RealAddHp;
        private int m_RealAddHpPercent;
        private long m_HappenTime;
        private int m_Count;
        private int m_BloodHint;

        public int RealAddHp
        {
            get
            {
                return m_RealAddHp;
            }
        }

        public int RealAddHpPercent
        {
            get
            {
                return m_RealAddHpPercent;
            }
        }
        public override bool OnInit()
        {
            m_AddHp = ImpactData.ParamValue_List[0];
            m_AddHpPercent = ImpactData.ParamValue_List[1];
            // Index 2 is not read; only an m_FirstSend equal to 1 enables the immediate heal.
            m_Interval = ImpactData.ParamValue_List[3];
            m_FirstSend = ImpactData.ParamValue_List[4];
            m_TakeCount = ImpactData.ParamValue_List[5];
            m_BloodHint = ImpactData.ParamValue_List[6];

            return true;
        }

        public override void Activate(Obj_Character me)
        {
            var scene = me.GetScene();
            if (scene == null) return;
            var sender = scene.GetObjById(m_senderId) as Obj_Character;


            m_AddHp = Impact_Core.Instance.CalcRealValueByIndex(m_AddHp, sender);
            m_AddHpPercent = Impact_Core.Instance.CalcRealValueByIndex(m_AddHpPercent, sender);

            m_RealAddHp = m_AddHp;
            m_RealAddHpPercent = m_AddHpPercent;
            m_HappenTime = me.NowTime;
            m_Count = 0;
            base.Activate(me);
            if (m_FirstSend == 1)
            {
                TakeEffect(me);
                m_Count ++;
            }
        }

        private void TakeEffect(Obj_Character me)
        {
            // A negative m_TakeCount means no limit; a character at or above max HP is not healed.
            if (m_TakeCount >= 0 && m_Count >= m_TakeCount) return;
            if (me.Hp >= me.ActualProperty.HpMax) return;
            var scene = me.GetScene();
            if (scene == null) return;
            var sender = scene.GetObjById(m_senderId) as Obj_Character;
            if (me.IsAlive)
            {
                int totalAddHp = me.GetImpactHpIncValue(me, this.ImpactData.ImpactID, m_RealAddHp) + m_RealAddHp;
                int totalAddHpPercent = me.GetImpactHpIncValue(me, this.ImpactData.ImpactID, m_RealAddHpPercent, 2) + m_RealAddHpPercent;
                // Both totals include the GetImpactHpIncValue bonus, and the percent is in
                // ten-thousandths. HpMax 20000 with a total percent of 500 and a total flat amount
                // of 300 gives 300 + 1000 = 1300.
                long val = (long)(totalAddHp + me.ActualProperty.HpMax * ((float)totalAddHpPercent / 10000f));
                // A positive m_BloodHint passes 9 instead of 1 as the fourth argument.
                me.HealthIncrement(val, sender, false, m_BloodHint > 0 ? 9 : 1, 1, 0, false, OriginSkillId);
            }
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);
            // Both modes put the first periodic heal one interval after m_HappenTime, because with
            // FirstSend 1 the immediate heal already made m_Count 1. With interval 2000, heals
            // come after more than 2000, 4000 and 6000.
            var time = m_FirstSend == 1 ? m_Count : m_Count + 1;
            if (m_Interval * time < me.NowTime - m_HappenTime) 
            {
                TakeEffect(me);
                // The count rises even when TakeEffect heals nothing, such as at full HP, so
                // skipped ticks still use up m_TakeCount.
                m_Count++;
            }
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            var impact = logic as ImpactLogic019;
            if (impact == null) return;
            // A return of -1 replaces the totals with the incoming ones; any other value caps the
            // layer count, and a layer over the cap adds nothing.
            if (GetOverlayCount(me) != -1)    //堆叠策略 - 上限刷新 
            {
                m_OverLayCount++;
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                }
                else
                {
                    m_RealAddHp += impact.RealAddHp;
                    m_RealAddHpPercent += impact.RealAddHpPercent;
                }
            }
            else
            {
                m_OverLayCount = 1;
                m_RealAddHp = impact.RealAddHp;
                m_RealAddHpPercent = impact.RealAddHpPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            // Removes one layer's resolved flat and percent amounts from the totals.
            m_RealAddHp -= m_AddHp;
            m_RealAddHpPercent -= m_AddHpPercent;
        }
    }
}
