using Room.LogicSpace.ObjInherit;
using Room.LogicSpace.SkillOperator;
using Room.LogicSpace.Timer;
using Common.ClassExtension;
using Common.Component.Data.StarCraftCopyData;

namespace Shark
{
    /// <summary>
    /// Adds no checks of its own; the base class decides alone.
    /// </summary>
    internal class PassiveSkillLogicOnEnterStarCraftCopy : PassiveSkillLogic
    {
     
    }
}
