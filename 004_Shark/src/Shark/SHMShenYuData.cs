/*
 * Keeps ShenYu match state in an SMDShenYuData record: camp points, match time, the player's camp,
 * flag ownership, per-camp user and server rankings and weekly rank data. Init builds the flag
 * list from ServerConfig.Instance.ShenYuFlagCount and one rank list per rank type, and the flag
 * and rank accessors work on that structure. CleanUpWeaklyShenYuData and CleanUpShenYuRankData
 * reset values but keep the structure, Reset overwrites it from a passed-in record, and the Clone
 * methods hand out copies built field by field. The point, match time and camp setters and
 * SetShenYuFlagData call MarkDirty after writing.
 */
using ProtoBuf;
using System.Collections.Generic;


namespace Shark
{
    public class SHMShenYuData : ShmUnit<SMDShenYuData>
    {
        /// <summary>
        /// Index of the flag most recently written by SetShenYuFlagData, or -1 after construction
        /// and Init; Reset and the cleanup methods leave it unchanged.
        /// </summary>
        public int ChangeFlagIndex = -1;


        public SHMShenYuData()
        {
            m_Data = new SMDShenYuData();
        }

        /// <summary>
        /// Each of these setters writes straight through to m_Data and then calls MarkDirty; no
        /// range check is applied to the value.
        /// </summary>
        public int RedPoint
        {
            get { return m_Data.RedPoint; }
            set
            {
                m_Data.RedPoint = value;
                MarkDirty();
            }
        }

        public int BluePoint
        {
            get { return m_Data.BluePoint; }
            set
            {
                m_Data.BluePoint = value;
                MarkDirty();
            }
        }

        public int YellowPoint
        {
            get { return m_Data.YellowPoint; }
            set
            {
                m_Data.YellowPoint = value;
                MarkDirty();
            }
        }

        public int MatchTime
        {
            get { return m_Data.MatchTime; }
            set
            {
                m_Data.MatchTime = value;
                MarkDirty();
            }
        }

        //所在阵营，只有进入圣域时有效
        public int Camp
        {
            get { return m_Data.Camp; }
            set
            {
                m_Data.Camp = value;
                MarkDirty();
            }
        }

        /// <summary>
        /// Returns the stored list itself, so changes made through it reach m_Data without a
        /// MarkDirty call.
        /// </summary>
        public List<int> LastWeekResult
        {
            get
            {
                return m_Data.LastWeekResult;
            }
        }
        /// <summary>
        /// Clears before copying, so the stored list ends up holding exactly lstValue's items in
        /// order; this method does not call MarkDirty.
        /// </summary>
        public void SetLastWeekResult(List<int> lstValue)
        {
            m_Data.LastWeekResult.Clear();
            m_Data.LastWeekResult.AddRange(lstValue);
        }

        /// <summary>
        /// Unlike the point and camp properties, this setter does not call MarkDirty.
        /// </summary>
        public int TakeLastWeekResultTime
        {
            get { return m_Data.TakeLastWeekResultTime; }
            set
            {
                m_Data.TakeLastWeekResultTime = value;
            }
        }

        /// <summary>
        /// 占领红方旗子的个数
        /// </summary>
        public int RedFlagCount
        {
            get
            {
                // Filters the whole flag list on each read and counts matches; e.g. camps [red,
                // blue, red, 0] give 2.
                int nRetValue = m_Data.FlagData.FindAll((item) => item.Camp == (int)EShenYuCampInfo.ShenYuCampInfo_Red).Count;
                return nRetValue;
            }
        }

        /// <summary>
        /// 占领蓝方旗子个数
        /// </summary>
        public int BlueFlagCount
        {
            get
            {
                int nRetValue = m_Data.FlagData.FindAll((item) => item.Camp == (int)EShenYuCampInfo.ShenYuCampInfo_Blue).Count;
                return nRetValue;
            }
        }

        public int YellowFlagCount
        {
            get
            {
                int nRetValue = m_Data.FlagData.FindAll((item) => item.Camp == (int)EShenYuCampInfo.ShenYuCampInfo_Yellow).Count;
                return nRetValue;
            }
        }

        /// <summary>
        /// 公共旗子数量，只有迷失之城时有意义
        /// </summary>
        public int NeutralFlagCount
        {
            get
            {
                int nRetValue = m_Data.FlagData.FindAll((item) => item.Camp == (int)EShenYuCampInfo.ShenYuCampInfo_Neutral).Count;
                return nRetValue;
            }
        }
        /// <summary>
        /// 场景旗子总数
        /// </summary>
        public int FlagCount
        {
            get
            {
                // Counts every flag regardless of camp, so it exceeds the sum of the four camp
                // counts whenever a flag's Camp matches none of those four values.
                return m_Data.FlagData.Count;
            }
        }

