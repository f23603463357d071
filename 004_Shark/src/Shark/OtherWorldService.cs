/*
 * Runs this game server's cross-server link and the shared state carried over it. For each enabled
 * world-server type it opens a Lidgren client connection, plus a listener when this server is that
 * type's host (WorldServerTool.IsWorldServer). Incoming messages are decoded and dispatched by
 * runtime type to the handlers registered in InitHandler. On that link it keeps the ShenYu camp
 * state (points, flags, rankings) and the StarCraft season state (stars, contributions, rankings,
 * rewards) in the static ShenYuServerData. The ShenYu host applies changes and pushes them through
 * TransMsgToWorldServer; other servers apply the pushes, and the host ignores them. Tick drains
 * the network queues, runs a periodic database save and fires per-minute triggers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lidgren.Network;
using CoreLib;
using System.Net;

namespace Shark
{
    public class OtherWorldService : Service
    {
        #region 神域迷宫
        /// <summary>
        /// Flag counts per camp, read straight from the shared m_ShenYuData. CalShenYuFlagPoint
        /// multiplies the red, blue and yellow counts by the weekly payout. FlagCount is the upper
        /// bound for the flag index accepted by the ChangeShenYuRankTask handler.
        /// </summary>
        public static int RedFlagCount
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.RedFlagCount;
            }
        }

        public static int BlueFlagCount
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.BlueFlagCount;
            }
        }

        public static int YellowFlagCount
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.YellowFlagCount;
            }
        }

        public static int NeutralFlagCount
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.NeutralFlagCount;
            }
        }

        public static int FlagCount
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.FlagCount;
            }
        }

        public static int RedPoint
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.RedPoint;
            }
        }

        /// <summary>
        /// Negative values are clamped to 0 before storing, so a camp total never drops below zero
        /// even when AddShenYuPoint receives a negative amount: SetRedPoint(-50) stores 0.
        /// SetBluePoint and SetYellowPoint below follow the same rule.
        /// </summary>
        public static void SetRedPoint(int nValue)
        {
            nValue = nValue < 0 ? 0 : nValue;
            ShenYuServerData.m_ShenYuData.RedPoint = nValue;
        }

        public static int BluePoint
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.BluePoint;
            }
        }

        public static void SetBluePoint(int nValue)
        {
            nValue = nValue < 0 ? 0 : nValue;
            ShenYuServerData.m_ShenYuData.BluePoint = nValue;
        }

        public static int YellowPoint
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.YellowPoint;
            }
        }

        public static void SetYellowPoint(int nValue)
        {
            nValue = nValue < 0 ? 0 : nValue;
            ShenYuServerData.m_ShenYuData.YellowPoint = nValue;
        }

        /// <summary>
        /// Compared with ServerConfig.ShenYuMatchTime when saved data is loaded. A mismatch makes
        /// OnLoadShenYuData run CleanUpShenYuData, which writes the configured value back through
        /// this setter.
        /// </summary>
        public static int MatchTime
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.MatchTime;
            }

            set
            {
                ShenYuServerData.m_ShenYuData.MatchTime = value;
            }
        }

        public static int Camp
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.Camp;
            }
        }

        /// <summary>
        /// Camp ids ordered by points, highest first, as stored by CleanUpWeaklyShenYuData. Index 0
        /// is the camp written to the weekly result log line.
        /// </summary>
        public static List<int> LastWeekResult
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.LastWeekResult;
            }
        }

        public static void SetLastWeekResult(List<int> lstValue)
        {
            ShenYuServerData.m_ShenYuData.SetLastWeekResult(lstValue);
        }

        /// <summary>
        /// Holds the refresh-period value from TimeCheck for which the weekly result was last
        /// taken. CleanUpWeaklyShenYuDataByTime reruns the weekly cleanup only when the current
        /// value differs from it.
        /// </summary>
        public static int TakeLastWeekResultTime
        {
            get
            {
                return ShenYuServerData.m_ShenYuData.TakeLastWeekResultTime;
            }
        }

        public static void SetTakeLastWeekResultTime(int nValue)
        {
            ShenYuServerData.m_ShenYuData.TakeLastWeekResultTime = nValue;
        }

        /// <summary>
        /// The index is not range-checked here. The ChangeShenYuRankTask handler checks it against
        /// FlagCount first, and SyncShenYuDataChange only passes a non-negative change index.
        /// </summary>
        public static SMDShenYuFlagData GetShenYuFlagData(int nIdx)
        {
            return ShenYuServerData.m_ShenYuData.GetShenYuFlagData(nIdx);
        }

        public static void SetShenYuFlagData(int nIdx, int nCamp, long lCaptureTime, long lChangeCampTime)
        {
            ShenYuServerData.m_ShenYuData.SetShenYuFlagData(nIdx, nCamp, lCaptureTime, lChangeCampTime);
        }

        /// <summary>
        /// A value of -1 means no flag has changed since the last sync. ShenYuDataClearDirty sets
        /// it back to -1 after each push, so each push carries at most one flag entry.
        /// </summary>
        public static int GetChangeFlagIndex()
        {
            return ShenYuServerData.m_ShenYuData.ChangeFlagIndex;
        }

        /// <summary>
        /// Returns the value it has just assigned.
        /// </summary>
        public static int SetChangeFlagIndex(int i)
        {
            return ShenYuServerData.m_ShenYuData.ChangeFlagIndex = i;
        }

        #endregion

        #region 星域
        /// <summary>
        /// Season group id. The reward lookups in Tab_XingYuPaiHang only match rows whose Group
        /// equals this value, so a wrong group gives no reward rows at all.
        /// </summary>
        public static int GroupID
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.GroupID;
            }

            set
            {
                ShenYuServerData.m_StarCraftData.GroupID = value;
            }
        }

        /// <summary>
        /// Tick value written by OnStarCraftOccupy at the moment no star is left with SuccessDate
        /// 0.
        /// </summary>
        public static long AllSuccessDate
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.AllSuccessDate;
            }

            set
            {
                ShenYuServerData.m_StarCraftData.AllSuccessDate = value;
            }
        }

        /// <summary>
        /// Ticks of the configured season start. CleanUpStarCraftData sets it, and the
        /// OpenStarCraftTask handler compares an incoming start time against it to detect a season
        /// change.
        /// </summary>
        public static long SeasonStartDate
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.SeasonStartDate;
            }

            set
            {
                ShenYuServerData.m_StarCraftData.SeasonStartDate = value;
            }
        }

        /// <summary>
        /// Callers treat a null return as an unknown star id and stop or report an error code.
        /// </summary>
        public static SMDStarCraftStarUnit GetStarCraftStarUnit(int nStarID)
        {
            return ShenYuServerData.m_StarCraftData.GetStarCraftStarUnit(nStarID);
        }

        public static List<SMDStarCraftStarUnit> GetStarCraftStarUnitList()
        {
            return ShenYuServerData.m_StarCraftData.GetStarCraftStarUnitList();
        }

        /// <summary>
        /// The order of this list is the reward order: RewardStarCraftUserRank gives rank i+1 to
        /// entry i, and the ReqStarCraftRankTask handler sends it in this order.
        /// </summary>
        public static List<SMDStarCraftUserRankUnit> GetStarCraftUserRankList()
        {
            return ShenYuServerData.m_StarCraftData.GetStarCraftUserRankList();
        }

        /// <summary>
        /// Placement and ordering are left to TryAddStarCraftUserRankData. Called for each user
        /// entry from SS_RefreshXingYuData and from a full SS_UpdateShenYuData.
        /// </summary>
        public void OnAddStarCraftUserRankData(SMDStarCraftUserRankUnit data)
        {
            ShenYuServerData.m_StarCraftData.TryAddStarCraftUserRankData(data);
        }

        /// <summary>
        /// Merges one server's JingSu entry. When the entry is this server's own and reports
        /// success, it also adds the JingSu reward mails to vMails. An existing entry that already
        /// has a positive CenterSuccessTime makes it stop without touching the list, so a server's
        /// rank is frozen once it is recorded as successful and its reward is added only once. The
        /// do/while(false) only gives break as an early exit.
        /// </summary>
        public void OnAddStarCraftServerJingSuRankData(SMDStarCraftServerRankUnit data, List<SMDMailData> vMails)
        {
            do
            {
                if (data == null)
                    break;
                var JingSuList = GetStarCraftServerRankData(EStarCraftRankType.JingSu);
                if (JingSuList == null)
                {
                    LogSystem.OtherWorld.Warn("[OnAddStarCraftServerJingSuRankData] RankList==null,please check Init(),data.ServerID:{0}", data.ServerID);
                    break;
                }
                bool bGetJingSuRankReward = false;
                var exsitRankData = JingSuList.Find(o=>o.ServerID == data.ServerID);
                // Example: a stored entry with CenterSuccessTime 5000 blocks every later update
                // for that ServerID. A stored entry with 0 lets the new data go on to
                // TryAddStarCraftServerJingSuRankData.
                if ( exsitRankData != null && exsitRankData.CenterSuccessTime > 0 )
                {
                    bGetJingSuRankReward = true;
                    break;
                }

                ShenYuServerData.m_StarCraftData.TryAddStarCraftServerJingSuRankData(data);

                // The reward is only worked out on the server whose WorldId matches the entry, and
                // only once the entry reports success. Servers that never succeed get their JingSu
                // reward in OnStarCraftEnd instead.
                if( !bGetJingSuRankReward && data.CenterSuccessTime > 0 && data.ServerID == DBConfig.WorldId )
                {
                    RewardStarCraftJingSuRank(vMails);
                }
            }while(false);
        }

        /// <summary>
        /// Same flow as the JingSu variant, keyed on AllSuccessUseTime. An existing entry with a
        /// positive time blocks further updates, and this server's own entry, once it reports a
        /// positive time, adds the AllMap reward mails.
        /// </summary>
        public void OnAddStarCraftServerAllMapRankData(SMDStarCraftServerRankUnit data, List<SMDMailData> vMails)
        {
            do
            {
                if (data == null)
                    break;

                var AllMapList = GetStarCraftServerRankData(EStarCraftRankType.AllMap);
                if (AllMapList == null)
                {
                    break;
                }
                bool bGetAllMapRankReward = false;
                var exsitRankData = AllMapList.Find(o=>o.ServerID == data.ServerID);
                if (exsitRankData != null && exsitRankData.AllSuccessUseTime > 0)
                {
                    bGetAllMapRankReward = true;
                    break;
                }

                ShenYuServerData.m_StarCraftData.TryAddStarCraftServerAllMapRankData(data);

                if (!bGetAllMapRankReward && data.AllSuccessUseTime > 0 && data.ServerID == DBConfig.WorldId )
                {
                    RewardStarCraftAllMapRank(vMails);
                }
            }while(false);
        }

        /// <summary>
        /// Only values from JingSu through AllMap reach the server rank lists. Any other value
        /// returns null, so every caller has to null-check the result.
        /// </summary>
        public static List<SMDStarCraftServerRankUnit> GetStarCraftServerRankData(EStarCraftRankType eType)
        {
            if( eType < EStarCraftRankType.JingSu || eType > EStarCraftRankType.AllMap )
                return null;
            return ShenYuServerData.m_StarCraftData.GetStarCraftServerRankData(eType);
        }

        public static void LightStarCraftStar(int nStarID)
        {
            ShenYuServerData.m_StarCraftData.LightStarCraftStar(nStarID);
        }

        public static int CurTotalScore
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.CurTotalScore;
            }
        }

        public static int MaxScore
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.MaxScore;
            }
        }

        public static string Progress
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.Progress;
            }
        }

        public static List<int> SuccessIDList
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.SuccessIDList;
            }
        }

        public static int CenterCurScore
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.CenterCurScore;
            }
        }

        public static long AllSuccessUseTime
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.AllSuccessUseTime;
            }
        }

        public static long CenterSuccessTime
        {
            get
            {
                return ShenYuServerData.m_StarCraftData.CenterSuccessTime;
            }
        }

        /// <summary>
        /// Snapshot of this server's own StarCraft progress, built from the static accessors, with
        /// ServerID taken from DBConfig.WorldId. It is sent as ServerData in SS_RefreshXingYuData
        /// so every server can update its JingSu and AllMap lists. SuccessIDList is copied element
        /// by element with AddRange.
        /// </summary>
        public static SMDStarCraftServerRankUnit MakeStarCraftServerData()
        {
            SMDStarCraftServerRankUnit data = new SMDStarCraftServerRankUnit();
            data.ServerID = (int)DBConfig.WorldId;
            data.ServerName = ServerConfig.ServerName;
            data.CurTotalScore = CurTotalScore;
            data.MaxScore = MaxScore;
            data.Progress = Progress;
            data.SuccessIDList.AddRange(SuccessIDList);
            data.CenterCurScore = CenterCurScore;
            data.CenterSuccessTime = CenterSuccessTime;
            data.AllSuccessUseTime = AllSuccessUseTime;

            return data;
        }
        #endregion

        #region 分服
        /// <summary>
        /// Pushes local ShenYu changes to the other worlds, and sends nothing unless
        /// ShenYuServerData is dirty. Points go out only when bSyncPoint is true, and the flag
        /// entry only when a change index was recorded; fields left unset are skipped by
        /// HandleShenYuDataChange through their Specified flags. Dirty state and the change index
        /// are cleared after sending, so a second call with no new change sends nothing.
        /// </summary>
        void SyncShenYuDataChange(bool bSyncPoint = true)
        {
            if (!ShenYuServerData.IsDirty)
            {
                return;
            }

            SS_ShenYuDataChange msg = new SS_ShenYuDataChange();
            if (bSyncPoint)
            {
                msg.RedPoint = RedPoint;
                msg.BluePoint = BluePoint;
                msg.YellowPoint = YellowPoint;
            }

            int idx = GetChangeFlagIndex();
            if (idx >= 0)
            {
                msg.FlagData = GetShenYuFlagData(idx);
            }

            // A world id of -1 means every connected world. On a non-host server the message is
            // wrapped and relayed by the host in HandleTransMsg.
            TransMsgToWorldServer((int)EWorldServerType.ShenYu, -1, msg);

            ShenYuDataClearDirty();
        }

        /// <summary>
        /// Ends one sync round: the change index returns to -1 so the next push carries no flag
        /// unless a new one changes, and the dirty mark is cleared.
        /// </summary>
        public void ShenYuDataClearDirty()
        {
            SetChangeFlagIndex(-1);
            ShenYuServerData.ClearDirty();
        }

        /// <summary>
        /// Receiver side of SyncShenYuDataChange. The ShenYu host returns at once because it
        /// produced the change itself. Other servers copy only the fields the sender set. A flag
        /// update also recomputes the ShenYu exp rate, as the host does after its own flag writes.
        /// </summary>
        public void HandleShenYuDataChange(object msg)
        {
            SS_ShenYuDataChange vMsg = msg as SS_ShenYuDataChange;
            if (vMsg == null)
            {
                return;
            }

            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                return;
            }

            if (vMsg.RedPointSpecified)
            {
                SetRedPoint(vMsg.RedPoint);
            }

            if (vMsg.BluePointSpecified)
            {
                SetBluePoint(vMsg.BluePoint);
            }

            if (vMsg.YellowPointSpecified)
            {
                SetYellowPoint(vMsg.YellowPoint);
            }

            if (vMsg.FlagData != null)
            {
                SetShenYuFlagData(vMsg.FlagData.Index, vMsg.FlagData.Camp, vMsg.FlagData.CaptureTime, vMsg.FlagData.ChangeCampTime);
                WorldServerTool.CalculateShenYuAddExpRate();
            }
        }

        /// <summary>
        /// Adds one payout per owned flag to each camp: points plus flag count times
        /// GetShenYuWeekFlagPoint(). Example on a Thursday (payout 12000), with Red holding 3 flags
        /// and 1000 points: Red becomes 1000 + 3 × 12000 = 37000. Neutral flags pay nothing. The
        /// result is synced with points included. TickTrigger calls this only on the ShenYu host.
        /// </summary>
        public void CalShenYuFlagPoint()
        {
            int nWeekPoint = GetShenYuWeekFlagPoint();
            int nAddRedPoint = RedPoint + RedFlagCount * nWeekPoint;
            int nAddBluePoint = BluePoint + BlueFlagCount * nWeekPoint;
            int nAddYellowPoint = YellowPoint + YellowFlagCount * nWeekPoint;
            SetRedPoint(nAddRedPoint);
            SetBluePoint(nAddBluePoint);
            SetYellowPoint(nAddYellowPoint);

            SyncShenYuDataChange(true);
        }

        /// <summary>
        /// The payout grows by 2000 for each day counted from Wednesday, using DayOfWeek where
        /// Sunday is 0. Wednesday gives 10000 and Thursday 12000. Sunday gives 0 − 3 + 7 = 4, so
        /// 18000. Tuesday gives 2 − 3 + 7 = 6, the maximum of 22000. The server's local clock
        /// decides the day.
        /// </summary>
        public int GetShenYuWeekFlagPoint()
        {
            int nWeekDay = (int)DateTime.Now.DayOfWeek - 3;
            if (nWeekDay < 0)
            {
                nWeekDay += 7;
            }
            return 10000 + nWeekDay * 2000;
        }

        /// <summary>
        /// Applies one player's ShenYu event. The player's camp comes from the OtherWorld
        /// registered for vTask.WorldId, not from the task. Points, flag state and the Kill and
        /// Combat ranks are updated in turn, then the changes are synced; points go into the sync
        /// only when AddPoint was non-zero. A missing connection info or an unknown world id aborts
        /// with an error log before anything changes.
        /// </summary>
        public override void HandleTask(ChangeShenYuRankTask vTask)
        {
            int nWorldServerType = (int)EWorldServerType.ShenYu;
            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(nWorldServerType);
            if( connectInfo == null )
            {
                LogSystem.OtherWorld.Error("Handle ChangeShenYuRankTask Error! Not Find WorldServerConnectInfo, Guid: {0}, Type: {1}, WorldId: {2}",
                    vTask.UserGuid, ((EWorldServerType)nWorldServerType).ToString(), vTask.WorldId);
                return;
            }

            var otherWorld = connectInfo.GetWorldById(vTask.WorldId);
            if (otherWorld == null)
            {
                LogSystem.OtherWorld.Error("Handle ChangeShenYuRankTask Error! Not Find OtherWorld, Guid: {0}, WorldId: {1}", vTask.UserGuid, vTask.WorldId);
                return;
            }

            LogSystem.OtherWorld.Info("[Handle ChangeShenYuRankTask] UserGuid: {0}, Name: {1}, Camp: {2}, ServerName: {3}, WorldId: {4}, AddPoint: {5}, FlagIndex: {6}, KillCount: {7}, CombatValue: {8}",
                vTask.UserGuid, vTask.UserName, otherWorld.Camp, vTask.ServerName, vTask.WorldId, vTask.AddPoint, vTask.Index, vTask.KillCount, vTask.CombatPower);

            bool bFlag = false;
            ESceneCamp eCamp = (ESceneCamp)otherWorld.Camp;
            if (vTask.AddPoint != 0)
            {
                AddShenYuPoint(eCamp, vTask.AddPoint, vTask);
                bFlag = true;
            }

            // A negative index or one at or past FlagCount (for example -1) means the event
            // carries no flag change.
            if (vTask.Index >= 0 && vTask.Index < FlagCount)
            {
                int nTargetCamp = otherWorld.Camp;
                // When both times are zero, the flag goes back to neutral instead of to the
                // sender's camp.
                if (vTask.CaptureTime == 0 && vTask.ChangeCampTime == 0)
                {
                    nTargetCamp = (int)ESceneCamp.None;
                }
                SMDShenYuFlagData selfFlagData = GetShenYuFlagData(vTask.Index);
                int nOldCamp = selfFlagData.Camp;
                SetShenYuFlagData(vTask.Index, nTargetCamp, vTask.CaptureTime, vTask.ChangeCampTime);
                LogSystem.OtherWorld.Info("[ShenYuFlag] Update ShenYu Flag! Camp: {0}, CaptureTime: {1}, ChangeCampTime: {2}, UserGuid: {3}, UserName: {4},nTargetCamp:{5}", selfFlagData.Camp, selfFlagData.CaptureTime,
                    selfFlagData.ChangeCampTime, vTask.UserGuid, vTask.UserName, nTargetCamp);

                // The exp rate is recomputed after each flag write here, as HandleShenYuDataChange
                // does on the other servers.
                WorldServerTool.CalculateShenYuAddExpRate();

                // 夺旗的玩家可以上F榜
                if (vTask.UserGuid > 0 && nTargetCamp != (int)ESceneCamp.None)
                {
                    ChangeShenYuRankData((ESceneCamp)otherWorld.Camp, EShenYuRankClass.Flag, 1, vTask.UserGuid, vTask.UserName,
                        vTask.ServerName, vTask.MenPai, vTask.VipLevel, vTask.FullData);
                }
            }

            // An event with any kills adds exactly 1 to the Kill rank, whatever KillCount is.
            // Combat power replaces the Combat rank value instead of adding to it (see
            // ResetUserRankList).
            if (vTask.KillCount > 0)
            {
                ChangeShenYuRankData(eCamp, EShenYuRankClass.Kill, 1, vTask.UserGuid, vTask.UserName, vTask.ServerName, vTask.MenPai, vTask.VipLevel, vTask.FullData);
            }

            if (vTask.CombatPower > 0)
            {
                ChangeShenYuRankData(eCamp, EShenYuRankClass.Combat, vTask.CombatPower, vTask.UserGuid, vTask.UserName, vTask.ServerName, vTask.MenPai, vTask.VipLevel, vTask.FullData);
            }

            SyncShenYuDataChange(bFlag);
        }

        /// <summary>
        /// A camp other than Red, Blue or Yellow changes no camp total, yet the Server and User
        /// ranks are still updated when the points are positive. A negative amount lowers the camp
        /// total (clamped at 0 by the setters) and leaves both ranks alone.
        /// </summary>
        void AddShenYuPoint(ESceneCamp camp, int nAddPoint, ChangeShenYuRankTask vTask)
        {
            if (camp == ESceneCamp.Red)
            {
                SetRedPoint(RedPoint + nAddPoint);
            }
            else if (camp == ESceneCamp.Blue)
            {
                SetBluePoint(BluePoint + nAddPoint);
            }
            else if (camp == ESceneCamp.Yellow)
            {
                SetYellowPoint(YellowPoint + nAddPoint);
            }

            if (vTask != null && nAddPoint > 0)
            {
                ChangeShenYuRankData(camp, EShenYuRankClass.Server, vTask.AddPoint, -1, null, vTask.ServerName, -1, -1, null);
                ChangeShenYuRankData(camp, EShenYuRankClass.User, vTask.AddPoint, vTask.UserGuid, vTask.UserName, vTask.ServerName, vTask.MenPai, vTask.VipLevel, vTask.FullData);
            }
        }

        /// <summary>
        /// Receiver for the rank entries the host broadcasts from ChangeShenYuRankData; the host
        /// itself skips it. A message carries either a server entry or a user entry. If both are
        /// present, only the server entry is applied.
        /// </summary>
        public void HandleShenYuRankDataChange(object msg)
        {
            SS_ShenYuRankDataChange vMsg = msg as SS_ShenYuRankDataChange;
            if (vMsg == null)
            {
                return;
            }

            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                return;
            }

            if (vMsg.ServerRankData != null)
            {
                SetShenYuServerRankData((EShenYuRankType)vMsg.RankType, vMsg.ServerRankData);
            }
            else if (vMsg.UserRankData != null)
            {
                SetShenYuUserRankData((EShenYuRankType)vMsg.RankType, vMsg.UserRankData);
            }
        }

        /// <summary>
        /// Updates one ranking, chosen from camp plus class by WorldServerTool.GetShenYuRankType. A
        /// None result means the pair has no ranking and is only logged. Server-class rankings are
        /// keyed by server name and the others by user guid. Only the ShenYu host then broadcasts
        /// the updated entry, so every server's lists follow the host's copy.
        /// </summary>
        void ChangeShenYuRankData(ESceneCamp eCamp, EShenYuRankClass eRankClass, long lRankData, long lUserGuid, string strUserName, string strServerName, int nMenPai, int nVipLevel, SMDFullUserData vFullData)
        {
            EShenYuRankType eRankType = WorldServerTool.GetShenYuRankType(eCamp, eRankClass);
            if (eRankType == EShenYuRankType.None)
            {
                LogSystem.Default.Warn("ChangeShenYuRankData eRankClass Error.");
                return;
            }

            if (eRankClass == EShenYuRankClass.Server)
            {
                var list = GetShenYuServerRankData(eRankType);
                if (list != null)
                {
                    var retData = ResetServerRankList(list, (int)lRankData, strServerName, (int)eCamp);

                    if(WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu) && retData != null)
                    {
                        SS_ShenYuRankDataChange vMsg = new SS_ShenYuRankDataChange();
                        vMsg.RankType = (int)eRankType;
                        vMsg.Camp = (int)eCamp;
                        vMsg.ServerRankData = retData;
                        TransMsgToWorldServer((int)EWorldServerType.ShenYu, -1, vMsg);
                    }
                }
            }
            else
            {
                var list = GetShenYuUserRankData(eRankType);
                if (list != null)
                {
                    var retData = ResetUserRankList(list, lRankData, lUserGuid, strUserName, strServerName, eCamp, nMenPai, nVipLevel, eRankType, vFullData);

                    if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu) && retData != null)
                    {
                        SS_ShenYuRankDataChange vMsg = new SS_ShenYuRankDataChange();
                        vMsg.RankType = (int)eRankType;
                        vMsg.Camp = (int)eCamp;
                        vMsg.UserRankData = retData;
                        TransMsgToWorldServer((int)EWorldServerType.ShenYu, -1, vMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a server's entry with the received one. The first entry with the same
        /// ServerName is removed, then the new one is inserted at its sorted place, so the list
        /// keeps one entry per name.
        /// </summary>
        void SetShenYuServerRankData(EShenYuRankType eRankType, SMDShenYuServerRankUnit vServerData)
        {
            var list = GetShenYuServerRankData(eRankType);
            if (list == null)
            {
                return;
            }

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ServerName == vServerData.ServerName)
                {
                    list.RemoveAt(i);
                    break;
                }
            }

            TryAddServerRankData(list, vServerData);
        }

        /// <summary>
        /// Same replacement keyed by UserGuid, keeping one entry per user in value order.
        /// </summary>
        void SetShenYuUserRankData(EShenYuRankType eRankType, SMDShenYuUserRankUnit vUserData)
        {
            var list = GetShenYuUserRankData(eRankType);
            if (list == null)
            {
                return;
            }

            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].UserGuid == vUserData.UserGuid)
                {
                    list.RemoveAt(i);
                    break;
                }
            }

            TryAddUserRankData(list, vUserData);
        }

        /// <summary>
        /// Updates or creates one user's entry and moves it to its sorted place. Combat rankings
        /// (RedCombat through YellowCombat in enum order) replace the value. All other rankings add
        /// to it and clamp at 0, so 5 plus −8 stores 0. A new user starts at lRankValue. Name,
        /// MenPai and VipLevel are refreshed on each call, ServerName only on creation. A negative
        /// guid returns null, so nothing is broadcast.
        /// </summary>
        SMDShenYuUserRankUnit ResetUserRankList(List<SMDShenYuUserRankUnit> list, long lRankValue, long lUserGuid, string strUserName, string strServerName, ESceneCamp camp, int nMenPai, int nVipLevel, EShenYuRankType eRankType, SMDFullUserData vFullData)
        {
            if (lUserGuid < 0)
            {
                return null;
            }

            SMDShenYuUserRankUnit selfData = null;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].UserGuid == lUserGuid)
                {
                    selfData = list[i];

                    if (eRankType >= EShenYuRankType.RedCombat && eRankType <= EShenYuRankType.YellowCombat)
                    {
                        selfData.RankValue = lRankValue;
                    }
                    else
                    {
                        selfData.RankValue = Math.Max(0, selfData.RankValue + lRankValue);
                    }

                    selfData.UserName = strUserName;
                    selfData.MenPai = nMenPai;
                    selfData.VipLevel = nVipLevel;
                    // The entry is taken out before it is reinserted so TryAddUserRankData can
                    // place the changed value; its binary search needs the rest of the list
                    // already sorted by value descending.
                    list.RemoveAt(i);
                    break;
                }
            }

            if (selfData == null)
            {
                selfData = new SMDShenYuUserRankUnit();
                selfData.UserGuid = lUserGuid;
                selfData.RankValue = lRankValue;
                selfData.UserName = strUserName;
                selfData.ServerName = strServerName;
                selfData.MenPai = nMenPai;
                selfData.VipLevel = nVipLevel;
            }

            TryAddUserRankData(list, selfData);

            // The full data is cached under the guid for later display requests, and
            // SaveShenYuRankUserDataDB saves it for guids that still appear in a ranking.
            if (vFullData != null)
            {
                _dicRankUserFullData[lUserGuid] = vFullData;
            }

            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                // RankIndex is the 1-based position after reinsertion.
                LogSystem.OtherWorld.Info("[UpdateShenYuRank] Guid: {0}, Name: {1}, Camp: {2}, ServerName: {3}, RankType: {4}, RankValue: {5}, RankIndex: {6}",
                    lUserGuid, strUserName, camp.ToString(), strServerName, eRankType.ToString(), selfData.RankValue, list.IndexOf(selfData) + 1);
            }

            return selfData;
        }

        /// <summary>
        /// Binary search on a list sorted by RankValue descending. left ends at the first entry
        /// whose value is strictly below the new one, so the new entry goes after all equal values
        /// and earlier holders of a tied score stay ahead. Example with values [50, 30, 30, 10] and
        /// a new 30: mid 2 (30 is not below 30) sets left to 3, then mid 3 (10 is below 30) sets
        /// right to 3, so the entry is inserted at index 3.
        /// </summary>
        void TryAddUserRankData(List<SMDShenYuUserRankUnit> list, SMDShenYuUserRankUnit data)
        {
            int left = 0, right = list.Count;
            while (left < right)
            {
                int mid = (left + right) / 2;
                if (list[mid].RankValue < data.RankValue) right = mid;
                else if (!(list[mid].RankValue < data.RankValue)) left = mid + 1;
            }

            for (int i = left; i < list.Count; i++)
            {
                if (list[i].RankValue != data.RankValue)
                    break;
                left++;
            }

            list.Insert(left, data);
        }

        /// <summary>
        /// Server rankings hold running totals keyed by ServerName. An existing entry gains
        /// nAddPoint; a new one starts at nAddPoint with the given camp, which is never changed
        /// later. A null or empty name returns null, so ChangeShenYuRankData broadcasts nothing.
        /// Example: an entry at 900 with nAddPoint 150 is removed, becomes 1050 and is reinserted
        /// in order.
        /// </summary>
        SMDShenYuServerRankUnit ResetServerRankList(List<SMDShenYuServerRankUnit> list, int nAddPoint, string strServerName, int nCamp)
        {
            if (string.IsNullOrEmpty(strServerName))
            {
                return null;
            }

            SMDShenYuServerRankUnit selfData = null;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ServerName == strServerName)
                {
                    selfData = list[i];
                    selfData.TotalPoint += nAddPoint;
                    list.RemoveAt(i);
                    break;
                }
            }

            if (selfData == null)
            {
                selfData = new SMDShenYuServerRankUnit();
                selfData.ServerName = strServerName;
                selfData.Camp = nCamp;
                selfData.TotalPoint = nAddPoint;
            }

            TryAddServerRankData(list, selfData);

            return selfData;
        }

        /// <summary>
        /// Same ordered insertion as TryAddUserRankData, but on TotalPoint: a new entry lands after
        /// the existing entries with an equal or larger total.
        /// </summary>
        void TryAddServerRankData(List<SMDShenYuServerRankUnit> list, SMDShenYuServerRankUnit data)
        {
            int left = 0, right = list.Count;
            while (left < right)
            {
                int mid = (left + right) / 2;
                if (list[mid].TotalPoint < data.TotalPoint) right = mid;
                else if (!(list[mid].TotalPoint < data.TotalPoint)) left = mid + 1;
            }

            for (int i = left; i < list.Count; i++)
            {
                if (list[i].TotalPoint != data.TotalPoint)
                    break;
                left++;
            }

            list.Insert(left, data);
        }

        List<SMDShenYuServerRankUnit> GetShenYuServerRankData(EShenYuRankType eType)
        {
            return ShenYuServerData.m_ShenYuData.GetShenYuServerRankData(eType);
        }

        List<SMDShenYuUserRankUnit> GetShenYuUserRankData(EShenYuRankType eType)
        {
            return ShenYuServerData.m_ShenYuData.GetShenYuUserRankData(eType);
        }

        /// <summary>
        /// Answers a rank page request from the local lists, which on non-host servers are the
        /// copies kept in step by the host's broadcasts. At most the first 100 entries are copied,
        /// but the loop runs over the whole list so the requester's own entry is still found when
        /// it ranks lower. Servers are matched by MyServerName and users by guid. The task always
        /// goes back to the user through BLL, even when the list is empty.
        /// </summary>
        public override void HandleTask(RequestShenYuRankDataTask vTask)
        {
            EShenYuRankType eType = WorldServerTool.GetShenYuRankType((ESceneCamp)vTask.Camp, (EShenYuRankClass)vTask.RankClass);
            if (vTask.RankClass == (int)EShenYuRankClass.Server)
            {
                var rankData = GetShenYuServerRankData(eType);
                if (rankData != null && rankData.Count > 0)
                {
                    for (int i = 0; i < rankData.Count; i++)
                    {
                        if (vTask.ServerList.Count < 100)
                        {
                            vTask.ServerList.Add(rankData[i]);
                        }
                        if (rankData[i].ServerName == vTask.MyServerName)
                        {
                            vTask.MyServerRankData = rankData[i];
                        }
                    }
                }
            }
            else
            {
                var rankData = GetShenYuUserRankData(eType);
                if (rankData != null && rankData.Count > 0)
                {
                    for (int i = 0; i < rankData.Count; i++)
                    {
                        if (vTask.RankList.Count < 100)
                        {
                            vTask.RankList.Add(rankData[i]);
                        }
                        if (rankData[i].UserGuid == vTask.UserGuid)
                        {
                            vTask.MyUserRankData = rankData[i];
                        }
                    }
                }
            }

            TransportToUserTask taskForClient = new TransportToUserTask();
            taskForClient.m_Task = vTask;
            taskForClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskForClient);
        }

        /// <summary>
        /// Sends a full ShenYu snapshot (points, flags, weekly result, rankings) to one world, or
        /// to all worlds with −1. InitDB calls it on the host after loading, and receivers replace
        /// their state in HandleUpdateShenYuData.
        /// </summary>
        public void SyncShenYuAllData(int nWorldId)
        {
            SS_UpdateShenYuData vMsg = new SS_UpdateShenYuData();
            vMsg.ShenYuData = CloneShenYuData();

            TransMsgToWorldServer((int)EWorldServerType.ShenYu, nWorldId, vMsg);
        }

        /// <summary>
        /// Sends copies of the AllMap, JingSu and user StarCraft rankings. It reuses
        /// SS_UpdateShenYuData with ShenYuData left unset, so the receiver only merges rankings.
        /// The host calls it with −1 whenever a world connects, so every world gets the current
        /// rankings.
        /// </summary>
        public void SyncStarCraftRankAllData(int nWorldId)
        {
            SS_UpdateShenYuData vMsg = new SS_UpdateShenYuData();
            vMsg.AllMapRankData.AddRange(CloneStarCraftAllMapRankData());
            vMsg.JingSuRankData.AddRange(CloneStarCraftJingSuRankData());
            vMsg.UserRankData.AddRange(CloneStarCraftUserRankData());
            TransMsgToWorldServer((int)EWorldServerType.ShenYu, nWorldId, vMsg);
        }

        /// <summary>
        /// Receiver for both kinds of full snapshot; the host ignores them. ShenYu state is
        /// replaced wholesale. StarCraft server entries are merged one at a time with the same
        /// frozen-on-success rule as the single-entry handlers, but no rewards are granted here.
        /// The exp rate is recomputed at the end.
        /// </summary>
        public void HandleUpdateShenYuData(object msg)
        {
            SS_UpdateShenYuData vMsg = msg as SS_UpdateShenYuData;
            if (vMsg == null)
            {
                return;
            }

            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                return;
            }

            if (vMsg.ShenYuData != null)
            {
                ShenYuServerData.ResetShenYuData(vMsg.ShenYuData, false);
            }

            if (vMsg.AllMapRankData != null)
            {
                foreach (var data in vMsg.AllMapRankData)
                {
                    if (data == null)
                        continue;
                    var AllMapList = GetStarCraftServerRankData(EStarCraftRankType.AllMap);
                    if (AllMapList == null)
                    {
                        continue;
                    }
                    var exsitRankData = AllMapList.Find(o => o.ServerID == data.ServerID);
                    if (exsitRankData != null && exsitRankData.AllSuccessUseTime > 0)
                    {
                        continue;
                    }

                    ShenYuServerData.m_StarCraftData.TryAddStarCraftServerAllMapRankData(data);
                }
            }

            if (vMsg.JingSuRankData != null)
            {
                foreach (var data in vMsg.JingSuRankData)
                {
                    if (data == null)
                        continue;
                    var JingSuList = GetStarCraftServerRankData(EStarCraftRankType.JingSu);
                    if (JingSuList == null)
                    {
                        continue;
                    }
                    var exsitRankData = JingSuList.Find(o => o.ServerID == data.ServerID);
                    if (exsitRankData != null && exsitRankData.CenterSuccessTime > 0)
                    {
                        continue;
                    }

                    ShenYuServerData.m_StarCraftData.TryAddStarCraftServerJingSuRankData(data);
                }
            }

            if (vMsg.UserRankData != null)
            {
                foreach (var data in vMsg.UserRankData)
                {
                    OnAddStarCraftUserRankData(data);
                }
            }

            WorldServerTool.CalculateShenYuAddExpRate();
        }

        /// <summary>
        /// Appends a copy of every flag to the task and routes it through BLL to the scene given by
        /// SceneClassId and SceneInstId.
        /// </summary>
        public override void HandleTask(RequestFlagDataTask vTask)
        {
            vTask.list.AddRange(CloneShenYuFlagData());

            TransportToSceneTask taskForClient = new TransportToSceneTask();
            taskForClient.sceneId = new SceneID(vTask.SceneClassId, vTask.SceneInstId);
            taskForClient.vTask = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskForClient);
        }

        /// <summary>
        /// Looks up another player's cached full data for rank display. The host reads its own
        /// cache directly. Any other server asks the host with an SS_RequestShenYuRankUserData
        /// carrying its WorldId, and the answer comes back through HandleRequestShenYuRankUserData.
        /// </summary>
        public override void HandleTask(RequestShenYuRankUserDataTask vTask)
        {
            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                SendRankUserData(vTask.UserGuid, GetRankUserData(vTask.TargetGuid));
            }
            else
            {
                SS_RequestShenYuRankUserData vMsg = new SS_RequestShenYuRankUserData();
                vMsg.UserGuid = vTask.UserGuid;
                vMsg.TargetGuid = vTask.TargetGuid;
                vMsg.WorldId = (int)DBConfig.WorldId;

                UploadMessage((int)EWorldServerType.ShenYu, vMsg);
            }
        }

        /// <summary>
        /// Handles both legs of that request. On the host it fills FullData from the cache and
        /// sends the same message back only to the asking world. On the asking world it forwards
        /// FullData, which may be null, to the requesting user.
        /// </summary>
        public void HandleRequestShenYuRankUserData(object msg)
        {
            SS_RequestShenYuRankUserData vMsg = msg as SS_RequestShenYuRankUserData;
            if (vMsg == null)
            {
                return;
            }

            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                vMsg.FullData = GetRankUserData(vMsg.TargetGuid);
                TransMsgToWorldServer((int)EWorldServerType.ShenYu, vMsg.WorldId, vMsg);
            }
            else
            {
                SendRankUserData(vMsg.UserGuid, vMsg.FullData);
            }
        }

        /// <summary>
        /// Returns null when no data is cached for the guid. The null is passed on to the client
        /// unchanged.
        /// </summary>
        public SMDFullUserData GetRankUserData(long lTargetGuid)
        {
            SMDFullUserData data = null;
            if (!_dicRankUserFullData.TryGetValue(lTargetGuid, out data))
            {
                return null;
            }
            return data;
        }

        /// <summary>
        /// Wraps the data in a LookLadderPlayerInfoTask and routes it through BLL to the user with
        /// the given guid.
        /// </summary>
        public void SendRankUserData(long lUserGuid, SMDFullUserData data)
        {
            LookLadderPlayerInfoTask vTask = new LookLadderPlayerInfoTask();
            vTask.m_lGuid = lUserGuid;
            vTask.m_FullData = data;

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Guid.m_lGuid = lUserGuid;
            taskToClient.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
        }

        /// <summary>
        /// Persists ShenYu and StarCraft state together as one SMDWorldServerData. Called from the
        /// periodic timer in Tick and from Shutdown. The id passed to CommitForSave is the hash of
        /// a fixed string.
        /// </summary>
        public void SaveOtherWorldDataDB()
        {
            SMDWorldServerData data = CloneWorldServerData();
            DBServerDataTask dbTask = new DBServerDataTask();
            dbTask.DataToSave = data;
            dbTask.CommitForSave("save worldserverdata".GetHashCode());
        }

        SMDWorldServerData CloneWorldServerData()
        {
            SMDWorldServerData data = new SMDWorldServerData();
            data.ShenYuData = CloneShenYuData();

            data.StarCraftData = CloneStarCraftData();
            return data;
        }

        /// <summary>
        /// Builds a new SMDShenYuData from the current accessors. Flags and rankings come from the
        /// clone methods of m_ShenYuData, and the weekly result list is copied element by element.
        /// Used both for saving and for SyncShenYuAllData.
        /// </summary>
        SMDShenYuData CloneShenYuData()
        {
            SMDShenYuData data = new SMDShenYuData();
            data.RedPoint = RedPoint;
            data.BluePoint = BluePoint;
            data.YellowPoint = YellowPoint;
            data.MatchTime = MatchTime;
            data.Camp = Camp;
            data.FlagData.AddRange(CloneShenYuFlagData());
            data.LastWeekResult.AddRange(LastWeekResult);
            data.TakeLastWeekResultTime = TakeLastWeekResultTime;
            data.RankData = CloneShenYuRankData();

            return data;
        }

        public List<SMDShenYuFlagData> CloneShenYuFlagData()
        {
            return ShenYuServerData.m_ShenYuData.CloneShenYuFlagData();
        }

        public SMDShenYuRankData CloneShenYuRankData()
        {
            return ShenYuServerData.m_ShenYuData.CloneShenYuRankData();
        }


        /// <summary>
        /// Saves the cached full data of ranked players. Only the host fills the list, so other
        /// servers save an empty SMDShenYuRankFullUserData.
        /// </summary>
        public void SaveShenYuRankUserDataDB()
        {
            SMDShenYuRankFullUserData data = CloneShenYuRankUserData();
            DBServerDataTask dbTask = new DBServerDataTask();
            dbTask.DataToSave = data;
            dbTask.CommitForSave("save shenyurankuserdata".GetHashCode());
        }

        SMDShenYuRankFullUserData CloneShenYuRankUserData()
        {
            SMDShenYuRankFullUserData data = new SMDShenYuRankFullUserData();
            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                data.RankUserData.AddRange(GetRankUserDataList());
            }

            return data;
        }

        /// <summary>
        /// Collects cached full data only for guids that still appear in some ShenYu ranking, so
        /// players who dropped out of every ranking are not saved. A ranked guid with no cached
        /// data is skipped. The dictionary keeps one record per guid.
        /// </summary>
        List<SMDFullUserData> GetRankUserDataList()
        {
            Dictionary<long, SMDFullUserData> dicUserData = new Dictionary<long, SMDFullUserData>();
            Dictionary<long, int> dicRankGuid = ShenYuServerData.m_ShenYuData.GetShenYuRankAllUserGuid();
            foreach (long lGuid in dicRankGuid.Keys)
            {
                SMDFullUserData data = null;
                if (_dicRankUserFullData.TryGetValue(lGuid, out data))
                {
                    dicUserData[lGuid] = data;
                }
            }
            return dicUserData.Values.ToList();
        }
        #endregion

        #region 活动
        /// <summary>
        /// Maps a world id to its ShenYu camp using the lists InitCamp filled from
        /// Tab_ServerConfigList. The lists are checked red, then blue, then yellow, so the first
        /// list containing the id wins. An unlisted id gives None.
        /// </summary>
        static public int GetCampId(int nWorldId)
        {
            if (m_lstRedWorldServer.IndexOf(nWorldId) >= 0)
            {
                return (int)ESceneCamp.Red;
            }
            else if (m_lstBlueWorldServer.IndexOf(nWorldId) >= 0)
            {
                return (int)ESceneCamp.Blue;
            }
            else if (m_lstYellowWorldServer.IndexOf(nWorldId) >= 0)
            {
                return (int)ESceneCamp.Yellow;
            }
            return (int)ESceneCamp.None;
        }

        /// <summary>
        /// nShareDataNum is passed through to m_StarCraftData. This file uses −1 for saving and 6
        /// for client replies.
        /// </summary>
        public List<SMDStarCraftStarUnit> CloneStarCraftStarData(int nShareDataNum = -1)
        {
            return ShenYuServerData.m_StarCraftData.CloneStarCraftStarData(nShareDataNum);
        }

        public SMDStarCraftStarUnit CloneStarCraftStarUnitData(int nStarID, int nShareDataNum = -1)
        {
            return ShenYuServerData.m_StarCraftData.CloneStarCraftStarUnitData(nStarID, nShareDataNum);
        }

        public List<SMDStarCraftServerRankUnit> CloneStarCraftAllMapRankData()
        {
            return ShenYuServerData.m_StarCraftData.CloneStarCraftAllMapRankData();
        }

        public List<SMDStarCraftServerRankUnit> CloneStarCraftJingSuRankData()
        {
            return ShenYuServerData.m_StarCraftData.CloneStarCraftJingSuRankData();
        }

        public List<SMDStarCraftUserRankUnit> CloneStarCraftUserRankData()
        {
            return ShenYuServerData.m_StarCraftData.CloneStarCraftUserRankData();
        }

        /// <summary>
        /// Copy used for saving: the season fields, star units built with nShareDataNum −1, and the
        /// three rankings.
        /// </summary>
        SMDStarCraftData CloneStarCraftData()
        {
            SMDStarCraftData data = new SMDStarCraftData();
            data.GroupID = GroupID;
            data.AllSuccessDate = AllSuccessDate;
            data.SeasonStartDate = SeasonStartDate;
            data.StarUnit.AddRange(CloneStarCraftStarData(-1));
            data.AllMapRankData.AddRange(CloneStarCraftAllMapRankData());
            data.JingSuRankData.AddRange(CloneStarCraftJingSuRankData());
            data.UserRankData.AddRange(CloneStarCraftUserRankData());

            return data;
        }

        /// <summary>
        /// InitDB calls this with null when no saved data exists; ResetStarCraftData decides what a
        /// null does.
        /// </summary>
        void OnLoadStarCraftData(SMDStarCraftData data)
        {
            ShenYuServerData.ResetStarCraftData(data, true);
        }

        /// <summary>
        /// Resets StarCraft state and sets the season start to the ticks of the configured
        /// ShenYuStarCraftDateTime. That is the value later compared in the OpenStarCraftTask
        /// handler.
        /// </summary>
        void CleanUpStarCraftData()
        {
            ShenYuServerData.InitStarCraftData();
            SeasonStartDate = ServerConfig.Instance.ShenYuStarCraftDateTime.Ticks;
        }

        /// <summary>
        /// A zero startTime, or one equal to the stored season start, leaves everything as it is.
        /// Any other value wipes StarCraft data and replaces StarCraftJiJieInfo with an empty one.
        /// </summary>
        public override void HandleTask(OpenStarCraftTask vTask)
        {
            if (vTask.startTime > 0 && vTask.startTime != SeasonStartDate)
            {
                // 切换赛季,清空数据
                CleanUpStarCraftData();
                StarCraftJiJieInfo = new SMDStarCraftJiJieInfo();
            }

        }

        /// <summary>
        /// Replies with this server's StarCraft summary. It returns with no reply when either
        /// server ranking is missing or MaxScore is not positive; the MaxScore check also keeps the
        /// division below from dividing by zero. Ranks are 1-based positions found by ServerID and
        /// keep the task's default value when this server is not listed.
        /// </summary>
        public override void HandleTask(ReqStarCraftDataTask vTask)
        {
            var JingSuList = GetStarCraftServerRankData(EStarCraftRankType.JingSu);
            if (JingSuList == null)
                return;
            int JingSuIndex = JingSuList.FindIndex(o=>o.ServerID == DBConfig.WorldId);
            var AllMapList = GetStarCraftServerRankData(EStarCraftRankType.AllMap);
            if (AllMapList == null)
                return;
            int AllMapIndex = AllMapList.FindIndex(o=>o.ServerID == DBConfig.WorldId);
            if (MaxScore <= 0)
                return;
            
            vTask.sJingSuProgress = Progress;
            if( JingSuIndex >= 0 )
            {
                vTask.nJingSuRank = JingSuIndex + 1;
            }
            // Integer percentage capped at 100. CurTotalScore 37 with MaxScore 120 gives 3700 /
            // 120 = 30. A total above the maximum, such as 130 of 120, reports 100.
            vTask.nAllMapProgress = (CurTotalScore*100)/MaxScore;
            if (vTask.nAllMapProgress > 100)
            {
                vTask.nAllMapProgress = 100;
            }
            if( AllMapIndex >= 0 )
            {
                vTask.nAllMapRank = AllMapIndex + 1;
            }

            vTask.StarData.AddRange(CloneStarCraftStarData(6));

            vTask.JiJieInfo = StarCraftJiJieInfo;

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Task = vTask;
            taskToClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
        }

        /// <summary>
        /// An unknown star id produces no reply at all.
        /// </summary>
        public override void HandleTask(ReqStarCraftStarUnitTask vTask)
        {
            vTask.StarUnit = CloneStarCraftStarUnitData(vTask.StarID, 6);
            if (vTask.StarUnit == null)
            {
                return;
            }

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Task = vTask;
            taskToClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
        }

        /// <summary>
        /// Type values below JingSu are dropped without a reply. The user ranking sends its first
        /// 105 entries while still scanning the full list for the requester's own entry. Server
        /// rankings are sent whole, with this server's entry found by WorldId. A type with no
        /// server ranking leaves the lists empty but still replies.
        /// </summary>
        public override void HandleTask(ReqStarCraftRankTask vTask) 
        {
            if( vTask.XingYuRankType < (int)EStarCraftRankType.JingSu )
                return;
            if ((EStarCraftRankType)vTask.XingYuRankType == EStarCraftRankType.UserRank)
            {
                var RankList = GetStarCraftUserRankList();
                if (RankList != null)
                {
                    for (int i = 0; i < RankList.Count; i++)
                    {
                        if (i < 105)
                        {
                            vTask.UserRankData.Add(RankList[i]);
                        }
                        if (RankList[i].UserGuid == vTask.UserGuid)
                        {
                            vTask.MyUserRankData = RankList[i];
                        }
                    }
                }
            }
            else
            {
                var RankList = GetStarCraftServerRankData((EStarCraftRankType)vTask.XingYuRankType );
                if (RankList != null)
                {
                    vTask.ServerRankData.AddRange(RankList);
                    vTask.MyServerRankData = RankList.Find(o=>o.ServerID == DBConfig.WorldId);
                }
            }

            TransportToUserTask taskForClient = new TransportToUserTask();
            taskForClient.m_Task = vTask;
            taskForClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskForClient);
        }

        /// <summary>
        /// Checks a request to claim the single StarCraftJiJieInfo slot. The checks run in order
        /// and each failing one overwrites Result, so the last failure wins: an unknown star (6) or
        /// a succeeded star (5) outranks an unexpired claim (2), which outranks the same user (4),
        /// which outranks the same star (1). Only Result 0 takes the slot and records the user, the
        /// star and the expiry time. The current slot is returned either way.
        /// </summary>
        public override void HandleTask(ReqStarCraftJiJieTask vTask)
        {
            vTask.Result = 0;
            if (vTask.StarID == StarCraftJiJieInfo.StarID)
            {
                vTask.Result = 1;
            }

            if (vTask.UserGuid == StarCraftJiJieInfo.UserGuid)
            {
                vTask.Result = 4;
            }

            DateTime vCurTime = DateTime.Now;
            if (vCurTime.Ticks < StarCraftJiJieInfo.Time)
            {
                vTask.Result = 2;
            }

            SMDStarCraftStarUnit StarUnit = GetStarCraftStarUnit(vTask.StarID);
            if (StarUnit == null)
            {
                vTask.Result = 6;
            }
            if (StarUnit != null && StarUnit.SuccessDate > 0)
            {
                vTask.Result = 5;
            }

            if (vTask.Result == 0)
            {
                StarCraftJiJieInfo.UserGuid = vTask.UserGuid;
                // nSec counts minutes, since it is passed to AddMinutes. It is 10 unless the
                // Tab_ClientConfig row with that id holds a positive Param.
                int nSec = 10;
                Tab_ClientConfig Tab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20105);
                if (Tab != null && Tab.Param > 0)
                {
                    nSec = Tab.Param;
                }
                StarCraftJiJieInfo.Time = DateTime.Now.AddMinutes(nSec).Ticks;
                StarCraftJiJieInfo.StarID = vTask.StarID;
            }
            vTask.JiJieInfo = StarCraftJiJieInfo;

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Task = vTask;
            taskToClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
        }

        /// <summary>
        /// Adds a player's score to a star, capped at what the star still needs: MaxScore 1000,
        /// CurScore 950 and InsertScore 80 add 50 and fill the star. Occupation runs only on the
        /// insert that actually filled it, but Occupy is reported whenever the star is full, even
        /// when this insert added 0. The contribution is recorded before occupation, so the top
        /// contributor is already up to date.
        /// </summary>
        public override void HandleTask(InsertStarCraftScoreTask vTask)
        {
            SMDStarCraftStarUnit StarUnit = GetStarCraftStarUnit(vTask.StarID);
            if (StarUnit == null)
                return;

            int nRestScore = StarUnit.MaxScore - StarUnit.CurScore;
            int nRealAdd = Math.Min(nRestScore, vTask.InsertScore);
            StarUnit.CurScore += nRealAdd;

            vTask.ShareData.ShareScore = nRealAdd;
            UpdateStarCraftStarShareData(vTask.StarID, vTask.ShareData);

            if (StarUnit.CurScore == StarUnit.MaxScore)
            {
                if(nRealAdd > 0)
                {
                    OnStarCraftOccupy(vTask);
                }
                vTask.Occupy = true;
            }

            vTask.RealInsertScore = nRealAdd;
            // Server progress is sent only when the star actually gained score. The user entry is
            // sent on every insert.
            if (nRealAdd > 0)
            {
                SyncStarCraftRank(new SMDStarCraftUserRankUnit() { UserGuid = vTask.UserGuid, UserName = vTask.UserName, Score = vTask.UserScore }, MakeStarCraftServerData());
            }
            else
            {
                SyncStarCraftRank(new SMDStarCraftUserRankUnit() { UserGuid = vTask.UserGuid, UserName = vTask.UserName, Score = vTask.UserScore }, null);
            }

            // UserRank is the 1-based place in the sorted contribution list, or −1 when the player
            // has no contribution there.
            int nUserRank = StarUnit.ShareData.FindIndex(o => o.Guid == vTask.UserGuid);
            nUserRank = nUserRank < 0 ? nUserRank : nUserRank + 1;
            vTask.UserRank = nUserRank;

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Task = vTask;
            taskToClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);

            LogSystem.OtherWorld.Debug("HandleTask InsertStarCraftScoreTask,UserGuid={0},StarID={1},InsertScore={2},nRealAdd={3},vTask.Occupy={4}",
                vTask.UserGuid, vTask.StarID, vTask.InsertScore, nRealAdd, vTask.Occupy);
        }

        /// <summary>
        /// Marks the star occupied and lights every star listed in the map row's comma-separated
        /// Link, skipping empty items. It sets AllSuccessDate when no star is left with SuccessDate
        /// 0. It then announces the occupation with the top contributor's role name, in chat and to
        /// MONSTERREFRESH. It reads ShareData[0], so it depends on the contribution list being
        /// non-empty and sorted by UpdateStarCraftStarShareData.
        /// </summary>
        void OnStarCraftOccupy(InsertStarCraftScoreTask vTask)
        {
            int nStarID = vTask.StarID;
            long vCurTick = DateTime.Now.Ticks;
            SMDStarCraftStarUnit StarUnit = GetStarCraftStarUnit(nStarID);
            StarUnit.SuccessDate = vCurTick;
            StarUnit.RewardStatus = (int)EStarCraftRewardStatus.Cannot;

            Tab_StarCraftMap mapTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(nStarID);

            // 点亮
            if (!string.IsNullOrEmpty(mapTab.Link))
            {
                string[] strIDs = mapTab.Link.Split(',');
                foreach (var link in strIDs)
                {
                    if (string.IsNullOrEmpty(link))
                        continue;
                    LightStarCraftStar(Convert.ToInt32(link));
                }
            }


            // 全部通关
            var StarList = GetStarCraftStarUnitList();
            int nDarkStarCount = StarList.Count(o=>o.SuccessDate == 0);
            if( nDarkStarCount == 0 )
            {
                AllSuccessDate = vCurTick;
            }

            ChatOperator.SendSystemBroadCast((int)CSystemMessage.WMD_XYXW_MAP, ESystemMessageType.SSEC_SYSTEM, false, false,
                StarUnit.ShareData[0].RoleName, ServerConfig.ServerName, mapTab.Name);

            ReqStarCraftOccupyTask vFirstOccupyTask = new ReqStarCraftOccupyTask();
            vFirstOccupyTask.roleName = StarUnit.ShareData[0].RoleName;
            vFirstOccupyTask.serverName = ServerConfig.ServerName;
            vFirstOccupyTask.bossName = mapTab.Name;
            vFirstOccupyTask.bClear = false;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vFirstOccupyTask);
        }

        /// <summary>
        /// Either part may be null and is then left out. The message goes to all worlds over the
        /// ShenYu link, where HandleRefreshXingYuData merges it.
        /// </summary>
        void SyncStarCraftRank(SMDStarCraftUserRankUnit UserRankUnit = null, SMDStarCraftServerRankUnit ServerData = null)
        {
            SS_RefreshXingYuData msg = new SS_RefreshXingYuData();
            if (UserRankUnit != null)
            {
                msg.UserData = UserRankUnit;
            }
            if (ServerData != null)
            {
                msg.ServerData = ServerData;
            }
            TransMsgToWorldServer((int)EWorldServerType.ShenYu, -1, msg);
        }

        /// <summary>
        /// Runs on every receiving server, with no host check. A server entry is offered to both
        /// the JingSu and AllMap rankings with one shared mail list. Mails are only produced when
        /// the entry is this server's own success, and they are broadcast through MSG only if any
        /// were made.
        /// </summary>
        public void HandleRefreshXingYuData(object msg)
        {
            var vMsg = msg as SS_RefreshXingYuData;
            if (vMsg == null)
                return;

            if( vMsg.UserData != null )
            {
                OnAddStarCraftUserRankData(vMsg.UserData);
            }

            if( vMsg.ServerData != null )
            {
                List<SMDMailData> vMails = new List<SMDMailData>();

                OnAddStarCraftServerJingSuRankData(vMsg.ServerData, vMails);
                OnAddStarCraftServerAllMapRankData(vMsg.ServerData, vMails);
                if(vMails.Count > 0 )
                {
                    RefreshAllUserDataTask broadTask = new RefreshAllUserDataTask();
                    broadTask.MailList.AddRange(vMails);
					ServiceManager.Instance.ReceiveTask(ServiceType.MSG, broadTask);
                }
            }
        }

        /// <summary>
        /// Keeps one contribution per player per star, sorted by ShareScore descending. An existing
        /// entry's score is added onto the incoming object, which then replaces it: 30 stored plus
        /// 20 new stores 50. A non-positive guid or score is ignored. List.Sort is not stable, so
        /// the order among equal scores is not fixed. The caller's ShareData object is the one
        /// stored.
        /// </summary>
        void UpdateStarCraftStarShareData(int nStarID, SMDStarCraftStarShareData ShareData)
        {
            if (ShareData.Guid <= 0)
                return;
            if (ShareData.ShareScore <= 0)
                return;
            
            SMDStarCraftStarUnit StarUnit = GetStarCraftStarUnit(nStarID);
            int nShareDataIndex = StarUnit.ShareData.FindIndex(o=>o.Guid == ShareData.Guid);
            if( nShareDataIndex >= 0 )
            {
                ShareData.ShareScore += StarUnit.ShareData[nShareDataIndex].ShareScore;
                StarUnit.ShareData.RemoveAt(nShareDataIndex);
            }

            StarUnit.ShareData.Add(ShareData);
            StarUnit.ShareData.Sort((SMDStarCraftStarShareData a, SMDStarCraftStarShareData b) =>
            {
                // 分享贡献（贡献高者优先）
                if (a.ShareScore < b.ShareScore) return 1;
                else if (a.ShareScore == b.ShareScore) return 0;
                else return -1;
            });
        }

        /// <summary>
        /// Season end, called from TickTrigger. User rank rewards are mailed directly to each
        /// player. Season rewards and server rank rewards go into one mail list, which is broadcast
        /// through MSG even when empty. A server rank reward is granted here only when this
        /// server's entry exists with a zero success time, since successful entries were rewarded
        /// when they were recorded. Finally a clear request goes to MONSTERREFRESH.
        /// </summary>
        public void OnStarCraftEnd()
        {
            List<SMDMailData> vMails = new List<SMDMailData>();

            RewardStarCraftUserRank();
            RewardStarCraftSeason(vMails);
            var ranks = GetStarCraftServerRankData(EStarCraftRankType.JingSu);
            if ( ranks != null )
            {
                var rankdata = ranks.Find( o=>o.ServerID == DBConfig.WorldId );
                if( rankdata != null && rankdata.CenterSuccessTime == 0 )
                {
                    LogSystem.OtherWorld.Debug("[OnStarCraftEnd RewardStarCraftJingSuRank] ServerID={0}", DBConfig.WorldId);
                    RewardStarCraftJingSuRank(vMails);
                }
            }
            ranks = GetStarCraftServerRankData(EStarCraftRankType.AllMap);
            if (ranks != null)
            {
                var rankdata = ranks.Find(o => o.ServerID == DBConfig.WorldId);
                if (rankdata != null && rankdata.AllSuccessUseTime == 0)
                {
                    LogSystem.OtherWorld.Debug("[OnStarCraftEnd RewardStarCraftAllMapRank] ServerID={0}", DBConfig.WorldId);
                    RewardStarCraftAllMapRank(vMails);
                }
            }

            RefreshAllUserDataTask broadTask = new RefreshAllUserDataTask();
            broadTask.MailList.AddRange(vMails);
            ServiceManager.Instance.ReceiveTask(ServiceType.MSG, broadTask);

            LogSystem.OtherWorld.Debug("[OnStarCraftEnd] MailNum={0}", broadTask.MailList.Count);

            ReqStarCraftOccupyTask vFirstOccupyTask = new ReqStarCraftOccupyTask();
            vFirstOccupyTask.roleName = "";
            vFirstOccupyTask.serverName = "";
            vFirstOccupyTask.bossName = "";
            vFirstOccupyTask.bClear = true;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vFirstOccupyTask);
        }

        /// <summary>
        /// Builds this server's JingSu reward mail. The position is the 1-based index found by
        /// ServerID, except that a server whose CenterCurScore is 0 uses the JingSu_Max enum value
        /// as its rank. The first Tab_XingYuPaiHang row of type JingSu for the current GroupID
        /// whose RankMin to RankMax range contains it is used; position 3 matches a row covering 1
        /// to 5. No row means no mail.
        /// </summary>
        void RewardStarCraftJingSuRank(List<SMDMailData> vMails)
        {
            var UnionRank = GetStarCraftServerRankData(EStarCraftRankType.JingSu);
            if (UnionRank == null)
            {
                LogSystem.OtherWorld.Debug("[RewardStarCraftJingSuRank] not find JingSuRankData! DBConfig.WorldId={0}", DBConfig.WorldId);
                return;
            }

            int nJingSuIndex = UnionRank.FindIndex(o=>o.ServerID == DBConfig.WorldId);
            if (nJingSuIndex < 0)
            {
                LogSystem.OtherWorld.Debug("[RewardStarCraftJingSuRank] not find JingSu Rank! DBConfig.WorldId={0}", DBConfig.WorldId);
                return;
            }

            var vRank = UnionRank[nJingSuIndex];
            if (vRank.CenterCurScore == 0)
            {
                nJingSuIndex = (int)XingYuPaiHangType.JingSu_Max;
            }
            else
            {
                nJingSuIndex += 1;
            }

            var exist = (from o in DataInstance<Tab_XingYuPaiHang>.Instance.GetData() where (o.Value.Type == (int)EStarCraftRankType.JingSu && nJingSuIndex >= o.Value.RankMin && nJingSuIndex <= o.Value.RankMax && o.Value.Group == GroupID) select o).FirstOrDefault();
            // FirstOrDefault over key/value pairs returns a default pair whose Value is null when
            // no row matches, which is why exist.Value is checked.
            if (exist.Value == null)
            {
                LogSystem.OtherWorld.Debug("[RewardStarCraftJingSuRank] out of the rank! DBConfig.WorldId={0},JingSu Rank={1}", DBConfig.WorldId, nJingSuIndex);
                return;
            }

            //奖励 RewardList和ParamList 道具和数量一一配对
            List<int> lstItemID = new List<int>();
            List<int> lstItemNum = new List<int>();
            List<bool> lstIsOutSet = new List<bool>();

            // RewardList and ParamList are paired by index. A negative item id is skipped together
            // with its count.
            for (int i = 0; i < exist.Value.RewardList.Count; i++)
            {
                if (exist.Value.RewardList[i] < 0)
                {
                    continue;
                }
                lstItemID.Add(exist.Value.RewardList[i]);
                lstItemNum.Add(exist.Value.ParamList[i]);
                lstIsOutSet.Add(true);//设置道具来源为系统邮件
            }

            Tab_Mail mail = DataInstance<Tab_Mail>.Instance.GetDataById(exist.Value.MailId);
            if (mail != null)
            {
                var mailList = MailOperator.CreateMailData(-1L, mail.Title, string.Format(mail.Content, nJingSuIndex),
                    lstItemID, lstItemNum, lstIsOutSet);
                // Each created mail gets StarCarftScoreLimit from the same Tab_ClientConfig row
                // used by the JiJie check when its Param is positive, or 10000 otherwise.
                if(mailList.Count > 0 )
                {
                    int nRecvPoint = 10000;
                    var ClientIdRecvPoint = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20105);
                    if(ClientIdRecvPoint != null && ClientIdRecvPoint.Param > 0)
                    {
                        nRecvPoint = ClientIdRecvPoint.Param;
                    }
                    foreach(var data in mailList)
                    {
                        data.StarCarftScoreLimit = nRecvPoint;
                    }

                    vMails.AddRange(mailList);
                    LogSystem.OtherWorld.Debug("[RewardStarCraftJingSuRank] Send Mail OK! DBConfig.WorldId={0},JingSuRank={1},TabID={2},mailList.Count={3}",
                        DBConfig.WorldId, nJingSuIndex, exist.Value.ID, mailList.Count);
                }
            }
        }

        /// <summary>
        /// Same flow as the JingSu reward, using the plain 1-based position and rows of type
        /// AllMap.
        /// </summary>
        void RewardStarCraftAllMapRank(List<SMDMailData> vMails)
        {
            var AllMapRankList = GetStarCraftServerRankData(EStarCraftRankType.AllMap);
            if ( AllMapRankList == null )
            {
                LogSystem.OtherWorld.Debug("[RewardStarCraftAllMapRank] not find AllMapRank data! DBConfig.WorldId={0}", DBConfig.WorldId);
                return;
            }

            int nAllMapRankIndex = AllMapRankList.FindIndex(o=>o.ServerID == DBConfig.WorldId );
            if( nAllMapRankIndex < 0 )
            {
                LogSystem.OtherWorld.Debug("[RewardStarCraftAllMapRank] not find nAllMapRankIndex ! DBConfig.WorldId={0}", DBConfig.WorldId);
                return;
            }
            nAllMapRankIndex += 1;

            var exist = (from o in DataInstance<Tab_XingYuPaiHang>.Instance.GetData() where (o.Value.Type == (int)EStarCraftRankType.AllMap && nAllMapRankIndex >= o.Value.RankMin && nAllMapRankIndex <= o.Value.RankMax && o.Value.Group == GroupID) select o).FirstOrDefault();
            if (exist.Value == null )
            {
                LogSystem.OtherWorld.Debug("[RewardStarCraftAllMapRank] out of the rank! DBConfig.WorldId={0},AllMapRank={1}", DBConfig.WorldId , nAllMapRankIndex);
                return;
            }

            //奖励 RewardList和ParamList 道具和数量一一配对
            List<int> lstItemID = new List<int>();
            List<int> lstItemNum = new List<int>();
            List<bool> lstIsOutSet = new List<bool>();
            
            for (int i = 0; i < exist.Value.RewardList.Count; i++)
            {
                if (exist.Value.RewardList[i] < 0)
                {
                    continue;
                }
                lstItemID.Add(exist.Value.RewardList[i]);
                lstItemNum.Add(exist.Value.ParamList[i]);
                lstIsOutSet.Add(true);//设置道具来源为系统邮件
            }

            Tab_Mail mail = DataInstance<Tab_Mail>.Instance.GetDataById(exist.Value.MailId);
            if (mail != null)
            {
                var mailList = MailOperator.CreateMailData(-1L, mail.Title, string.Format(mail.Content, nAllMapRankIndex),
                    lstItemID, lstItemNum, lstIsOutSet);
                if (mailList.Count > 0)
                {
                    int nRecvPoint = 10000;
                    var ClientIdRecvPoint = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20105);
                    if (ClientIdRecvPoint != null && ClientIdRecvPoint.Param > 0)
                    {
                        nRecvPoint = ClientIdRecvPoint.Param;
                    }
                    foreach (var data in mailList)
                    {
                        data.StarCarftScoreLimit = nRecvPoint;
                    }

                    vMails.AddRange(mailList);
                    LogSystem.OtherWorld.Debug("[RewardStarCraftAllMapRank] Send Mail OK! DBConfig.WorldId={0},nAllMapRankIndex={1}，TabID={2},mailCount={3}",
                        DBConfig.WorldId, nAllMapRankIndex, exist.Value.ID, mailList.Count);
                }
            }
        }

        /// <summary>
        /// Mails each ranked player their reward immediately, giving rank i+1 to entry i. Entries
        /// with no matching row for their rank and GroupID are logged and skipped. The three item
        /// lists are reused and cleared for each player.
        /// </summary>
        void RewardStarCraftUserRank()
        {
            var list = GetStarCraftUserRankList();
            if (list == null || list.Count == 0)
                return;

            List<int> lstItemID = new List<int>();
            List<int> lstItemNum = new List<int>();
            List<bool> lstIsOutSet = new List<bool>();

            for (int i = 0; i < list.Count; i++)
            {
                var data = list[i];
                int nUserRank = i + 1;
                var exist = (from o in DataInstance<Tab_XingYuPaiHang>.Instance.GetData() where (o.Value.Type == (int)EStarCraftRankType.UserRank && nUserRank >= o.Value.RankMin && nUserRank <= o.Value.RankMax && o.Value.Group == GroupID) select o).FirstOrDefault();
                if (exist.Value == null)
                {
                    LogSystem.OtherWorld.Debug("[RewardStarCraftUserRank] out of the rank! DBConfig.WorldId={0},nUserRank={1},Guid={2}", DBConfig.WorldId, nUserRank, data.UserGuid);
                    continue;
                }

                lstItemID.Clear();
                lstItemNum.Clear();
                lstIsOutSet.Clear();
                
                for (int j = 0; j < exist.Value.RewardList.Count; j++)
                {
                    if (exist.Value.RewardList[j] < 0)
                    {
                        continue;
                    }
                    lstItemID.Add(exist.Value.RewardList[j]);
                    lstItemNum.Add(exist.Value.ParamList[j]);
                    lstIsOutSet.Add(true);//设置道具来源为系统邮件
                }

                Tab_Mail mail = DataInstance<Tab_Mail>.Instance.GetDataById(exist.Value.MailId);
                if (mail != null)
                {
                    string sMailContext = string.Format(mail.Content, nUserRank);
                    MailOperator.SendMailByData(data.UserGuid, mail.Title, sMailContext, lstItemID, lstItemNum, lstIsOutSet, null, null, 0, -1, 0L);
                    LogSystem.OtherWorld.Debug("[RewardStarCraftUserRank] Send Mail OK! WorldId={0},nUserRank={1}，Guid={2},TabID={3}",
                        DBConfig.WorldId, nUserRank, data.UserGuid, exist.Value.ID);
                }
            }
        }

        /// <summary>
        /// Sums rewards over every star in SuccessIDList. Each map row's Type selects the first
        /// Tab_XingYuReward row of that type, and identical item ids are merged. Example: two
        /// successful stars whose reward rows each give item 100 ×5 produce a single entry of item
        /// 100 ×10. The total goes into one mail built from the fixed template, whose content is
        /// formatted with no arguments.
        /// </summary>
        void RewardStarCraftSeason(List<SMDMailData> vMails)
        {
            //奖励 RewardList和ParamList 道具和数量一一配对
            List<int> lstItemID = new List<int>();
            List<int> lstItemNum = new List<int>();
            List<bool> lstIsOutSet = new List<bool>();
            for (int i = 0; i < SuccessIDList.Count; i++)
            {
                Tab_StarCraftMap mapTab = DataInstance<Tab_StarCraftMap>.Instance.GetDataById(SuccessIDList[i]);
                if (mapTab == null)
                {
                    continue;
                }
                var exist = (from o in DataInstance<Tab_XingYuReward>.Instance.GetData() where (o.Value.Type == mapTab.Type) select o).FirstOrDefault();
                if (exist.Value == null)
                {
                    continue;
                }
                for (int j = 0; j < exist.Value.RewardList.Count; j++)
                {
                    if (exist.Value.RewardList[j] < 0)
                        continue;
                    int nExistIndex = lstItemID.IndexOf(exist.Value.RewardList[j]);
                    if (nExistIndex >= 0)
                    {
                        lstItemNum[nExistIndex] += exist.Value.ParamList[j];
                    }
                    else
                    {
                        lstItemID.Add(exist.Value.RewardList[j]);
                        lstItemNum.Add(exist.Value.ParamList[j]);
                        //设置道具来源为系统邮件
                        lstIsOutSet.Add(true);
                    }
                }
            }

            Tab_Mail mail = DataInstance<Tab_Mail>.Instance.GetDataById((int)CMailType.WMD_XINGYUWMD_MAIL_START);
            if (mail != null)
            {
                var mailList = MailOperator.CreateMailData(-1L, mail.Title, string.Format(mail.Content), lstItemID,
                    lstItemNum, lstIsOutSet);
                if (mailList.Count > 0)
                {
                    vMails.AddRange(mailList);
                    LogSystem.OtherWorld.Debug("[RewardStarCraftSeason] Add Mail OK! DBConfig.WorldId={0},mailList.Count={1}", DBConfig.WorldId, mailList.Count);
                }
            }
        }

        /// <summary>
        /// Lights a star chosen by level through LightStarCraftStarByLevel and pushes that star's
        /// data to the user as a ReqStarCraftStarUnitTask. A negative level, a negative returned id
        /// or a star that cannot be cloned ends it silently.
        /// </summary>
        public override void HandleTask(LightStarCraftStarTask vTask)
        {
            int nLevel = vTask.Level;
            if (nLevel < 0)
                return;

            int nStarID = ShenYuServerData.m_StarCraftData.LightStarCraftStarByLevel(nLevel);
            if (nStarID < 0)
                return;

            ReqStarCraftStarUnitTask nextTask = new ReqStarCraftStarUnitTask();
            nextTask.UserGuid = vTask.UserGuid;
            nextTask.StarID = nStarID;
            nextTask.StarUnit = CloneStarCraftStarUnitData(nStarID, 6);
            if (nextTask.StarUnit == null)
                return;

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Task = nextTask;
            taskToClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
        }

        /// <summary>
        /// Checks whether the user is among the first five contributors of the requested star, in
        /// the copy built with nShareDataNum 6. If not, strID is set to the fixed string key. The
        /// task goes back to the user in every case, with strID untouched when the star is not
        /// found or the user is in the first five.
        /// </summary>
        public override void HandleTask(ReqStarCraftScoreTask vTask)
        {
            var list = CloneStarCraftStarData(6);
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].StarID == vTask.starID)
                    {
                        List<SMDStarCraftStarShareData> vShareData = list[i].ShareData;
                        if( vShareData != null )
                        {
                            int nBelow = 0;
                            for (int j = 0; j < vShareData.Count && j < 5 ; j++)
                            {
                                if (vShareData[j].Guid == vTask.UserGuid)
                                {
                                    nBelow = j + 1;
                                    break;
                                }
                            }

                            if (nBelow == 0)
                                vTask.strID = "#{1662957}";
                        }
                        break;
                    }
                }
            }

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Task = vTask;
            taskToClient.m_Guid.m_lGuid = vTask.UserGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
        }
        #endregion

        #region 跨服
        /// <summary>
        /// Maps a message's runtime type to its handler, filled by InitHandler. HandleWorldMsg
        /// looks up the exact type, so a derived type does not reach its base type's handler.
        /// </summary>
        Dictionary<Type, Action<object>> _dicHandler = new Dictionary<Type, Action<object>>();
        /// <summary>
        /// Both arrays are indexed by the EWorldServerType value. A slot in _worldServerNet stays
        /// null when that type is not enabled.
        /// </summary>
        WorldServerConnectInfo[] _worldServerNet = new WorldServerConnectInfo[2];
        readonly int[] _port = new int[2] { 9525, 9531 };   // 跨服9525, 神域9531
        /// <summary>
        /// Drives the periodic save in Tick, using the _dbSaveTime period passed to BeginTimer in
        /// Init.
        /// </summary>
        MyTimer _dbTimer = new MyTimer();
        int _dbSaveTime = 180000;

        /// <summary>
        /// Client connection state per type, written by TickClient and read through
        /// IsConnectToWorldServer.
        /// </summary>
        static bool[] _isConnectWorldServer = new bool[2];
        /// <summary>
        /// Highest known world-server level per type. SetWorldServerLevel only ever raises it.
        /// </summary>
        static int[] _worldServerLevel = new int[2];
        static ShenYuServerData _shenYuServerData = new ShenYuServerData();
        /// <summary>
        /// Last seen clock second and minute. Tick and TickSecond run their per-second and
        /// per-minute work when these values change.
        /// </summary>
        long _lastTickSecond = -1;
        long _lastTickMinute = DateTime.Now.Minute;

        // 神域专用
        Dictionary<long, SMDFullUserData> _dicRankUserFullData = new Dictionary<long, SMDFullUserData>();
        /// <summary>
        /// World ids per ShenYu camp, filled by InitCamp. They are used to resolve a world's camp
        /// and to fan messages out to every world of one camp.
        /// </summary>
        static List<int> m_lstRedWorldServer = new List<int>();
        static List<int> m_lstBlueWorldServer = new List<int>();
        static List<int> m_lstYellowWorldServer = new List<int>();

        // 星域专用
        SMDStarCraftJiJieInfo StarCraftJiJieInfo = new SMDStarCraftJiJieInfo();

        /// <summary>
        /// Single shared instance holding both m_ShenYuData and m_StarCraftData. Every static
        /// accessor above reads from it.
        /// </summary>
        public static ShenYuServerData ShenYuServerData
        {
            get
            {
                return _shenYuServerData;
            }
        }

        public override ServiceType GetServiceId()
        {
            return ServiceType.OTHERWORLD;
        }

        public override void Init()
        {
            // The order matters. Message handlers and connections are set up before Tick starts
            // reading messages. ShenYu data is reset and the ranked-player cache emptied, and the
            // camp lists are read so GetCampId and GetCampByWorldId work. The save timer starts
            // last.
            base.Init();

            //调用器
            Invoker invoker = new Invoker(this, 100, 500);
            base.AddInvoker(invoker);

            InitHandler();
            InitNetwork();
            InitShenYuData();
            InitCamp();

            _dbTimer.BeginTimer(_dbSaveTime);
        }

        public override void HandleTask(LoadWorldServerDataTask vTask)
        {
            InitDB(vTask.Data, vTask.RankData);
        }

        /// <summary>
        /// Loads saved state. A null serverData still calls both loaders with null, so the normal
        /// reset and cleanup rules still run. Cached ranked-player data is loaded only on the
        /// ShenYu host, keyed by CharGuid. The host then sends its full ShenYu state to every
        /// world.
        /// </summary>
        public void InitDB(SMDWorldServerData serverData, SMDShenYuRankFullUserData rankdata)
        {
            // 聚集数据
            if (serverData != null)
            {
                bool bNotSameMatchTime = serverData.ShenYuData != null && serverData.ShenYuData.MatchTime != ServerConfig.ShenYuMatchTime;

                OnLoadShenYuData(serverData.ShenYuData);
                OnLoadStarCraftData(serverData.StarCraftData);
            }
            else
            {
                OnLoadShenYuData(null);
                OnLoadStarCraftData(null);
            }

            // 聚集数据 & 排行榜玩家数据
            if (rankdata != null && WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                for (int i = 0; i < rankdata.RankUserData.Count; i++)
                {
                    var userData = rankdata.RankUserData[i];
                    _dicRankUserFullData[userData.basedata.CharGuid] = userData;
                }
            }

            if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
            {
                SyncShenYuAllData(-1);
            }
        }

        void InitShenYuData()
        {
            ShenYuServerData.Init();
            _dicRankUserFullData.Clear();
        }

        /// <summary>
        /// A missing snapshot, or one from a different match (MatchTime unlike
        /// ServerConfig.ShenYuMatchTime), is wiped completely. A snapshot from the current match
        /// only gets the weekly reset, and only if the weekly refresh period has moved on.
        /// </summary>
        void OnLoadShenYuData(SMDShenYuData data)
        {
            ShenYuServerData.ResetShenYuData(data, true);

            if (data == null || data.MatchTime != ServerConfig.ShenYuMatchTime)
            {
                CleanUpShenYuData();
            }
            else
            {
                CleanUpWeaklyShenYuDataByTime();
            }
        }

        /// <summary>
        /// Runs the weekly cleanup once per refresh period. When TimeCheck's refresh value changes,
        /// the cleanup runs and the new value is stored, so later calls in the same period do
        /// nothing. Also called from TickTrigger.
        /// </summary>
        void CleanUpWeaklyShenYuDataByTime()
        {
            // TakeLastWeekResultTime可以不存盘
            int nValue = TimeCheck.GetShenYuServerRefreshTime();
            if (nValue != TakeLastWeekResultTime)
            {
                CleanUpWeaklyShenYuData();
                SetTakeLastWeekResultTime(nValue);
            }
        }

        /// <summary>
        /// Records the week's camp order before clearing weekly state. Camps are sorted by points
        /// descending: Red 5000, Blue 9000 and Yellow 7000 store [Blue, Yellow, Red] as camp ids.
        /// The host world id lookup matches the ShenYu host address against each config row's
        /// InternelIp and only feeds the log line.
        /// </summary>
        void CleanUpWeaklyShenYuData()
        {
            Dictionary<int, int> dicPoint = new Dictionary<int, int>();
            dicPoint.Add((int)ESceneCamp.Red, RedPoint);
            dicPoint.Add((int)ESceneCamp.Blue, BluePoint);
            dicPoint.Add((int)ESceneCamp.Yellow, YellowPoint);

            List<int> lstCampOrder = dicPoint.OrderByDescending(a => a.Value).ToList().Select(o => o.Key).ToList();
            SetLastWeekResult(lstCampOrder);

            if (WorldServerTool.IsWorldServerEnable((int)EWorldServerType.ShenYu))
            {
                int nHostWorldId = -1;
                string sNativeWorldIp = WorldServerTool.GetWorldServerHost((int)EWorldServerType.ShenYu);
                foreach (var tabDic in DataInstance<Tab_ServerConfigList>.Instance.GetData())
                {
                    if (sNativeWorldIp == tabDic.Value.InternelIp)
                    {
                        nHostWorldId = tabDic.Value.WorldId;
                        break;
                    }
                }

                // LastWeekResult always holds three entries at this point, so index 0 exists.
                LogSystem.OtherWorld.Info("[ShenYuLastWeekData]Calculate ShenYu Last Week Data! WorldId: {7}, HostWorldId: {0}, Camp: {1}, Result: {2}, RedPoint: {3}, BluePoint: {4},YellowPoint: {5}, Time: {6}",
                    nHostWorldId, Camp, ((ESceneCamp)LastWeekResult[0]).ToString(), RedPoint, BluePoint, YellowPoint, TakeLastWeekResultTime, DBConfig.WorldId);
            }

            ShenYuServerData.m_ShenYuData.CleanUpWeaklyShenYuData();
        }

        /// <summary>
        /// Full reset for a new match: weekly data, all rankings and the cached ranked-player data.
        /// Then the refresh time, from GetShenYuServerRefreshTime(false), and MatchTime are set so
        /// the next load sees the current match.
        /// </summary>
        void CleanUpShenYuData()
        {
            CleanUpWeaklyShenYuData();
            CleanUpShenYuRankData();

            SetTakeLastWeekResultTime(TimeCheck.GetShenYuServerRefreshTime(false));
            MatchTime = ServerConfig.ShenYuMatchTime;
        }

        void CleanUpShenYuRankData()
        {
            ShenYuServerData.m_ShenYuData.CleanUpShenYuRankData();
            _dicRankUserFullData.Clear();
        }

        public override void Shutdown()
        {
            //存档
            SaveOtherWorldDataDB();
            SaveShenYuRankUserDataDB();

            base.Shutdown();
        }

        public override void OpenUp()
        {
            base.OpenUp();
        }

        //处理tick
        public override void Tick(long nTime)
        {
            base.Tick(nTime);

            // Both network queues are drained on every tick, before the save and clock checks.
            TickNetwork();

            // Saves world-server data and ranked-player data together each time the timer period
            // elapses.
            if (_dbTimer.CountingTimer(nTime))
            {
                SaveOtherWorldDataDB();
                SaveShenYuRankUserDataDB();
            }

            // A change of the clock second drives TickSecond, which in turn checks for a minute
            // change. Work is keyed to changes of the clock, not to elapsed time.
            if (DateTime.Now.Second != _lastTickSecond)
            {
                TickSecond();  //1s
                _lastTickSecond = DateTime.Now.Second;
            }
        }

        void InitHandler()
        {
            // Every message type that can arrive over either world-server link must be registered
            // here, or HandleWorldMsg only logs a warning for it. Registering the same type again
            // replaces the earlier handler.
            RegisterWorldMsgHandler(typeof(SS_WorldDropNotice), HandleWorldDropNoticeMsg);
            RegisterWorldMsgHandler(typeof(SS_WorldBossDie), HandleWorldBossDieMsg);
            RegisterWorldMsgHandler(typeof(SS_WorldBossDateDel), HandleWorldBossDelMsg);
            RegisterWorldMsgHandler(typeof(SS_UpdateWorldInfo), HandleUpdateWorldInfo);
            RegisterWorldMsgHandler(typeof(SS_SyncWorldInfo), HandleSyncWorldInfo);
            RegisterWorldMsgHandler(typeof(SS_ReqGoIsland), HandleReqGoIsland);
            RegisterWorldMsgHandler(typeof(SS_RetGoIsland), HandleRetGoIsland);
            RegisterWorldMsgHandler(typeof(SS_TransToOtherWorldMsg), HandleTransMsg);
            RegisterWorldMsgHandler(typeof(SS_SaveDataToNativeServer), HandleSaveToNativeMsg);
            RegisterWorldMsgHandler(typeof(SS_GoBackToNativeServer), HandleGoBackToNativeServerMsg);
            RegisterWorldMsgHandler(typeof(SS_OtherWorldChatMsg), HandleOtherWorldChatMsg);
            RegisterWorldMsgHandler(typeof(SS_OtherWorlSystemMsg), HandleOtherWorldSystemMsg);
            RegisterWorldMsgHandler(typeof(SS_RefreshWorldBossDAU), HandleRefreshWorldBossDAUMsg);
            RegisterWorldMsgHandler(typeof(SS_SyncWorldBossRefresh), HandleSyncWorldBossRefreshMsg);
            RegisterWorldMsgHandler(typeof(SS_RefreshTuTengTime), HandleRefreshTuTengTime);
            RegisterWorldMsgHandler(typeof(SS_RefreshShenShiTuTengTime), HandlerRefreshShenShiTuTengTime);
            RegisterWorldMsgHandler(typeof(SS_RefreshShenShiBossTime), HandlerRefreshShenShiBossTime);
            RegisterWorldMsgHandler(typeof(SS_RefreshGongChengBossLevel), HandleRefreshGongChengBossLevel);
            RegisterWorldMsgHandler(typeof(SS_SyncBattlefieldPlayerData), HandleRefreshBattlefield);
            RegisterWorldMsgHandler(typeof(SS_UpdateShenYuData), HandleUpdateShenYuData);
            RegisterWorldMsgHandler(typeof(SS_ShenYuDataChange), HandleShenYuDataChange);
            RegisterWorldMsgHandler(typeof(SS_ShenYuRankDataChange), HandleShenYuRankDataChange);
            RegisterWorldMsgHandler(typeof(SS_RequestShenYuRankUserData), HandleRequestShenYuRankUserData);
            RegisterWorldMsgHandler(typeof(SS_RefreshWorldServerLevel), HandleRefreshWorldServerLevel);
            RegisterWorldMsgHandler(typeof(SS_RefreshWanMoMiJingBoss), HandleRefreshWanMoMiJingBoss);
            RegisterWorldMsgHandler(typeof(SS_TransToShenYuCampMsg), HandleTransToShenYuCampMsg);
            RegisterWorldMsgHandler(typeof(SS_RefreshXingYuData), HandleRefreshXingYuData);
        }

        public static bool IsWorldServer
        {
            get
            {
                // True when this server's internal address equals the configured world-server
                // host.
                return ServerConfig.InternalServerIp == ServerConfig.WorldServerHost;
            }
        }

        public static bool IsWorldEnabled
        {
            get
            {
                // An empty or loopback host means cross-server features are turned off.
                bool noWorldHost = string.IsNullOrEmpty(ServerConfig.WorldServerHost) || ServerConfig.WorldServerHost.Equals("127.0.0.1");
                return !noWorldHost;
            }
        }

        public static bool IsConnectToWorldServer(int type)
        {
            // Out-of-range types report not connected instead of throwing.
            if (type < 0 || type >= _isConnectWorldServer.Length)
            {
                return false;
            }
            return _isConnectWorldServer[type];
        }



        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="msg"></param>
        void UploadMessage(int type, object msg)
        {
            if (msg == null)
            {
                LogSystem.OtherWorld.Error("SendMessage get a null msg!");
                return;
            }

            // Sends msg to the host of the given type over this server's client connection with
            // ReliableOrdered delivery. Unlike UploadMsg it does not check the connection state.
            // An encoding failure or an exception is logged, and the message is dropped.
            try
            {
                WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(type);
                if (connectInfo == null)
                {
                    LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0},msgType={1}", type, msg.GetType());
                    return;
                }

                NetClient client = connectInfo.NetClient;
                if (null == client)
                {
                    LogSystem.OtherWorld.Error("_worldServerNet Net Client is null!");
                    return;
                }

                NetOutgoingMessage om = client.CreateMessage();
                int iLen;
                byte[] data = Serialize.Encodes(msg, out iLen);

                if (null == data)
                {
                    LogSystem.OtherWorld.Error("UploadMessage cannot encode msg: {0}", msg.GetType());
                    return;
                }
                om.Write(data, 0, iLen);
                NetSendResult r = client.SendMessage(om, NetDeliveryMethod.ReliableOrdered);
            }
            catch (Exception e)
            {
                LogSystem.OtherWorld.Error("UploadMessage got exception: {0}", e.ToString());
            }
        }

        void RegisterWorldMsgHandler(Type t, Action<object> handler)
        {
            // Later registrations overwrite earlier ones for the same type.
            _dicHandler[t] = handler;
        }

        void HandleWorldMsg(object msg)
        {
            // Handler exceptions are caught here so one bad message does not break the read loop
            // in TickServer or TickClient.
            try
            {
                Action<object> handler;
                if (_dicHandler.TryGetValue(msg.GetType(), out handler))
                {
                    handler(msg);
                }
                else
                {
                    LogSystem.Default.Warn("No message handler registed!!! Message type = {0}", msg.GetType());
                }
            }
            catch (Exception e)
            {
                LogSystem.Default.Error("Error when handleMessage !!! Message type = {0} ,reason = {1} ", msg.GetType(), e);
            }
        }

        //初始化网络
        void InitNetwork()
        {
            // For each enabled type the host also starts the listener, and every server, the host
            // included, opens a client connection. Levels start from DBConfig.ServerLevel, and the
            // connected flag stays false until TickClient sees Connected.
            for (int i = 0; i < 2; ++i)
            {
                if (WorldServerTool.IsWorldServerEnable(i))
                {
                    EWorldServerType eTyp = (EWorldServerType)i;

                    WorldServerConnectInfo connectInfo = new WorldServerConnectInfo();
                    connectInfo.Init(WorldServerTool.GetWorldServerIp(eTyp), _port[i], eTyp);
                    _worldServerNet[i] = connectInfo;
                    if (WorldServerTool.IsWorldServer(i))
                    {
                        connectInfo.InitServer();
                    }
                    connectInfo.InitClient();

                    _isConnectWorldServer[i] = false;
                    _worldServerLevel[i] = DBConfig.ServerLevel;
                }
            }
        }

        void TickNetwork()
        {
            // Messages are read only while the service status is OPEN.
            if (m_eStatus == ServiceStatus.OPEN)
            {
                TickServer();
                TickClient();
            }
        }

        void TickServer()
        {
            // Host side: drains all queued messages from each listener every tick and recycles
            // each one. On Connected the sending world is registered and given its initial sync;
            // on Disconnected it is removed.
            for(int i = 0; i < 2; i++)
            {
                WorldServerConnectInfo connectInfo = _worldServerNet[i];
                if (connectInfo == null)
                    continue;

                if (connectInfo.NetServer == null)
                    continue;

                if (!WorldServerTool.IsWorldServerEnable(i))
                    continue;

                if (!WorldServerTool.IsWorldServer(i))
                    continue;

                NetIncomingMessage im;
                while ((im = connectInfo.NetServer.ReadMessage()) != null)
                {
                    switch (im.MessageType)
                    {
                        case NetIncomingMessageType.StatusChanged:
                            NetConnectionStatus status = (NetConnectionStatus)im.SenderConnection.Status;
                            // A status message carries a status byte followed by a reason string.
                            // The byte is skipped here, and the status is taken from the
                            // connection instead.
                            im.ReadByte();
                            if (NetConnectionStatus.Connected == status)
                            {
                                connectInfo.AddOtherWorld(i, im.SenderConnection);
                                OnServerConnectClient(i, connectInfo.GetWorldId(im.SenderConnection));
                            }
                            else if (NetConnectionStatus.Disconnected == status)
                            {
                                connectInfo.RemoveOtherWorld(im.SenderConnection);
                            }

                            string reason = im.ReadString();
                            LogSystem.Default.Debug("OtherWorldService Network Status Changed: {0}, reason: {1}, EndPoint: {2}",
                                new object[] { status, reason, im.SenderEndPoint });
                            break;
                        case NetIncomingMessageType.Data:
                            object decoded = null;
                            try
                            {
                                // The buffer comes from Serialize.GetBuffer, sized to the payload.
                                // A decode failure is logged and the message is skipped.
                                byte[] pBuffer = Serialize.GetBuffer(im.LengthBytes);
                                im.ReadBytes(pBuffer, 0, im.LengthBytes);
                                decoded = Serialize.Decodes(pBuffer, im.LengthBytes);
                            }
                            catch (Exception e)
                            {
                                LogSystem.Default.Warn("OtherWorldService decode message error !!! , reason: {0})", e.ToString());
                            }

                            if (null != decoded)
                            {
                                HandleWorldMsg(decoded);
                            }
                            else
                            {
                                LogSystem.Default.Debug("OtherWorldService got unknow message !!!");
                            }

                            break;
                    }

                    connectInfo.NetServer.Recycle(im);
                }
            }
        }

        void TickClient()
        {
            // Client side: on Disconnected it marks the type as not connected and reconnects at
            // once. On Connected it marks the type connected and sends the initial uploads. Data
            // messages are decoded and dispatched the same way as on the host.
            for(int i = 0; i < 2; i++)
            {
                WorldServerConnectInfo connectInfo = _worldServerNet[i];
                if (connectInfo == null)
                    continue;

                if (connectInfo.NetClient == null)
                    continue;

                if (!WorldServerTool.IsWorldServerEnable(i))
                    continue;

                NetIncomingMessage im;
                while ((im = connectInfo.NetClient.ReadMessage()) != null)
                {
                    switch (im.MessageType)
                    {
                        case NetIncomingMessageType.StatusChanged:
                            NetConnectionStatus status = (NetConnectionStatus)im.SenderConnection.Status;
                            im.ReadByte();
                            string reason = im.ReadString();
                            if (NetConnectionStatus.Disconnected == status)
                            {
                                _isConnectWorldServer[i] = false;
                                connectInfo.ConnectServer();
                            }
                            else if (NetConnectionStatus.Connected == status)
                            {
                                _isConnectWorldServer[i] = true;
                                OnClientConnectServer(i);
                            }
                            break;
                        case NetIncomingMessageType.Data:
                            object decoded = null;
                            try
                            {
                                byte[] pBuffer = Serialize.GetBuffer(im.LengthBytes);
                                im.ReadBytes(pBuffer, 0, im.LengthBytes);
                                decoded = Serialize.Decodes(pBuffer, im.LengthBytes); 
                            }
                            catch (Exception e)
                            {
                                LogSystem.Default.Warn("OtherWorldService decode message error !!! , reason: {0})", e.ToString());
                            }

                            if (null != decoded)
                            {
                                HandleWorldMsg(decoded);
                            }
                            else
                            {
                                LogSystem.Default.Debug("OtherWorldService got unknow message !!!");
                            }
                            break;
                    }

                    connectInfo.NetClient.Recycle(im);
                }
            }
        }

        void TickSecond()
        {
            // Runs once per change of the clock minute, so TickMinute fires at most once in any
            // given minute.
            if (DateTime.Now.Minute != _lastTickMinute)
            {
                TickMinute(); //1分钟
                _lastTickMinute = DateTime.Now.Minute;
            }
        }

        void TickMinute()
        {
            // Triggers run first, then the connection check.
            TickTrigger();
            CheckConnectionToServer();
        }

        void CheckConnectionToServer()
        {
            // Only logs enabled types whose client is not connected. Reconnecting is done by
            // TickClient.
            for (int i = 0; i < 2; i++ )
            {
                WorldServerConnectInfo connectInfo = _worldServerNet[i];
                if (connectInfo == null)
                    continue;

                NetClient client = connectInfo.NetClient;
                if (client == null)
                    continue;

                if (!WorldServerTool.IsWorldServerEnable(i))
                    continue;

                if (!IsConnectToWorldServer(i))
                {
                    LogSystem.OtherWorld.Debug("Disconnect with WorldServer,WorldServer ip is {0}.", connectInfo.WorldServerIp);
                }
            }
        }

        private void OnClientConnectServer(int type)
        {
            // On every connect or reconnect the client re-sends its stored level for that type
            // and, for BlackRobber, its world info, so the host's view is rebuilt after a
            // reconnect.
            if (type == (int)EWorldServerType.BlackRobber)
            {
                UploadWorldInfo();
            }

            UploadWorldServerLevel(type, _worldServerLevel[type]);
        }

        private void OnServerConnectClient(int type, int nWorldId)
        {
            // Host reaction to a newly connected world. Unless the world is this server itself,
            // MONSTERREFRESH is asked to prepare world-boss refresh data for it. For the ShenYu
            // type StarCraft rankings go to all worlds, and the host's level goes to the new
            // world.
            if (DBConfig.WorldId != nWorldId)
            {
                UploadWorldBossRefresh(type, nWorldId);
            }

            if (type == (int)EWorldServerType.ShenYu)
            {
                SyncStarCraftRankAllData(-1);
            }

            RefreshServerLevelToOtherWorld(type, nWorldId);
        }

        void UploadWorldInfo()
        {
            //发送世界信息
            SS_UpdateWorldInfo vInfoMsg = new SS_UpdateWorldInfo();
            // World info for the BlackRobber host: a prosperity total, the top player and guild
            // names from GuildManager.sKingData, and this world's id.
            vInfoMsg.Info = new WorldServerInfo();
            
            //获取玩家完全数据
            RankContainer vContainer = RankService.Instance.GetRankContainer(ERankId.ERI_Ladder);
            List<SMDRankUnit> vUnitList = null;
            if (null != vContainer)
            {
                vUnitList = vContainer.GetRankList(0);
            }

            // vUnitList stays null when no ladder container exists, and the prosperity value then stays 0.
            for (int i = 0; vUnitList != null && i < Math.Min(15, vUnitList.Count); i++)
            {
                // Example: three ladder entries with LongParam1 100, 80 and 60 give 240. Entries
                // past the 15th are ignored.
                vInfoMsg.Info.FanRongPoint += vUnitList[i].LongParam1;
            }

            vInfoMsg.Info.TopPlayerName = GuildManager.sKingData.Name;
            vInfoMsg.Info.TopGuildName = GuildManager.sKingData.GuildName;
            vInfoMsg.Info.WorldId = (int)DBConfig.WorldId;
            vInfoMsg.WorldServerType = (int)EWorldServerType.BlackRobber;
            UploadMessage(vInfoMsg.WorldServerType, vInfoMsg);
        }

        public override void HandleTask(RefreshWorldServerTask vTask)
        {
            // Raises this server's level for each enabled type when the new level is higher. A
            // host applies and broadcasts it directly. A client stores it and uploads it to its
            // host, which then rebroadcasts it to every world.
            for (int i = 0; i < 2; ++i)
            {
                if (vTask.ServerLevel <= _worldServerLevel[i])
                    continue;

                if (!WorldServerTool.IsWorldServerEnable(i))
                    continue;

                if (WorldServerTool.IsWorldServer(i))
                {
                    RefreshWorldServerLevel(i, vTask.ServerLevel);
                }
                else
                {
                    if (SetWorldServerLevel(i, vTask.ServerLevel))
                    {
                        UploadWorldServerLevel(i, vTask.ServerLevel);
                    }
                }
            }
        }

        bool SetWorldServerLevel(int nType, int nLevel)
        {
            // Returns true only when nLevel is higher than the stored level. Equal or lower levels
            // and out-of-range types change nothing.
            if (nType < 0 || nType >= 2)
                return false;

            if (_worldServerLevel[nType] >= nLevel)
                return false;

            _worldServerLevel[nType] = nLevel;
            return true;
        }

        void UploadWorldServerLevel(int nType, int nLevel)
        {
            SS_RefreshWorldServerLevel vMsg = new SS_RefreshWorldServerLevel();
            vMsg.Level = nLevel;
            vMsg.WorldServerType = nType;
            UploadMessage(nType, vMsg);
        }

        public void HandleRefreshWorldServerLevel(object msg)
        {
            SS_RefreshWorldServerLevel vMsg = msg as SS_RefreshWorldServerLevel;
            if (vMsg == null)
                return;
            RefreshWorldServerLevel(vMsg.WorldServerType, vMsg.Level);
        }

        void RefreshWorldServerLevel(int nType, int nLevel)
        {
            // Applies a level that is higher than the stored one and otherwise returns before any
            // broadcast, so a level echoed back by the host is not applied twice. On the host the
            // level is rebroadcast to all worlds. The server's own users then get
            // GC_UpdateOtherWorldLevel, and a ShenYu change recomputes the exp rate.
            if (nType < 0 || nType >= _worldServerLevel.Length)
                return;

            int nOldLevel = _worldServerLevel[nType];
            if (!SetWorldServerLevel(nType, nLevel))
                return;

            if (WorldServerTool.IsWorldServer(nType))
            {
                //GameServer收到了等级：服务器，广播
                SS_RefreshWorldServerLevel vMsg = new SS_RefreshWorldServerLevel();
                vMsg.Level = nLevel;
                vMsg.WorldServerType = nType;
                TransMsgToWorldServer(nType, -1, vMsg);
                LogSystem.OtherWorld.Info("WorldServer Refresh Level! Old: {0}, Cur: {1}, ServerType: {2}", nOldLevel, nLevel, ((EWorldServerType)nType).ToString());
            }
            else
            {
                LogSystem.OtherWorld.Info("WorldClient Refresh Level! Old: {0}, Cur: {1}, ServerType: {2}", nOldLevel, nLevel, ((EWorldServerType)nType).ToString());
            }

            GC_UpdateOtherWorldLevel vMsgForClient = new GC_UpdateOtherWorldLevel();
            vMsgForClient.Level = nLevel;
            BroadcastMsgToAllUserTsk vTask = new BroadcastMsgToAllUserTsk();
            vTask.GCMsg = vMsgForClient;
            vTask.WorldId = -1;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, vTask);

            if (nType == (int)EWorldServerType.ShenYu)
            {
                WorldServerTool.CalculateShenYuAddExpRate();
            }
        }

        void RefreshServerLevelToOtherWorld(int nWorldServerType, int nWorldId)
        {
            // Sends this server's current level for the type to one world, used right after that
            // world connects.
            SS_RefreshWorldServerLevel vMsg = new SS_RefreshWorldServerLevel();
            vMsg.Level = _worldServerLevel[nWorldServerType];
            vMsg.WorldServerType = nWorldServerType;
            TransMsgToWorldServer(nWorldServerType, nWorldId, vMsg);
        }

        public void HandleRefreshWanMoMiJingBoss(object msg)
        {
            SS_RefreshWanMoMiJingBoss vMsg = msg as SS_RefreshWanMoMiJingBoss;
            if (vMsg == null)
                return;

            // Forwards the boss list for the scene to MONSTERREFRESH.
            WanMoMiJingBossRefreshTask vTask = new WanMoMiJingBossRefreshTask();
            vTask.SceneId = vMsg.SceneId;
            vTask.WorldBossIdList.AddRange(vMsg.BossId);
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public void HandleTransToShenYuCampMsg(object msg)
        {
            // Host side of the camp relay used by the TransMsgToShenYuCampTask handler. The raw
            // bytes go to every world in the same camp list as WorldId. A world in no camp gets
            // nothing.
            SS_TransToShenYuCampMsg vMsg = msg as SS_TransToShenYuCampMsg;
            if (vMsg == null)
                return;

            int type = (int)EWorldServerType.ShenYu;
            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(type);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("SS_TransToShenYuCampMsg Can Not Find WorldServerConnectInfo, Type = {0}", type);
                return;
            }
            List<int> lstCamp = GetCampByWorldId(vMsg.WorldId);
            foreach (var nCampId in lstCamp)
            {
                connectInfo.SendRawData(nCampId, vMsg.MsgBytes);
            }
        }

        public static int GetWorldServerLevel(int type)
        {
            // Out-of-range types give level 0.
            if (type < 0 || type >= _worldServerLevel.Length)
                return 0;
            return _worldServerLevel[type];
        }

        WorldServerConnectInfo GetWorldServerConnectInfo(int type)
        {
            // Returns null for out-of-range types and for types whose connection was never
            // created.
            if (type < 0 || type >= _worldServerNet.Length)
                return null;
            return _worldServerNet[type];
        }

        void InitCamp()
        {
            // ShenYuCamp values 1, 2 and 3 in Tab_ServerConfigList put a world in the red, blue or
            // yellow list; other values leave it out. The lists are appended to, not cleared.
            foreach (var cfg in DataInstance<Tab_ServerConfigList>.Instance.GetData())
            {
                if (cfg.Value.ShenYuCamp == 1)
                {
                    m_lstRedWorldServer.Add(cfg.Value.WorldId);
                }
                else if (cfg.Value.ShenYuCamp == 2)
                {
                    m_lstBlueWorldServer.Add(cfg.Value.WorldId);
                }
                else if (cfg.Value.ShenYuCamp == 3)
                {
                    m_lstYellowWorldServer.Add(cfg.Value.WorldId);
                }
            }
        }

        void TickTrigger()
        {
            // Runs once per minute. The weekly refresh runs on every server. Flag points are
            // awarded only by the ShenYu host, which syncs them out, so they are not added once
            // per server. Season end fires when the local clock's year through minute equals
            // ShenYuStarCraftEndTime; with one call per minute, that gives a single run in that
            // minute.
            if (TimeCheck.IsTrigger(ETriggerType.ShenYuRefreshTime, 30459))
            {
                CleanUpWeaklyShenYuDataByTime();
            }

            if (TimeCheck.IsTrigger(ETriggerType.ShenYuAddPoint, 2235))
            {
                if (WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
                {
                    CalShenYuFlagPoint();
                }
            }

            if (WorldServerTool.IsWorldServerEnable((int)EWorldServerType.ShenYu))
            {
                DateTime vStarCraftEndTime = ServerConfig.Instance.ShenYuStarCraftEndTime;
                // activity section
                if (DateTime.Now.Year == vStarCraftEndTime.Year && DateTime.Now.Month == vStarCraftEndTime.Month &&
                    DateTime.Now.Day == vStarCraftEndTime.Day && DateTime.Now.Hour == vStarCraftEndTime.Hour &&
                    DateTime.Now.Minute == vStarCraftEndTime.Minute)
                {
                    OnStarCraftEnd();
                }
            }

        }

        public void BroadCastMsg(int type, object msg)
        {
            // Sends msg through the connection info of the given type. An unknown type is logged
            // and the message dropped.
            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(type);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("BroadCastMsg Can Not Find WorldServerConnectInfo, Type = {0},msgType={1}", type, msg.GetType());
                return;
            }

            connectInfo.BroadCastMsg(msg);
        }

        void HandleUpdateWorldInfo(object msg)
        {
            // Host side: stores the sender's world info, then broadcasts the list of all known
            // worlds, each with NextMatchTime from its Tab_ServerConfigList row when one exists,
            // so every world holds the same list.
            SS_UpdateWorldInfo vMsg = msg as SS_UpdateWorldInfo;
            if (vMsg == null)
                return;

            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(vMsg.WorldServerType);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0},msgType=SS_UpdateWorldInfo", vMsg.WorldServerType);
                return;
            }
            connectInfo.UpdateOtherWorld(vMsg.Info);

            List<OtherWorld> list = connectInfo.GetAllWorlds();
            SS_SyncWorldInfo vSyncMsg = new SS_SyncWorldInfo();
            vSyncMsg.WorldServerType = vMsg.WorldServerType;
            var vWorldList = vSyncMsg.WorldServerList;
            for (int i = 0; i < list.Count; i++)
            {
                OtherWorld world = list[i];
                WorldServerInfo vInfo = new WorldServerInfo();

                vInfo.WorldId = world.WorldId;
                vInfo.TopGuildName = world.TopGuildName;
                vInfo.TopPlayerName = world.TopPlayerName;
                vInfo.FanRongPoint = world.TotalScore;
                vInfo.ServerName = world.ServerName;
                vInfo.PlatformName = world.PlatformName;
                vInfo.InternalIp = world.InternalIp;
                vInfo.ExternalIp = world.ExternalIp;
                vInfo.ClientPort = world.ClientPort;
                vInfo.Camp = world.Camp;

                var exist = DataInstance<Tab_ServerConfigList>.Instance.GetDataById(vInfo.WorldId);
                if( exist != null )
                {
                    vInfo.NextMatchTime = exist.NextMatchTime;
                }

                vWorldList.Add(vInfo);
            }
            connectInfo.BroadCastMsg(vSyncMsg);
        }

        void HandleSyncWorldInfo(object msg)
        {
            // Client side of that broadcast: the received list replaces the server list in the
            // connection info, which the ReqWorldServerListTask handler later sends to players.
            SS_SyncWorldInfo vMsg = msg as SS_SyncWorldInfo;
            if (vMsg == null)
                return;

            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(vMsg.WorldServerType);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0}", vMsg.WorldServerType);
                return;
            }
            connectInfo.SetServerInfos(vMsg.WorldServerList);
        }

        void HandleReqGoIsland(object msg)
        {
            // Receives a player entering from another world. A player not yet in PlayerPool for
            // the session is created from the sent data and given a guild, a home world, a battle
            // camp, a login time if none was set, and the home server name used by chat. An
            // existing player is reused as is. Either way a PlayerEnterFromOtherWorld task goes to
            // BLL.
            SS_ReqGoIsland vMsg = msg as SS_ReqGoIsland;
            if (vMsg == null)
                return;

            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(vMsg.WorldServerType);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0}", vMsg.WorldServerType);
                return;
            }

            Player pPlayer = PlayerPool.Instance.GetPlayerBySession( vMsg.PlayerSession );
            if( pPlayer == null )
            {
                // 添加排行榜玩家模板
				PlayerPool.Instance.AddLadderPlayer(vMsg.PlayerSession, vMsg.PlayerData, WorldServerTool.GetUserServerType(vMsg.WorldServerType));

                pPlayer = PlayerPool.Instance.GetPlayerBySession(vMsg.PlayerSession);
                pPlayer.GetObjUser().m_GuildName = vMsg.GuildName;
                pPlayer.GetObjUser().m_GuildPosition = vMsg.GuildPosition;
                pPlayer.GetObjUser().NativeWorldId = vMsg.WorldId;
                pPlayer.GetObjUser().m_BattleCamp = (EBattleCamp)vMsg.BattleCamp;
                if (pPlayer.GetObjUser().UserLoginTime <= 0)
                {
                    pPlayer.GetObjUser().UserLoginTime = ServerHelper.GetServerTime();
                }

                // 记录从哪个服务器过来的，以便聊天处理
                OtherWorld pOtherWorld = connectInfo.GetWorldById(vMsg.WorldId);
                if (pOtherWorld != null)
                {
                    pPlayer.GetObjUser().MyServerName = pOtherWorld.ServerName;
                }
            }

            PlayerEnterFromOtherWorld vTask = new PlayerEnterFromOtherWorld();
            vTask.SceneClassId = vMsg.SceneId;
            vTask.m_Player = pPlayer;
            vTask.WorldServerType = vMsg.WorldServerType;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, vTask);
            LogSystem.Connect.Debug("HandleReqGoIsland {0} ", vTask.ToString());
        }

        void HandleRetGoIsland(object msg)
        {
            // A non-zero result, or an answer for this same world, is ignored. Otherwise the
            // player is told through MatchStartOnOtherServerTask to connect to the returned host
            // address and port.
            SS_RetGoIsland vMsg = msg as SS_RetGoIsland;
            if (vMsg == null)
                return;

            if (vMsg.Result != 0)
            {
                LogSystem.OtherWorld.Debug("Request to other world return failded, result: {0}", vMsg.Result);
                return;
            }

            if (vMsg.WorldId == DBConfig.WorldId)
            {
                LogSystem.OtherWorld.Debug("Request to other world return failded, same world id: {0}, do nothing", vMsg.WorldId);
                return;
            }

            // 发送到主服
            MatchStartOnOtherServerTask task = new MatchStartOnOtherServerTask();
            task.Guid = vMsg.Charguid;
            task.HostIp = vMsg.ServerIp;
            task.HostPort = vMsg.ServerPort;
			task.ServerType = WorldServerTool.GetUserServerType(vMsg.WorldServerType);
            TransportToUserTask vTask = new TransportToUserTask();
            vTask.m_Guid.m_lGuid = vMsg.Charguid;
            vTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, vTask);
            LogSystem.OtherWorld.Error("TransMsgToWorldServer HandleRetGoIsland  {0} {1}", task.HostIp , vMsg.WorldId);

        }

        void HandleTransMsg(object msg)
        {
            // Host relay for TransMsgToWorldServer calls made by clients. The bytes are forwarded
            // unchanged, to every world for WorldId −1 or to one world otherwise, so receivers
            // decode the inner message type directly.
            SS_TransToOtherWorldMsg vMsg = msg as SS_TransToOtherWorldMsg;
            if (vMsg == null)
                return;

            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(vMsg.WorldServerType);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("SS_TransToOtherWorldMsg Can Not Find WorldServerConnectInfo, Type = {0}", vMsg.WorldServerType);
                return;
            }

            if (vMsg.WorldId == -1)
            {
                connectInfo.BroadCastRawData(vMsg.MsgBytes);
            }
            else
            {
                connectInfo.SendRawData(vMsg.WorldId, vMsg.MsgBytes);
            }
        }

        void HandleSaveToNativeMsg(object msg)
        {
            // Routes the player's full data and next step to the user whose CharGuid is inside
            // that data, through BLL.
            SS_SaveDataToNativeServer vMsg = msg as SS_SaveDataToNativeServer;
            if (vMsg == null)
                return;

            SaveToNativeServerTask vTask = new SaveToNativeServerTask();
            vTask.FullUserData = vMsg.PlayerData;
            vTask.NextStep = vMsg.NextStep;

            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Guid.m_lGuid = vTask.FullUserData.basedata.CharGuid;
            taskToClient.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
        }

        void HandleGoBackToNativeServerMsg(object msg)
        {
            // Routes a BringPlayerBackTask to the named character through BLL, passing on
            // IsSafeGoBack.
            SS_GoBackToNativeServer vMsg = msg as SS_GoBackToNativeServer;
            if (vMsg == null)
                return;

            BringPlayerBackTask vTask = new BringPlayerBackTask();
            vTask.Charguid = vMsg.Charguid;
            vTask.IsSafeGoBack = vMsg.IsSafeGoBack;
            TransportToUserTask taskToClient = new TransportToUserTask();
            taskToClient.m_Guid.m_lGuid = vTask.Charguid;
            taskToClient.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);

        }

        static List<int> GetCampByWorldId(int nWorldId)
        {
            // Returns the live camp list itself, not a copy, so callers must not modify it. A
            // world in no camp gets a new empty list.
            if (m_lstRedWorldServer.IndexOf(nWorldId) >= 0)
            {
                return m_lstRedWorldServer;
            }
            else if (m_lstBlueWorldServer.IndexOf(nWorldId) >= 0)
            {
                return m_lstBlueWorldServer;
            }
            else if (m_lstYellowWorldServer.IndexOf(nWorldId) >= 0)
            {
                return m_lstYellowWorldServer;
            }
            return new List<int>();
        }

        void HandleOtherWorldChatMsg(object msg)
        {
            SS_OtherWorldChatMsg vMsg = msg as SS_OtherWorldChatMsg;
            if (vMsg == null)
                return;

            // Guild chat on a world server of either type goes to the other-world scenes. On an
            // ordinary server it goes to the CHAT service keyed by the guild guid in lTargetId.
            // All other chat is broadcast to every user, limited to world lTargetId when that
            // field was sent.
            if (vMsg.ChatMsg.MsgType == (int)ECommMessageType.CHAT_TO_MSG_GUILD)
            {
                if (WorldServerTool.IsWorldServer((int)EWorldServerType.BlackRobber) || WorldServerTool.IsWorldServer((int)EWorldServerType.ShenYu))
                {
                    BroadcastMsgToGuildMember vTask = new BroadcastMsgToGuildMember();
                    vTask.Msg = vMsg.ChatMsg;
                    vTask.TargetGuid = vMsg.lTargetId;
                    if (vTask.Msg == null)
                    {
                        LogSystem.Config.Warn("ChatServer World Channal, vMsg is null !");
                    }
                    TransportToOtherWorldScene taskToClient = new TransportToOtherWorldScene();
                    taskToClient.vTask = vTask;
                    ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
                }
                else
                {
                    SendChatToGuildMemTask vTask = new SendChatToGuildMemTask();
                    vTask.GuildGuid = vMsg.lTargetId;
                    vTask.vMsg = vMsg.ChatMsg;
                    ServiceManager.Instance.ReceiveTask(ServiceType.CHAT, vTask);
                }
            }
            else
            {
                BroadcastMsgToAllUserTsk vTask = new BroadcastMsgToAllUserTsk();
                vTask.GCMsg = vMsg.ChatMsg;
                vTask.WorldId = vMsg.lTargetIdSpecified ? (int)vMsg.lTargetId : -1;
                if (vTask.GCMsg == null)
                {
                    LogSystem.OtherWorld.Warn("HandleOtherWorldChatMsg, vMsg is null !");
                }
                ServiceManager.Instance.ReceiveTask(ServiceType.BLL, vTask);
            }
        }

        void HandleOtherWorldSystemMsg(object msg)
        {
            SS_OtherWorlSystemMsg vMsg = msg as SS_OtherWorlSystemMsg;
            if (vMsg == null)
                return;

            // Converts the received system message into a shout task. Optional user name and guid
            // fall back to null and −1 when the sender left them unset.
            SendSystemShoutMsgTask vTask = new SendSystemShoutMsgTask();
            vTask.StrDicId = vMsg.SystemMsg.DicId;
            vTask.Type = (ESystemMessageType)vMsg.SystemMsg.SystemType;
            vTask.UserName = vMsg.SystemMsg.UserNameSpecified ? vMsg.SystemMsg.UserName : null;
            vTask.UserGuid = vMsg.SystemMsg.UserGuidSpecified ? vMsg.SystemMsg.UserGuid : -1;
            vTask.ParamList = vMsg.SystemMsg.ParamList;
            vTask.URLData = vMsg.SystemMsg.url;
            vTask.IsSendOtherWorld = false;
            vTask.IsContainOtherWorld = true;
            vTask.IsUseNewGuid = false;
            ServiceManager.Instance.ReceiveTask(ServiceType.SYSTEMSHOUT, vTask);
        }

        public override void HandleTask(UpdateWorldInfoTask vTask)
        {
            UploadWorldInfo();
        }

        public override void HandleTask(AddWorldDropNoticeTask vTask)
        {
            //发送世界信息
            SS_WorldDropNotice vNoticeMsg = new SS_WorldDropNotice();
            // The notice is stamped with this server's current ticks and broadcast over the
            // connection of the task's type.
            vNoticeMsg.Notice = new DropItemNotice();
            vNoticeMsg.Notice.UserName = vTask.UserName;
            vNoticeMsg.Notice.UserGuid = vTask.UserGuid;
            vNoticeMsg.Notice.SceneId = vTask.SceneId;
            vNoticeMsg.Notice.MonsterName = vTask.MonsterName;
            vNoticeMsg.Notice.DropType = vTask.NoticeType;
            vNoticeMsg.Notice.ItemCount = vTask.ItemCount;
            vNoticeMsg.Notice.Time = DateTime.Now.Ticks;
            vNoticeMsg.Notice.ItemId = vTask.ItemId;
            vNoticeMsg.NoticeType = vTask.NoticeType;
            vNoticeMsg.ChatEquip = vTask.Equip;
            vNoticeMsg.IsTop = vTask.IsTop;
            vNoticeMsg.WorldServerType = vTask.WorldServerType;
            BroadCastMsg(vTask.WorldServerType, vNoticeMsg);
        }

        void HandleWorldDropNoticeMsg(object msg)
        {
            SS_WorldDropNotice vMsg = msg as SS_WorldDropNotice;
            if (vMsg == null)
                return;

            // Rebuilds the drop notice as a local task for MONSTERREFRESH.
            AddWorldDropNoticeTask vNotice = new AddWorldDropNoticeTask();
            vNotice.UserGuid = vMsg.Notice.UserGuid;
            vNotice.UserName = vMsg.Notice.UserName;
            vNotice.SceneId = vMsg.Notice.SceneId;
            vNotice.MonsterName = vMsg.Notice.MonsterName;
            vNotice.IsTop = vMsg.IsTop;
            vNotice.ItemCount = vMsg.Notice.ItemCount;
            vNotice.ItemId = vMsg.Notice.ItemId;
            vNotice.NoticeType = vMsg.NoticeType;
            vNotice.Equip = vMsg.ChatEquip;
            vNotice.WorldServerType = vMsg.WorldServerType;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vNotice);
        }

        public override void HandleTask(WorldBossDieTask vTask)
        {
            // KillWorld and Camp are only assigned when present. The receiving handler copies them
            // only when their Specified flags report them.
            SS_WorldBossDie vMsg = new SS_WorldBossDie();
            vMsg.Id = vTask.Id;
            vMsg.RespawnTime = vTask.RespawnTime;
            vMsg.KillName = vTask.KillName;
            vMsg.KillTime = vTask.KillTime;
            vMsg.Data = vTask.Data;
            vMsg.WorldServerType = vTask.WorldServerType;
            if (!string.IsNullOrEmpty(vTask.KillWorld))
            {
                vMsg.KillWorld = vTask.KillWorld;
            }

            if (vTask.Camp > 0)
            {
                vMsg.Camp = vTask.Camp;
            }

            BroadCastMsg(vTask.WorldServerType, vMsg);
        }

        void HandleWorldBossDieMsg(object msg)
        {
            SS_WorldBossDie vMsg = msg as SS_WorldBossDie;
            if (vMsg == null)
                return;

            // The rebuilt task gets WorldServerType −1 before it goes to MONSTERREFRESH.
            WorldBossDieTask vTask = new WorldBossDieTask();
            vTask.Id = vMsg.Id;
            vTask.RespawnTime = vMsg.RespawnTime;
            vTask.KillName = vMsg.KillName;
            vTask.KillTime = vMsg.KillTime;
            vTask.Data = vMsg.Data;
            if (vMsg.KillWorldSpecified)
            {
                vTask.KillWorld = vMsg.KillWorld;
            }

            if (vMsg.CampSpecified)
            {
                vTask.Camp = vMsg.Camp;
            }

            vTask.WorldServerType = -1;
            LogSystem.OtherWorld.Warn("HandleWorldBossDieMsg BossId : {0} Count : {1}", vMsg.Id, vMsg.Data);
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public override void HandleTask(WorldBossDataDelTask vTask)
        {
            // Broadcasts the deletion over the connection named by WorldBossType.
            SS_WorldBossDateDel vMsg = new SS_WorldBossDateDel();
            vMsg.Id = vTask.Id;
            BroadCastMsg(vTask.WorldBossType, vMsg);
        }

        void HandleWorldBossDelMsg(object msg)
        {
            SS_WorldBossDateDel vMsg = msg as SS_WorldBossDateDel;
            if (vMsg == null)
                return;

            WorldBossDataDelTask vTask = new WorldBossDataDelTask();
            vTask.Id = vMsg.Id;
            LogSystem.OtherWorld.Warn("HandleWorldBossDelMsg BossId : {0}", vMsg.Id);
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        void HandleRefreshWorldBossDAUMsg(object msg)
        {
            SS_RefreshWorldBossDAU vMsg = msg as SS_RefreshWorldBossDAU;
            if (vMsg == null)
                return;

            RefreshOtherWorldBossDAUTask vTask = new RefreshOtherWorldBossDAUTask();
            vTask.Count = vMsg.Count;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        void UploadWorldBossRefresh(int type, int nWorldId)
        {
            // A negative world id sends nothing. Otherwise MONSTERREFRESH prepares the data and
            // answers with a RepSyncWorldBossRefreshTask.
            if (nWorldId < 0)
                return;

            ReqSyncWorldBossRefreshTask vTask = new ReqSyncWorldBossRefreshTask();
            vTask.WorldId = nWorldId;
            vTask.WorldBossType = type;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public override void HandleTask(RepSyncWorldBossRefreshTask vTask)
        {
            // Sends the prepared boss refresh data only to the world that asked. The times are set
            // only when positive, matching the Specified checks in HandleSyncWorldBossRefreshMsg.
            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(vTask.WorldServerType);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0}", vTask.WorldServerType);
                return;
            }

            SS_SyncWorldBossRefresh vMsg = new SS_SyncWorldBossRefresh();
            vMsg.BossDataList.AddRange(vTask.BossDataList);
            if (vTask.RefreshTime > 0)
            {
                vMsg.RefreshTime = vTask.RefreshTime;
            }

            if (vTask.LifeTime > 0)
            {
                vMsg.LifeTime = vTask.LifeTime;
            }

            vMsg.ShenShiBossTime.AddRange(vTask.ShenShiBossTime);
            vMsg.ShenShiTuTengTime.AddRange(vTask.ShenShiTuTengTime);
            connectInfo.SendMessage(vTask.WorldId, vMsg);
        }

        void HandleSyncWorldBossRefreshMsg(object msg)
        {
            SS_SyncWorldBossRefresh vMsg = msg as SS_SyncWorldBossRefresh;
            if (vMsg == null)
                return;

            // The boss list on the task stays unset when none was sent, while the two time lists
            // are always created, possibly empty.
            ModifyWorldBossRefreshTask vTask = new ModifyWorldBossRefreshTask();
            if (vMsg.BossDataList.Count > 0)
            {
                vTask.BossDataList = new List<SMDBossData>();
                vTask.BossDataList.AddRange(vMsg.BossDataList);
            }
            if (vMsg.RefreshTimeSpecified)
            {
                vTask.RefreshTime = vMsg.RefreshTime;
            }
            if (vMsg.LifeTimeSpecified)
            {
                vTask.LifeTime = vMsg.LifeTime;
            }
            vTask.ShenShiBossTime = new List<long>();
            if (vMsg.ShenShiBossTime.Count > 0)
            {
                vTask.ShenShiBossTime.AddRange(vMsg.ShenShiBossTime);
            }
            vTask.ShenShiTuTengTime = new List<long>();
            if (vMsg.ShenShiTuTengTime.Count > 0)
            {
                vTask.ShenShiTuTengTime.AddRange(vMsg.ShenShiTuTengTime);
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public void HandlerRefreshShenShiBossTime(object msg)
        {
            var vMsg = msg as SS_RefreshShenShiBossTime;
            if (vMsg == null)
                return;
            RefreshShenShiBossTimeTask vTask = new RefreshShenShiBossTimeTask();
            vTask.RoleBaseId = vMsg.Index;
            vTask.Type = vMsg.Type;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public void HandlerRefreshShenShiTuTengTime(object msg)
        {
            SS_RefreshShenShiTuTengTime vMsg = msg as SS_RefreshShenShiTuTengTime;
            if (vMsg == null)
                return;

            RefreshShenShiTuTengTimeTask vTask = new RefreshShenShiTuTengTimeTask();
            vTask.nIndex = vMsg.Index;
            vTask.Time = vMsg.Time;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public void HandleRefreshTuTengTime(object msg)
        {
            SS_RefreshTuTengTime vMsg = msg as SS_RefreshTuTengTime;
            if (vMsg == null)
                return;

            RefreshTuTengTimeTask vTask = new RefreshTuTengTimeTask();
            vTask.lRefreshTime = vMsg.RefreshTime;
            vTask.lLifeTime = vMsg.LifeTime;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public override void HandleTask(ReqWorldServerListTask vTask)
        {
            // No reply is sent while no server list has been received yet.
            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(vTask.WorldServerType);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0}", vTask.WorldServerType);
                return;
            }

            if (connectInfo.ServerInfoList.Count > 0)
            {
                RepWorldServerListTask vListTask = new RepWorldServerListTask();
                vListTask.UserGuid = vTask.UserGuid;
                vListTask.WorldServerList = new List<WorldServerInfo>();
                vListTask.WorldServerList.AddRange(connectInfo.ServerInfoList);
                TransportToUserTask taskToClient = new TransportToUserTask();
                taskToClient.m_Guid.m_lGuid = vListTask.UserGuid;
                taskToClient.m_Task = vListTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
            }
        }

        public override void HandleTask(ReqGoIslandTask vTask)
        {
            // Only the BlackRobber type is used. A null FullUserData sends nothing.
            if( vTask.FullUserData != null )
            {
                SS_ReqGoIsland vMsg = new SS_ReqGoIsland();
                vMsg.GuildName = vTask.GuildName;
                vMsg.GuildPosition = vTask.GuildPosition;
                vMsg.PlayerData = vTask.FullUserData;
                vMsg.WorldId = (int)DBConfig.WorldId;
                vMsg.WorldServerType = (int)EWorldServerType.BlackRobber;
                UploadMsg((int)EWorldServerType.BlackRobber, vMsg);
            }
        }

        void UploadMsg(int worldServertype, object msg)
        {
            // Connection-aware send. When the client is not connected, a go-island request is
            // answered to the player with WanMoDaoNoOpenTask, and any other message is dropped
            // without logging.
            if (msg == null)
            {
                return;
            }

            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(worldServertype);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0}", worldServertype);
                return;
            }

            if (connectInfo.NetClient == null)
            {
                return;
            }

            if (connectInfo.NetClient.ConnectionStatus != NetConnectionStatus.Connected)
            {
                SS_ReqGoIsland vReqIslandMsg = msg as SS_ReqGoIsland;
                if (vReqIslandMsg != null)
                {
                    WanMoDaoNoOpenTask vTask = new WanMoDaoNoOpenTask();
                    vTask.WorldServerType = worldServertype;
                    vTask.UserGuid = vReqIslandMsg.PlayerData.basedata.CharGuid;
                    TransportToUserTask taskToClient = new TransportToUserTask();
                    taskToClient.m_Guid.m_lGuid = vTask.UserGuid;
                    taskToClient.m_Task = vTask;
                    ServiceManager.Instance.ReceiveTask(ServiceType.BLL, taskToClient);
                }
            }
            else
            {
                UploadMessage(worldServertype, msg);
            }
        }

        public override void HandleTask(UploadMsgToOtherServer vTask)
        {
            UploadMsg(vTask.WorldServerType, vTask.Msg);
        }

        public override void HandleTask(UploadMsgBroadCastServer vTask)
        {
            // Tries both types. A type without connection info only logs an error.
            for (int i = 0; i < 2; i++)
            {
                UploadMsg(i, vTask.Msg);
            }
        }

        public override void HandleTask(TransMsgToOtherServer vTask)
        {
            // Routes through the BlackRobber connection; the ShenYu variant below does the same
            // for the ShenYu type.
            int i = (int)EWorldServerType.BlackRobber;
            TransMsgToWorldServer(i, vTask.WorldId, vTask.Msg);
        }

        public override void HandleTask(TransMsgToShenYuServer vTask)
        {
            int i = (int)EWorldServerType.ShenYu;
            TransMsgToWorldServer(i, vTask.WorldId, vTask.Msg);
        }

        public override void HandleTask(TransMsgToShenYuCampTask vTask)
        {
            // On the host the message is sent to each world in the same camp as WorldId. Elsewhere
            // it is encoded and uploaded for the host to relay raw through
            // HandleTransToShenYuCampMsg.
            if (vTask.Msg == null)
                return;
            
            int type = (int)EWorldServerType.ShenYu;
            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(type);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("Can Not Find WorldServerConnectInfo, Type = {0}", type);
                return;
            }

            if (WorldServerTool.IsWorldServer(type))
            {
                List<int> lstCamp = GetCampByWorldId(vTask.WorldId);
                foreach (var nCamp in lstCamp)
                {
                    connectInfo.SendMessage(nCamp, vTask.Msg);
                }
            }
            else
            {
                SS_TransToShenYuCampMsg vMsgForShenYu = new SS_TransToShenYuCampMsg();
                vMsgForShenYu.MsgBytes = Serialize.Encode(vTask.Msg);
                if (vMsgForShenYu.MsgBytes == null)
                {
                    LogSystem.OtherWorld.Error("SendMessage cannot encode msg: {0}", vTask.Msg.GetType());
                    return;
                }
                vMsgForShenYu.WorldId = vTask.WorldId;
                UploadMessage(type, vMsgForShenYu);
            }
        }

        public void TransMsgToWorldServer(int nType, int nWorldId, object msg)
        {
            // Main fan-out helper. The host sends directly, to every connected world for −1 or to
            // one world. A client wraps the encoded message in SS_TransToOtherWorldMsg and uploads
            // it, and the host relays it in HandleTransMsg.
            if (msg == null)
                return;

            WorldServerConnectInfo connectInfo = GetWorldServerConnectInfo(nType);
            if (connectInfo == null)
            {
                LogSystem.OtherWorld.Error("TransMsgToWorldServer Can Not Find WorldServerConnectInfo, Type = {0}", nType);
                return;
            }

            if (WorldServerTool.IsWorldServer(nType))
            {
                if (nWorldId == -1)
                {
                    connectInfo.BroadCastMsg(msg);
                }
                else
                {
                    connectInfo.SendMessage(nWorldId, msg);
                }
            }
            else
            {
                SS_TransToOtherWorldMsg vTransMsg = new SS_TransToOtherWorldMsg();
                vTransMsg.MsgBytes = Serialize.Encode(msg);
                if (vTransMsg.MsgBytes == null)
                {
                    LogSystem.OtherWorld.Error("TransMsgToWorldServer SendMessage cannot encode msg: {0}", msg.GetType());
                    return;
                }
                vTransMsg.WorldServerType = nType;
                vTransMsg.WorldId = nWorldId;
                UploadMessage(nType, vTransMsg);
            }
        }

        public void HandleRefreshGongChengBossLevel(object msg)
        {
            SS_RefreshGongChengBossLevel vMsg = msg as SS_RefreshGongChengBossLevel;
            if (vMsg == null)
                return;
            // Forwards the level to MONSTERREFRESH.
            RefreshGongChengBossLevelTask vTask = new RefreshGongChengBossLevelTask();
            vTask.Level = vMsg.Level;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }

        public void HandleRefreshBattlefield(object msg)
        {
            // Type 1 messages are acted on only by the BlackRobber host and Type 2 only by other
            // servers. Any other type is passed on everywhere.
            SS_SyncBattlefieldPlayerData vMsg = msg as SS_SyncBattlefieldPlayerData;
            if (vMsg == null)
                return;

            if (vMsg.Type == 1 && !WorldServerTool.IsWorldServer((int)EWorldServerType.BlackRobber))
            {
                return;
            }

            if (vMsg.Type == 2 && WorldServerTool.IsWorldServer((int)EWorldServerType.BlackRobber))
            {
                return;
            }

            SyncBattlefieldPlayerDataTask vTask = new SyncBattlefieldPlayerDataTask();
            vTask.Type = vMsg.Type;
            vTask.PlayerGuid = vMsg.PlayerGuid;
            vTask.BattleCamp = vMsg.BattleCamp;
            vTask.BattlefieldPlayerData = vMsg.BattlefieldPlayerData;
            ServiceManager.Instance.ReceiveTask(ServiceType.MONSTERREFRESH, vTask);
        }
        #endregion
    }
}
