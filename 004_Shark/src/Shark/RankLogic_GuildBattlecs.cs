/*
 * Overrides only Compare. It orders rank units by IntParam1, IntParam2 and IntParam3 with larger
 * values first, then by IntParam4 with the smaller value first. Each key counts only when the left
 * unit's Specified flag is set, and 0 means a full tie.
 */
namespace Shark
{
    public class RankLogic_GuildBattlecs : RankLogic
    {
        public override int Compare(SMDRankUnit vRankUnitLeft, SMDRankUnit vRankUnitRight)
        {
            if (vRankUnitLeft.IntParam1Specified)
            {
                if (vRankUnitLeft.IntParam1 != vRankUnitRight.IntParam1)
                    return -(vRankUnitLeft.IntParam1 - vRankUnitRight.IntParam1);
            }

            if (vRankUnitLeft.IntParam2Specified)
            {
                if (vRankUnitLeft.IntParam2 != vRankUnitRight.IntParam2)
                    return -(vRankUnitLeft.IntParam2 - vRankUnitRight.IntParam2);
            }

            if (vRankUnitLeft.IntParam3Specified)
            {
                if (vRankUnitLeft.IntParam3 != vRankUnitRight.IntParam3)
                    return -(vRankUnitLeft.IntParam3 - vRankUnitRight.IntParam3);
            }

            if (vRankUnitLeft.IntParam4Specified)
            {
                // Not negated: IntParam4 3 against 8 returns -5, so the left unit ranks first.
                if (vRankUnitLeft.IntParam4 != vRankUnitRight.IntParam4)
                    return vRankUnitLeft.IntParam4 - vRankUnitRight.IntParam4;
            }

            return 0;
        }
    }
}
