
/*
 * Relies wholly on PassiveSkillLogic.
 */
namespace Shark
{
    internal class PassiveSkillLogicOnStun : PassiveSkillLogic
    {
    }
}
