/*
 * Tracks a player's JuHun units in three places: one core slot, a list of equipped slots and a bag
 * list. The lookups below search all three places. Removal clears core and equipped slots in place
 * but deletes bag entries, so slot positions stay fixed while the bag shrinks. CanAddJuHun first
 * runs AutoDecompose. When the bag would pass 440, AutoDecompose picks bag units through
 * CanAutoDecomposeJuHunUnit and HaveSameAttr and passes their guids to DecomposeJuHunUnit. Type,
 * quality and attributes come from the Tab_JuHunAttr and Tab_CommonItem rows keyed by each unit's
 * Id.
 */
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// Matches by Guid in all three places. A core or equipped unit is reset instead of
        /// removed, leaving Guid -1, Id 0 and Level 0 as the empty-slot marker that later checks on
        /// Guid &gt; 0 rely on.
        /// </summary>
        public void RemoveJuHunUnit(long lGuid)
        {
            if (JuHunCoreUnit != null && JuHunCoreUnit.Guid == lGuid)
            {
                JuHunCoreUnit.Guid = -1;
                JuHunCoreUnit.Id = 0;
                JuHunCoreUnit.Level = 0;
            }

            for (int i = 0; i < GetEquipedJuHunList().Count; i++)
            {
                SMDJuHunDataUnit vUnit = GetEquipedJuHunList()[i];
                if (vUnit.Guid == lGuid)
                {
                    vUnit.Guid = -1;
                    vUnit.Id = 0;
                    vUnit.Level = 0;
                }
            }

            // Bag entries are deleted outright, so the bag list gets shorter while the core and
            // equipped slots keep their count.
            for (int i = 0; i < GetJuHunBagList().Count; i++)
            {
                if (GetJuHunBagList()[i].Guid == lGuid)
                {
                    GetJuHunBagList().RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Counts units with the given Id in the core slot, the equipped slots and the bag without
        /// looking at Guid, so with nId 0 the slots emptied by RemoveJuHunUnit are counted as well.
        /// </summary>
        public int GetJuHunCount(int nId)
        {
            int nCount = 0;
            if (JuHunCoreUnit != null && JuHunCoreUnit.Id == nId)
            {
                nCount++;
            }

            for (int i = 0; i < GetEquipedJuHunList().Count; i++)
            {
                if (GetEquipedJuHunList()[i].Id == nId)
                {
                    nCount++;
                }
            }

            for (int i = 0; i < GetJuHunBagList().Count; i++)
            {
                var unit = GetJuHunBagList()[i];
                if (unit.Id == nId)
                {
                    nCount++;
                }
            }

            return nCount;
        }

        /// <summary>
        /// Every matching core and equipped unit is added first, whatever nCount is, so the result
        /// can be longer than nCount. Bag units then fill the list up to nCount. After that, a bag
        /// unit replaces the lowest-level replaceable entry when it outranks that entry by level.
        /// Example: nCount 2, list levels [3,5], no core or equipped match; a bag unit of level 4
        /// replaces index 0.
        /// </summary>
        List<SMDJuHunDataUnit> GetHighestJuHunUnitById(int nId, int nCount)
        {
            List<SMDJuHunDataUnit> vList = new List<SMDJuHunDataUnit>();
            // A negative id or count returns an empty list instead of searching.
            if (nId < 0 || nCount < 0)
            {
                return vList;
            }

            // Set by a core match and also by any equipped match. The replacement loop reads it to
            // keep index 0 out of replacement.
            bool mIsJuHunCoreUnit = false;
            SMDJuHunDataUnit vUnit = JuHunCoreUnit;
            if (vUnit != null && vUnit.Id == nId)
            {
                vList.Add(vUnit);
                mIsJuHunCoreUnit = true;
            }

            for (int i = 0; i < GetEquipedJuHunList().Count; i++)
            {
                vUnit = GetEquipedJuHunList()[i];
                // Guid > 0 skips equipped slots emptied by RemoveJuHunUnit (Guid -1). The core
                // check above has no such guard.
                if (vUnit.Guid > 0 && vUnit.Id == nId)
                {
                    vList.Add(vUnit);
                    mIsJuHunCoreUnit = true;
                }
            }

            for (int i = 0; i < GetJuHunBagList().Count; i++)
            {
                vUnit = GetJuHunBagList()[i];
                if (vUnit.Id != nId)
                {
                    continue;
                }

                // While the list is shorter than nCount, a matching bag unit is appended with no
                // level comparison.
                if (vList.Count < nCount)
                {
                    vList.Add(vUnit);
                    continue;
                }

                int nLowest = -1;
                for (int j = 0; j < vList.Count; j++)
                {
                    // Only index 0 is protected. Core or equipped entries at later indexes can
                    // still be picked as the lowest and replaced by a bag unit.
                    if (j == 0 && mIsJuHunCoreUnit)
                    {
                        continue;
                    }

                    if (nLowest < 0 || vList[j].Level < vList[nLowest].Level)
                    {
                        nLowest = j;
                    }
                }

                // nLowest stays -1 when the list is empty or holds only a protected index 0, and
                // then the bag unit is dropped. Replacement reuses the same position, so the list
                // order stays stable.
                if (nLowest >= 0 && vUnit.Level > vList[nLowest].Level)
                {
                    vList.RemoveAt(nLowest);
                    vList.Insert(nLowest, vUnit);
                }
            }

            return vList;
        }

        /// <summary>
        /// A negative guid gives None. A core match or an equipped match both return
        /// EJuHunPos_Core. Every other guid, including one that is not present anywhere, returns
        /// EJuHunPos_Bag.
        /// </summary>
        EJuHunPos GetJuHunPos(long lGuid)
        {
            if (lGuid < 0)
            {
                return EJuHunPos.EJuHunPos_None;
            }

            if (JuHunCoreUnit != null && JuHunCoreUnit.Guid == lGuid)
            {
                return EJuHunPos.EJuHunPos_Core;
            }

            for (int i = 0; i < GetEquipedJuHunList().Count; i++)
            {
                SMDJuHunDataUnit vUnit = GetEquipedJuHunList()[i];
                if (vUnit.Guid > 0 && vUnit.Guid == lGuid)
                {
                    return EJuHunPos.EJuHunPos_Core;
                }
            }

            return EJuHunPos.EJuHunPos_Bag;
        }

        /// <summary>
        /// nCount is the number of units about to be added. Nothing happens until bag size plus
        /// nCount passes 440. Example: 435 in the bag and 6 incoming gives 441, so every bag unit
        /// that passes CanAutoDecomposeJuHunUnit is collected and decomposed in one call.
        /// </summary>
        void AutoDecompose(int nCount)
        {
            List<SMDJuHunDataUnit> vList = GetJuHunBagList();
            if (vList.Count + nCount > 440)
            {
                List<long> vGuidList = new List<long>();
                for (int i = 0; i < vList.Count; i++)
                {
                    var unit = vList[i];
                    if (CanAutoDecomposeJuHunUnit(unit))
                    {
                        vGuidList.Add(unit.Guid);
                    }
                }

                // When no unit qualifies, DecomposeJuHunUnit is not called.
                if (vGuidList.Count > 0)
                {
                    DecomposeJuHunUnit(vGuidList, true);
                }
            }
        }

        /// <summary>
        /// Only Bronze and Gold types qualify. A unit missing from either table is kept.
        /// </summary>
        bool CanAutoDecomposeJuHunUnit(SMDJuHunDataUnit vUnit)
        {
            Tab_JuHunAttr vData = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(vUnit.Id);
            if (vData == null)
            {
                return false;
            }

            if (vData.Type != (int) EJuHunType.EJuHunType_Bronze
                && vData.Type != (int) EJuHunType.EJuHunType_Gold)
            {
                return false;
            }

            // A negative LevelupType makes the unit decomposable with no quality or duplicate
            // check.
            if (vData.LevelupType < 0)
            {
                return true;
            }

            Tab_CommonItem vCommonUnit = DataInstance<Tab_CommonItem>.Instance.GetDataById(vUnit.Id);
            if (vCommonUnit == null)
            {
                return false;
            }

            // Violet quality and above is never picked by this check.
            if (vCommonUnit.Quality >= (int) EItemQuality.EItemQuality_Violet)
            {
                return false;
            }

            // Becomes true once the scan reaches the unit itself, which tells whether an
            // equal-quality match lies before or after it in the bag. Example: A and B share an
            // attribute at equal quality, with A earlier. For A, the flag is set before B is seen,
            // so A is kept. For B, A is met first while the flag is false, so B is decomposed.
            bool bHasBestQualityJuHun = false;
            for (int i = 0; i < GetJuHunBagList().Count; i++)
            {
                SMDJuHunDataUnit vBag = GetJuHunBagList()[i];
                if (vUnit.Guid == vBag.Guid)
                {
                    bHasBestQualityJuHun = true;
                    continue;
                }

                Tab_JuHunAttr vBagData = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(vBag.Id);
                if (vBagData == null)
                {
                    continue;
                }

                Tab_CommonItem vCommonBagUnit = DataInstance<Tab_CommonItem>.Instance.GetDataById(vBag.Id);
                if (vCommonBagUnit == null)
                {
                    continue;
                }

                if (!HaveSameAttr(vData, vBagData))
                {
                    continue;
                }

                // Any other bag unit that shares an attribute and has higher quality makes this
                // one decomposable at once.
                if (vCommonUnit.Quality < vCommonBagUnit.Quality)
                {
                    return true;
                }

                if (!bHasBestQualityJuHun && vCommonUnit.Quality == vCommonBagUnit.Quality)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when the two attribute lists share any id. Negative ids are skipped on both sides.
        /// Example: [5,-1] and [-1,5] match on 5, but [-1] and [-1] do not.
        /// </summary>
        bool HaveSameAttr(Tab_JuHunAttr vData1, Tab_JuHunAttr vData2)
        {
            for (int i = 0; i < vData1.AttrIDList.Count; i++)
            {
                if (vData1.AttrIDList[i] < 0)
                {
                    continue;
                }

                for (int j = 0; j < vData2.AttrIDList.Count; j++)
                {
                    if (vData2.AttrIDList[j] < 0)
                    {
                        continue;
                    }

                    if (vData1.AttrIDList[i] == vData2.AttrIDList[j])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Decomposes first, so the size check sees the freed space. After adding, the bag may
        /// hold at most 440, as AddJuHunUnit fills it. Example: 430 in the bag plus 10 incoming
        /// fits.
        /// </summary>
        public bool CanAddJuHun(int nCount)
        {
            AutoDecompose(nCount);
            return GetJuHunBagList().Count + nCount <= 440;
        }
    }
}
