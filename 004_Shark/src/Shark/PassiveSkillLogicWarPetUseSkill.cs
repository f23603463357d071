
/*
 * No overrides; trigger checks and effects are inherited from PassiveSkillLogic.
 */
namespace Shark
{
    internal class PassiveSkillLogicWarPetUseSkill : PassiveSkillLogic
    {
    }
}
