/*
 * Confines the holder. After base activation, a passive skill on immune mana damage can cancel the
 * confinement: a result of 100 or more destroys the impact. IsOnAddDebuff can also stop the state
 * change; otherwise CONFINEMENT is set with the id from HaveConfinementImpact. On removal, the
 * state is cleared only once no confinement impact remains, so overlapping ones keep it on.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic075 : ImpactLogic
    {
        public static int ID = 75;

        public override bool OnInit()
        {
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            // If the sender is absent, the trigger receives -1 as the object type.
            var sender = me.GetScene().GetObjById(m_senderId);
            if (me.TriggerPassiveSkill(EPassiveSkillTriggerType.OnImmuneManaDamage, -1, -1, sender == null ? (ObjType)(-1) : sender.GetObjType()) >= 100)
            { 
                DestoryImpact(me);
                return;
            }

            if(IsOnAddDebuff(me, sender))
            {
                return;
            }

            int logicId = 0;
            me.HaveConfinementImpact(out logicId);
            me.SetLimitState(ELimitState.CONFINEMENT, true, logicId);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            int logicId = 0;
            bool bHas = me.HaveConfinementImpact(out logicId);
            if(!bHas)
            {
                me.SetLimitState(ELimitState.CONFINEMENT, bHas, logicId);
            }
        }
    }
}
