/*
 * Overrides only Compare, ranking by LongParam1 and then IntParam1 with the larger value first in
 * both, and returning 0 when neither key decides.
 */
namespace Shark
{
    public class RankLogic_Single : RankLogic
    {
        public override int Compare(SMDRankUnit vRankUnitLeft, SMDRankUnit vRankUnitRight)
        {
            // 因为Value是long类型所以直接比较
            if (vRankUnitLeft.LongParam1Specified)
            {
                if (vRankUnitLeft.LongParam1 > vRankUnitRight.LongParam1)
                    return -1;
                if (vRankUnitLeft.LongParam1 < vRankUnitRight.LongParam1)
                    return 1;
            }

            // 其他比较条件
            if (vRankUnitLeft.IntParam1Specified)
            {
                // E.g. IntParam1 4 against 9 returns -(4-9) = 5, so the right unit ranks first.
                if (vRankUnitLeft.IntParam1 != vRankUnitRight.IntParam1)
                    return -(vRankUnitLeft.IntParam1 - vRankUnitRight.IntParam1);
            }

            return 0;
        }
    }
}
