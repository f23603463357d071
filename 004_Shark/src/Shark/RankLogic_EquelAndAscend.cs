/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Shark
{
    // 等值升序
    class RankLogic_EquelAndAscend
    {
        public RankLogic_EquelAndAscend()
        {

        }
    }
}
