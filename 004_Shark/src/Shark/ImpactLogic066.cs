/*
 * Holds two modifiers that other code reads by impact id: a flat attack value, and an HP rate
 * converted from 1/10000 units. When m_LimitImtactId is -1, both apply to any impact id. Otherwise
 * only the matching id gets them, and every other id gets 0.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic066 : ImpactLogic
    {
        public static int ID = 66;

        private int m_LimitImtactId;
        private int m_FixPercentWhenAttack;
        private float m_HpRate;

        public override bool OnInit()
        {
            m_LimitImtactId = ImpactData.ParamValue_List[0];
            // For example, 2500 becomes 0.25.
            m_HpRate = ImpactData.ParamValue_List[1] / 10000.0f;
            m_FixPercentWhenAttack = ImpactData.ParamValue_List[2];
            return true;
        }

        public int GetFixPercentWhenAttack(int impactId)
        {
            if(m_LimitImtactId != -1
                && impactId != m_LimitImtactId)
            {
                return 0;
            }
            return m_FixPercentWhenAttack;
        }

        public float GetFixPercentWhenHp(int impactId)
        {
            if(m_LimitImtactId != -1
                && impactId != m_LimitImtactId)
            {
                return 0.0f;
            }

            return m_HpRate;
        }
    }
}
