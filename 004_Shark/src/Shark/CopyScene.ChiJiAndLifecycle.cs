/*
 * Runs one copy-scene instance, with most of its code serving the "ChiJi" last-survivor mode.
 * CreateChijiCopyScene tasks set up the scene from its Tab_CopySceneLimit row, and
 * JoinChijiCopyScene tasks bring players in, record their internal IPs and answer through
 * SendLadderMsgTask. During play, UpdateChiJiPlayerInfo marks some living players as RuMo, and
 * AddRuMoPlayerBuff and UpdateRuMoBuff send them impacts. ChiJiGameEnd finishes the round once
 * exactly one player in vChiJiPlayers is still alive. The generic lifecycle (OnCSOpen, Tick,
 * AccountByCopyScene, CleanUpData, ClearPlayer) shares the timing, id and reward fields declared
 * at the top.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using ProtoBuf;
using UnityEngine;
using static LogSystem;

namespace Shark
{
    public partial class CopyScene : Scene
    {
        //副本内相关数据
        private List<Int64> m_lstPlayerGuid = new List<Int64>();
        /// <summary>
        /// Twenty general-purpose integer slots; CleanUpData zeroes exactly 20 entries, so its loop
        /// bound must change if this size does.
        /// </summary>
        private Int32[] m_vecCSDataParam = new Int32[20];

        /// <summary>
        /// Four guid slots; CleanUpData's reset loop is fixed at 4 to match this length.
        /// </summary>
        private Int64[] m_GuidParam = new Int64[4];
        /// <summary>
        /// Replaced by the table's LogicInterval when a ChiJi scene is created.
        /// </summary>
        private int m_nTickInterval = 1000;
        private MyTimer m_LogicTimer = new MyTimer();
        private MyTimer m_SecondTimer = new MyTimer();

        private Int32 m_nCopySceneId = -1;
        private List<Int32> m_lstCopySceneEnterParam = new List<int>();
        private Int32 m_nTeamId = -1;
        private Int32 m_nScriptId = -1;

        /// <summary>
        /// Phase lengths in milliseconds, as the 1 * 60 * 1000 reset values show; the ChiJi create
        /// handler overwrites all four, with WaitForNobody always set back to one minute.
        /// </summary>
        private Int32 m_nWaitStartTime = 3000;
        private Int32 m_nLogicTime = 60000;
        private Int32 m_nWaitEndTime = 3000;
        private Int32 m_nWaitForNobody = 60000;

        private Int32 m_nElapseTime = 0;

        private int m_nReadyTickCount = 0;
        private Int32 m_CSRoundInSection = -1;
        private bool m_bIsBossStage = false;
        private int m_nAdaptedLvl = 1;
        /// <summary>
        /// Per-guid damage totals, emptied whenever a ChiJi scene is created.
        /// </summary>
        private Dictionary<Int64, Int64> m_Damagedic = new Dictionary<Int64, Int64>();
        private Dictionary<Int64, Int32> m_QingYuandic = new Dictionary<Int64, Int32>();

        private List<Int32> m_lstCSMission = new List<Int32>();
        private Int64 m_JuHunCSExp = 0;

        /// <summary>
        /// Drop ids and drop counts are kept in two parallel lists, and CleanUpData clears both
        /// together.
        /// </summary>
        private List<Int32> m_CopySceneDropId = new List<Int32>();
        private List<Int32> m_CopySceneDropNum = new List<Int32>();
        private Int32 m_CopySceneBindNum = 0;
        //当前的副本任务阶段
        private int m_nCurCSMissionStage = 0;
        //方便检查怪是否刷新。
        private List<MonsterReliveInfo> m_MonsterReliveInfoDic = new List<MonsterReliveInfo>();
        //标记排名有发生变化
        private bool m_bRankChanged = false;
        //副本评分
        private CSEvaluateLogic m_CSEvaluation = null;
        private SMDFullUserData m_PvpFullUserData = null;
        private string m_HostInternalIp = null;
        private string m_GuestInternalIp = null;

        //对应C++状态的转换
        private CopySceneStatus m_CopySceneStatus = CopySceneStatus.EStatus_Closed;

        public List<Int32> StageScore = new List<Int32>();

        //记录所有玩家复活的位置
        private Dictionary<Int64, Vector4> PlayerRelivePos = new Dictionary<Int64, Vector4>();

        private Dictionary<Int64, Int32> PlayerLeaveTime = new Dictionary<Int64, Int32>();
        /// <summary>
        /// ChiJi state per player guid, holding alive/dead, RuMo status and timer, kill count and
        /// name; it is cleared when a ChiJi scene is created.
        /// </summary>
        public Dictionary<Int64, ChiJiPlayerInfo> vChiJiPlayers = new Dictionary<long, ChiJiPlayerInfo>();
        /// <summary>
        /// Internal server IP per guid for ChiJi players. Create and join add an entry only when
        /// none exists yet, so the first recorded IP for a guid is the one kept.
        /// </summary>
        public Dictionary<Int64, string> PlayerIpDic = new Dictionary<long, string>();
        /// <summary>
        /// Returns true only when exactly one player in vChiJiPlayers is not dead. That survivor is
        /// reported as rank 1 to the ladder server and shown the end panel; bFlag forces the
        /// panel's Stage to 1.
        /// </summary>
        public bool ChiJiGameEnd(bool bFlag = false)
        {
            // -1 means no survivor has been seen yet; a second survivor ends the search early.
            Int64 WinGuid = -1;
            foreach (var c in vChiJiPlayers)
            {
                if (!c.Value.IsDie)
                {
                    if (WinGuid == -1)
                    {
                        WinGuid = c.Key;
                    }
                    else
                    {
                        // At least two players are still alive, so the game goes on and nothing is
                        // sent.
                        return false;
                    }
                }
            }

            // Every entry is dead, or the dictionary is empty, so there is no winner to report.
            if (WinGuid == -1)
            {
                return false;
            }
            // Marking the winner dead means the next call finds no survivor and returns false, so
            // the end is reported only once.
            vChiJiPlayers[WinGuid].IsDie = true;
            GLG_ChiJiEnd msg = new GLG_ChiJiEnd();
            msg.KillCount = vChiJiPlayers[WinGuid].KillNum;
            msg.PlayerGuid = WinGuid;
            // An empty address is sent if the winner never had one recorded at create or join.
            string winIp;
            PlayerIpDic.TryGetValue(WinGuid, out winIp);
            msg.PlayerInternalIp = winIp ?? string.Empty;
            msg.Rank = 1;
            // Match duration measured from StartTime in server-time units.
            msg.Time = ServerHelper.GetServerTime() - StartTime;
            var winMsg = new SendLadderMsgTask();
            winMsg.Msg = msg;
            // Started with RunAsync, so the ladder send is not awaited before the panel is built
            // below.
            winMsg.RunAsync();

            GC_ShowChiJiEndPanel msgContainer = new GC_ShowChiJiEndPanel();
            var player = GetPlayerByGuid(WinGuid);
            if (player != null)
            {
                // Debug
                PlayerDevelopment.Info(
                    "ChijiDebug: PlayerId: {0},PlayerName: {1}, PlayerIp: {2}, DebugStage: {3}, MD_1: {4}, MD_2: {5}",
                    new object[]
                    {
                        player.GetObjUser().GetGuid().m_lGuid,
                        player.GetObjUser().GetName(),
                        winIp,
                        "Die",
                        player.GetObjUser().GetMissionMD(EMissionDataId.EMDI_ChiJiFirstKill),
                        player.GetObjUser().GetMissionMD(EMissionDataId.EMDI_ChiJiFirstOutGame)
                    });
            }
            else
            {
                // The winner is no longer in the scene; the log line includes the IP only when one
                // was recorded.
                if(PlayerIpDic.ContainsKey(WinGuid))
                {
                    PlayerDevelopment.Info("ChijiError Is NullPlayer: PlayerId: {0},PlayerName: {1}, PlayerIp: {2}",
                        WinGuid, vChiJiPlayers[WinGuid].PlayerName, PlayerIpDic[WinGuid]);
                }
                else
                {
                    PlayerDevelopment.Info("ChijiError Is NullPlayer and NoIP: PlayerId: {0},PlayerName: {1}", 
                        WinGuid, vChiJiPlayers[WinGuid].PlayerName);
                }
            }

            msgContainer.Rank = 1;
            msgContainer.StartTime = StartTime;
            msgContainer.KillNum = vChiJiPlayers[WinGuid].KillNum;
            // WaitTime is passed as the fourth argument, DiePlayerCount, so stage bit 1 depends on
            // WaitTime being 1.
            msgContainer.Stage = GetChiJiStageByGuid(WinGuid, 1, vChiJiPlayers[WinGuid].KillNum, WaitTime);
            msgContainer.bFlag = false;
            if (bFlag)
            {
                msgContainer.Stage = 1;
            }
            // The end panel reaches the winner only if they are still in the scene; the ladder
            // message above is sent either way.
            if (GetPlayerByGuid(WinGuid) != null)
            {
                GetPlayerByGuid(WinGuid).SendMessage(msgContainer);
            }
            return true;
        }

        /// <summary>
        /// For each living RuMo player present in the scene whose RuMoTime has passed, sends one of
        /// two impacts. The first time it sends 5102051 cast by the player on themselves, sets
        /// SendBuff and returns, so at most one player gets that first impact per call. Later calls
        /// send 5102052 with the caster taken from GetMonsterObjIdByRoleBase(50101).
        /// </summary>
        public void UpdateRuMoBuff()
        {
            foreach (var c in vChiJiPlayers)
            {
                if (c.Value.IsDie)
                {
                    continue;
                }
                if (!c.Value.IsRuMo)
                {
                    continue;
                }
                {
                    // RuMoTime is set 90 seconds ahead by UpdateChiJiPlayerInfo, so this fires
                    // only after that delay.
                    if (c.Value.RuMoTime <= ServerHelper.GetServerTime())
                    {
                        if (GetPlayerByGuid(c.Key) == null)
                        {
                            continue;
                        }

                        if (c.Value.SendBuff)
                        {
                            // Players not present in the scene are skipped, as in
                            // AddRuMoPlayerBuff.
                            Impact_Core.Instance.SendImpactToUnit(GetPlayerByGuid(c.Key).GetObjUser(), 5102052, GetMonsterObjIdByRoleBase(50101), -1, -1, 0);
                        }
                        else
                        {
                            c.Value.SendBuff = true;
                            Impact_Core.Instance.SendImpactToUnit(GetPlayerByGuid(c.Key).GetObjUser(), 5102051, GetPlayerByGuid(c.Key).GetObjUser().ObjId, -1, -1, 0);
                            // Leaving here stops the scan, so other expired players wait for a
                            // later call.
                            return;
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Builds a bit set for the end panel by setting flag indices: 2 for more than 15 kills, 0
        /// for rank 1, 3 for zero kills once 240000 server-time units have passed since StartTime,
        /// 4 when Guid equals FirstKillGuid, and 1 when DiePlayerCount is 1. For example, rank 1
        /// with 20 kills sets only indices 0 and 2 unless the guid or count checks also match.
        /// </summary>
        private int GetChiJiStageByGuid(Int64 Guid, int nRank, int KillNum, int DiePlayerCount)
        {
            int m_Stage = 0;
            if (KillNum > 15)
                m_Stage = BitOperator.SetBitFlag(m_Stage, 2);
            if (nRank == 1)
                m_Stage = BitOperator.SetBitFlag(m_Stage, 0);
            // Bit 3 needs both zero kills and at least 240 * 1000 elapsed; zero kills earlier
            // leave it clear.
            if (KillNum == 0)
            {
                if (ServerHelper.GetServerTime() - StartTime >= 240 * 1000)
                {
                    m_Stage = BitOperator.SetBitFlag(m_Stage, 3);
                }
            }
            if (Guid == FirstKillGuid)
                m_Stage = BitOperator.SetBitFlag(m_Stage, 4);
            if (DiePlayerCount == 1)
                m_Stage = BitOperator.SetBitFlag(m_Stage, 1);
            return m_Stage;
        }

        /// <summary>
        /// Counts living RuMo entries, including players no longer present in the scene.
        /// </summary>
        public int GetRuMoPlayerCount()
        {
            int count = 0;
            foreach (var c in vChiJiPlayers)
            {
                if (c.Value.IsRuMo && !c.Value.IsDie)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Sends impact 5102050, cast by the player on themselves, plus a GC_UpdateRuMoInfo message
        /// to each present, living RuMo player; entries with no player in the scene are skipped
        /// before the RuMo check.
        /// </summary>
        public void AddRuMoPlayerBuff()//和BUFF表联动
        {
            foreach (var c in vChiJiPlayers)
            {
                if (GetPlayerByGuid(c.Key) == null)
                {
                    continue;
                }
                if (c.Value.IsRuMo && !c.Value.IsDie)
                {
                    Impact_Core.Instance.SendImpactToUnit(GetPlayerByGuid(c.Key).GetObjUser(), 5102050, GetPlayerByGuid(c.Key).GetObjUser().ObjId, -1, -1, 0);
                    GC_UpdateRuMoInfo msg = new GC_UpdateRuMoInfo();
                    GetPlayerByGuid(c.Key).SendMessage(msg);
                }
            }
        }

        /// <summary>
        /// Marks the first few living, present players (in dictionary order) as RuMo, with the
        /// count set by how many are alive. Under 15 alive gives 1 player, 15 to 25 gives 2, 26 to
        /// 30 gives 3, and more than 30 gives none. For example, 20 living entries mark the first
        /// two present living players. It then broadcasts a tip with the count and refreshes the
        /// rank.
        /// </summary>
        public void UpdateChiJiPlayerInfo()
        {
            // Counts every living entry, including those whose player is not in the scene, and
            // this total picks the tier.
            int canRuMoPlayer = 0;
            foreach (var c in vChiJiPlayers)
            {
                if (c.Value.IsDie)
                {
                    continue;
                }
                canRuMoPlayer++;
            }
            int nRuMoPlayerCount = 0;
            int m_TipsCount = 0;
            // m_TipsCount counts only players who passed both skips, so absent or dead entries do
            // not use up a RuMo slot.
            foreach (var c in vChiJiPlayers)
            {
                if (GetPlayerByGuid(c.Key) == null)
                {
                    continue;
                }
                if (c.Value.IsDie)
                {
                    continue;
                }
                m_TipsCount++;
                // Players who are already RuMo are not skipped, so a repeat call can mark them
                // again and move their RuMoTime forward.
                if (canRuMoPlayer < 15)
                {
                    if (m_TipsCount <= 1)
                    {
                        nRuMoPlayerCount++;
                        c.Value.IsRuMo = true;
                        // Starts the 90-second countdown that UpdateRuMoBuff checks against server
                        // time.
                        c.Value.RuMoTime = ServerHelper.GetServerTime() + 90 * 1000;
                        var msg = new GC_BroadCastAttr();
                        msg.IsChiJiRuMo = true;
                        msg.ObjId = GetPlayerByGuid(c.Key).GetObjUser().ObjId;
                        BroadCast(msg, GetPlayerByGuid(c.Key).GetObjUser().ZoneID);
                    }
                }
                else if (canRuMoPlayer <= 25)
                {
                    if (m_TipsCount <= 2)
                    {
                        nRuMoPlayerCount++;
                        c.Value.IsRuMo = true;
                        c.Value.RuMoTime = ServerHelper.GetServerTime() + 90 * 1000;
                        var msg = new GC_BroadCastAttr();
                        msg.IsChiJiRuMo = true;
                        msg.ObjId = GetPlayerByGuid(c.Key).GetObjUser().ObjId;
                        BroadCast(msg, GetPlayerByGuid(c.Key).GetObjUser().ZoneID);
                    }
                }
                else if (canRuMoPlayer <= 30)
                {
                    if (m_TipsCount <= 3)
                    {
                        nRuMoPlayerCount++;
                        c.Value.IsRuMo = true;
                        c.Value.RuMoTime = ServerHelper.GetServerTime() + 90 * 1000;
                        var msg = new GC_BroadCastAttr();
                        msg.IsChiJiRuMo = true;
                        msg.ObjId = GetPlayerByGuid(c.Key).GetObjUser().ObjId;
                        BroadCast(msg, GetPlayerByGuid(c.Key).GetObjUser().ZoneID);
                    }
                }

            }
            // The tip goes to everyone only when at least one player was marked in this call.
            if (nRuMoPlayerCount != 0)
            {
                SendChiJiTipsToAllPlayer("#{1663188}", nRuMoPlayerCount.ToString(), -1, false);
            }
            // The rank is refreshed on every call, even when nobody was marked.
            FreshenRank();
        }

        /// <summary>
        /// Sets up a ChiJi scene for its creator. A non-positive creator guid or a missing
        /// Tab_CopySceneLimit row stops setup early; in the second case the new copy-scene id has
        /// already been stored. On success the ladder server gets GL_CreateBattle_Ret with the
        /// scene ids and room.
        /// </summary>
        public override void HandleTask(CreateChijiCopyScene vTask)
        {
            if (vTask.CreatorGuid <= 0)
            {
                return;
            }
            m_nCopySceneId = vTask.CopySceneId;

            Tab_CopySceneLimit datacopyscenelimit = Shark.DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
            if (datacopyscenelimit == null)
            {
                return;
            }
            m_nTeamId = -1;
            IsCanFly = false;
            m_lstCopySceneEnterParam.Clear();
            m_nScriptId = datacopyscenelimit.ScriptId;
            m_nTickInterval = datacopyscenelimit.LogicInterval;
            m_nWaitStartTime = datacopyscenelimit.WaitStarTime;
            m_nWaitEndTime = datacopyscenelimit.WaitEndTime;
            // The table has no value for this one; it is fixed at one minute as in CleanUpData.
            m_nWaitForNobody = 1 * 60 * 1000;
            m_nLogicTime = datacopyscenelimit.LogicTime;
            m_nElapseTime = 0;



            m_GuidCSCreator.m_lGuid = vTask.CreatorGuid;
            m_nAdaptedLvl = 1;

            // A damage rank exists only when the table names a positive DamageRankID; otherwise
            // any earlier rank is dropped.
            if (datacopyscenelimit.DamageRankID > 0)
                m_SceneRank = new RankContainer(datacopyscenelimit.DamageRankID);
            else
                m_SceneRank = null;

            m_Damagedic.Clear();

            // Added without a duplicate check, unlike the join handler.
            m_lstPlayerGuid.Add(vTask.CreatorGuid);

            //ChiJi
            RoomId = vTask.RoomId;
            vChiJiPlayers.Clear();

            // The creator is recorded with this server's own internal IP; an IP already recorded
            // for that guid is kept and only logged.
            if (!PlayerIpDic.ContainsKey(vTask.CreatorGuid))
            {
                PlayerIpDic.Add(vTask.CreatorGuid, ServerConfig.InternalServerIp);
                PlayerDevelopment.Info("[ChiJiCreateAddIP] : Account = {0}, IP = {1}", vTask.CreatorGuid, ServerConfig.InternalServerIp);
            }
            else
            {
                PlayerDevelopment.Info("[ChiJiCreateUpdateIP] : Account = {0}, IP = {1}", vTask.CreatorGuid, PlayerIpDic[vTask.CreatorGuid]);
            }

            GL_CreateBattle_Ret msg = new GL_CreateBattle_Ret();
            msg.SceneClassId = SceneClassId;
            msg.SceneInstId = SceneInstId;
            msg.CopySceneId = CopySceneId;

            msg.Charguid = vTask.CreatorGuid;
            msg.RoomId = RoomId;
            var task = new SendLadderMsgTask() { Msg = msg };
            task.RunAsync();
        }
        /// <summary>
        /// Adds a player to the scene when the join message's RoomId matches this scene's room.
        /// With a session, the ladder player is created if the pool lacks it, moved to the scene
        /// entry point, taken out of flight and off their mount, and added to the scene. The IP is
        /// then recorded and GL_JoinBattle_Ret is sent.
        /// </summary>
        public override void HandleTask(JoinChijiCopyScene vTask)
        {
            if (vTask.JoinMsg == null)
            {
                return;
            }
            // Joins for another room are dropped silently, with no reply.
            if (vTask.JoinMsg.RoomId != RoomId)
            {
                return;
            }

            // The guid is listed before the session check, so it stays in m_lstPlayerGuid even if
            // the player setup below fails.
            if (!m_lstPlayerGuid.Contains(vTask.JoinMsg.Charguid))
            {
                m_lstPlayerGuid.Add(vTask.JoinMsg.Charguid);
            }

            // Without a session, player setup is skipped but the IP is still recorded and the
            // reply still sent.
            if (vTask.JoinMsg.SessionSpecified)
            {
                Player player = PlayerPool.Instance.GetPlayerBySession(vTask.JoinMsg.Session);
                if (player == null)
                {
                    // The pool is read again after this, because only that second lookup tells
                    // whether the add worked.
                    PlayerPool.Instance.AddLadderPlayer(vTask.JoinMsg.Session, vTask.JoinMsg.Fulldata, EUserServerType.EUser_ServerType_MianLand);
                }
                player = PlayerPool.Instance.GetPlayerBySession(vTask.JoinMsg.Session);
                if (player != null)
                {
                    Obj_User objUser = player.GetObjUser();
                    if (objUser != null)
                    {
                        objUser.CurSceneClassId = SceneClassId;
                        objUser.CurSceneInstId = SceneInstId;

                        objUser.MyServerName = vTask.JoinMsg.ServerName;
                        Tab_SceneClass scene = Shark.DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                        if (scene != null)
                        {
                            // Places the user at the scene's entry x/z; this is skipped if the
                            // Tab_SceneClass row is missing.
                            objUser.SetScenePos(scene.Entry_x, scene.Entry_z, 0, 100);
                        }

                        // Skill reset, landing and dismounting all happen before the player is
                        // added to the scene manager.
                        objUser.ResetLadderGuestPlayerSkill();
                        if (objUser.IsFlying)
                        {
                            objUser.SetFlyState(false, objUser.GetScenePos(), objUser.FaceDir);
                        }
                        objUser.GetOffMount(false);
                    }
                    m_ScenePlayerManager.Add(player, PlayerManager.EReasonForAddPlayer.Add_For_ChangeScene);
                }
                else
                {
                    // If the pool still has no player, nothing is recorded or answered for this
                    // join.
                    return;
                }
            }
            // The first IP recorded for a guid is kept, and a later join only logs the stored one.
            if (!PlayerIpDic.ContainsKey(vTask.JoinMsg.Charguid))
            {
                PlayerIpDic.Add(vTask.JoinMsg.Charguid, vTask.JoinMsg.InternalServerIp);
                PlayerDevelopment.Info("[ChiJiJoinAddIP] : Account = {0}, IP = {1}", vTask.JoinMsg.Charguid, vTask.JoinMsg.InternalServerIp);
            }
            else
            {
                PlayerDevelopment.Info("[ChiJiJoinUpdateIP] : Account = {0}, IP = {1}", vTask.JoinMsg.Charguid, PlayerIpDic[vTask.JoinMsg.Charguid]);
            }


            GL_JoinBattle_Ret msg = new GL_JoinBattle_Ret();
            msg.SceneClassId = SceneClassId;
            msg.SceneInstId = SceneInstId;
            msg.CopySceneId = CopySceneId;

            msg.Charguid = vTask.JoinMsg.Charguid;
            msg.RoomId = RoomId;

            var task = new SendLadderMsgTask() { Msg = msg };
            task.RunAsync();
        }
        public SMDFullUserData PvpFullUserData
        {
            get
            {
                return m_PvpFullUserData;
            }
        }
        public int WaitStartTime//副本开始倒计时的时间
        {
            get
            {
                return m_nWaitStartTime;
            }
        }
        public bool IsBossStage
        {
            get
            {
                return m_bIsBossStage;
            }
        }
        public int CopySceneId
        {
            get
            {
                return m_nCopySceneId;
            }
        }
        public int CSRoundSection
        {
            get
            {
                return m_CSRoundInSection;
            }
        }
        public int OpenDate
        {
            get
            {
                return m_nOpenDate;
            }
        }
        /// <summary>
        /// 副本的状态
        /// </summary>
        public CopySceneStatus CSStatus
        {
            get
            {
                return m_CopySceneStatus;
            }
        }
        #region 江湖乱斗
        /// <summary>
        /// Per-guid data for the LuanDou mode; ChiJi code here uses PlayerIpDic rather than
        /// m_PlayerIpDic.
        /// </summary>
        private Dictionary<Int64, Int32> m_DicPoint = new Dictionary<Int64, Int32>();
        private Dictionary<Int64, Int32> m_EaglePoint = new Dictionary<Int64, Int32>();
        //标识断线链接
        public Dictionary<Int64, String> m_PlayerIpDic = new Dictionary<Int64, String>();
        //江湖乱斗玩家信息
        private Dictionary<Int64, KuaFuLuanDouData> m_DicLuanDouData = new Dictionary<Int64, KuaFuLuanDouData>();
        //江湖乱斗开启时间
        private Int32 m_nOpenDate = -1;
        #endregion

        #region 大逃杀
        /// <summary>
        /// 大逃杀玩家类型
        /// </summary>
        private Dictionary<Int64, ChickenLittleData> m_ChickenLittlePlayers = new Dictionary<Int64, ChickenLittleData>();
        #endregion

        #region 跨服pvp
        private long m_BossRelifeTime = -1;
        private long m_MatchTime = -1;
        private int m_SendMail = -1;
        #endregion

        #region 宠物大作战
        int m_KuaFuActivityId = -1;
        private long m_ChickenOpenTime = -1;
        #endregion

        private bool m_IsExtendTime = false;
        private bool m_IsCopyScenceEnd = false;

        private int shouhuId = 110010043;

        public CopyScene(SceneConfigInfo vInfo)
            : base(vInfo)
        {

        }

        /// <summary>
        /// Any status other than EStatus_Closed counts as open, including Opening.
        /// </summary>
        public bool IsOpened()
        {
            return (m_CopySceneStatus != CopySceneStatus.EStatus_Closed);
        }

        public int AdaptedLvl
        {
            get { return m_nAdaptedLvl; }
        }

        public Int64 exp = 0;
        public Int64 JHExp
        {
            get
            {
                return m_JuHunCSExp;
            }
        }
        /// <summary>
        /// Returns a new Invoker bound to this scene, with the arguments 100 and 30000.
        /// </summary>
        public override Invoker InitMyself()
        {
            Invoker invoker = new Invoker(this, 100, 30000);

            return invoker;
        }

        /// <summary>
        /// Reports Busy only while the service manager is Stoped, Startting or Stopping and this
        /// scene is active; every other manager status, including Start, reports Stop.
        /// </summary>
        public override ServiceRunStatus GetRunStatus()
        {
            switch (ServiceManager.Instance.GetStatus())
            {
                case ServiceManagerStatus.Init:
                case ServiceManagerStatus.Start:
                case ServiceManagerStatus.Stop:
                case ServiceManagerStatus.Unint:
                    return ServiceRunStatus._ServiceRunStatus_Stop;
                case ServiceManagerStatus.Stoped:
                case ServiceManagerStatus.Startting:
                case ServiceManagerStatus.Stopping:
                    if (GetActive())
                        return ServiceRunStatus._ServiceRunStatus_Busy;
                    else
                        return ServiceRunStatus._ServiceRunStatus_Stop;
                default:
                    return ServiceRunStatus._ServiceRunStatus_Stop;
            }
        }

        /// <summary>
        /// Puts the shared fields back to their idle values: -1 ids, default 3000/60000 ms phase
        /// lengths, cleared lists and timers. vChiJiPlayers and PlayerIpDic are not reset here;
        /// vChiJiPlayers is emptied by the ChiJi create handler.
        /// </summary>
        void CleanUpData()
        {
            m_lstPlayerGuid.Clear();
            // The bounds 20 and 4 must match the lengths of m_vecCSDataParam and m_GuidParam.
            for (int i = 0; i < 20; i++)
            {
                m_vecCSDataParam[i] = 0;
            }
            for (int i = 0; i < 4; i++)
            {
                m_GuidParam[i] = 0;
            }
            m_nTickInterval = SCENE_NON_USER_OBJ_ID_MIN;
            m_SecondTimer.CleanUp();
            m_LogicTimer.CleanUp();
            m_nCopySceneId = -1;
            m_nTeamId = -1;
            m_nScriptId = -1;

            m_nWaitStartTime = 3000;
            m_nLogicTime = 1 * 60 * 1000;
            m_nWaitEndTime = 3000;
            m_nWaitForNobody = 1 * 60 * 1000;

            m_nElapseTime = 0;
            m_GuidCSCreator.m_lGuid = -1;
            m_nIdTeamCreator = -1;
            m_nAdaptedLvl = 1;
            m_JuHunCSExp = 0;
            m_bIsBossStage = false;
            m_CSRoundInSection = -1;

            m_lstCSMission.Clear();

            m_CopySceneDropId.Clear();
            m_CopySceneDropNum.Clear();
            m_CopySceneBindNum = 0;

            m_nCurCSMissionStage = 0;
            // The Lua interface is reset only when one is present.
            if (GetLuaInterface() != null)
            {
                GetLuaInterface().Reset();
            }
            m_nReadyTickCount = 0;
            m_CSEvaluation = null;
            m_PvpFullUserData = null;
            m_MonsterReliveInfoDic.Clear();
            exp = 0;
            m_lTimeCloseScene = -1;
        }

        /// <summary>
        /// Moves the scene to Opening, starts a 1000 ms timer, takes the team id from vUser, and,
        /// if the creator is in the scene, spawns the id-specific monsters and then either creates
        /// team robots or kicks them. The OnCopySceneOpen script runs whether or not the creator
        /// was found.
        /// </summary>
        public void OnCSOpen(Obj_User vUser)
        {
            m_SecondTimer.BeginTimer(1000, CurTime);
            m_CopySceneStatus = CopySceneStatus.EStatus_Opening;
            m_nIdTeamCreator = vUser.TeamId;

            //Open的时候刷出boss
            var p = GetPlayerByGuid(m_GuidCSCreator.m_lGuid);
            // Monster spawning and robot handling both depend on the creator being present; with
            // no creator only the script runs.
            if (null != p)
            {
                //刷出Boss怪
                if (m_nCopySceneId == 100)
                {
                    //爬塔也是材料副本
                    p.GetObjUser().TowerCreateMonster();
                }
                else if (m_nCopySceneId == 300)
                {
                    //卡牌挑战副本
                    p.GetObjUser().CardChallengeCreateMonster();
                } 
                else if (m_nCopySceneId == 400)
                {
                    //真武挑战副本
                    p.GetObjUser().GodWordChallengeCreateMonster();
                }
               
                Tab_CopySceneLimit datacopyscenelimit = Shark.DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
                // Robots are used for CopySceneType 4, id 702, or ids 900 to 950 inclusive. Any
                // other id, or a missing table row, takes the else branch and kicks robots.
                if (datacopyscenelimit != null && (datacopyscenelimit.CopySceneType == 4 || m_nCopySceneId == 702
                    || (m_nCopySceneId >= 900 && m_nCopySceneId <= 950)))
                {
                    if (p.GetObjUser().IsTeamLeader())//如果是单挑或队长生成机器人
                    {
                        CreateTeamRobot(p.GetObjUser().ObjId);
                    }
                }
                else
                {
                    p.GetObjUser().CopySceneEndKicRobot();
                }
            }
            // The script id comes from the table row read when the scene was created.
            GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneOpen", new Object[] { this });
        }

        public override bool IsCopyScene()
        {
            return true;
        }

        /// <summary>
        /// 单人离开副本同时首次杀死boss的处理
        /// </summary>
        public void AccountByCopyScene()
        {
            // Gives pass rewards and updates counters for every user in the scene. Counters are
            // stored packed as period * SCENE_NON_USER_OBJ_ID_MIN + count: when TimeCheck reports
            // a new period the count restarts at 1, otherwise the stored value is incremented.
            // Bonus gold depends on the count, on team size and on being 10 or more levels above
            // the lowest user.
            List<Obj_User> lstUsers = GetSceneAllUser();
            if (lstUsers != null && lstUsers.Count > 0)
            {
                // Starts from SCENE_NON_USER_OBJ_ID_MIN as an upper bound, so the loop leaves the
                // lowest user level.
                int nMinLevel = SCENE_NON_USER_OBJ_ID_MIN;
                for (int i = 0; i < lstUsers.Count; i++)
                {
                    Obj_User user = lstUsers[i];
                    if (user.Level < nMinLevel)
                    {
                        nMinLevel = user.Level;
                    }
                }
                for (int i = 0; i < lstUsers.Count; i++)
                {
                    Obj_User user = lstUsers[i];
                    // The same row is looked up for every user; if it is missing, the method
                    // returns before any user is processed.
                    Tab_CopySceneLimit data = Shark.DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
                    if (data == null)
                    {
                        return;
                    }
                    if(data.CSBonusTimes>0 && data.CSBonusMDID != -1)
                    {
                        // Integer division takes out the period part of the packed value, which
                        // TimeCheck compares with the current period.
                        int nCSTimes = user.GetMissionMD((EMissionDataId)data.CSBonusMDID)/SCENE_NON_USER_OBJ_ID_MIN;
                        int nCurTimes = TimeCheck.CheckRefreshTime(nCSTimes, (ERefreshType)data.CsBonusRefresh);
                        if (nCurTimes != nCSTimes)
                        {
                            // New period: the count restarts at 1 under the new period. For
                            // example, with period p stored and q returned, the value becomes q *
                            // SCENE_NON_USER_OBJ_ID_MIN + 1.
                            user.SetMissionMD((EMissionDataId)data.CSBonusMDID, nCurTimes*SCENE_NON_USER_OBJ_ID_MIN + 1);
                        }
                        else
                        {
                            int nSetTimes = user.GetMissionMD((EMissionDataId)data.CSBonusMDID);
                            user.SetMissionMD((EMissionDataId)data.CSBonusMDID, ++nSetTimes);
                        }
                        // The remainder is this period's pass count, including the pass just
                        // added.
                        int nTimes = user.GetMissionMD((EMissionDataId)data.CSBonusMDID)%SCENE_NON_USER_OBJ_ID_MIN;
                        if (nTimes > data.CSBonusTimes)
                        {
                            // Extra-pass gold needs a group of more than one user and a count in
                            // the range CSBonusTimes < count <= CSBonusTimes + ExtraPassLimit.
                            if (lstUsers.Count > 1)
                            {
                                if (nTimes <= (data.CSBonusTimes + data.ExtraPassLimit) && data.ExtraPassLimit > 0)
                                {
                                    user.AddMoney(MONEYTYPE.MONEY_BINDGOLD, data.ExtraPassReward, EMoneySource.EMS_805);
                                }
                            }
                        }
                        // Help gold goes to users at least 10 levels above the lowest user while
                        // their count is within HelpWeakLimit; a solo user never gets it, because
                        // they are the lowest level.
                        if (nTimes <= (data.HelpWeakLimit) && user.Level >= nMinLevel + 10)
                        {
                            user.AddMoney(MONEYTYPE.MONEY_BINDGOLD, data.HelpWeakReward, EMoneySource.EMS_805);
                        }
                    }

                    if(data.CoolDownTimeMDID != -1)
                    {
                        // Packs local time as MMDDhhmmss digits. Month 12, day 31, 23:59:59 gives
                        // 1231235959, below int's 2147483647, so the cast below keeps the value.
                        var lCurCopySceneTime = DateTime.Now.Month * 100000000;
                        lCurCopySceneTime += DateTime.Now.Day * 1000000;
                        lCurCopySceneTime += DateTime.Now.Hour * 10000;
                        lCurCopySceneTime += DateTime.Now.Minute * 100;
                        lCurCopySceneTime += DateTime.Now.Second;

                        user.SetCopySceneCDMD(data.CoolDownTimeMDID, (int)lCurCopySceneTime, data);
                    }

                    //更新专属逻辑
                    if (!data.IsNowCount)
                    {
                        user.AddActivityNum(data.ActivityID);
                        user.SetEternalTreasureMd(data.TreasureId, 1);
                        user.SetActivityQmlhMD(data.XianYuID, 1);
                        user.SetCarnivalRewardMD(data.CarnivalId, 1);
                        if (CopySceneId >= 900 && CopySceneId <= 910)
                        {
                            user.SetTreasurePlaceMissionMD(1, 1);
                        }
                        //每日更新副本通关次数MD，跟过期相关
                        if (data.MDId != -1)
                        {
                            // This counter packs period * 100 + count. For example, period 7 with
                            // 3 passes is 703; the same period gives 704, and a new period q gives
                            // q * 100 + 1.
                            int nTimes = user.GetMissionMD((EMissionDataId)data.MDId);
                            int nCurTimes = TimeCheck.CheckRefreshTime(nTimes / 100, (ERefreshType)data.CsBonusRefresh);
                            if (nTimes / 100 != nCurTimes)
                            {
                                user.SetCopySceneMD(data.MDId, nCurTimes * 100 + 1);
                            }
                            else
                            {
                                user.SetCopySceneMD(data.MDId, nTimes + 1);
                            }
                        }

                    }
                    //专属逻辑
                    if (lstUsers.Count > 1)
                    {
                        // Team gold is only for groups of more than one user; its counter uses the
                        // same packing as the bonus counter above.
                        if (data.LeaderShipsTime > 0 && data.TeamMoneyMDID != -1)
                        {
                            int nCSTimes = user.GetMissionMD((EMissionDataId)data.TeamMoneyMDID) / SCENE_NON_USER_OBJ_ID_MIN;
                            int nCurTimes = TimeCheck.CheckRefreshTime(nCSTimes, (ERefreshType)data.CsBonusRefresh);
                            if (nCurTimes != nCSTimes)
                            {
                                user.SetMissionMD((EMissionDataId)data.TeamMoneyMDID, nCurTimes * SCENE_NON_USER_OBJ_ID_MIN + 1);
                            }
                            else
                            {
                                int nSetTimes = user.GetMissionMD((EMissionDataId)data.TeamMoneyMDID);
                                user.SetMissionMD((EMissionDataId)data.TeamMoneyMDID, ++nSetTimes);
                            }
                            int nTimes = user.GetMissionMD((EMissionDataId)data.TeamMoneyMDID) % SCENE_NON_USER_OBJ_ID_MIN;
                            // While within LeaderShipsTime, the leader gets LeaderReward and other
                            // team members get MemberReward; a user with no team gets nothing.
                            if (nTimes <= data.LeaderShipsTime)
                            {
                                if (user.IsTeamLeader())
                                {
                                    user.AddMoney(MONEYTYPE.MONEY_GOLD, data.LeaderReward, EMoneySource.EMS_805);
                                }
                                else if (user.TeamId > 0)
                                {
                                    user.AddMoney(MONEYTYPE.MONEY_GOLD, data.MemberReward, EMoneySource.EMS_805);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// base.Tick runs outside the try, so its exceptions are not caught here; the copy-scene
        /// status and script ticks run only while the scene is active.
        /// </summary>
        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            // An exception from the status or script tick is logged instead of thrown, so the
            // caller of Tick keeps running.
            try
            {
                if (GetActive())
                {
                    Tick_CopySceneStatus();
                    Tick_Script();
                }
            }
            catch (Exception ex)
            {
                LogSystem.Scene.Error("CopyScene tick got exception: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Sends each player in the scene back to their previous scene and restores the fly state
        /// they had there.
        /// </summary>
        public void ClearPlayer()
        {
            // The player count is read once, before any player is moved, and the loop uses that
            // count.
            int nCount = m_ScenePlayerManager.GetPlayerCount();
            Player p = null;
            for (int i = 0; i < nCount; i++)
            {
                p = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (p != null)
                {
                    // The fly state is restored after the scene change, using the value saved for
                    // the last scene.
                    p.GetObjUser().ChangeToLastScene();
                    p.GetObjUser().IsFlyState = p.GetObjUser().IsFlyStateLastScene;
                }
            }
        }

    }
}
