/*
 * Stuns the wearer through ELimit_STUN after a BeStun passive check and IsOnAddDebuff, unless a
 * LowgearTimes charge is available. Removal clears the stun limit only when HaveStunImpact finds
 * no other stun remaining.
 */
namespace Shark
{
    class ImpactLogic013 : ImpactLogic
    {
        public static int ID = 13;

        private int m_AnimaState;
        private int m_AnimaId;

        public override bool OnInit()
        {
            this.m_AnimaState = this.ImpactData.ParamValue_List[0];
            this.m_AnimaId = this.ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // Each positive LowgearTimes count cancels one stun: one charge is spent and the buff
            // is destroyed without base.Activate running.
            if (me.LowgearTimes > 0)
            {
                me.DownLowgearTimes(1);
                DestoryImpact(me);
            }
            else
            {
                base.Activate(me);
                Obj pSender = me.GetScene().GetObjById(m_senderId, true);

                int nCode = me.TriggerPassiveSkill(EPassiveSkillTriggerType.BeStun, -1, -1, pSender != null ? pSender.GetObjType() : ObjType.Type_None);
                // An error-level code from the BeStun trigger destroys the buff after
                // base.Activate has already run.
                if (nCode >= (int) Code.ErrorCode)
                {
                    DestoryImpact(me);
                    return;
                }
                if (IsOnAddDebuff(me, pSender))
                {
                    return;
                }
                int nImpactId = 0;
                me.HaveStunImpact(out nImpactId);
                me.SetLimitState(ELimitState.ELimit_STUN, true,nImpactId);
            }
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            int nImpactId = 0;
            bool bHaveImpact = me.HaveStunImpact(out nImpactId);
            if (!bHaveImpact)
            {
                // Passes false together with whatever id HaveStunImpact left in nImpactId.
                me.SetLimitState(ELimitState.ELimit_STUN, bHaveImpact, nImpactId);
            }
        }
    }
}
