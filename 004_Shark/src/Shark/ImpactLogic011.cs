/*
 * Roots the wearer. After base.Activate, a BeRoot passive returning an error-level code destroys
 * the buff, and IsOnAddDebuff can stop it before the move limit is set. Removal lifts ELimit_MOVE
 * only when HaveRootsImpact finds no other root left.
 */
namespace Shark
{
    public class ImpactLogic011 : ImpactLogic
    {
        public static int ID = 11;

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            Obj pSender = me.GetScene().GetObjById(m_senderId, true);

            int nCode = me.TriggerPassiveSkill(EPassiveSkillTriggerType.BeRoot, -1, -1, pSender != null ? pSender.GetObjType() : ObjType.Type_None);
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
            // The id found by HaveRootsImpact is the one SetLimitState records with the limit.
            me.HaveRootsImpact(out nImpactId);
            me.SetLimitState(ELimitState.ELimit_MOVE, true, nImpactId);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            int nImpactId = 0;
            bool bHaveImpact = me.HaveRootsImpact(out nImpactId);
            // While another root is still present, the limit stays on.
            if (!bHaveImpact)
            {
                me.SetLimitState(ELimitState.ELimit_MOVE, bHaveImpact, nImpactId);
            }
        }
    }
}
