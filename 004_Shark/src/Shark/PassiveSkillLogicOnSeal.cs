
/*
 * Empty subclass; PassiveSkillLogic provides all behaviour.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnSeal : PassiveSkillLogic
    {
    }
}
