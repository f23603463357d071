/*
 * Keeps one ranking group as a list sorted best-first. Compare orders units by LongParam1, then
 * IntParam1 to IntParam4, with a larger value ranking ahead and a negative result meaning the left
 * unit goes first. CheckCanInsert decides whether a unit may enter its group. FindIndex
 * binary-searches for the position that keeps the list sorted, and Insert places the unit there
 * and trims the tail to nMaxCount. Remove deletes an entry found by Guid.
 */
using System.Collections.Generic;

namespace Shark
{
    public class RankLogic_Common : RankLogic
    {
        /// <summary>
        /// nIndex is expected to come from FindIndex, and one at or past the end appends. Only one
        /// tail entry is dropped, so the cap holds only if the list was within nMaxCount
        /// beforehand.
        /// </summary>
        public override void Insert(int nIndex, SMDRankUnit vRankUnit, List<SMDRankUnit> vList, int nMaxCount)
        {
            if (nIndex >= vList.Count)
            {
                vList.Add(vRankUnit);
            }
            else
            {
                vList.Insert(nIndex, vRankUnit);
            }
            if (vList.Count > nMaxCount && nMaxCount > 0)
            {
                vList.RemoveAt(vList.Count - 1);
            }
        }

        /// <summary>
        /// A key counts only when the left unit's Specified flag is set, and the first differing
        /// key decides. E.g. IntParam1 7 against 4 returns -(7-4) = -3, so the left unit sorts
        /// first.
        /// </summary>
        public override int Compare(SMDRankUnit vRankUnitLeft, SMDRankUnit vRankUnitRight)
        {
            if (vRankUnitLeft.LongParam1Specified)
            {
                if (vRankUnitLeft.LongParam1 > vRankUnitRight.LongParam1)
                    return -1;
                if (vRankUnitLeft.LongParam1 < vRankUnitRight.LongParam1)
                    return 1;
            }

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
                if (vRankUnitLeft.IntParam4 != vRankUnitRight.IntParam4)
                    return -(vRankUnitLeft.IntParam4 - vRankUnitRight.IntParam4);
            }

            return 0;
        }

        /// <summary>
        /// Assumes arr is already sorted by Compare. A unit ranking ahead of or tying the first
        /// entry gets 0, and otherwise one ranking behind or tying the last gets Count. E.g. with
        /// LongParam1 values 90, 70, 50 and value 60, middle 1 holds 70 and value ranks behind it,
        /// so low becomes 1. Since 60 ranks ahead of 50 at index 2, the result is 2.
        /// </summary>
        public override int FindIndex(SMDRankUnit value, List<SMDRankUnit> arr)
        {
            int low = 0;
            int upper = arr.Count - 1;
            if (arr.Count == 0)
            {
                return 0;
            }
            if (Compare(value, arr[low]) <= 0)
            {
                return 0;
            }
            if (Compare(value, arr[upper]) >= 0)
            {
                return upper + 1;
            }

            while (low < upper)
            {
                if (Compare(value, arr[low]) == 0)
                {
                    return low;
                }

                if (Compare(value, arr[upper]) == 0)
                {
                    return upper;
                }

                // 取中位值
                int middle = (low + upper) / 2;

                // 查询的数等于 中位值
                if (Compare(value, arr[middle]) == 0)
                {
                    return middle;
                }

                // 查询的数大于 中位值
                if (Compare(value, arr[middle]) < 0)
                {
                    // 将 中位值作为上界
                    upper = middle;

                    // Checking the neighbour stops the search as soon as value sits between two
                    // adjacent entries.
                    if (middle - 1 < 0)
                        return 0;
                    if (Compare(value, arr[middle - 1]) >= 0)
                        return middle;
                }
                else
                {
                    // 将 中位值作为下界
                    low = middle;

                    if (middle + 1 >= arr.Count)
                        return arr.Count;
                    if (Compare(value, arr[middle + 1]) < 0)
                        return middle + 1;
                }
            }

            // 查询失败
            return -1;
        }
        /// <summary>
        /// A Group outside the array is refused. An empty group, or one whose guid set already
        /// holds the unit's Guid, admits the unit without a ranking check.
        /// </summary>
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

            // An nMaxCount of zero or less means no cap. On a full board the entry must rank strictly
            // ahead of the last one, and a tie is refused.
            if (nMaxCount > 0 && vRankGroup.Count >= nMaxCount)
            {
                if (Compare(vRankUnit, vRankGroup[vRankGroup.Count - 1]) >= 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// A FindIndex result of -1 skips the search and returns false. Matching is by Guid, not by
        /// Compare. Since lessIndex is non-negative only when i is 0, entries are in effect checked
        /// from index 0 upward, and the first match is removed.
        /// </summary>
        public override bool Remove(SMDRankUnit vRankUnit, List<SMDRankUnit> vList)
        {
            int index = FindIndex(vRankUnit, vList);
            int removeIndex = -1;
            if (-1 != index)
            {
                // 这里加</>1，因为是直接查找，可能有些数值类型转换问题，导致不相等，这里优化一下。
                for (int i = 0; ;++i)
                {
                    int iMoreIndex = i;
                    int lessIndex = -i;
                    if(iMoreIndex < vList.Count)
                    {
                        if(vList[iMoreIndex].Guid == vRankUnit.Guid)
                        {
                            removeIndex = iMoreIndex;
                            break;
                        }
                    }

                    if(lessIndex >= 0 && lessIndex < vList.Count)
                    {
                        if(vList[lessIndex].Guid == vRankUnit.Guid)
                        {
                            removeIndex = lessIndex;
                            break;
                        }
                    }

                    // 说明这个就遍历完成了。
                    if (iMoreIndex >= vList.Count && lessIndex < 0)
                        break;
                }                
            }

            if(-1 != removeIndex)
            {
                vList.RemoveAt(removeIndex);
                return true;
            }

            return false;
        }
    }
}