        /// <summary>
        /// 查询某个旗子的数据
        /// </summary>
        /// <param name="nIdx">为策划配表的顺序</param>
        public SMDShenYuFlagData GetShenYuFlagData(int nIdx)
        {
            // Out-of-range indexes get a fresh default object rather than null; writes to that
            // object are not stored in FlagData.
            if (nIdx >= 0 && nIdx < m_Data.FlagData.Count)
            {
                return m_Data.FlagData[nIdx];
            }

            return new SMDShenYuFlagData();
        }

        /// <summary>
        /// 设置某个旗子的数据
        /// </summary>
        /// <param name="nIdx">为策划配表的顺序</param>
        /// <param name="lCaptureTime">为当前记录时间</param>
        /// <param name="lChangeCampTime">为占领时间</param>
        public void SetShenYuFlagData(int nIdx, int nCamp, long lCaptureTime, long lChangeCampTime)
        {
            // Out-of-range indexes are ignored entirely: no field changes, ChangeFlagIndex keeps
            // its old value and MarkDirty is not called.
            if (nIdx >= 0 && nIdx < m_Data.FlagData.Count)
            {
                SMDShenYuFlagData shenyuFlagData = m_Data.FlagData[nIdx];
                shenyuFlagData.Camp = nCamp;
                shenyuFlagData.CaptureTime = lCaptureTime;
                shenyuFlagData.ChangeCampTime = lChangeCampTime;

                ChangeFlagIndex = nIdx;

                MarkDirty();
            }
        }

        /// <summary>
        /// 清除排名数据，每场比赛开始的时候都会发生
        /// 每场比赛一个个人排行榜，一个全服排行榜
        /// </summary>
        public void CleanUpShenYuRankData()
        {
            // Empties every rank list but keeps the entries themselves, so GetShenYuUserRankData
            // and GetShenYuServerRankData still find each rank type afterwards; RankData must
            // already be set, as Init does.
            for (int i = 0; i < m_Data.RankData.UserRankData.Count; i++)
            {
                m_Data.RankData.UserRankData[i].RankUnit.Clear();
            }

            for (int i = 0; i < m_Data.RankData.ServerRankData.Count; i++)
            {
                m_Data.RankData.ServerRankData[i].RankUnit.Clear();
            }
        }

        /// <summary>
        /// Linear search by RankType that returns the stored list itself, or null when no entry has
        /// that type, so callers must check for null.
        /// </summary>
        public List<SMDShenYuUserRankUnit> GetShenYuUserRankData(EShenYuRankType eType)
        {
            for (int i = 0; i < m_Data.RankData.UserRankData.Count; i++)
            {
                if (m_Data.RankData.UserRankData[i].RankType == (int)eType)
                {
                    return m_Data.RankData.UserRankData[i].RankUnit;
                }
            }

            return null;
        }

        /// <summary>
        /// Same lookup over the server rankings, with the same null result on a miss.
        /// </summary>
        public List<SMDShenYuServerRankUnit> GetShenYuServerRankData(EShenYuRankType eType)
        {
            for (int i = 0; i < m_Data.RankData.ServerRankData.Count; i++)
            {
                if (m_Data.RankData.ServerRankData[i].RankType == (int)eType)
                {
                    return m_Data.RankData.ServerRankData[i].RankUnit;
                }
            }

            return null;
        }

