/*
 * Silences the wearer. After base.Activate, a BeSilence passive returning an error-level code
 * destroys the buff, and IsOnAddDebuff can stop it before the silence limit is set. Removal lifts
 * ELimit_SIL only when HaveSilenceImpact finds no other silence left.
 */
namespace Shark
{
    class ImpactLogic012 : ImpactLogic
    {
        public static int ID = 12;

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            Obj pSender = me.GetScene().GetObjById(m_senderId, true);

            int nCode = me.TriggerPassiveSkill(EPassiveSkillTriggerType.BeSilence, -1, -1, pSender != null ? pSender.GetObjType() : ObjType.Type_None);
            if (nCode >= (int)Code.ErrorCode)
            {
                DestoryImpact(me);
                return;
            }
            if (IsOnAddDebuff(me, pSender))
            {
                return;
            }
            int nImpactId = 0;
            // The id found by HaveSilenceImpact is the one SetLimitState records with the limit.
            me.HaveSilenceImpact(out nImpactId);
            me.SetLimitState(ELimitState.ELimit_SIL, true, nImpactId);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            int nImpactId = 0;
            bool bHaveImpact = me.HaveSilenceImpact(out nImpactId);
            // While another silence is still present, the limit stays on.
            if (!bHaveImpact)
            {
                me.SetLimitState(ELimitState.ELimit_SIL, bHaveImpact, nImpactId);
            }
        }
    }
}
