/*
 * Registers impact type 37 with no behaviour of its own beyond ImpactLogic.
 */
namespace Shark
{
    /// <summary>
    /// 经验加成
    /// </summary>
    internal class ImpactLogicExpRate : ImpactLogic
    {
        public static int ID = 37;
    }
}
