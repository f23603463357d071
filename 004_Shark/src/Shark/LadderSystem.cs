/*
 * Receives ladder, battle-royale and cross-server activity messages through an HTTP GET listener
 * and turns each one into tasks for the scene manager, chiji or activity services. Start fills a
 * table from message type to handler and then registers OnLadderServerMessage on the shared evhttp
 * system. Each request body is decoded into a message object, and HandleMsg picks the handler by
 * that object's exact runtime type. Most handlers cast the message, return quietly on a mismatch,
 * and copy its fields into a task; a task for one character is wrapped in a TransportToUserTask
 * addressed by that character's guid and posted to the scene manager. Several handlers compare IPs
 * carried in the message with this server's own IP to decide which side of a cross-server match
 * this process serves.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Data;
using Serialize = ProtoBuf.Serializer;
using CoreLib;
using static LogSystem;

namespace Shark
{
    class LadderSystem
    {
        /// <summary>
        /// Backing field for the lazily created singleton; it stays null until Instance is first
        /// read.
        /// </summary>
        private static LadderSystem _instance;
        /// <summary>
        /// Creates the instance on first access with a plain null check and no locking, so the
        /// first reader creates it and every later read returns the same object.
        /// </summary>
        public static LadderSystem Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LadderSystem();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Signature shared by every handler: it receives the decoded message as object and must
        /// cast it to its own type.
        /// </summary>
        public delegate void MsgHandler(object msg);
        /// <summary>
        /// Maps a message type to its handler. Lookup uses the exact runtime type of the decoded
        /// object, so an object of a derived type finds no entry. InitHandlers fills it in Start;
        /// writing an existing key replaces the earlier handler.
        /// </summary>
        private Dictionary<Type, MsgHandler> _dicHandler = new Dictionary<Type, MsgHandler>();

        // The HttpPort setting (8831 in the shipped settings).
        private static ushort Port
        {
            // Read on every access rather than cached, so Start and its log line both use the
            // value ServerConfig holds at that moment.
            get { return ServerConfig.Instance.HttpPort; }
        }

        /// <summary>
        /// Private so that Instance is the only way to obtain the object.
        /// </summary>
        private LadderSystem() { }

        public void Start()
        {
            // The table is filled before the listener is registered, so dispatch finds every
            // handler from the first request onward.
            InitHandlers();
            // Requests for the "ladder" path by GET on Port are passed to OnLadderServerMessage,
            // and its returned bytes become the reply body.
            LadderServer.EvhttpSystem.AddListener(Port, "ladder", "GET", OnLadderServerMessage);

            Config.Debug("LadderSystem start, port {0}", Port);
        }

        public void Stop()
        {
            try
            {
                Config.Debug("LadderSystem shutting down ...");
                // Shuts down the whole evhttp system on LadderServer, not only the "ladder"
                // listener registered in Start.
                LadderServer.EvhttpSystem.Shutdown();

                Config.Debug("LadderSystem shutdown complete");
            }
            catch (Exception ex)
            {
                // A failure during shutdown is logged and not rethrown, so the caller's own
                // shutdown sequence continues.
                Config.Debug("LadderSystem shutdown raise exception: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Registers one handler per incoming message type. The lines below group solo ladder
        /// matches, ladder ranks and details, battle-royale rooms, the cross-server activity rooms
        /// and the hero record lists; each group's handlers appear later in the class in roughly
        /// the same order.
        /// </summary>
        private void InitHandlers()
        {
            _dicHandler[typeof(LG_SoloMatchStart)] = SoloMatchStartHandler;
            _dicHandler[typeof(LG_ApplySoloMatch_Ret)] = ApplySoloMatch_RetHandler;
            _dicHandler[typeof(GLG_SoloMatchReady)] = SoloMatchEnterSceneHandler;
            _dicHandler[typeof(LGC_LadderMatchComplete)] = LadderMatchCompleteHandler;
            _dicHandler[typeof(GLG_SoloMatchEnd)] = OnSoloMatchEnd;
            _dicHandler[typeof(LGC_RetLadderRank)] = RetLadderRankHandler;
            _dicHandler[typeof(LGC_RetCharDetail)] = RetCharDetailHandler;
            _dicHandler[typeof(LGC_LadderMatchTimeOut)] = LadderMatchTimeOutHandler;
            _dicHandler[typeof(GLG_GetXinRuiRankData)] = GetXinRuiRankData;
            _dicHandler[typeof(LG_CreateBattle)] = OnCreateBattle;
            _dicHandler[typeof(LG_JoinBattle)] = OnJoinBattle;
            _dicHandler[typeof(LG_ApplyMultiMatch_Ret)] = OnMultiMatchRet;
            _dicHandler[typeof(GLG_ChiJiEnd)] = OnChiJiEnd;
            _dicHandler[typeof(GLG_GetZhongShenDianRankData)] = GetZhongShenDianData;
            //吃鸡活动王者沙城
            _dicHandler[typeof(LG_KuaFuActivityStart_Ask)] = KuaFuActivityCreateRoom;
            _dicHandler[typeof(LG_KuaFuActivityJoin_Ask)] = KuaFuActivityJoinRoom;
            _dicHandler[typeof(LG_KuaFuActivityApplyMatch)] = KuaFuActivityApplyMatch;
            _dicHandler[typeof(GLG_KuaFuActivityRoomDel)] = KuaFuTimeOutActivityEnd;
            _dicHandler[typeof(GL_KuaFuActivityEnd)] = KuaFuActivityEnd;
            _dicHandler[typeof(GLG_DelKuaFuMatchPlayer)] = KuaFuMatchLeaveActivityEnd;
            //英雄战绩
            _dicHandler[typeof(LGC_LookZhanJiaRank_Ret)] = LookShenWangZhanJiaRankRet;
            _dicHandler[typeof(LGC_RetZhanJiaCharDetail)] = RetCharZhanJiaDetailHandler;
        }
        /// <summary>
        /// Reply protocol for the HTTP caller: "OK" once the body has been decoded and dispatched,
        /// "EXCEPTION" if decoding throws. Handler exceptions are caught and logged inside
        /// HandleMsg, so a handler that fails still produces "OK".
        /// </summary>
        private byte[] OnLadderServerMessage(byte[] data)
        {
            try
            {
                // Decodes the whole body from offset 0; the returned object's runtime type drives
                // the dispatch in HandleMsg.
                object o = Serialize.Decode(data, 0);
                HandleMsg(o);

                return Encoding.UTF8.GetBytes("OK");
            }
            catch (Exception)
            {
                return Encoding.UTF8.GetBytes("EXCEPTION");
            }
        }

        /// <summary>
        /// Looks up the handler for the message's runtime type and runs it synchronously on the
        /// listener's call. An unregistered type is only logged as a warning, and an exception from
        /// the handler is logged as an error, so neither reaches the HTTP reply.
        /// </summary>
        private void HandleMsg(object msg)
        {
            try
            {
                MsgHandler handler = null;

                if (_dicHandler.TryGetValue(msg.GetType(), out handler))
                {
                    handler(msg);
                }
                else
                {
                    Default.Warn("No message handler registed!!! Message type = {0}", msg.GetType());
                }
            }
            catch (Exception ex)
            {
                Default.Error("Error when handleMessage !!! Message type = {0} , reason = {1}", msg.GetType(), ex);
            }
        }

        /// <summary>
        /// Forwards a ladder match timeout to the player identified by session, together with a
        /// server tip. A player who is not online on this server is skipped without any log.
        /// </summary>
        private void LadderMatchTimeOutHandler(object msg)
        {
            LGC_LadderMatchTimeOut timeOut = msg as LGC_LadderMatchTimeOut;
            if (timeOut == null)
                return;

            Player target = PlayerPool.Instance.GetPlayerBySession(timeOut.Session);
            if (target != null)
            {
                target.SendMessage(timeOut);
                target.SendServerTips("#{71018}");
            }
        }

        /// <summary>
        /// Starts a solo ladder match, acting only when this server is the host (its internal IP
        /// equals HostInternalIp). When a guest session is present, the guest is made available in
        /// the player pool, then a cross-server copy scene is requested with the host as team 1
        /// and, when GuestData is present, the guest as team 2.
        /// </summary>
        private void SoloMatchStartHandler(object msg)
        {
            LG_SoloMatchStart soloMatchStart = msg as LG_SoloMatchStart;
            if (soloMatchStart == null)
                return;

            string hostSession = null;
            // A message whose HostInternalIp names another server is ignored here; that server
            // handles the start.
            if (ServerConfig.InternalServerIp == soloMatchStart.HostInternalIp)
            {
                hostSession = soloMatchStart.HostSession;

                Player guestPlayer = null;
                // An empty GuestSession means the match has no guest, and the whole guest set-up
                // is skipped.
                if (soloMatchStart.GuestSession != "")
                {
                    // Looks the guest up by session first; only when the guest is not yet in the
                    // pool is a ladder player added from GuestData with the inner server type.
                    guestPlayer = PlayerPool.Instance.GetPlayerBySession(soloMatchStart.GuestSession);
                    if (guestPlayer == null)
                        PlayerPool.Instance.AddLadderPlayer(soloMatchStart.GuestSession, soloMatchStart.GuestData, EUserServerType.EUST_Inner);

                    // Looks the guest up again so guestPlayer refers to the pool entry, whether it
                    // already existed or was just added.
                    guestPlayer = PlayerPool.Instance.GetPlayerBySession(soloMatchStart.GuestSession);
                    // Stores the guest's home server name on its user object.
                    guestPlayer.GetObjUser().MyServerName = soloMatchStart.GuestServerName;

                    // 同步阵营战信息给对方(阵营战阶段)
                    if (soloMatchStart.GuildData != null && (guestPlayer.GetObjUser().GetGuildName() == null || guestPlayer.GetObjUser().GetGuildName() == ""))
                    {
                        // Guild data is copied only when the message carries it and the guest has
                        // no guild name yet (null or empty), so a guest who already has a guild
                        // keeps it. Both setters are called with false.
                        guestPlayer.GetObjUser().SetGuildName(soloMatchStart.GuildData.GuildName, false);
                        guestPlayer.GetObjUser().SetGuildPosition(soloMatchStart.GuildData.LaddermGuildPosition, false);
                    }
                    Default.Debug("begin solo match");
                }

                // The copy scene row depends on whether there is a guest: row 55 when GuestSession
                // is non-empty, row 56 when it is empty. If the chosen row is missing, no scene is
                // requested and the match start is dropped.
                Tab_CopySceneLimit copyScene = null;
                if (soloMatchStart.GuestSession != "")
                    copyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(55);
                else
                    copyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(56);
                if (copyScene == null)
                    return;

                RequestKuafuCopyScene task = new RequestKuafuCopyScene();
                task.m_nCopySceneId = copyScene.Id;
                task.m_nSceneClassId = copyScene.SceneId;
                // The host is both leader and only member of team 1.
                task.m_nLeaderGuidTeam1 = soloMatchStart.HostCharguid;
                task.m_lstMemGuidTeam1.Add(task.m_nLeaderGuidTeam1);
                // Team 2 is filled from GuestData rather than from GuestSession, so a message with
                // a session but no GuestData leaves team 2 empty.
                if (soloMatchStart.GuestData != null)
                {
                    task.m_nLeaderGuidTeam2 = soloMatchStart.GuestData.basedata.CharGuid;
                    task.m_lstMemGuidTeam2.Add(task.m_nLeaderGuidTeam2);
                }

                // Addresses, ports and the guest session are copied unchanged so the scene manager
                // can reach both servers for the match.
                task.HostIp = soloMatchStart.HostIp;
                task.HostInternalIp = soloMatchStart.HostInternalIp;
                task.GuestIp = soloMatchStart.GuestIp;
                task.GuestInternalIp = soloMatchStart.GuestInternalIp;
                task.HostPort = soloMatchStart.HostPort;
                task.GuestPort = soloMatchStart.guestPort;
                task.GuestSession = soloMatchStart.GuestSession;
                // A guest of this server is no ladder player: it enters the scene as the host does
                // (SoloMatchEnterSceneHandler).
                task.GuestPlayer = guestPlayer != null && guestPlayer.GetObjUser().IsLadderGuestUser ? guestPlayer : null;

                // Posted straight to the scene manager service, not wrapped for one user, because
                // it concerns the whole match.
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
            }
        }

        /// <summary>
        /// Sends the players of a ready solo match into the created scene. When this server is the
        /// host, the host enters, and the guest enters too when it lives on the same internal IP.
        /// When the host is elsewhere and there is a guest (GuestGuid &gt; 0), the guest is told to
        /// start the match on the host's server.
        /// </summary>
        private void SoloMatchEnterSceneHandler(object msg)
        {
            GLG_SoloMatchReady result = msg as GLG_SoloMatchReady;
            if (result == null)
                return;

            if (ServerConfig.InternalServerIp == result.HostInternalIp)
            {
                SoloMatchEnterScene(result, result.HostGuid);
                // GuestGuid of 0 or less means there is no guest, as for a match set up from table
                // row 56 above.
                if (ServerConfig.InternalServerIp == result.GuestInternalIp && result.GuestGuid > 0)
                {
                    SoloMatchEnterScene(result, result.GuestGuid);
                }
            }
            else if (result.GuestGuid > 0)
            {
                // Carries the host's address and port so the guest's side can move the character
                // to the host server; IsLadder marks it as a ladder match.
                MatchStartOnOtherServerTask startTask = new MatchStartOnOtherServerTask();
                startTask.Guid = result.GuestGuid;
                startTask.HostIp = result.HostIp;
                startTask.HostPort = result.HostPort;
                startTask.IsLadder = true;

                TransportToUserTask task = new TransportToUserTask();
                task.m_Guid.m_lGuid = result.GuestGuid;
                task.m_Task = startTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
            }
        }
        /// <summary>
        /// Sends one character into the scene instance named in the ready message, as leader and
        /// only member of a one-person team; it is called once per character who enters from this
        /// server.
        /// </summary>
        private void SoloMatchEnterScene(GLG_SoloMatchReady result, long guid)
        {
            RetRequestCopyScene request = new RetRequestCopyScene();
            request.m_nCopySceneId = result.CopySceneId;
            request.m_nSceneClassId = result.SceneClassId;
            request.m_nSceneInstId = result.SceneInstId;
            request.m_nTeamLeaderGuid = guid;
            request.m_lstMem.Add(guid);

            TransportToUserTask task = new TransportToUserTask();
            task.m_Guid.m_lGuid = guid;
            task.m_Task = request;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
        }

        /// <summary>
        /// Forwards the match-complete notice to the character MyGuid. A null TargetName selects
        /// the branch below, which fills the opponent's name and HP before forwarding.
        /// </summary>
        private void LadderMatchCompleteHandler(object msg)
        {
            LGC_LadderMatchComplete result = msg as LGC_LadderMatchComplete;
            if (result == null)
                return;

            if (result.TargetName == null)  // 排位赛机器人
            {
                // Name and max HP come from rows 525000 of two different tables; a missing row
                // leaves that field as it arrived.
                Tab_RoleBaseAttr data = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(525000);
                if (data != null)
                    result.TargetName = data.Name;

                Tab_AttrBase data1 = DataInstance<Tab_AttrBase>.Instance.GetDataById(525000);
                if (data1 != null)
                    result.TargetHp = data1.MaxHP;

                // The server name is set to empty only in this branch; otherwise it is forwarded
                // unchanged.
                result.TargetServerName = "";
            }

            LadderMatchCompleteTask task = new LadderMatchCompleteTask();
            task.lGuid = result.MyGuid;
            // The incoming message object, modified above, is forwarded itself rather than copied.
            task.Msg = result;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = result.MyGuid;
            transportTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }

        /// <summary>
        /// Forwards rank data and the enter count to the character named by Guid, copying the rank
        /// list into the task's own list.
        /// </summary>
        private void GetZhongShenDianData(object msg)
        {
            GLG_GetZhongShenDianRankData local = msg as GLG_GetZhongShenDianRankData;
            if (local == null)
                return;

            ZhongShenDianDataTask task = new ZhongShenDianDataTask();
            task.lGuid = local.Guid;
            task.DataList.AddRange(local.RankList);
            task.nEnterCount = local.EnterCount;
            
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = task.lGuid;
            transportTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }

        /// <summary>
        /// Routes a ladder rank reply. MyCharGuid equal to -1024 selects the reward path: the rank,
        /// ZhongShenDian and XinRui lists are posted as a normal-ladder reward task to the chiji
        /// service. Any other value is a character guid, and the message is relayed to that
        /// character unchanged.
        /// </summary>
        private void RetLadderRankHandler(object msg)
        {
            LGC_RetLadderRank result = msg as LGC_RetLadderRank;
            if (result == null)
                return;

            if (result.MyCharGuid == -1024L)
            {
                RewardLadderTask rewardTask = new RewardLadderTask();
                rewardTask.LadderType = ELadderType.LT_Normal;
                // The lists are assigned by reference, not copied, so the reward task holds the
                // same list objects as the message.
                rewardTask.TopPlayers = result.Rank;
                rewardTask.ZhongShenDianList = result.ZhongShenDianData;
                rewardTask.XinRuiRankList = result.XinRuiRank;

                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_CHIJI, rewardTask);
            }
            else
            {
                SendMsgToOtherPlayerTask task = new SendMsgToOtherPlayerTask();
                task.m_lGuid = result.MyCharGuid;
                task.m_Msg = result;

                TransportToUserTask transportTask = new TransportToUserTask();
                transportTask.m_Guid.m_lGuid = result.MyCharGuid;
                transportTask.m_Task = task;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
            }
        }

        /// <summary>
        /// Relays a character's full data to the requesting character MyCharGuid through a
        /// LookLadderPlayerInfoTask; RetCharZhanJiaDetailHandler below builds the same task.
        /// </summary>
        private void RetCharDetailHandler(object msg)
        {
            LGC_RetCharDetail result = msg as LGC_RetCharDetail;
            if (result == null)
                return;

            LookLadderPlayerInfoTask task = new LookLadderPlayerInfoTask();
            task.m_lGuid = result.MyCharGuid;
            task.m_FullData = result.CharData;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = result.MyCharGuid;
            transportTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }

        /// <summary>
        /// Answers a solo match application for a player found by session. Result 98 and 95 each
        /// add an error tip first; in every case the player receives a GC_LadderMatch_Ret with
        /// OptType 10. A player who is not online here gets nothing.
        /// </summary>
        private void ApplySoloMatch_RetHandler(object msg)
        {
            LG_ApplySoloMatch_Ret local = msg as LG_ApplySoloMatch_Ret;
            if (local == null)
                return;

            Player player = PlayerPool.Instance.GetPlayerBySession(local.Session);
            if (player != null)
            {
                if (local.Result == 98)
                    player.GetObjUser().SendServerTips("正在匹配或等待战斗结束", ETipsType.TIPS_ERR);
                else if (local.Result == 95)
                    player.GetObjUser().SendServerTips("活动尚未开启", ETipsType.TIPS_ERR);

                GC_LadderMatch_Ret result = new GC_LadderMatch_Ret();
                result.OptType = 10;
                player.SendMessage(result);
            }
        }

        /// <summary>
        /// Reports a solo match result to host and guest. The host gets Result unchanged; the
        /// guest's value is mirrored, so 1 becomes 2, any other positive value becomes 1, and 0 or
        /// less becomes 0. Example: Result 1 gives host 1 and guest 2; Result 2 gives host 2 and
        /// guest 1.
        /// </summary>
        private void OnSoloMatchEnd(object msg)
        {
            GLG_SoloMatchEnd match = msg as GLG_SoloMatchEnd;
            // Host and guest of one server both get their result.
            if (ServerConfig.InternalServerIp == match.HostInternalIp)
            {
                OnSoloMatchEnd(match, match.HostGuid, match.Result);
            }
            // The guest is handled here when the host is elsewhere or the guest shares this
            // server. Example: with both on this server, both branches run and two tasks are sent;
            // with the host alone here, only the host branch runs.
            if (ServerConfig.InternalServerIp != match.HostInternalIp || ServerConfig.InternalServerIp == match.GuestInternalIp)
            {
                OnSoloMatchEnd(match, match.GuestGuid, match.Result > 0 ? (match.Result == 1 ? 2 : 1) : 0);
            }
        }

        /// <summary>
        /// Builds the end-of-match task for one character with the result already adjusted for that
        /// side; season and end state are the same for both sides.
        /// </summary>
        private void OnSoloMatchEnd(GLG_SoloMatchEnd match, long guid, int result)
        {
            SoloMatchEndTask task = new SoloMatchEndTask();
            task.Guid = guid;
            task.Result = result;
            task.CurSeason = match.CurSeason;
            task.EndState = match.EndState;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = guid;
            transportTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }

        /// <summary>
        /// Creates a battle-royale copy scene for a room, using copy scene id 310 for every room;
        /// the task is posted directly and not wrapped for the creator.
        /// </summary>
        private void OnCreateBattle(object msg)
        {
            LG_CreateBattle m = msg as LG_CreateBattle;
            if (m == null)
                return;

            CreateChijiCopyScene task = new CreateChijiCopyScene();
            task.CreatorGuid = m.Charguid;
            task.CopySceneId = 310;
            task.RoomId = m.RoomId;

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
        }

        /// <summary>
        /// Hands the whole join message to the scene manager, which reads any fields it needs from
        /// it.
        /// </summary>
        private void OnJoinBattle(object msg)
        {
            LG_JoinBattle m = msg as LG_JoinBattle;
            if (m == null)
                return;

            JoinChijiCopyScene task = new JoinChijiCopyScene();
            task.JoinMsg = m;

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
        }

        /// <summary>
        /// Places a character after a multi-player match. The comparison uses this server's
        /// external IP, unlike the solo handlers, which use internal IPs. When the scene is here,
        /// the character changes scene directly; otherwise it is sent to start on the server at
        /// ServerIp and port.
        /// </summary>
        private void OnMultiMatchRet(object msg)
        {
            LG_ApplyMultiMatch_Ret m = msg as LG_ApplyMultiMatch_Ret;
            if (m == null)
                return;

            if (m.ServerIp == ServerConfig.ExternalServerIp)
            {
                ChangeToChijiScene changeSceneTask = new ChangeToChijiScene();
                changeSceneTask.SceneClassId = m.SceneClassId;
                changeSceneTask.SceneInstId = m.SceneInstId;
                changeSceneTask.Charguid = m.Charguid;
                TransportToUserTask task = new TransportToUserTask();
                task.m_Guid.m_lGuid = m.Charguid;
                task.m_Task = changeSceneTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
            }
            else
            {
                MatchStartOnOtherServerTask startTask = new MatchStartOnOtherServerTask();
                startTask.Guid = m.Charguid;
                startTask.HostIp = m.ServerIp;
                startTask.HostPort = m.port;
                // Marked as a ladder match just as the solo flow does, even though this path
                // starts a multi-player match.
                startTask.IsLadder = true;
                TransportToUserTask task = new TransportToUserTask();
                task.m_Guid.m_lGuid = m.Charguid;
                task.m_Task = startTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
            }
        }

        /// <summary>
        /// Handles one player's battle-royale result by posting two tasks: a rank update to the
        /// chiji service, then end data (rank and kill count) to the player.
        /// </summary>
        private void OnChiJiEnd(object msg)
        {
            GLG_ChiJiEnd m = msg as GLG_ChiJiEnd;
            if (m == null)
                return;

            // Logs Account from PlayerGuid and IP from PlayerInternalIp.
            PlayerDevelopment.Info("[OnChiJiEnd] : Account = {0}, Rank = {1}, KillCount = {2}, Time = {3}, IP = {4}",
                m.PlayerGuid, m.Rank, m.KillCount, m.Time, m.PlayerInternalIp);

            UpdateChiJiRankTask task = new UpdateChiJiRankTask();
            task.PlayerGuid = m.PlayerGuid;
            task.Rank = m.Rank;

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_CHIJI, task);

            OnChiJiEndUpdateDataTask endDataTask = new OnChiJiEndUpdateDataTask();
            endDataTask.Charguid = m.PlayerGuid;
            endDataTask.Rank = m.Rank;
            endDataTask.KillCount = m.KillCount;
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = m.PlayerGuid;
            transportTask.m_Task = endDataTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }

        //接受排位赛，西瑞商店数据
        public void GetXinRuiRankData(object msg)
        {
            // Forwards the XinRui rank list and season id to the character named by Guid, copying
            // the list into the task.
            GLG_GetXinRuiRankData local = msg as GLG_GetXinRuiRankData;
            if (local == null)
                return;

            GetXinRuiRankDataTask task = new GetXinRuiRankDataTask();
            task.lUserGuid = local.Guid;
            task.Seasonid = local.SeasonId;
            task.RankList.AddRange(local.XinRuiData);

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = local.Guid;
            transportTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }
        /// <summary>
        /// 查看是否开启西瑞商店
        /// 开服后4个月内开启
        /// </summary>
        /// <returns></returns>
        public static bool IsLadderXinRui()
        {
            // Counts whole calendar months between the server open time and the local time,
            // ignoring days. Example: open month 11, current month 3 of the next year gives 1 year
            // and 3 - 11 = -8 months, so -8 + 12 = 4; since 4 is not above 4 the result is true,
            // and in month 4 the count is 5, giving false.
            int yearCha = (DateTime.Now).Year - DBConfig.ServerOpenTime.Year;
            int monCha = (DateTime.Now).Month - DBConfig.ServerOpenTime.Month;
            monCha += yearCha * 12;
            if (monCha > 4)
            {
                return false;
            }
            return true;
        }
        #region 吃鸡活动王者沙城
        /// <summary>
        /// Creates an activity room. The activity row is looked up by KuaFuActivityId, and its
        /// CopySceneID then selects the copy scene row; if either row is missing, the request is
        /// dropped without a log.
        /// </summary>
        private void KuaFuActivityCreateRoom(object msg)
        {
            LG_KuaFuActivityStart_Ask local = msg as LG_KuaFuActivityStart_Ask;
            if (local == null)
                return;

            var activityData = DataInstance<Tab_ActivityChickenBase>.Instance.GetDataById(local.KuaFuActivityId);
            if (activityData == null)
                return;

            Tab_CopySceneLimit copyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(activityData.CopySceneID);
            if (copyScene == null)
                return;

            RequesteKuaFuActivityCopyScene task = new RequesteKuaFuActivityCopyScene();
            task.Guid = local.Guid;
            // The scene class comes from the copy scene row, while the copy scene id comes from
            // the activity row that selected that row.
            task.SceneClassId = copyScene.SceneId;
            task.RoomId = local.RoomId;
            task.CopySceneId = activityData.CopySceneID;
            task.KuaFuActivityId = local.KuaFuActivityId;
            task.KuaFuAdaptLevel = local.KuaFuAdaptLevel;

            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
        }
        /// <summary>
        /// Joins a character to an existing activity room by passing the room and scene identifiers
        /// on to the scene manager, posted directly rather than wrapped for the character.
        /// </summary>
        public void KuaFuActivityJoinRoom(object msg)
        {
            LG_KuaFuActivityJoin_Ask local = msg as LG_KuaFuActivityJoin_Ask;
            if (local == null)
                return;

            KuaFuActivityJoinTask task = new KuaFuActivityJoinTask();
            task.Guid = local.Guid;
            task.RoomId = local.RoomId;
            task.CopySceneId = local.CopySceneId;
            task.SceneClassId = local.SceneClassId;
            task.SceneInstId = local.SceneInstId;
            task.IntervalIp = local.IntervalIp;
            task.ServerName = local.ServerName;
            // FullData and Session are copied only when the message flags Session as specified;
            // otherwise the task keeps its own defaults for both.
            if (local.SessionSpecified)
            {
                task.FullData = local.FullData;
                task.Session = local.Session;
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, task);
        }

        /// <summary>
        /// Sends the character named by Guid toward the activity match on the given host IP and
        /// port, wrapped for that character.
        /// </summary>
        public void KuaFuActivityApplyMatch(object msg)
        {
            LG_KuaFuActivityApplyMatch local = msg as LG_KuaFuActivityApplyMatch;
            if (local == null)
                return;

            KuaFuActivityApplyMatchTask task = new KuaFuActivityApplyMatchTask();
            task.Guid = local.Guid;
            task.SceneClassId = local.SceneClassId;
            task.SceneInstId = local.SceneInstId;
            task.HostIp = local.ServerIp;
            task.HostPort = local.Port;
            task.KuaFuActivityId = local.KuaFuActivityId;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = local.Guid;
            transportTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }

        /// <summary>
        /// IsEnd selects one of two paths. When the activity has ended, a reward task goes to the
        /// activity service and a victory update goes to the player. Otherwise only the per-round
        /// statistics go to the player.
        /// </summary>
        public void KuaFuActivityEnd(object msg)
        {
            GL_KuaFuActivityEnd local = msg as GL_KuaFuActivityEnd;
            if (local == null)
                return;

            if (local.IsEnd)
            {
                ChickenFightActivityEndTask task = new ChickenFightActivityEndTask();
                task.GuidId = local.Guid;
                task.ResultType = local.ResultType;       //(0、1、2)战斗结果：win、skyWin、lose 
                task.OpenTime = local.OpenTime; // 是否开服领取奖励
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_ACTIVITY, task);
                // The victory update carries only the result type and the character; the other
                // statistics are sent only on the path where IsEnd is false.
                OnChickenFightEndUpdateVistoryTask vistorTask = new OnChickenFightEndUpdateVistoryTask();
                vistorTask.ResultType = local.ResultType;
                vistorTask.Charguid = local.Guid;
                TransportToUserTask trantask = new TransportToUserTask();
                trantask.m_Guid.m_lGuid = local.Guid;
                trantask.m_Task = vistorTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, trantask);
            }
            else
            {
                OnChickenFightEndUpdateDataTask endDataTask = new OnChickenFightEndUpdateDataTask();
                endDataTask.ResultType = local.ResultType;
                endDataTask.KillCount = local.KillCount;
                endDataTask.Integral = local.Integral;
                endDataTask.LiveTime = local.LiveTime;
                endDataTask.HurtNum = local.HurtNum;
                endDataTask.Charguid = local.Guid;
                endDataTask.SetEnergyChickenTimes = local.SetEnergyChickenTimes;
                endDataTask.PickBuffTimes  =  local.PickBuffTimes;
                endDataTask.Identity = local.Identity;
                TransportToUserTask transportTask = new TransportToUserTask();
                transportTask.m_Guid.m_lGuid = local.Guid;
                transportTask.m_Task = endDataTask;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
            }
        }

        /// <summary>
        /// 活动超时结束
        /// </summary>
        /// <param name="msg"></param>
        public void KuaFuTimeOutActivityEnd(object msg)
        {
            // Sends the timeout task to the character whose room was deleted.
            GLG_KuaFuActivityRoomDel local = msg as GLG_KuaFuActivityRoomDel;
            if (local == null)
                return;

            OnChickenFightTimeOutTask timeOutTask = new OnChickenFightTimeOutTask();
            timeOutTask.Charguid = local.Guid;
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = local.Guid;
            transportTask.m_Task = timeOutTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }
        /// <summary>
        /// 匹配阶段离开活动结束
        /// </summary>
        /// <param name="msg"></param>
        public void KuaFuMatchLeaveActivityEnd(object msg)
        {
            // Sends the same timeout task as KuaFuTimeOutActivityEnd when a player is removed
            // during matching, so both cases end the same way for the character.
            GLG_DelKuaFuMatchPlayer local = msg as GLG_DelKuaFuMatchPlayer;
            if (local == null)
                return;

            OnChickenFightTimeOutTask timeOutTask = new OnChickenFightTimeOutTask();
            timeOutTask.Charguid = local.Guid;
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = local.Guid;
            transportTask.m_Task = timeOutTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }
        #endregion


        #region 查看英雄战绩（开头加上神王）
        /// <summary>
        /// Relays a hero record rank list. PlayerGuid equal to -1024 also triggers the world rank
        /// reward through GlobalXingZhouRankReward. There is no else branch: the reply is built and
        /// routed to PlayerGuid in both cases.
        /// </summary>
        public void LookShenWangZhanJiaRankRet(object msg)
        {
            LGC_LookZhanJiaRank_Ret local = msg as LGC_LookZhanJiaRank_Ret;
            if (local == null)
                return;

            if (local.PlayerGuid == -1024L)
            {
                GlobalXingZhouRankReward(local.PlayerList);
            }
            GC_LookZhanJiaRank_Ret result = new GC_LookZhanJiaRank_Ret();
            // The incoming fields are copied into a new client message, and the list is copied
            // into that message's own list.
            result.PlayerList.AddRange(local.PlayerList);
            result.PlayerRankId = local.PlayerRankId;
            result.PlayerGuid = local.PlayerGuid;
            result.World = local.World;
            
            SendMsgToOtherPlayerTask task = new SendMsgToOtherPlayerTask();
            task.m_lGuid = local.PlayerGuid;
            task.m_Msg = result;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = local.PlayerGuid;
            transportTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }

        /// <summary>
        /// 返回名将战场（世界）榜单排名发奖
        /// </summary>
        /// <param name="RankList"></param>
        public void GlobalXingZhouRankReward(List<SMDZhanJiaPlayerData> RankList)
        {
            SendMainXingZhouRankRewardTask task = new SendMainXingZhouRankRewardTask();
            task.RankList.AddRange(RankList);
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_CHIJI, task);
        }

        /// <summary>
        /// 返回信瑞商店查看详情
        /// </summary>
        /// <param name="msg"></param>
        private void RetCharZhanJiaDetailHandler(object msg)
        {
            LGC_RetZhanJiaCharDetail result = msg as LGC_RetZhanJiaCharDetail;
            if (result == null)
                return;

            LookLadderPlayerInfoTask task = new LookLadderPlayerInfoTask();
            task.m_lGuid = result.MyCharGuid;
            task.m_FullData = result.CharData;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = result.MyCharGuid;
            transportTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MANAGER, transportTask);
        }
        #endregion
    }
}
