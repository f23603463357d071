using Room.LogicSpace.ObjInherit;
using Room.LogicSpace.SkillOperator;
using Room.LogicSpace.Timer;
using Common.Component.Main.CommonMethod;
using Common.ClassExtension;
using Room.LogicSpace.Obj;

namespace Shark
{
    /// <summary>
    /// Adds no checks or effects of its own; the base class decides alone.
    /// </summary>
    internal class PassiveSkillLogicWarPetUseSkill : PassiveSkillLogic
    {
    }
}
