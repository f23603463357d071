using Room.LogicSpace.ObjInherit;
using Room.LogicSpace.SkillOperator;
using Room.LogicSpace.Timer;
using Common.Component.Main.CommonMethod;
using Common.ClassExtension;

namespace Shark
{
    internal class PassiveSkillLogicOnStun : PassiveSkillLogic
    {
    }
}
