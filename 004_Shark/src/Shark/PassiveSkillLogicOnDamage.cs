using Room.LogicSpace.ObjInherit;
using Room.LogicSpace.SkillOperator;
using Room.LogicSpace.Timer;
using Common.Component.Main.CommonMethod;
using Common.ClassExtension;

namespace Shark
{
    /// <summary>
    /// Adds no checks of its own; the base class decides alone.
    /// </summary>
    internal class PassiveSkillLogicOnDamage : PassiveSkillLogic
    {
    }
}
