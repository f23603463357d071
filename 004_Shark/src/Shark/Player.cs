/*
 * Holds one client's server-side state and the per-tick work that drives it. A Player wraps a
 * Lidgren connection or a DotNetty TCP channel (or neither, through InitLadderPlayer), owns an
 * Obj_User and Obj_Login, and buffers inbound messages in a concurrent queue that ProcessInput
 * drains under per-tick limits. Tick_InLogin and Tick_InScene process input, then run TickKick,
 * which checks the team-leader, ban, replacement and heartbeat deadlines and calls KickMe to send
 * the reason and disconnect. KickMe, the reconnect methods and OnDisconnect keep PlayerPool's
 * lookup maps in step. PlayerManager is a base list of players with virtual add and delete hooks.
 */
using CoreLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using DotNetty.Transport.Channels;
using DotNetty.Buffers;

namespace Shark
{
    public class Player
    {
        /// <summary>
        /// Shared counter for ID: each constructor call takes the current value and advances it, so
        /// the first Player gets 1. Pooled players keep their ID when recycled, because Reset does
        /// not touch it.
        /// </summary>
        public static int Player_Id_Generator = 1;
        /// <summary>
        /// Created once in the constructor and never reassigned, so it stays non-null for the
        /// object's whole life, including across pool reuse.
        /// </summary>
        private Obj_User m_ObjUser = null;
        private Obj_Login m_ObjLogin = null;
        private int m_nId = 0;
        private EPlayerStatus m_eStatus = EPlayerStatus.Invalid;
        /// <summary>
        /// Set by KickMe and cleared only by Reset; the tick methods return false while it is set.
        /// </summary>
        private bool m_bKicked = false;
        /// <summary>
        /// Inbound messages waiting for ProcessInput; QueueMessage caps its size and ClearMsgQueue
        /// empties it during Reset.
        /// </summary>
        private ConcurrentQueue<object> m_msgQueue = new ConcurrentQueue<object>();

        /// <summary>
        /// Count of handled messages per message type within the current ProcessInput call; cleared
        /// at the start of each call.
        /// </summary>
        private Dictionary<Type, int> m_ProcessedMsgType = new Dictionary<Type, int>();

        /// <summary>
        /// QueueMessage drops a message only when more than this many are already waiting, so the
        /// queue can reach 51 entries.
        /// </summary>
        private const int Max_Queued_Num = 50;
        /// <summary>
        /// Upper bound on messages handed to IOManager in one ProcessInput call; anything left
        /// waits for the next tick.
        /// </summary>
        private const int Max_Process_Num_Per_Tick = 20;
        /// <summary>
        /// Per-type cap within one ProcessInput call; further messages of a type that has reached
        /// it are dequeued and dropped, not deferred.
        /// </summary>
        private const int MaxSamePacketPerTick = 5;

        public PlayerManager.EReasonForDelPlayer KickReason;
        public FatigueData Fatigue = null;
        //每个账号 session到connection的映射
        public string Session
        {
            get { return m_session; }
            set
            {
                // Assigning the session also recomputes SessionForMta from it plus the current day
                // of the month, so the derived value reflects the day of the last assignment, not
                // of the read.
                m_session = value;
                SessionForMta = ServerHelper.GetMd5Hash(value + DateTime.Now.Day.ToString());
            }
        }

        public bool Kicked
        {
            get { return m_bKicked; }
            set { m_bKicked = value; }
        }

        
        public string SessionForMta { get; set; }
        /// <summary>
        /// Set from the connection's remote endpoint by either Init overload.
        /// </summary>
        public IPEndPoint m_PlayerIPEndPoint { get; set; }

        //lidgren network
        private Lidgren.Network.NetConnection m_Connection = null;
        public Lidgren.Network.NetConnection Connection { get { return m_Connection; } }
        private IChannel m_NettyHandler = null;
        public IChannel TcpNettyChannelHandler() { return m_NettyHandler; }
        /// <summary>
        /// Drops the Netty channel reference without closing it or touching PlayerPool; a non-null
        /// value is logged as an error before it is cleared.
        /// </summary>
        public void ClearConnect() {
            if (m_NettyHandler != null) {
                LogSystem.Login.Error("Create New Robot, m_NettyHandler: {0} not null!", m_NettyHandler);
                m_NettyHandler = null;
            }
        }

