/*
 * Holds only an effect type read from parameter 0, which ImpactLogic056 compares against to spare
 * this holder; activating it adds nothing beyond the base behaviour.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic057 : ImpactLogic
    {
        public static int ID = 57;
        private int m_effectType;

        public int GetEffectType()
        {
            return m_effectType;
        }
        public override bool OnInit()
        {
            m_effectType = ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
        }
    }
}
