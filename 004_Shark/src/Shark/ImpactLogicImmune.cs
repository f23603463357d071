/*
 * Impact 39 sets InvincibleToUser and clears debuffs when it activates. On removal the flag is
 * cleared only if no other impact of that kind remains.
 */
namespace Shark
{
    class ImpactLogicImmune : ImpactLogic
    {
        public static int ID = 39;
        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            me.InvincibleToUser = true;
            me.ClearDeBuff();
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            if (!me.IsContainInvincibleToUserImpact())
            {
                me.InvincibleToUser = false;
            }
        }
    }
}
