/*
 * Builds the area-of-interest search over the scene's zone grid and keeps per-monster damage
 * records for deciding rewards. CalcZoneID maps a world position to a row-major zone index.
 * GetRectInRadius turns an index plus a radius into a clamped block of zones. Scan walks that
 * block and hands each user or object to a ScanOperator, whose return codes steer the loops.
 * BattleStatistics collects damage per attacker through OnDamage and OnDie, then ranks attackers,
 * applying the monster's scene and position through InRange.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Zone ids are row-major, with x as the column and z as the row, and the rect is clamped
        /// to the grid. Example on a 10x8 grid (80 zones) with zoneID 95: 95 % 80 = 15, so x = 5
        /// and y = 1. Radius 1 then gives x 4..6 and z 0..2, because the start z of 0 is clamped.
        /// </summary>
        private VRECT GetRectInRadius(int nRadius, int zoneID)
        {
            int wZoneSize = m_ZoneInfo.m_wZoneW * m_ZoneInfo.m_wZoneH;

            int id = zoneID / wZoneSize; //除以当前格子的数量 

            // Any multiple of the grid size is dropped here, so only the position inside the grid
            // shapes the rect.
            int zoneId = zoneID % wZoneSize;

            //横坐标的值除以格子
            int x = zoneId % m_ZoneInfo.m_wZoneW;

            //纵坐标的值除以格子
            int y = zoneId / m_ZoneInfo.m_wZoneW;

            VRECT rect = default;

            rect.nStartx = x - nRadius;
            if (rect.nStartx < 0)
                rect.nStartx = 0;

            rect.nStartz = y - nRadius;
            if (rect.nStartz < 0)
                rect.nStartz = 0;

            rect.nEndx = x + nRadius;
            if (rect.nEndx >= m_ZoneInfo.m_wZoneW)
                rect.nEndx = m_ZoneInfo.m_wZoneW - 1;

            rect.nEndz = y + nRadius;
            if (rect.nEndz >= m_ZoneInfo.m_wZoneH)
                rect.nEndz = m_ZoneInfo.m_wZoneH - 1;

            return rect;
        }

        /// <summary>
        /// Returns -1 after logging when either offset coordinate is negative. Otherwise the cell
        /// is found by truncating division. Example with zoneSize 8 and width 10: offset x 20 and z
        /// 17 give cells 2 and 2, so the id is 2 + 2*10 = 22.
        /// </summary>
        public int CalcZoneID(Vector3 pos)
        {
            //通过三维坐标获取到规划好的格子的坐标 
            float x = pos.x + mapData.offx;
            float z = pos.z + mapData.offz;

            if (x < 0 || z < 0)
            {
                LogSystem.Default.Error("SceneZoneManager.CalcZoneID x<0||z<0");
                return -1;
            }

            //计算格子的坐标
            int nX = (int)(x / mapData.zoneSize);
            int nZ = (int)(z / mapData.zoneSize);

            int nZoneID = nX + nZ * m_ZoneInfo.m_wZoneW;

            return nZoneID;
        }

        /// <summary>
        /// Reads the zone size from the Tab_SceneClass row for this scene's class id and falls back
        /// to 8 when no row is found.
        /// </summary>
        public int GetZoneSize()
        {
            var sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(m_nSceneClassId);
            if (null != sceneClass)
            {
                return sceneClass.ZoneSize;
            }

            return 8;
        }

        //扫描九宫格
        public bool Scan(ScanOperator vScan)
        {
            // A null operator is the only case that returns false. Every scan that runs returns
            // true, whatever the callbacks decide.
            if (vScan == null)
            {
                return false;
            }
            // The operator may finish the scan before any zone is visited, for example when it
            // only needs to check itself.
            EScanReturn OnFindMe = vScan.On_FindMe();
            if (OnFindMe == EScanReturn.ScanReturn_Return)
            {
                return true;
            }
            // The block is visited row by row (z outer, x inner), so callbacks see zones in
            // ascending id order.
            VRECT rcZone = GetRectInRadius(vScan.m_nZoneRadius, vScan.m_ZoneID);
            // This flag lets a Return from the innermost object loop escape both zone loops. A
            // plain break would only leave the object list.
            bool bFindPlayer = false;
            for (int j = rcZone.nStartz; j <= rcZone.nEndz; ++j)
            {
                if (bFindPlayer)
                {
                    break;
                }
                for (int i = rcZone.nStartx; i <= rcZone.nEndx; ++i)
                {
                    if (bFindPlayer)
                    {
                        break;
                    }
                    int zoneid = i + j * m_ZoneInfo.m_wZoneW;

                    // m_bScanHuman chooses which list each zone offers: the users only, or the
                    // general object list.
                    if (vScan.m_bScanHuman)
                    {
                        List<Obj_User> fetchList = m_pZone[zoneid].UserList;
                        for (int n = 0; n < fetchList.Count; n++)
                        {
                            Obj_User obj = fetchList[n];
                            EScanReturn ret = vScan.On_FindObj(obj);
                            if (ret == EScanReturn.ScanReturn_Continue)
                            {
                                continue;
                            }
                            else if (ret == EScanReturn.ScanReturn_Break)
                            {
                                // Break ends only the current zone's list, and the scan moves on
                                // to the next zone in the block.
                                break;
                            }
                            else if (ret == EScanReturn.ScanReturn_Return)
                            {
                                bFindPlayer = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        List<Obj> fetchList = m_pZone[zoneid].ObjList;
                        for (int n = 0; n < fetchList.Count; n++)
                        {
                            Obj obj = fetchList[n];
                            EScanReturn ret = vScan.On_FindObj(obj);
                            if (ret == EScanReturn.ScanReturn_Continue)
                            {
                                continue;
                            }
                            else if (ret == EScanReturn.ScanReturn_Break)
                            {
                                break;
                            }
                            else if (ret == EScanReturn.ScanReturn_Return)
                            {
                                bFindPlayer = true;
                                break;
                            }
                        }
                    }
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Holds the scene's entry X and Z coordinates, set through explicit setters and read through
    /// properties.
    /// </summary>
    public class SceneConfigInfo
    {
        private float m_fEnterPosX;
        public float EnterPosX => m_fEnterPosX;

        public void SetEnterPosX(float fPosX)
        {
            m_fEnterPosX = fPosX;
        }

        private float m_fEnterPosZ;
        public float EnterPosZ => m_fEnterPosZ;

        public void SetEnterPosZ(float fPosZ)
        {
            m_fEnterPosZ = fPosZ;
        }
    }

    /// <summary>
    /// Damage ledger for one monster's fight. The board maps attacker id to the total damage that
    /// attacker has dealt. The ranking methods sort it by that total in descending order.
    /// </summary>
    public sealed class BattleStatistics
    {
        public long m_TotalHp;

        /// <summary>
        /// Keys are attacker object ids, and values are cumulative damage. An attacker appears
        /// once, from their first hit.
        /// </summary>
        private Dictionary<int, long> m_DamageBoard = new Dictionary<int, long>();

        private Obj_Monster _monster;
        public int FirstHitId { get; set; }

        public int KillerId { get; set; }

        public int FirstCauseMinDamageId { get; set; }

        public long TotalDamage { get; set; }

        public long m_MinDamage;
        public long m_ThreePercentDamage;

        public Dictionary<int, long> DamageBoard => m_DamageBoard;

        /// <summary>
        /// Uses -1 as the "nobody yet" marker for the id properties. The two thresholds are left as
        /// they were, and Reset recomputes them after calling this.
        /// </summary>
        public void Clear()
        {
            FirstHitId = -1;
            KillerId = -1;
            FirstCauseMinDamageId = -1;
            TotalDamage = 0;
            m_TotalHp = 0;
            m_DamageBoard.Clear();
        }

        public BattleStatistics(long totalHp, Obj_Monster monster)
        {
            Reset(totalHp);
            _monster = monster;
        }

        /// <summary>
        /// Both thresholds use integer division. Example: totalHp 1000 gives m_MinDamage 100 (10%)
        /// and m_ThreePercentDamage 30 (3%). totalHp 25 gives 2 and 0, so any recorded damage then
        /// meets the 3% bar.
        /// </summary>
        public void Reset(long totalHp)
        {
            Clear();

            this.m_TotalHp = totalHp;

            m_MinDamage = this.m_TotalHp / 10;

            m_ThreePercentDamage = this.m_TotalHp * 3 / 100;
        }

        /// <summary>
        /// Returns the highest-damage attacker that passes InRange, skipping higher ones that fail
        /// it. Returns -1 when the board is empty or no one qualifies.
        /// </summary>
        public int GetMaxDamagePerson()
        {
            if (m_DamageBoard.Count <= 0)
            {
                return -1;
            }
            foreach (var valuePair in m_DamageBoard.OrderByDescending(x => x.Value))
            {
                if (InRange(valuePair.Key))
                {
                    return valuePair.Key;
                }
            }
            return -1;
        }

        /// <summary>
        /// Unlike the ranked lists, this filter and the next one apply only the damage threshold
        /// and no InRange check.
        /// </summary>
        public List<int> GetReachMinDamagePersons()
        {
            return m_DamageBoard.Where(x => x.Value >= m_MinDamage).Select(x => x.Key).ToList();
        }

        public List<int> GetReachThreePercentDamagePersons()
        {
            return m_DamageBoard.Where(x => x.Value >= m_ThreePercentDamage).Select(x => x.Key).ToList();
        }

        //新版仙宫副本  取总伤害前五名 
        public List<int> GetReachThreePercentDamageList()
        {
            List<int> retlist = new List<int>();
            foreach (var valuePair in m_DamageBoard.OrderByDescending(x => x.Value))
            {
                if (retlist.Count >= 5)
                {
                    break;
                }

                if (!InRange(valuePair.Key))
                {
                    continue;
                }

                if (valuePair.Value < m_ThreePercentDamage)
                {
                    continue;
                }

                retlist.Add(valuePair.Key);
            }

            return retlist;
        }

        /// <summary>
        /// objId must already be on the board. The Dictionary indexer throws KeyNotFoundException
        /// for an id that never dealt damage.
        /// </summary>
        public bool GetPersonAwardState(int objId)
        {
            return m_DamageBoard[objId] >= m_ThreePercentDamage;
        }

        public List<int> GetInvolvedPersons()
        {
            return m_DamageBoard.Keys.ToList();
        }

        #region 记录设置

        /// <summary>
        /// Attackers are keyed by cumulative damage, so the first to cross the 10% bar wins
        /// FirstCauseMinDamageId, even across several hits. Example with m_MinDamage 100: A deals
        /// 60, then B deals 80, then A deals 50. A reaches 110 first, so A is recorded.
        /// </summary>
        public void OnDamage(long damage, int attacker)
        {
            if (FirstHitId == -1)
            {
                FirstHitId = attacker;
            }
            if (m_DamageBoard.ContainsKey(attacker))
            {
                m_DamageBoard[attacker] += damage;
            }
            else
            {
                m_DamageBoard.Add(attacker, damage);
            }
            if (FirstCauseMinDamageId == -1 && m_DamageBoard[attacker] >= m_MinDamage)
            {
                FirstCauseMinDamageId = attacker;
            }
            TotalDamage += damage;
        }

        public void OnDie(int killer)
        {
            KillerId = killer;
        }

        #endregion 记录设置

        #region 奖励判定

        /// <summary>
        /// Returns 1 only for FIRST_CAUSE_MIN_DAMAGE or FIRST_HIT, when that id has been recorded
        /// and belongs to someone other than attackerId. Every other belong type, and the case
        /// where no id has been recorded yet, returns 0.
        /// </summary>
        public int GetAwardState(int attackerId, BelongType belongType)
        {
            int awardState = 0;
            switch (belongType)
            {
                case BelongType.KILLER:
                    break;

                case BelongType.MAX_DAMAGE:

                    break;

                case BelongType.FIRST_CAUSE_MIN_DAMAGE:
                    {
                        if (FirstCauseMinDamageId != -1)
                        {
                            if (FirstCauseMinDamageId != attackerId)
                            {
                                awardState = 1;
                            }
                        }
                    }
                    break;

                case BelongType.FIRST_HIT:
                    {
                        if (FirstHitId != -1)
                        {
                            if (FirstHitId != attackerId)
                            {
                                awardState = 1;
                            }
                        }
                    }
                    break;

                case BelongType.EVERYONE_HIT_NEARBY:
                    break;

                case BelongType.REACH_MIN_DAMAGE:
                    break;

                case BelongType.SPECIAL:
                    break;

                case BelongType.REACH_THREE_PERCENT_DAMAGE:

                    break;

                case BelongType.EVERYONE_HIT_TOPTHREE:
                    break;

                default:
                    break;
            }
            return awardState;
        }

        /// <summary>
        /// Gives up to five attackers by descending damage that pass InRange, with no damage
        /// threshold.
        /// </summary>
        public List<int> GetDamageList()
        {
            List<int> retlist = new List<int>();
            foreach (var valuePair in m_DamageBoard.OrderByDescending(x => x.Value))
            {
                if (retlist.Count >= 5)
                {
                    break;
                }
                if (InRange(valuePair.Key))
                {
                    retlist.Add(valuePair.Key);
                }
            }
            return retlist;
        }

        /// <summary>
        /// The id must resolve in the monster's current scene to an Obj_User that is not flagged
        /// IsGuestUserFinalSaved. In a copy scene, distance is ignored. Elsewhere, the player must
        /// be within 40 units of the monster on the 2D plane.
        /// </summary>
        private bool InRange(int winnerId)
        {
            Obj_User player = _monster.GetScene().GetObjById(winnerId, true) as Obj_User;
            if (player == null)
            {
                return false;
            }

            if (player.IsGuestUserFinalSaved)
            {
                return false;
            }

            if (_monster.GetScene().IsCopyScene()) //副本中
            {
                return true;
            }

            float dis = MyUtility.GetDistance2D(player.GetScenePos(), _monster.GetScenePos());

            if (dis > 40)
            {
                return false;
            }
            return true;
        }

        //获取独立出奖励的前3名.
        public List<int> GetTopAwardUserList()
        {
            int counter = 0;
            List<int> RetList = new List<int>();
            foreach (var valuePair in m_DamageBoard.OrderByDescending(x => x.Value))
            {
                if (InRange(valuePair.Key))
                {
                    RetList.Add(valuePair.Key);
                    counter++;
                }
                // The count check sits after the InRange test, so out-of-range attackers do not
                // use up any of the three places.
                if (counter >= 3)
                {
                    break;
                }
            }
            return RetList;
        }

        #endregion 奖励判定
    }
}
