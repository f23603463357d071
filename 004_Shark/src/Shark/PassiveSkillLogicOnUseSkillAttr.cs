
namespace Shark
{
    /// <summary>
    ///检查自身的战甲值的逻辑
    ///</summary>
    public class PassiveSkillLogicOnUseSkillAttr : PassiveSkillLogic
    {
        public override bool CanTriggerSkill(Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            if (!base.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                return false;

            Scene scene = me.GetScene();
            // With no scene there is no target, and the skill does not fire.
            Obj_Character targetObj = scene != null ? scene.GetObjById(nSenderId) as Obj_Character : null;
            if (targetObj == null)
                return false;

            int value = me.ActualProperty.ShenWangZhanJiaAttack;//战甲值
            int value2 = targetObj.ActualProperty.ShenWangZhanJiaDefense;//对方的战甲值

            if (value >= value2)
            {
                return false;
            }

            return true;
        }
    }
}
