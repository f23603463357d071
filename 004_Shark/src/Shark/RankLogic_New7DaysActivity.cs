/*
 * Overrides only Compare. It orders by IntParam1 and then LongParam1, larger first, and finally by
 * Guid ascending, so two units tie only when their Guid values are equal.
 */
using System;

namespace Shark
{
    class RankLogic_New7DaysActivity : RankLogic
    {
        public override int Compare(SMDRankUnit vRankUnitLeft, SMDRankUnit vRankUnitRight)
        {
            if (vRankUnitLeft.IntParam1Specified)
            {
                if (vRankUnitLeft.IntParam1 != vRankUnitRight.IntParam1)
                    return -(vRankUnitLeft.IntParam1 - vRankUnitRight.IntParam1);
            }

            // 因为Value是long类型所以直接比较
            if (vRankUnitLeft.LongParam1Specified)
            {
                if (vRankUnitLeft.LongParam1 > vRankUnitRight.LongParam1)
                    return -1;
                if (vRankUnitLeft.LongParam1 < vRankUnitRight.LongParam1)
                    return 1;
            }

            // E.g. Guids 10 and 12 give a negative result, placing the unit with Guid 10 first.
            return vRankUnitLeft.Guid.CompareTo(vRankUnitRight.Guid);
        }
    }
}