        public string platformId
        {
            set;
            get;
        }

        public string platformName
        {
            set;
            get;
        }

        public string channelId
        {
            set;
            get;
        }

        public string channelName
        {
            set;
            get;
        }

        public string deviceId
        {
            set;
            get;
        }

        public string deviceName
        {
            set;
            get;
        }
        public string provinceId
        {
            set;
            get;
        }
        public string provinceName
        {
            set;
            get;
        }
        public string cityId
        {
            set;
            get;
        }
        public string cityName
        {
            set;
            get;
        }
        /// <summary>
        /// 渠道包透传字段
        /// </summary>
        public string channelData
        {
            set;
            get;
        }

        /// <summary>
        /// 游戏appid
        /// </summary>
        public string gameId
        {
            set;
            get;
        }
        /// <summary>
        /// 游戏key 用于签名计算
        /// </summary>
        public string gameKey
        {
            set;
            get;
        }
        /// <summary>
        /// 平台Key，在MSDK环境配置页面复制
        /// </summary>
        public string pfKey
        {
            set;
            get;
        }

        /// <summary>
        /// 平台类型
        /// </summary>
        public string pf
        {
            set;
            get;
        }

        /// <summary>
        /// 平台json中的的token
        /// </summary>
        public string token
        {
            set;
            get;
        }

        /// <summary>
        /// When true, GetJPushChannelId returns the Ysdk channel regardless of channelId.
        /// </summary>
        public bool IsYSDK
        {
            set;
            get;
        }

        public  int YSDKLoginType
        {
            set;  
            get;  
        }

        /// <summary>
        /// 高级版/YSDK用
        /// </summary>
        public string AccessToken
        {
            set;
            get;
        }

        /// <summary>
        /// 高级版/YSDK用
        /// </summary>
        public string IMEI
        {
            set;
            get;
        }

        /// <summary>
        /// 高级版/YSDK用
        /// </summary>
        public string MacAddress
        {
            set;
            get;
        }

        /// <summary>
        /// 高级版/YSDK用
        /// </summary>
        public string DeviceSN
        {
            set;
            get;
        }

        public string Idfa
        {
            set;
            get;
        }

        public string Oaid
        {
            set;
            get;
        }

        public string sdkUserId
        {
            set;
            get;
        }

        public string Umid
        {
            set;
            get;
        }

        /// <summary>
        /// Robots get an Obj_Robot as their user object, which makes SendMessage a no-op and lets
        /// TickKick apply robot timeout rules. PlayerPool constructs only non-robot players.
        /// </summary>
        public Player(bool bRobot = false)
        {
            m_nId = Player_Id_Generator++;
            if (bRobot)
            {
                m_ObjUser = new Obj_Robot(this);
            }
            else
            {
                m_ObjUser = new Obj_User(this);
            }
            m_ObjLogin = new Obj_Login(this);
        }

        /// <summary>
        /// Drains the queue for one tick in arrival order. Any queued message counts as a
        /// heartbeat, so the ping time is refreshed before handling and only when something
        /// arrived. Each type is handled at most 5 times and at most 20 messages in total. Example:
        /// 30 queued messages of one type give 5 handled and 25 dequeued and discarded, because
        /// skipped messages do not count toward the 20.
        /// </summary>
        public void ProcessInput()
        {
            if (m_msgQueue.IsEmpty)
            {
                return;
            }

            // Record PingTime
            SetLastPingTime(TimeManager.Instance.GetLocalMilliseconds());

            m_ProcessedMsgType.Clear();
            object vMessage = null;
            var dealCount = 0;
            while (m_msgQueue.TryDequeue(out vMessage))
            {
                // A message whose type already reached its cap is discarded here; it has already
                // been dequeued and is not put back.
                if(m_ProcessedMsgType.ContainsKey(vMessage.GetType()) && m_ProcessedMsgType[vMessage.GetType()] >= MaxSamePacketPerTick)
                {
                    continue;
                }

                IOManager.Instance.HandleMessage(this, vMessage);
                if (m_ProcessedMsgType.ContainsKey(vMessage.GetType()))
                {
                    m_ProcessedMsgType[vMessage.GetType()] += 1;
                }
                else
                {
                    m_ProcessedMsgType.Add(vMessage.GetType(), 1);
                }
                ++dealCount;
                // Stops after 20 handled messages, leaving the rest queued for the next call.
                if (dealCount >= Max_Process_Num_Per_Tick)
                {
                    break;
                }
            }
        }

