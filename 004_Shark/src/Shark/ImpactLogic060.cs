/*
 * Acts as a shield worth a share of the holder's maximum HP, in units of 1/10000. Activate
 * resolves the real share through Impact_Core and converts it to an amount that can be absorbed.
 * TakeEffect then receives incoming health loss, absorbs what it can and returns the remainder,
 * destroying the impact once the shield is used up.
 */
using System;
using UnityEngine;

namespace Shark
{
    class ImpactLogic060 : ImpactLogic
    {
        public static int ID = 60;
        private int m_HealthDelPercent;
        private long m_HealthDelValue;

        public override bool OnInit()
        {
            m_HealthDelPercent = ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
            {
                DestoryImpact(me);
                return;
            }
            Obj_Character sender = scene.GetObjById(m_senderId) as Obj_Character;

            m_HealthDelPercent = Impact_Core.Instance.CalcRealValueByIndex(m_HealthDelPercent, sender, me);
            // For example, HpMax 20000 with a share of 2500 gives 5000.
            m_HealthDelValue = (long)(me.ActualProperty.HpMax * (m_HealthDelPercent / 10000.0f));

            base.Activate(me);
        }

        public long TakeEffect(Obj_Character me, long lHealth)
        {
            // With 5000 left, 3000 incoming returns 0 and leaves 2000; 7000 incoming returns 2000
            // and destroys the impact.
            long delValue = Math.Min(lHealth, m_HealthDelValue);
            m_HealthDelValue -= delValue;
            if(m_HealthDelValue <= 0)
            {
                DestoryImpact(me);
            }
            return lHealth -= delValue;
        }
    }
}
