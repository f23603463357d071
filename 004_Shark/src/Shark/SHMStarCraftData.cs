/*
 * Keeps one season of star-craft state in an SMDStarCraftData object: the chosen group, the season
 * start and full-clear dates, the lit star units, and three ranking lists. The ShmUnit base holds
 * that object, tracks dirty and immediate-save flags, and serializes it with protobuf. Init picks
 * a group and seeds the entry-point stars. LightStarCraftStar and LightStarCraftStarByLevel add
 * more stars later. The read-only properties work out totals, progress and elapsed times by
 * joining the star units with rows of Tab_StarCraftMap. The TryAdd methods keep each ranking list
 * sorted as entries are inserted, and the Clone methods return ServerHelper.CloneData results,
 * falling back to empty lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    /// <summary>
    /// 星际争霸
    /// </summary>
    public class SHMStarCraftData : ShmUnit<SMDStarCraftData>
    {
        public SHMStarCraftData()
        {
            // The base class leaves m_Data null, so this allocation is what lets every member
            // below dereference it. The public Data setter can still replace it later.
            m_Data = new SMDStarCraftData();
        }
        
        /// <summary>
        /// 局组ID
        /// </summary>
        public int GroupID
        {
            get { return m_Data.GroupID; }
            // Each property setter raises the dirty flag. Init and Reset write m_Data fields
            // directly and do not raise it.
            set { m_Data.GroupID = value; MarkDirty(); }
        }

        /// <summary>
        /// 全图通关时间
        /// </summary>
        public long AllSuccessDate
        {
            get { return m_Data.AllSuccessDate; }
            set { m_Data.AllSuccessDate = value; MarkDirty(); }
        }

        /// <summary>
        /// 赛季开始时间
        /// </summary>
        public long SeasonStartDate
        {
            get { return m_Data.SeasonStartDate; }
            set { m_Data.SeasonStartDate = value; MarkDirty(); }
        }

        /// <summary>
        /// 当前分数
        /// </summary>
        public int CurTotalScore
        {
            // Sums only the units that have been lit so far. An empty StarUnit list gives 0.
            get { return m_Data.StarUnit.Sum(o => o.CurScore); }
        }

        /// <summary>
        /// 最高分
        /// </summary>
        public int MaxScore
        {
            get
            {
                var nResult = 0;
	            // Counts every map row in the current group, lit or not. For example, group 2 rows
	            // scoring 10, 20 and 30 give 60 even if only one star is lit.
	            var data = DataInstance<Tab_StarCraftMap>.Instance.GetData();
	            foreach(var tab in data)
	            {
		            var vTab = tab.Value;
		            if (vTab.Group != m_Data.GroupID)
		            {
			            continue;
		            }
		            nResult += vTab.Score;
	            }

	            return nResult;
            }
        }

        /// <summary>
        /// 是否占领战斗星区
        /// </summary>
        public bool IsOccupy(int nStarID)
        {
	        var vStarCraftStarUnit = GetStarCraftStarUnit(nStarID);
	        if (vStarCraftStarUnit == null)
	        {
		        return false;
	        }

	        // A unit counts as occupied only once SuccessDate is positive. A lit but uncleared
	        // unit, or an ID with no unit, gives false.
	        return vStarCraftStarUnit.SuccessDate > 0;
	    }

        /// <summary>
        /// 探索进度
        /// </summary>
        public string Progress
        {
	        get
	        {
		        var max = 0;
				var starId = 0;
		        // Keeps the occupied unit whose map row has the highest Difficult. The strict
		        // comparison keeps the first one seen on a tie, and a row with Difficult of 0 or
		        // less never replaces the starting max of 0.
		        foreach(var starUnit in m_Data.StarUnit)
		        {
			        if (!IsOccupy(starUnit.StarID))
			        {
				        continue;
			        }

			        var vTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(starUnit.StarID);
			        if (vTab == null)
			        {
				        continue;
			        }

			        if (max < vTab.Difficult)
			        {
				        max = vTab.Difficult;
						starId = starUnit.StarID;
			        }
			    }

		        // If nothing qualified, starId is still 0 and the lookup uses ID 0. A missing row
		        // yields an empty string.
		        var vTabMax = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(starId);
		        if (vTabMax == null)
		        {
			        return "";
		        }

		        return vTabMax.Name;
	        }
        }
        
        /// <summary>
        /// 查询已通关列表
        /// </summary>
        public List<int> SuccessIDList
        {
	        get
		    {
			    List<int> list = new List<int>();
			    // The result follows StarUnit order, which is Init's entry points first and then
			    // stars in the order they were lit.
			    foreach(var starUnit in m_Data.StarUnit)
			    {
				    if (IsOccupy(starUnit.StarID))
				    {
					    list.Add(starUnit.StarID);
				    }
			    }

			    return list;
		    }
        }

        /// <summary>
        /// 中央的星区的分数
        /// </summary>
        public int CenterCurScore
        {
	        get
	        {
		        // Uses the same selection as GetStarCraftCenterStarUnit: the first unit whose map
		        // row has the Center type. No such unit gives 0.
		        foreach (var starUnit in m_Data.StarUnit)
		        {
			        var vTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(starUnit.StarID);
			        if (vTab != null && vTab.Type == (int)EStarCraftStarType.Center)
			        {
				        return starUnit.CurScore;
			        }
		        }

		        return 0;
	        }
        }

        /// <summary>
        /// 通关时间差
        /// </summary>
        public long AllSuccessUseTime
        {
	        get
	        {
		        // A zero AllSuccessDate means no full clear yet and yields 0. Otherwise the result
		        // is the difference from season start, e.g. 5000 - 2000 = 3000 in the dates' own
		        // unit.
		        if (AllSuccessDate == 0)
		        {
			        return 0;
		        }

		        return AllSuccessDate - SeasonStartDate;
	        }
        }

        /// <summary>
        /// 中央的星区的通关时间差
        /// </summary>
        public long CenterSuccessTime
        {
	        get
	        {
		        // Gives 0 both when no center unit has been lit and when the center has not been
		        // cleared yet.
		        var vStarUnit = GetStarCraftCenterStarUnit();
		        if (vStarUnit == null)
		        {
			        return 0;
		        }

		        if (vStarUnit.SuccessDate == 0)
		        {
			        return 0;
		        }

		        return vStarUnit.SuccessDate - SeasonStartDate;
	        }
        }

        /// <summary>
        /// 获取星区数据
        /// </summary>
        public SMDStarCraftStarUnit GetStarCraftCenterStarUnit()
        {
            // Looks up the map row for each unit in turn and returns the stored instance itself.
            // Changes a caller makes to it change this state without calling MarkDirty.
            foreach (var starUnit in m_Data.StarUnit)
            {
                var vTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(starUnit.StarID);
                if (vTab != null && vTab.Type == (int)EStarCraftStarType.Center)
                {
                    return starUnit;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取星区数据
        /// </summary>
        public SMDStarCraftStarUnit GetStarCraftStarUnit(int nStarID)
        {
	        // List.Find returns the first unit with this StarID, or null if there is none.
	        return m_Data.StarUnit.Find(o => o.StarID == nStarID);
        }

        /// <summary>
        /// 获取星区数据
        /// </summary>
        public List<SMDStarCraftStarUnit> GetStarCraftStarUnitList()
        {
	        // Returns the live list, not a copy.
	        return m_Data.StarUnit;
        }

        /// <summary>
        /// 获取个人排名数据
        /// </summary>
        public List<SMDStarCraftUserRankUnit> GetStarCraftUserRankList()
        {
	        return m_Data.UserRankData;
        }

        /// <summary>
        /// 获取服务器排名数据
        /// </summary>
        public List<SMDStarCraftServerRankUnit> GetStarCraftServerRankData(EStarCraftRankType eType)
        {
	        // Only JingSu and AllMap have lists. Any other rank type returns null, so callers must
	        // check.
	        if (eType == EStarCraftRankType.JingSu)
	        {
		        return m_Data.JingSuRankData;
	        }
	        else if (eType == EStarCraftRankType.AllMap)
	        {
		        return m_Data.AllMapRankData;
	        }

	        return null;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void Init()
        {
            // The group must be chosen before the loop, because the loop keeps only rows whose
            // Group equals m_Data.GroupID.
            m_Data.GroupID = GetRandomGroup();
            m_Data.AllSuccessDate = 0;
            m_Data.SeasonStartDate = 0;
            m_Data.StarUnit.Clear();
	        var data = DataInstance<Tab_StarCraftMap>.Instance.GetData();
	        foreach(var tab in data)
	        {
		        var vTab = tab.Value;
		        // Only rows of the EnterPoint type are seeded here. Other types appear only
		        // through the Light methods.
		        if (vTab.Type != (int)EStarCraftStarType.EnterPoint)
		        {
			        continue;
		        }

		        if (vTab.Group != m_Data.GroupID)
		        {
			        continue;
		        }
		        
				// The fight table row is picked by the star's difficulty. A missing row is logged
				// and that entry point is skipped, so the seeded count can be smaller than the
				// number of matching map rows.
				var vTabNow = WorldServerTool.GetStarCraftFightTab(vTab.Difficult);
				if (vTabNow == null)
				{
					LogSystem.PlayerDevelopment.Error("[GetStarCraftFightTab] tab==null,groupID={0},Difficult={1}", m_Data.GroupID, vTab.Difficult);
					continue;
				}

				// A new unit starts with zero score and SuccessDate 0, so it is not yet occupied.
				// Its MaxScore comes from the map row, and its Power and fight index come from the
				// fight row.
				var oStarUnit = new SMDStarCraftStarUnit
				{
					StarID = vTab.ID, 
					CurScore = 0,
					MaxScore = vTab.Score,
					Power = vTabNow.Power,
					SuccessDate = 0,
					StarCraftFightIndex = vTabNow.ID,
					RewardStatus = (int)EStarCraftAwardStatus.Invalid,
				};
		        m_Data.StarUnit.Add(oStarUnit);
	        }
			
	        // The ranking lists are emptied as well, so Init starts the whole season state from
	        // scratch.
	        m_Data.UserRankData.Clear();
	        m_Data.JingSuRankData.Clear();
	        m_Data.AllMapRankData.Clear();
		}

		/// <summary>
		/// 根据类型点亮一个未占领的星区
		/// </summary>
		public int LightStarCraftStarByLevel(int nLevel)
        {
	        // -1 is the result both when no candidate exists and when lighting the chosen one
	        // fails.
	        var nStarID = -1;
			List<int> rdDatas = new List<int>();
			var tabdata = DataInstance<Tab_StarCraftMap>.Instance.GetData();
			foreach (var tab in tabdata)
            {
				var vData = tab.Value;
				// nLevel is compared with the map row's Type, so it takes star-type values like
				// EnterPoint or Center.
				if (vData.Type != nLevel)
                {
					continue;
                }

			    // A star already present in StarUnit is left out of the candidates, so a star is
			    // never lit twice.
			    if (m_Data.StarUnit.Count(o => o.StarID == vData.ID) > 0)
				{
					continue;
				}

				if (vData.Group != m_Data.GroupID)
		        {
			        continue;
		        }

				rdDatas.Add(vData.ID);
            }

	        if (rdDatas.Count == 0)
	        {
		        return nStarID;
	        }

	        // RandomHelper.Instance.Range(0, rdDatas.Count) picks an index into the candidate
	        // list.
	        var nIndex = RandomHelper.Instance.Range(0, rdDatas.Count);
			// LightStarCraftStar checks group and duplicates again and can still fail when no
			// fight row exists for the star's difficulty. In that case -1 is returned and nothing
			// else is tried.
			if (LightStarCraftStar(rdDatas[nIndex]))
			{
				return rdDatas[nIndex];
			}

			return nStarID;
        }

		/// <summary>
		/// 点亮一个星区
		/// </summary>
		public bool LightStarCraftStar(int nStarID)
        {
			// Four checks must pass: the map row exists, its group matches, the star is not
			// already present, and a fight row exists. Any failure returns false and leaves
			// StarUnit unchanged.
			var rdData = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(nStarID);
	        if (rdData == null)
	        {
		        return false;
	        }

			if (m_Data.GroupID != rdData.Group)
			{
				return false;
			}

			if (m_Data.StarUnit.Count(o => o.StarID == nStarID) > 0)
			{
				return false;
			}
			
			var vTabNow = WorldServerTool.GetStarCraftFightTab(rdData.Difficult);
			if (vTabNow == null)
			{
				return false;
			}

			var oStarUnit = new SMDStarCraftStarUnit
			{
				StarID = nStarID, 
				CurScore = 0,
				MaxScore = rdData.Score,
				Power = vTabNow.Power,
				SuccessDate = 0,
				StarCraftFightIndex = vTabNow.ID,
				RewardStatus = (int)EStarCraftAwardStatus.Invalid,
			};
			// The new unit is appended, so StarUnit stays in lighting order.
			m_Data.StarUnit.Add(oStarUnit);
			return true;
        }

        /// <summary>
        /// 获取随机的局组
        /// </summary>
        private int GetRandomGroup()
        {
			// A positive configured group overrides the random choice, so every Init then uses
			// that group.
			if (ServerConfig.Instance.ShenYuStarCraftGroup > 0)
			{
				return ServerConfig.Instance.ShenYuStarCraftGroup;
			}

	        // The row count of Tab_StarCraftSet bounds the random draw. An empty table gives group
	        // 0.
	        var maxCount = DataInstance<Tab_StarCraftSet>.Instance.GetData().Count;
	        if (maxCount == 0)
	        {
		        return 0;
	        }

	        var index = RandomHelper.Instance.Range(1, maxCount);
	        // The drawn number is used as a row ID, and the row is dereferenced without a null
	        // check, so the draw must land on an existing ID.
	        var starCraftSetTab = DataInstance<Tab_StarCraftSet>.Instance.GetDataById(index);

	        return starCraftSetTab.ID;
		}

        /// <summary>
        /// 用外部数据重置
        /// </summary>
        public void Reset(SMDStarCraftData data, bool isInitByDb)
        {
	        // Null input, or input with no star units, leaves the current state untouched.
	        if (data == null || data.StarUnit.Count == 0)
	        {
		        return;
	        }

            m_Data.GroupID = data.GroupID;
	        m_Data.AllSuccessDate = data.AllSuccessDate;
		    m_Data.SeasonStartDate = data.SeasonStartDate;
		    // AddRange adds the incoming unit references, so this object and the data argument
		    // share the same unit instances.
		    m_Data.StarUnit.Clear();
	        m_Data.StarUnit.AddRange(data.StarUnit);

	        // Each ranking list is replaced wholesale by the incoming one.
	        m_Data.AllMapRankData.Clear();
	        m_Data.AllMapRankData.AddRange(data.AllMapRankData);
	        m_Data.JingSuRankData.Clear();
	        m_Data.JingSuRankData.AddRange(data.JingSuRankData);
	        m_Data.UserRankData.Clear();
	        m_Data.UserRankData.AddRange(data.UserRankData);
	    }
        
        /// <summary>
        /// 克隆星区数据
        /// </summary>
        public List<SMDStarCraftStarUnit> CloneStarCraftStarData(int nShareDataNum = -1)
        {
	        var vStarUnitList = new List<SMDStarCraftStarUnit>();
	        // Each unit is found again by StarID and cloned. Any null result is skipped, so the
	        // output can be shorter than StarUnit.
	        for (var i = 0; i < m_Data.StarUnit.Count; i++)
	        {
		        var vStarUnit = CloneStarCraftStarUnitData(m_Data.StarUnit[i].StarID, nShareDataNum);
				if (vStarUnit != null)
				{
					vStarUnitList.Add(vStarUnit);
				}
	        }
	        return vStarUnitList;
        }
        
        /// <summary>
        /// 克隆星区数据
        /// </summary>
        public SMDStarCraftStarUnit CloneStarCraftStarUnitData(int nStarID, int nShareDataNum = -1)
        {
	        var vStarUnit = GetStarCraftStarUnit(nStarID);
	        if (vStarUnit == null)
	        {
		        return null;
	        }

	        var vStarUnitClone = new SMDStarCraftStarUnit();
	        vStarUnitClone.StarID = vStarUnit.StarID;
	        vStarUnitClone.CurScore = vStarUnit.CurScore;
	        vStarUnitClone.MaxScore = vStarUnit.MaxScore;
	        vStarUnitClone.Power = vStarUnit.Power;
	        vStarUnitClone.SuccessDate = vStarUnit.SuccessDate;
	        vStarUnitClone.StarCraftFightIndex = vStarUnit.StarCraftFightIndex;
	        vStarUnitClone.RewardStatus = vStarUnit.RewardStatus;
	        // -1, the default, clones all share data through ServerHelper.CloneData. Any other
	        // value copies at most the first nShareDataNum entries field by field.
	        if (nShareDataNum == -1)
	        {
		        var data = ServerHelper.CloneData(typeof(List<SMDStarCraftStarShareData>), vStarUnit.ShareData) as List<SMDStarCraftStarShareData>;
		        if (data != null)
		        {
			        vStarUnitClone.ShareData.AddRange(data);
		        }
	        }
	        else
	        {
		        for (var i = 0; i < vStarUnit.ShareData.Count; i++)
		        {
			        // The loop stops after nShareDataNum entries. For example, 2 copies indexes 0
			        // and 1, and 0 copies nothing.
			        if (i + 1 > nShareDataNum)
			        {
				        break;
			        }
		            
			        // Only the first share entry gets the full appearance and equipment fields.
			        // Later entries carry just Guid, RoleName and ShareScore.
			        if (i == 0)
			        {
				        var vStarShareData = new SMDStarCraftStarShareData();
				        vStarShareData.Guid = vStarUnit.ShareData[i].Guid;
				        vStarShareData.RoleName = vStarUnit.ShareData[i].RoleName;
				        vStarShareData.Wing = vStarUnit.ShareData[i].Wing;
				        vStarShareData.Occupation = vStarUnit.ShareData[i].Occupation;
				        vStarShareData.Horse = vStarUnit.ShareData[i].Horse;
				        // AddRange fills the clone's own new list, so adding to or removing from
				        // it does not change the source list.
				        vStarShareData.OtherEquipList.AddRange(vStarUnit.ShareData[i].OtherEquipList);
				        vStarShareData.Fighting = vStarUnit.ShareData[i].Fighting;
				        vStarShareData.StarSoul = vStarUnit.ShareData[i].StarSoul;
				        vStarShareData.OnlineState = vStarUnit.ShareData[i].OnlineState;
				        vStarShareData.AvatarColorInfo.AddRange(vStarUnit.ShareData[i].AvatarColorInfo);
				        vStarShareData.ClothModelID = vStarUnit.ShareData[i].ClothModelID;
				        vStarShareData.WeaponModelID = vStarUnit.ShareData[i].WeaponModelID;
				        vStarShareData.HairModelID = vStarUnit.ShareData[i].HairModelID;
				        vStarShareData.Sex = vStarUnit.ShareData[i].Sex;
				        vStarShareData.WarPetTableId = vStarUnit.ShareData[i].WarPetTableId;
				        vStarShareData.ShareScore = vStarUnit.ShareData[i].ShareScore;
				        vStarUnitClone.ShareData.Add(vStarShareData);
			        }
			        else
			        {
				        var vStarShareData = new SMDStarCraftStarShareData();
				        vStarShareData.Guid = vStarUnit.ShareData[i].Guid;
				        vStarShareData.RoleName = vStarUnit.ShareData[i].RoleName;
				        vStarShareData.ShareScore = vStarUnit.ShareData[i].ShareScore;
				        vStarUnitClone.ShareData.Add(vStarShareData);
			        }
		        }
	        }
	        
	        return vStarUnitClone;
        }

        #region 服务器排名

        /// <summary>
        /// 获取服务器全图通关排名数据
        /// </summary>
        public List<SMDStarCraftServerRankUnit> CloneStarCraftAllMapRankData()
        {
	        // Falls back to a new empty list when CloneData returns null or an object that is not
	        // this list type.
	        var data = ServerHelper.CloneData(typeof(List<SMDStarCraftServerRankUnit>), m_Data.AllMapRankData) as List<SMDStarCraftServerRankUnit>;
	        if (data != null)
	        {
		        return data;
	        }

	        return new List<SMDStarCraftServerRankUnit>();
        }
        
        /// <summary>
        /// 比较
        /// </summary>
        private int CompareAllMap(SMDStarCraftServerRankUnit left, SMDStarCraftServerRankUnit right)
        {
	        // Ranks by percent of the maximum score as a float. For example, 45 of 60 gives 75.
	        var nLeft = left.CurTotalScore * 100f / left.MaxScore;
	        var nRight = right.CurTotalScore * 100f / right.MaxScore;
	        if (nLeft < nRight)
	        {
		        return -1;
	        }
	        else if (nLeft > nRight)
	        {
		        return 1;
	        }
	        else
	        {
		        // On an equal percent, when both have a clear time, the longer time compares
		        // lower. In every other tie the result is 1, so this comparer never returns 0.
		        if (left.AllSuccessUseTime > 0 && right.AllSuccessUseTime > 0)
		        {
			        return left.AllSuccessUseTime > right.AllSuccessUseTime ? -1 : 1;
		        }
		        else
		        {
			        return 1;
		        }
	        }
        }

        /// <summary>
        /// 尝试添加服务器排名数据
        /// </summary>
        public void TryAddStarCraftServerAllMapRankData(SMDStarCraftServerRankUnit data)
        {
	        // The list is kept in descending CompareAllMap order, with the best entry at index 0.
	        var vList = m_Data.AllMapRankData;
	        if (vList == null)
	        {
		        return;
	        }
	        
	        //服务器ID存在, 如果存在先删掉
	        var index = vList.FindIndex(o => o.ServerID == data.ServerID);
	        // Any earlier entry for the same ServerID is removed first, so each server appears at
	        // most once.
	        if (index >= 0)
	        {
		        vList.RemoveAt(index);
	        }
	        
	        int beginIndex = 0;  
	        int endIndex = vList.Count;  
	        while (beginIndex < endIndex)  
	        {  
		        // Binary search for the first element that compares lower than data. For example,
		        // in [A,B,C] where only C is lower: begin 0, end 3, middle 1 gives begin 2, then
		        // middle 2 gives end 2, so data is inserted at 2.
		        int middle = (beginIndex + endIndex) / 2;  
		        int ret = CompareAllMap(vList[middle], data);  
		        if (ret < 0)  
		        {  
			        endIndex = middle;  
		        }  
		        else  
		        {  
			        beginIndex = middle + 1;  
		        }  
	        }  
	  
	        //相同的也放入，方便随机
	        for (int i = beginIndex; i < vList.Count; i++)
	        {
		        // Steps past entries that compare equal so data lands after them. With
		        // CompareAllMap, which never returns 0, this stops on its first check.
		        if (CompareAllMap(vList[i], data) != 0)
		        {
			        break;
		        }
		        beginIndex += 1;
	        }
			vList.Insert(beginIndex, data);
        }

        /// <summary>
        /// 获取服务器精速排名数据
        /// </summary>
        public List<SMDStarCraftServerRankUnit> CloneStarCraftJingSuRankData()
        {
	        var data = ServerHelper.CloneData(typeof(List<SMDStarCraftServerRankUnit>), m_Data.JingSuRankData) as List<SMDStarCraftServerRankUnit>;
	        if (data != null)
	        {
		        return data;
	        }

	        return new List<SMDStarCraftServerRankUnit>();
        }
        
        /// <summary>
        /// 比较
        /// </summary>
        private int CompareJingSu(SMDStarCraftServerRankUnit left, SMDStarCraftServerRankUnit right)
        {
	        // A cleared center beats an uncleared one. Between two cleared centers, the longer
	        // time compares lower. When neither is cleared, CenterCurScore decides, and equal
	        // scores give 0.
	        if (left.CenterSuccessTime > 0 && right.CenterSuccessTime > 0)
	        {
		        return left.CenterSuccessTime > right.CenterSuccessTime ? -1 : 1;
	        }
	        else if (left.CenterSuccessTime > 0 && right.CenterSuccessTime == 0)
	        {
		        return 1;
	        }
	        else if (left.CenterSuccessTime == 0 && right.CenterSuccessTime > 0)
	        {
		        return -1;
	        }
	        else
	        {
		        if (left.CenterCurScore > right.CenterCurScore)
		        {
			        return 1;
		        }
		        else if (left.CenterCurScore < right.CenterCurScore)
		        {
			        return -1;
		        }
		        else
		        {
			        return 0;
		        }
	        }
        }

        /// <summary>
        /// 尝试添加服务器排名数据
        /// </summary>
        public void TryAddStarCraftServerJingSuRankData(SMDStarCraftServerRankUnit data)
        {
	        // Uses the same remove, search and insert steps as the all-map list. Neither server
	        // list has a length cap.
	        var vList = m_Data.JingSuRankData;
	        if (vList == null)
	        {
		        return;
	        }
	        
	        //服务器ID存在, 如果存在先删掉
	        var index = vList.FindIndex(o => o.ServerID == data.ServerID);
	        if (index >= 0)
	        {
		        vList.RemoveAt(index);
	        }
	        
	        int beginIndex = 0;  
	        int endIndex = vList.Count;  
	        while (beginIndex < endIndex)  
	        {  
		        int middle = (beginIndex + endIndex) / 2;  
		        int ret = CompareJingSu(vList[middle], data);  
		        if (ret < 0)  
		        {  
			        endIndex = middle;  
		        }  
		        else  
		        {  
			        beginIndex = middle + 1;  
		        }  
	        }  
	  
	        //相同的也放入，方便随机
	        for (int i = beginIndex; i < vList.Count; i++)
	        {
		        if (CompareJingSu(vList[i], data) != 0)
		        {
			        break;
		        }
		        beginIndex += 1;
	        }
			vList.Insert(beginIndex, data);
        }
        #endregion

        #region 个人排名
        
        /// <summary>
        /// 获取个人排名数据
        /// </summary>
        public List<SMDStarCraftUserRankUnit> CloneStarCraftUserRankData()
        {
	        var data = ServerHelper.CloneData(typeof(List<SMDStarCraftUserRankUnit>), m_Data.UserRankData) as List<SMDStarCraftUserRankUnit>;
	        if (data != null)
	        {
		        return data;
	        }

	        return new List<SMDStarCraftUserRankUnit>();
        }
        
        /// <summary>
        /// 尝试添加个人排名数据
        /// </summary>
        public void TryAddStarCraftUserRankData(SMDStarCraftUserRankUnit data)
        {
	        var vList = m_Data.UserRankData;
	        if (vList == null)
	        {
		        return;
	        }
	        
	        //个人已存在, 先删掉
	        var index = vList.FindIndex(o => o.UserGuid == data.UserGuid);
	        if (index >= 0)
	        {
		        vList.RemoveAt(index);
	        }

	        int beginIndex = 0;  
	        int endIndex = vList.Count;  
	        while (beginIndex < endIndex)  
	        {  
		        int middle = (beginIndex + endIndex) / 2;  
		        // The list is ordered by descending Score. The search ends at the first index
		        // whose score is below data.Score.
		        if (vList[middle].Score < data.Score)  
		        {  
			        endIndex = middle;  
		        }  
		        else  
		        {  
			        beginIndex = middle + 1;  
		        }  
	        }  
	  
	        //相同积分的先放入,方便随机
	        for (int i = beginIndex; i < vList.Count; i++)
	        {
		        // Steps past equal scores, so a new entry ranks after users already holding the
		        // same score.
		        if (vList[i].Score != data.Score)
		        {
			        break;
		        }
		        beginIndex += 1;
	        }

	        //放入排名
	        vList.Insert(beginIndex, data);

	        // The list is trimmed to 100 by dropping the lowest entries. A new entry that lands at
	        // index 100 is removed right away.
	        while (vList.Count > 100)
	        {
		        vList.RemoveAt(vList.Count - 1);
	        }
	    }

		#endregion
	}

    /// <summary>
    /// 共享内存的基类 
    /// </summary>
    public abstract class ShmUnit<T> where T : class
    {
        /// <summary>
        /// 数据
        /// </summary>
        public T Data
        {
            // Replacing the data object does not raise the dirty flag.
            set { m_Data = value; }
            get { return m_Data; }
        }

        /// <summary>
        /// 序列化后的二进制数据是否存在差异
        /// </summary>
        public bool IsDirty
        {
            get
            {
                // The flag is set by MarkDirty or MarkImmediateSave and cleared by ClearDirty.
                return m_bDirtyFlag;
            }
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public byte[] GetData(ProtobufSerializer vSerializer,
            System.IO.MemoryStream vStream)
        {
            // Serialize writes at the stream's current position, but the whole stream is then read
            // from position 0. The caller should pass an empty stream, or old bytes end up in the
            // result.
            vSerializer.Serialize(vStream, m_Data);
            byte[] vData = new byte[vStream.Length];
            vStream.Position = 0;
            vStream.Read(vData, 0, vData.Length);
            return vData;
        }

        /// <summary>
        /// 标识脏数据
        /// </summary>
        public void MarkDirty()
        {
            m_bDirtyFlag = true;
        }

        /// <summary>
        /// 清除脏标示
        /// </summary>
        public void ClearDirty()
        {
            m_bDirtyFlag = false;
        }

        /// <summary>
        /// 标志立即存
        /// </summary>
        public void MarkImmediateSave()
        {
            m_bFlagImmediateSave = true;
            // Raises the dirty flag as well, so an immediate save is also seen as a dirty unit.
            MarkDirty();
        }

        /// <summary>
        /// 克隆存储数据
        /// </summary>
        protected object CloneData(Type t)
        {
            return ServerHelper.CloneData(t, m_Data);
        }

        /// <summary>
        /// 克隆存储数据
        /// </summary>
        public T CloneSMD()
        {
            // The as cast gives null if CloneData returns something other than T.
            return CloneData(typeof(T)) as T;
        }

        /// <summary>
        /// 直接获取内存保存数据
        /// </summary>
        public T GetSMDRef()
        {
            // Returns the held object itself, so edits made through it bypass the dirty flag.
            return m_Data;
        }

        /// <summary>
        /// 脏标志
        /// </summary>
        protected bool m_bDirtyFlag = false;

        /// <summary>
        /// 立即存的标志位
        /// </summary>
        protected bool m_bFlagImmediateSave = false;

        /// <summary>
        /// 数据
        /// </summary>
        protected T m_Data = null;
    }
}