        public EPlayerStatus PlayerStatus
        {
            get { return m_eStatus; }
            set { m_eStatus = value; }
        }
        public Obj_User GetObjUser()
        {
            return m_ObjUser;
        }
        public int ID
        {
            get { return m_nId; }
        }
        public Obj_Login GetObjLogin()
        {
            return m_ObjLogin;
        }

        /// <summary>
        /// Returns false once the player is flagged as kicked, whether by this tick's TickKick or
        /// earlier, until Reset clears the flag.
        /// </summary>
        public bool Tick_InLogin()
        {
            ProcessInput();

            TickKick();

            //清理心跳时间超时的玩家
            if (m_bKicked == true)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same steps and result as Tick_InLogin.
        /// </summary>
        public bool Tick_InScene()
        {
            ProcessInput();

            TickKick();

            //清理心跳时间超时的玩家
            if (m_bKicked == true)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Local-clock time of the last message batch, as passed to SetLastPingTime.
        /// </summary>
        private long m_LastPingTime = 0;
        /// <summary>
        /// Heartbeat deadline in local milliseconds: last ping or connect time plus TimeOut;
        /// TickKick kicks once the local clock passes it.
        /// </summary>
        private long _TimeoutDeadline = 0;
        /// <summary>
        /// Server-time deadline set by BeginWaitForReplaceAnswer; zero means no replacement is
        /// pending.
        /// </summary>
        private long _replaceDeadline = 0;
        private string m_session;
        /// <summary>
        /// 180 * 1000 ms, i.e. 180 seconds without any inbound message before a heartbeat kick.
        /// </summary>
        private const int TimeOut = 180 * 1000;
        /// <summary>
        /// 10 seconds after the last ping or connect, TickKick calls OnTimeOut on the user.
        /// </summary>
        private const int TimeOutChangeTeamLeaderDuration = 10 * 1000;
        /// <summary>
        /// Team-leader timeout moment; re-armed by SetLastPingTime and the Init methods.
        /// </summary>
        private long m_TimeOutChangeTeamLeaderTime = 0;

        private long m_ConnectTime = 0;
        //等待顶人结果
        public void BeginWaitForReplaceAnswer()
        {
            // TickKick kicks with Del_For_Replaced once server time passes this deadline.
            _replaceDeadline = ServerHelper.GetServerTime() + 3000;//等3秒 3S wait reconnect, kick old connect
        }

        // 玩家心跳和等待被顶超时处理
        private void TickKick()
        {
            //清理心跳时间超时的玩家
            if (m_TimeOutChangeTeamLeaderTime > 0 && ServerHelper.GetServerTime() > m_TimeOutChangeTeamLeaderTime)
            {
                if (m_ObjUser != null)
                {
                    m_ObjUser.OnTimeOut();
                    // Setting -1 makes the check fail until SetLastPingTime or Init re-arms it, so
                    // OnTimeOut fires once per deadline.
                    m_TimeOutChangeTeamLeaderTime = -1;
                }
            }

            // 该玩家被封禁
            if (m_ObjUser != null && m_ObjUser.IsBanned)
            {
                // A banned user is kicked first; if it had left for a ladder server, the world
                // server is also told to send the character back, and the flags are reset so that
                // message goes out only once.
                KickMe(PlayerManager.EReasonForDelPlayer.Del_For_Banned);

                if (m_ObjUser.IsLeaveToLadder)
                {
                    SS_GoBackToNativeServer vMessage = new SS_GoBackToNativeServer();
                    vMessage.Charguid = m_ObjUser.GetGuid().m_lGuid;
                    vMessage.IsSafeGoBack = true;
                    m_ObjUser.IsLeaveToLadder = false;
                    WorldServerTool.UploadMsgToWorldServer(m_ObjUser.LeaveServerType, vMessage);
                    m_ObjUser.LeaveServerType = EUserServerType.LocalServer;
                }
            }

            //顶人检测2
            if (_replaceDeadline > 0)
            {
                if (ServerHelper.GetServerTime() > _replaceDeadline)
                {
                    LogSystem.Login.Info("del player {0} because _replaceDeadline. charid: {1}", ID, m_ObjUser.GetGuid().m_lGuid);
                    KickMe(PlayerManager.EReasonForDelPlayer.Del_For_Replaced);
                }
            }

            //服务器本地心跳检测
            if (TimeManager.Instance.GetLocalMilliseconds() > _TimeoutDeadline)
            {
                // Past the heartbeat deadline: users that left for a ladder server are exempt,
                // robots are kicked only when NeedKick says so (and their guid is then removed
                // from the database), and every other player, including one with no user object,
                // is kicked as Del_For_Kicked.
                if (m_ObjUser != null)
                {
                    if (m_ObjUser.IsLeaveToLadder)
                    {
                        return;
                    }
                    if (m_ObjUser.IsRobot())
                    {
                        Obj_Robot r = (Obj_Robot)m_ObjUser;
                        if (r.NeedKick())
                        {
                            KickMe(PlayerManager.EReasonForDelPlayer.Del_For_RobotTimeOut);
                            DBService.RemoveRobotGuid((long)r.GetGuid().m_lGuid);
                        }
                        return;
                    }
                }

                KickMe(PlayerManager.EReasonForDelPlayer.Del_For_Kicked);
            }
        }

        /// <summary>
        /// Marks the player kicked, tells the client the reason, then disconnects. For
        /// Del_For_LadderMatchEnd the session and both connection mappings are removed from
        /// PlayerPool first. The reason travels as the enum member's name, so renaming a member
        /// changes the text the client receives.
        /// </summary>
        public void KickMe(PlayerManager.EReasonForDelPlayer nReason)
        {
            //避免在一次Process中多次被剔除
            m_bKicked = true;
            //通知客户端掉线原因
            if (nReason == PlayerManager.EReasonForDelPlayer.Del_For_LadderMatchEnd)
            {
                PlayerPool.Instance.RemoveSession(Session);
                PlayerPool.Instance.RemoveConnection(this.GetConnection());
                PlayerPool.Instance.RemoveConnectionTcp(this.GetConnectionTcp());
            }
            GC_KickMe_Ret vMsg = new GC_KickMe_Ret();
            vMsg.reason = nReason.ToString();
            // Must precede Disconnect: SendMessage needs m_Connection, which Disconnect sets to
            // null for a connected Lidgren client.
            SendMessage(vMsg);
            Disconnect(nReason.ToString());
            LogSystem.LoginTrack.Debug("KickMe {0} Account = {1}", nReason, this.GetAccount());
        }

        public string GetAccount()
        {
            return GetObjLogin() == null ? "???" : GetObjLogin().Account;
        }

        public IChannel GetConnectionTcp()
        {
            return TcpNettyChannelHandler();
        }

        /// <summary>
        /// Switches the player to a new Netty channel: the old channel's pool mapping is removed,
        /// the old channel is closed unless it is the same object, then the new channel is stored
        /// and RefreshChickenFightClientData runs.
        /// </summary>
        public void OnReconnectTCP(IChannel conn)
        {
            PlayerPool.Instance.RemoveConnectionTcp(m_NettyHandler);
            if(m_NettyHandler!=null && m_NettyHandler != conn)
            {
                m_NettyHandler.DisconnectAsync();
            }
            this.m_NettyHandler = conn;
            RefreshChickenFightClientData();
        }


        public void QueueMessage(object msg)
        {
            // Checked before enqueuing with >, so with 50 waiting one more is accepted and with 51
            // waiting the message is dropped without notice.
            if (m_msgQueue.Count > Max_Queued_Num)
            {
                return;
            }

            m_msgQueue.Enqueue(msg);
        }

        public void ClearMsgQueue()
        {
            // Dequeues until empty, discarding every item.
            while (!m_msgQueue.IsEmpty)
            {
                object msg = null;
                m_msgQueue.TryDequeue(out msg);
            }
        }

        public Lidgren.Network.NetConnection GetConnection()
        {
            return m_Connection;
        }

        /// <summary>
        /// Prefers the Lidgren endpoint, falls back to the Netty remote address, and returns an
        /// empty string when neither is set.
        /// </summary>
        public string GetRemoteAddress()
        {
            if (null != m_Connection)
            {
                return m_Connection.RemoteEndPoint.ToString();
            }
            else if (null == TcpNettyChannelHandler())
            {
                return "";
            }
            else return TcpNettyChannelHandler().RemoteAddress.ToString();
        }

        public void SendMessage(object msg)
        {
            // Robots have no client, so nothing is sent for them.
            if (GetObjUser() != null && GetObjUser().IsRobot())
                return;

            // The two checks are independent: a player holding both a Lidgren connection and a
            // Netty channel gets the message on both.
            if (null != m_Connection)
            {
                IOManager.Instance.SendMessage(m_Connection, msg);
            }

            if (null != m_NettyHandler)
            {
                // The TCP path also passes the character guid; GetObjUser cannot be null here
                // because the constructor always sets it.
                IOManager.Instance.SendMessageTcpNetty(m_NettyHandler, msg,GetObjUser().GetGuid().m_lGuid);
            }
        }

        /// <summary>
        /// 发送tips到客户端
        /// </summary>
        /// <param name="strTips"></param>
        public void SendServerTips(string strTips)
        {
            GC_Tips send = new GC_Tips();
            send.StrContent = strTips;
            SendMessage(send);
        }

        /// <summary>
        /// The Lidgren connection decides when present: a Netty channel together with a Lidgren
        /// connection that is not Connected yields false.
        /// </summary>
        public bool IsConnected()
        {
            bool isConnect = false;
            if (null != m_NettyHandler)
            {
                isConnect = true;
            }

            if (null != m_Connection)
            {
                isConnect = Lidgren.Network.NetConnectionStatus.Connected == m_Connection.Status;
            }
            return isConnect;
        }

        public void Disconnect(String reason = "disconnect by server")
        {
            // Only a Lidgren connection in Connected status is closed, unmapped from PlayerPool
            // and cleared; in any other status the reference stays.
            if (null != m_Connection && Lidgren.Network.NetConnectionStatus.Connected == m_Connection.Status)
            {
                m_Connection.Disconnect(reason);
                PlayerPool.Instance.RemoveConnection(m_Connection);
                m_Connection = null;
            }

            // tcp netty
            if (null != m_NettyHandler )
            {
                 // The Netty channel is asked to close but stays referenced and mapped;
                 // OnDisconnect clears it when IsTcp is true.
                 m_NettyHandler.DisconnectAsync();
            }

            LogSystem.Connect.Debug("Disconnect {0}", reason);
        }
        /// <summary>
        /// Chooses which transport OnDisconnect clears and IsConnectStatus checks.
        /// </summary>
        public bool IsTcp { set; get; }
        //这个是玩家正常断开连接时回调（当正常下线和被顶号时），并非网络断开时的回调（网络断开时的回调参见ClientDisconnect）
        public void OnDisconnect()
        {
            // Only a user with a positive guid is saved and taken out of both scene types, with
            // saving skipped for users that left for a ladder server; afterwards the transport
            // chosen by IsTcp is unmapped and cleared.
            var user = GetObjUser();
            if (user != null && user.GetGuid().m_lGuid > 0)
            {
                //目前大逃杀穿越的玩家在onDisConnect之前已经完成所有数据写回动作，因此不需要重复写回数据。
                if (!user.IsLeaveToLadder)
                {
                    user.SaveAll();
                }
                user.PlayerLeaveChiJiScene();
                user.PlayerLeaveChickenScene();
            }
            if (IsTcp)
            {
                PlayerPool.Instance.RemoveConnectionTcp(m_NettyHandler);
                m_NettyHandler = null;
            }
            else
            {
                PlayerPool.Instance.RemoveConnection(m_Connection);
                m_Connection = null;
            }
        }

        /// <summary>
        /// Lidgren counterpart of OnReconnectTCP: the old connection is unmapped and closed with a
        /// reason, the new one stored, and RefreshChickenFightClientData run.
        /// PlayerPool.ReconnectWithSession maps the new connection before calling this.
        /// </summary>
        public void OnReconnect(Lidgren.Network.NetConnection conn)
        {
            PlayerPool.Instance.RemoveConnection(m_Connection);
            if (null != m_Connection)
            {
                m_Connection.Disconnect("replaced by new conn");
            }
            m_Connection = conn;
            RefreshChickenFightClientData();
        }

        /*
         ******************************************************************************
         * 刷新这些数据的目的是为了防止当玩家一登录上来就创建队伍，
         * 此时战斗力还没有刷新，所以创建队伍检测到战斗力为0
         ******************************************************************************
         */
        private void RefreshChiJiClientData()
        {
            Obj_User objUser = GetObjUser();
            if (objUser != null && objUser.GetGuid().m_lGuid > 0)
            {
                Tab_CopySceneLimit tabSceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(310);
                if (tabSceneLimit == null)
                {
                    return;
                }
                objUser.SetMissionMD((EMissionDataId)tabSceneLimit.MDId, objUser.GetMissionMD((EMissionDataId)tabSceneLimit.MDId));
                objUser.SetMissionMD(EMissionDataId.EMDI_RESPAWN_ENTER_TIMES, objUser.GetMissionMD(EMissionDataId.EMDI_RESPAWN_ENTER_TIMES));
                objUser.Achievement_OnLogin();
            }
        }

        private void RefreshChickenFightClientData()
        {
            Obj_User objUser = GetObjUser();
            if (objUser != null && objUser.GetGuid().m_lGuid > 0)
            {
                // Exceptions from LadderSameBianshen are logged and swallowed, so the reconnect
                // that triggered the refresh still completes.
                try
                {
                    objUser.LadderSameBianshen();
                }
                catch (System.Exception e)
                {
                    LogSystem.Default.Error(e.ToString());
                }
            }
        }

        /// <summary>
        /// Re-arms both deadlines from the given local time. Example: a ping at 1,000,000 ms sets
        /// the heartbeat deadline to 1,180,000 and the team-leader timeout to 1,010,000. A user
        /// whose team had timed out is put back through TeamOnLogin(true).
        /// </summary>
        public void SetLastPingTime(long pingtime)
        {
            m_LastPingTime = pingtime;
            _TimeoutDeadline = m_LastPingTime + TimeOut;
            m_TimeOutChangeTeamLeaderTime = m_LastPingTime + TimeOutChangeTeamLeaderDuration;
            if (m_ObjUser.TeamTimeOut)
            {
                m_ObjUser.TeamOnLogin(true);
            }
        }

        public JPushManager.EJPChannelId GetJPushChannelId()
        {
            // YSDK players map straight to the Ysdk channel; all others are resolved from
            // channelId by JPushManager.
            if (IsYSDK) return JPushManager.EJPChannelId.Ysdk;

            return JPushManager.Instance().AdjustJPChannelId(this.channelId);
        }
        

        //第一次connect成功，setup一个基本状态
        public void Init(Lidgren.Network.NetConnection conn, String session)
        {
            // Arms the heartbeat and team-leader deadlines from connect time, so a client that
            // never sends anything is kicked 180 seconds after connecting.
            m_ConnectTime = TimeManager.Instance.GetLocalMilliseconds();

            m_Connection = conn;
            Session = session;
            _TimeoutDeadline = m_ConnectTime + TimeOut;
            m_TimeOutChangeTeamLeaderTime = m_ConnectTime + TimeOutChangeTeamLeaderDuration;
            m_PlayerIPEndPoint = conn.RemoteEndPoint;

            LogSystem.Login.Debug("Init New Player, session: {0}, endpoint: {1}", session, m_PlayerIPEndPoint);
        }
        // tcp netty
        public void Init(IChannel conn, String session)
        {
            // Same steps as the Lidgren overload; the channel's remote address is cast to
            // IPEndPoint, which throws if it is another EndPoint type.
            m_ConnectTime = TimeManager.Instance.GetLocalMilliseconds();

            m_NettyHandler = conn;
            Session = session;
            _TimeoutDeadline = m_ConnectTime + TimeOut;
            m_TimeOutChangeTeamLeaderTime = m_ConnectTime + TimeOutChangeTeamLeaderDuration;
            m_PlayerIPEndPoint = (IPEndPoint)conn.RemoteAddress;

            LogSystem.Login.Debug("Init New Player, session: {0}, endpoint: {1}", session, m_PlayerIPEndPoint);

        }

        public void InitLadderPlayer(String session)
        {
            // Sets up a player with no connection: only session and deadlines are set, and
            // m_PlayerIPEndPoint is left as it was.
            m_ConnectTime = TimeManager.Instance.GetLocalMilliseconds();

            Session = session;
            _TimeoutDeadline = m_ConnectTime + TimeOut;
            m_TimeOutChangeTeamLeaderTime = m_ConnectTime + TimeOutChangeTeamLeaderDuration;
            LogSystem.Login.Debug("Init New Player, session: {0}, endpoint: {1}", session, m_PlayerIPEndPoint);
        }

        //从空闲列表中回收
        public void Reset()
        {
            // Closes connections first, then clears timing, the kick flag, the queue and the
            // deadlines so the object can be handed out again; Init re-arms the deadlines on
            // reuse.
            Disconnect();

            m_LastPingTime = 0;
            m_ConnectTime = 0;

            m_Connection = null;
            m_bKicked = false;
            ClearMsgQueue();
            _replaceDeadline = 0;
            _TimeoutDeadline = 0;
        }

        /// <summary>
        /// Unlike IsConnected, checks only the transport IsTcp selects, and only whether a
        /// reference is held, not its status.
        /// </summary>
        public bool IsConnectStatus()
        {
            if (IsTcp)
            {
                return null != m_NettyHandler;
            }
            else
                return null != m_Connection;
        }

    }

    /// <summary>
    /// Base container for a player list whose add and delete hooks subclasses override; Tick
    /// delegates to ProcessTick.
    /// </summary>
    public class PlayerManager
    {
        //玩家不能创建新连接的原因
        public enum EReasonForAddPlayer
        {
            Add_For_NewPlayer = 0,
            Add_For_EnterWorld,            
            Add_For_ChangeScene,
            Add_For_QuitInputAccount,  // 角色选择界面退出到 输入账号
            Add_For_QuitSelectRole,   // 角色扮演界面 退出到角色选择
            /// <summary>
            /// Alias sharing the value of Add_For_EnterWorld (1).
            /// </summary>
            Add_For_Login = Add_For_EnterWorld,
            
        };
        //玩家掉线的原因
        public enum EReasonForDelPlayer
        {
            /// <summary>
            /// KickMe sends these member names to the client as text.
            /// </summary>
            Del_For_Kicked = 0,			//被ＧＭ踢出
            Del_For_Replaced,				//被挤掉
            Del_For_EnterWorld,			//从聊天服移交到主服
            Del_For_Change_Scene,
            Del_For_DelAll,
            Del_For_QuitGame,				//退回到登录界面
            Del_For_QuitToInputAccount,	//退回到登录界面 输入账号界面
            Del_For_QuitToSelectRole,		//退回到角色选择界面

            Del_For_Banned,				//被封

            Del_For_LadderMatchEnd,

            Del_For_LoginFail,     //验证失败断开

            Del_For_Fatigue,     //疲劳防沉迷
            Del_For_FatigueTourist,
            Del_For_FatigueBreak,
            Del_For_RobotTimeOut,   // 机器人长时间地图无人 T
            Del_For_ServerFull,     // 服务器人数满了
        
        };

        public virtual void OnDelPlayer(Player vPlayer, EReasonForDelPlayer eReason)
        {

        }

        public virtual void OnAddPlayer(Player vPlayer, EReasonForAddPlayer eReason)
        {

        }

        public virtual void ProcessTick()
        {
            
        }

        public virtual void Tick()
        {
            ProcessTick();
        }

        public void Add(Player vPlayer, EReasonForAddPlayer eReason)
        {
            // No duplicate check: adding the same player twice lists it twice and fires
            // OnAddPlayer each time.
            m_lstPlayer.Add(vPlayer);
            OnAddPlayer(vPlayer, eReason);
        }

        public void Del(Player vPlayer, EReasonForDelPlayer eReason)
        {
            // Null or an unlisted player is ignored without calling OnDelPlayer.
            if (vPlayer == null)
                return;
            if (m_lstPlayer.Remove(vPlayer))//避免重复删除
            {
                OnDelPlayer(vPlayer, eReason);
            }
        }

        public void Del(int index, EReasonForDelPlayer eReason)
        {
            // Out-of-range indices are ignored.
            if (index >= 0 && index < m_lstPlayer.Count)
            {
                Player vPlayer = m_lstPlayer[index];
                m_lstPlayer.RemoveAt(index);
                OnDelPlayer(vPlayer, eReason);
            }
        }

        public void DelAll()
        {
            // Walks backward so each removal does not shift entries still to be visited.
            for (int i = m_lstPlayer.Count - 1; i >= 0; --i)
            {
                Del(m_lstPlayer[i], EReasonForDelPlayer.Del_For_DelAll);
            }
        }

        protected List<Player> m_lstPlayer = new List<Player>();
        protected List<int> m_lstForDel = new List<int>();

    }
}
