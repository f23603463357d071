/*
 * Impact 38 has no effect of its own beyond stacking. When refreshed by another impact of the same
 * type, it raises its overlay count by one, capped at GetOverlayCount.
 */
namespace Shark
{
    class ImpactLogicJustShow : ImpactLogic
    {
        public static int ID = 38;

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);

            ImpactLogicJustShow overlay = logic as ImpactLogicJustShow;
            if (overlay == null)
            {
                return;
            }

            // Example: with a limit of 3 and a count of 3, the count becomes 4 and is clamped back
            // to 3; a limit of 1 or less always resets it to 1.
            if (GetOverlayCount(me) > 1)
            {
                this.m_OverLayCount++;
                if (this.m_OverLayCount > GetOverlayCount(me))
                {
                    this.m_OverLayCount = GetOverlayCount(me);
                }
            }
            else
            {
                m_OverLayCount = 1;
            }
        }
    }
}