        public void SetShenYuRankData(int nIdx, int nCamp, long lCaptureTime, long lChangeCampTime)
        {

        }
        /// <summary>
        /// 第一次从数据库读取的时候初始化这个数据
        /// </summary>
        public void Init()
        {
            m_Data.RedPoint = 0;
            m_Data.BluePoint = 0;
            m_Data.YellowPoint = 0;
            m_Data.MatchTime = 0;
            m_Data.Camp = 0;
            m_Data.LastWeekResult.Clear();
            m_Data.TakeLastWeekResultTime = 0;

            //初始化旗子
            for (int i = 0; i < ServerConfig.Instance.ShenYuFlagCount; i++)
            {
                // Index i matches the flag's list position, which is the nIdx that
                // GetShenYuFlagData and SetShenYuFlagData take, as long as FlagData was empty when
                // the loop began.
                SMDShenYuFlagData flagData = new SMDShenYuFlagData();
                flagData.Index = i;
                flagData.Camp = 0;
                flagData.CaptureTime = 0;
                flagData.ChangeCampTime = 0;

                m_Data.FlagData.Add(flagData);
            }

            //初始化排行榜数据
            m_Data.RankData = new SMDShenYuRankData();
            // One user ranking per enum value from RedUser through YellowUser inclusive, and
            // likewise for the server rankings below; RankType holds the numeric value that the
            // Get methods compare against.
            for (int i = (int)EShenYuRankType.EShenYuRankType_RedUser; i <= (int)EShenYuRankType.EShenYuRankType_YellowUser; i++)
            {
                SMDShenYuUserRankData rankData = new SMDShenYuUserRankData();
                rankData.RankType = i;
                rankData.RankUnit.AddRange(new System.Collections.Generic.List<SMDShenYuUserRankUnit>());

                m_Data.RankData.UserRankData.Add(rankData);
            }

            for (int i = (int)EShenYuRankType.EShenYuRankType_ServerRed; i <= (int)EShenYuRankType.EShenYuRankType_ServerYellow; i++)
            {
                SMDShenYuServerRankData rankData = new SMDShenYuServerRankData();
                rankData.RankType = i;
                rankData.RankUnit.AddRange(new System.Collections.Generic.List<SMDShenYuServerRankUnit>());

                m_Data.RankData.ServerRankData.Add(rankData);
            }

            //初始化每周数据
            m_Data.WeeklyRankData = new SMDShenYuWeeklyRank();

            ChangeFlagIndex = -1;

        }

        /// <summary>
        /// 每场比赛开始的时候都会发生
        /// </summary>
        public void CleanUpWeaklyShenYuData()
        {
            // Zeroes the three camp points and each flag's owner and times but keeps each flag's
            // Index and the list length; MatchTime, the rankings and LastWeekResult are left as
            // they are.
            m_Data.RedPoint = 0;
            m_Data.BluePoint = 0;
            m_Data.YellowPoint = 0;

            //初始化旗子
            for (int i = 0; i < m_Data.FlagData.Count; i++)
            {
                SMDShenYuFlagData flagData = m_Data.FlagData[i];
                flagData.Camp = 0;
                flagData.CaptureTime = 0;
                flagData.ChangeCampTime = 0;
            }

            // Camp is reloaded from ServerConfig.ShenYuCamp rather than cleared.
            m_Data.Camp = ServerConfig.ShenYuCamp;
        }

        /// <summary>
        /// 跨服数据设置，数据从跨服取到，需要保存到当前的ShmData中
        /// </summary>
        /// <param name="data">为NULL时不处理</param>
        /// <param name="isInitByDb">每次成功连上Db初始化个人数据，而积分数据不会被重置</param>
        public void Reset(SMDShenYuData data, bool isInitByDb)
        {
            if (data == null) return;
            
            //积分和排行榜数据
            m_Data.RedPoint = data.RedPoint;
            m_Data.BluePoint = data.BluePoint;
            m_Data.YellowPoint = data.YellowPoint;
            // Points and MatchTime are copied on every call, whatever isInitByDb is.
            m_Data.MatchTime = data.MatchTime;

            //重置旗子数数据，全部更新排行榜中获取到的旗子数据
            m_Data.FlagData.Clear();
            // FlagData is replaced wholesale, so its length afterwards follows data.FlagData
            // rather than ServerConfig.Instance.ShenYuFlagCount.
            m_Data.FlagData.AddRange(data.FlagData);

            // A null RankData or WeeklyRankData in data keeps the current value, so a record
            // without them cannot erase the stored rankings.
            if (data.RankData != null)
            {
                m_Data.RankData = data.RankData;
            }

            //重置每周奖励
            if (data.WeeklyRankData != null)
            {
                m_Data.WeeklyRankData = data.WeeklyRankData;
            }

            //个人数据从数据库中获取，isInitByDb==true
            if (isInitByDb)
            {
                //DB初始化以下数据
                m_Data.Camp = data.Camp;
                // This clears first, so an earlier LastWeekResult is replaced by the new one.
                m_Data.LastWeekResult.Clear();
                m_Data.LastWeekResult.AddRange(data.LastWeekResult); //为啥不是SetLastWeekResult，数据存在副本上，没有并发问题
                m_Data.TakeLastWeekResultTime = data.TakeLastWeekResultTime;
            }
        }

