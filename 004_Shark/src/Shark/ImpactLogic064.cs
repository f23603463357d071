/*
 * Grants immunity to seal while active. On removal, IMMUNE_SEAL is cleared only if
 * HaveImmuneSealImpact finds no other such impact, so overlapping immunities do not cancel each
 * other.
 */
using UnityEngine;

namespace Shark
{
    public class ImpactLogic064 : ImpactLogic
    {
        public static int ID = 64;

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            me.SetLimitState(ELimitState.IMMUNE_SEAL, true, -1);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            bool hasAdd = me.HaveImmuneSealImpact();
            if(!hasAdd)
            {
                me.SetLimitState(ELimitState.IMMUNE_SEAL, hasAdd, -1);
            }
        }
    }
}
