
/*
 * Plain skill behaviour: on activation it finds the target in the caster's scene. It then sends
 * each impact from Impact_List to that target, stopping at the first negative entry.
 */
namespace Shark
{
    /// <summary>
    /// 普通技能逻辑类
    /// </summary>
    class SkillLogic000 : SkillLogic
    {
        public static int ID = 0;

        protected override bool ActivateOnce(int targetId)
        {
            //伤害结算在此处
            if (Me == null)//说明没设置使用技能的角色
            {
                return false;
            }

            Obj_Character target = Me.GetScene().GetObjById(targetId, true) as Obj_Character;
            //Impact只在这个逻辑下生效
            if (target == null)
            {
                return false;
            }

            foreach (int ImpactNumber in m_skillExData.Impact_List)
            {
                if (ImpactNumber < 0)
                {
                    // Entries after the first negative one are never sent. For example, {101, 102,
                    // -1, 103} sends only 101 and 102.
                    break; //没有影响物,相当于searh keyword -1
                }

                Impact_Core.Instance.SendImpactToUnit(target, ImpactNumber, Me.ObjId, m_skillExData.SkillExID, targetId);  //Impact影响着
            }

            return true;
        }
    }
}
