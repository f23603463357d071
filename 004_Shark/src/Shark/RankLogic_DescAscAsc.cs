/*
 * Ranks units by IntParam1 with the larger value first, then by IntParam3 with the smaller value
 * first. It returns 0 when both tie or when neither flag is set on the left unit. Insert and
 * CheckCanInsert keep each group within nMaxCount entries.
 */
using System.Collections.Generic;

namespace Shark
{
    class RankLogic_DescAscAsc : RankLogic
    {
        public override void Insert(int nIndex, SMDRankUnit vRankUnit, List<SMDRankUnit> vList, int nMaxCount)
        {
            if(nIndex >= vList.Count)
            {
                vList.Add(vRankUnit);
            }
            else
            {
                vList.Insert(nIndex, vRankUnit);
            }
            // Trims whenever Count exceeds nMaxCount, with no special case for zero or negative
            // caps.
            if(vList.Count > nMaxCount)
            {
                vList.RemoveAt(vList.Count - 1);
            }
        }

        public override int  Compare(SMDRankUnit vRankUnitLeft, SMDRankUnit vRankUnitRight)
        {
            if (vRankUnitLeft.IntParam1Specified)
            {
                if(vRankUnitLeft.IntParam1 != vRankUnitRight.IntParam1)
                    return -(vRankUnitLeft.IntParam1 - vRankUnitRight.IntParam1);
            }

            if (vRankUnitLeft.IntParam3Specified)
            {
                if (vRankUnitLeft.IntParam3 != vRankUnitRight.IntParam3)
                    return vRankUnitLeft.IntParam3 - vRankUnitRight.IntParam3;
            }

            return 0;

        }
        public override bool CheckCanInsert(SMDRankUnit vRankUnit, List<SMDRankUnit>[] vRankGroups, HashSet<long>[] vSetGuids, int nMaxCount)
        {
            if (vRankUnit.Group < 0 || vRankUnit.Group >= vRankGroups.Length)
                return false;

            List<SMDRankUnit> vRankGroup = vRankGroups[vRankUnit.Group];
            HashSet<long> vSetGuid = vSetGuids[vRankUnit.Group];

            if (vRankGroup.Count == 0)
                return true;

            // 是自己。
            if (vSetGuid.Contains(vRankUnit.Guid))
                return true;

            // Below the cap any unit enters; at the cap it must rank strictly ahead of the last
            // entry.
            if(vRankGroup.Count < nMaxCount)
                return true;

            if(Compare(vRankUnit, vRankGroup[vRankGroup.Count - 1]) >= 0)
                return false;

            return true;
        }
    }
}
