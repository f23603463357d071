
/*
 * When triggered, sets the owner's HP to 1, syncs attributes and runs OnSetHp, and then applies
 * the base effect.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnDieDamagecs : PassiveSkillLogic
    {
         public override void TakeEffect(Obj_Character me, int nSenderId)
        {
            me.SetHp(1);
            me.SyncAttrToCareList();
            me.OnSetHp();
            base.TakeEffect(me,nSenderId);
        }
    }
}
