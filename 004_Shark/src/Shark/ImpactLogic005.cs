/*
 * Makes the wearer invincible and strips its debuffs on activation; removal drops invincibility
 * only when no other invincible impact is left on the wearer.
 */
namespace Shark
{
    class ImpactLogic005 : ImpactLogic
    {
        public static int ID = 5;

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            me.Invincible = true;
            me.ClearDeBuff();
        }
        
        public override void OnImpactRemove(Obj_Character me)
        {
            if (!me.IsContainInvincibleImpact())
            {
                me.Invincible = false;
            }
            
        }
    }
}
