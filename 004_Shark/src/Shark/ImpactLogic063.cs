/*
 * Seals the holder unless it is immune to seal. After base activation, a passive skill on immune
 * silence can cancel the seal: a result of 100 or more destroys the impact. IsOnAddDebuff can also
 * stop the state change; otherwise SEAL is set with the logic id found by HaveSealImpact. On
 * removal, SEAL is cleared only when no other seal impact remains.
 */
using UnityEngine;

namespace Shark
{
    public class ImpactLogic063 : ImpactLogic
    {
        public static int ID = 63;

        public override void Activate(Obj_Character me)
        {
            // This is checked before base activation, so an immune holder skips all of the base
            // setup.
            if (me.GetLimitState(ELimitState.IMMUNE_SEAL))
            {
                return;
            }

            base.Activate(me);
            var sender = me.GetScene().GetObjById(m_senderId);
            if (me.TriggerPassiveSkill(EPassiveSkillTriggerType.OnImmuneSilence, -1, -1, sender == null ? (ObjType)(-1) : sender.GetObjType()) >= 100)
            {  
                DestoryImpact(me);
                return;
            }

            if(IsOnAddDebuff(me, sender))
            {
                return;
            }

            int logicId = 0;
            me.HaveSealImpact(out logicId);
            me.SetLimitState(ELimitState.SEAL, true, logicId);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            int logicId = 0;
            bool bHas = me.HaveSealImpact(out logicId);
            // Other seal impacts keep the state on, so removing one of several leaves the holder
            // sealed.
            if(!bHas)
            {
                me.SetLimitState(ELimitState.SEAL, bHas, logicId);
            }
        }
    }
}