        /// <summary>
        /// 拷贝旗子数据
        /// </summary>
        /// <returns></returns>
        public List<SMDShenYuFlagData> CloneShenYuFlagData()
        {
            // Builds new flag objects field by field, so callers can change the result without
            // touching m_Data.FlagData.
            List<SMDShenYuFlagData> flagDatas = new List<SMDShenYuFlagData>();
            for (int i = 0; i < m_Data.FlagData.Count; i++)
            {
                SMDShenYuFlagData temp = m_Data.FlagData[i];
                SMDShenYuFlagData data = new SMDShenYuFlagData();
                data.Camp = temp.Camp;
                data.CaptureTime = temp.CaptureTime;
                data.ChangeCampTime = temp.ChangeCampTime;
                data.Index = temp.Index;

                flagDatas.Add(data);
            }

            return flagDatas;
        }

        /// <summary>
        /// 拷贝排名数据
        /// </summary>
        /// <returns></returns>
        public SMDShenYuRankData CloneShenYuRankData()
        {
            // Copies both ranking lists entry by entry through the two helpers below;
            // WeeklyRankData is not part of the copy.
            SMDShenYuRankData rankData = new SMDShenYuRankData();
            for (int i = 0; i < m_Data.RankData.UserRankData.Count; i++)
            {
                rankData.UserRankData.Add(CloneShenYuUserRankData(m_Data.RankData.UserRankData[i]));
            }

            for (int i = 0; i < m_Data.RankData.ServerRankData.Count; i++)
            {
                rankData.ServerRankData.Add(CloneShenYuServerRankData(m_Data.RankData.ServerRankData[i]));
            }

            return rankData;
        }

        /// <summary>
        /// Only RankType and the six listed unit fields are carried over, in the original order.
        /// </summary>
        private SMDShenYuUserRankData CloneShenYuUserRankData(SMDShenYuUserRankData userRankData)
        {
            SMDShenYuUserRankData data = new SMDShenYuUserRankData();
            data.RankType = userRankData.RankType;

            List<SMDShenYuUserRankUnit> lstRank = new List<SMDShenYuUserRankUnit>();
            for (int i = 0; i < userRankData.RankUnit.Count; i++)
            {
                SMDShenYuUserRankUnit temp = userRankData.RankUnit[i];
                SMDShenYuUserRankUnit unit = new SMDShenYuUserRankUnit();
                unit.UserGuid = temp.UserGuid;
                unit.UserName = temp.UserName;
                unit.RankValue = temp.RankValue;
                unit.ServerName = temp.ServerName;
                unit.MenPai = temp.MenPai;
                unit.VipLevel = temp.VipLevel;

                lstRank.Add(unit);
            }
            data.RankUnit.AddRange(lstRank);

            return data;
        }

        /// <summary>
        /// Copies ServerName, Camp and TotalPoint for each unit, keeping the original order.
        /// </summary>
        private SMDShenYuServerRankData CloneShenYuServerRankData(SMDShenYuServerRankData serverRankData)
        {
            SMDShenYuServerRankData data = new SMDShenYuServerRankData();
            data.RankType = serverRankData.RankType;

            List<SMDShenYuServerRankUnit> lstRank = new List<SMDShenYuServerRankUnit>();
            for (int i = 0; i < serverRankData.RankUnit.Count; i++)
            {
                SMDShenYuServerRankUnit temp = serverRankData.RankUnit[i];
                SMDShenYuServerRankUnit unit = new SMDShenYuServerRankUnit();
                unit.ServerName = temp.ServerName;
                unit.Camp = temp.Camp;
                unit.TotalPoint = temp.TotalPoint;

                lstRank.Add(unit);
            }
            data.RankUnit.AddRange(lstRank);

            return data;
        }

        /// <summary>
        /// Collects the distinct UserGuid values among the first 100 entries of each user ranking;
        /// each value is 1 and only marks presence. E.g. lists of 150 and 20 entries that share 5
        /// guids give at most 100 + 20 - 5 = 115 keys.
        /// </summary>
        public Dictionary<long, int> GetShenYuRankAllUserGuid()
        {
            Dictionary<long, int> dicUserGuid = new Dictionary<long, int>();
            for (int i = 0; i < m_Data.RankData.UserRankData.Count; i++)
            {
                SMDShenYuUserRankUnit[] arrRankUsers = m_Data.RankData.UserRankData[i].RankUnit.ToArray();
                int nDataLong = arrRankUsers.Length > 100 ? 100 : arrRankUsers.Length;
                for (int j = 0; j < nDataLong; j++)
                {
                    // ContainsKey skips guids already added, since Dictionary.Add throws on a
                    // duplicate key.
                    if (!dicUserGuid.ContainsKey(arrRankUsers[j].UserGuid))
                        dicUserGuid.Add(arrRankUsers[j].UserGuid, 1);
                }
            }

            return dicUserGuid;
        }
    }
}
