/*
 * Adds nothing to the base, so it behaves as a plain PassiveSkillLogic.
 */
namespace Shark
{
    class PassiveSkillLogicBeMissed : PassiveSkillLogic
    {
    }
}
