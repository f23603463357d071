/*
 * Computes an attribute reduction that grows with the holder's missing HP. Both rates come from
 * GetSkillCalculateValue. GetReduceAttrRate returns 0 once the impact is fading out; otherwise it
 * returns the reduction as a fraction, clamped to 0 to 9000 in 1/10000 units.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic076 : ImpactLogic
    {
        public static int ID = 76;

        private float m_LossHpRate;
        private float m_ReduceAttrRate;

        public override bool OnInit()
        {
            m_LossHpRate = Impact_Core.Instance.GetSkillCalculateValue(ImpactData.ParamValue_List[0]);
            m_ReduceAttrRate = Impact_Core.Instance.GetSkillCalculateValue(ImpactData.ParamValue_List[1]);
            return true;
        }

        public float GetReduceAttrRate(Obj_Character me)
        {
            if(FadeOut)
            {
                return 0;
            }
            double hpMax = me.ActualProperty.HpMax;
            // For example, with 40% of HP missing, a loss rate of 1000 and a reduce rate of 500:
            // 4000 / 1000 * 500 = 2000, returned as 0.2.
            int reduceRate = (int)(((hpMax - me.Hp) / hpMax) * 10000.0f / m_LossHpRate * m_ReduceAttrRate);
            if(reduceRate > 9000)
            {
                reduceRate = 9000;
            }

            if(reduceRate < 0)
            {
                reduceRate = 0;
            }

            return reduceRate / 10000.0f;
        }
    }
}
