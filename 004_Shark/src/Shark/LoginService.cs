/*
 * Runs the login side of the server: it turns new connections into pooled Player objects, checks
 * their accounts asynchronously, holds them in a capacity queue and hands them to the scene
 * service. Three collections decide whether an account is present: m_listLoginQueuingList holds
 * waiting accounts, m_dicLoginPlayingPlayer holds admitted accounts still in login, and
 * m_dicScenePlayingPlayer holds accounts that have entered the world. Each Tick fills free slots
 * from the queue head, sends up to 32 ready players to the scene service, refreshes queue
 * positions and writes timed statistics. A second login for a present account kicks the old
 * session and parks the new one in _AlreadyLoginAccount until the old one is gone. Most HandleTask
 * overloads only forward task fields to Service.HqClient, and a once-per-second timer publishes
 * the scene player count to RabbitMQ while _rabbitChannel is set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Web;
using System.Text;
using Lidgren.Network;
using CoreLib;
using RabbitMQ.Client;

namespace Shark
{
    /// <summary>
    /// Service subclass whose HandleTask overloads, Tick steps and account collections all share
    /// one instance. Nothing here locks these collections, so every method is expected to run on
    /// the same service thread.
    /// </summary>
    class LoginService : Service
    {
        public override ServiceType GetServiceId()
        {
            return ServiceType.LOGIN;
        }

        /// <summary>
        /// The manager must exist before any HandleTask runs, because almost every handler resolves
        /// players through m_LoginPlayerManager.
        /// </summary>
        public override void Init()
        {
            m_LoginPlayerManager = new LoginPlayerManager(this);

            Invoker vInvoker = new Invoker(this, 100, 100);
            AddInvoker(vInvoker);

            // Seeds the reference time for the first m_nAverageWaitSec update in QueueFinishOne.
            // Without it, the first wait would be measured from the -1 field default.
            m_lTimeLastEnterScene = ServerHelper.GetServerTime();
            // Arms the timer that Tick polls with CountingTimer; each time it fires, TickSec runs.
            m_SecTimer.BeginTimer(1000, CurTime);
        }

        private int m_CurPlayerCount = 0;
        public int CurPlayerCount { get { return m_CurPlayerCount; } set { m_CurPlayerCount = value; } }

        public override void OpenUp()
        {
            base.OpenUp();
        }

        /// <summary>
        /// Stops the outbound reporting and IO first, then deletes every player through the manager
        /// and releases the RabbitMQ objects. It resets m_lShutdownTime so the grace counter in
        /// Tick_Shutdown starts from zero.
        /// </summary>
        public override void Shutdown()
        {
            Service.HqClient.Close();
            IOManager.Instance.Stop();
            LadderSystem.Instance.Stop();

            KickAllUser();
            DisposeOnlineMonitor();

            m_lShutdownTime = 0;
        }

        /// <summary>
        /// Grace counter for Tick_Shutdown. It grows by 100 per tick while players remain, and the
        /// close is forced once it reaches 6000.
        /// </summary>
        long m_lShutdownTime = 0;
        private void KickAllUser()
        {
            m_LoginPlayerManager.DelAll();
        }

        /// <summary>
        /// Runs once per service tick in a fixed order. Parked re-logins are resolved first, then
        /// ready players are moved to the scene, freed slots are filled from the queue, and queue
        /// positions, shutdown and statistics follow. TickSec runs only on ticks where m_SecTimer
        /// reports its period has passed.
        /// </summary>
        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            Tick_AlreadyLogin();
            Tick_Transport();
            Tick_OnlineLog();
            Tick_Queue();
            Tick_QueueUpdateIndex(nTime);
            Tick_Shutdown();
            Tick_ServerStatistics();
            m_LoginPlayerManager.Tick();
            Tick_IxviVexLog();

            if (m_SecTimer.CountingTimer(nTime))
            {
                TickSec();
            }
        }

        void TickSec()
        {
            ReportOnlineNum();
        }

        /// <summary>
        /// Publishes only the count of players in the scene; queued and login-side players are not
        /// included. The message goes to the "online" topic exchange with routing key
        /// "platformId.serverId", for example "3.12" for platform 3 and world 12. It returns at
        /// once while no channel is open.
        /// </summary>
        void ReportOnlineNum()
        {
            if (_rabbitChannel == null)
                return;

            var oinfo = new OnlineInfo();
            // Uses local server time, not ServerHelper.GetServerTime.
            oinfo.reportTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            oinfo.platformId = ServerConfig.PlatformId.ToString();
            oinfo.serverId = DBConfig.WorldId.ToString();
            oinfo.onlineNum = m_dicScenePlayingPlayer.Count;

            try
            {
                string strMsgInfo = Newtonsoft.Json.JsonConvert.SerializeObject(oinfo);
                byte[] body = Encoding.UTF8.GetBytes(strMsgInfo);
                _rabbitChannel.BasicPublish("online", string.Format("{0}.{1}", oinfo.platformId, oinfo.serverId), null, body);

            }
            catch (Exception exp)
            {
                LogSystem.Config.Error("Publish chatmsg failed. Reason {0}", exp.ToString());
                // On any publish failure the channel and connection are released and set to null.
                // The null check above then skips every later report until StartOnlineMonitor runs
                // again.
                DisposeOnlineMonitor();
            }
        }


        /// <summary>
        /// Resolves players parked by ProcessAlreadyLogin. A parked account is released only once
        /// it is absent from the queue and from both playing dictionaries, that is, once the kicked
        /// session has been removed.
        /// </summary>
        void Tick_AlreadyLogin()
        {
            // Keys are collected and removed after the loop, because removing from a Dictionary
            // while enumerating its Keys throws InvalidOperationException.
            HashSet<string> removes = new HashSet<string>();
            foreach (var account in _AlreadyLoginAccount.Keys)
            {
                if (IsHavePlayer(account))
                    continue;

                removes.Add(account);
                var DevicePlayer = _AlreadyLoginAccount[account];

                // If the parked player has since switched to another account, the entry is dropped
                // without queueing it.
                if (account == DevicePlayer.GetObjLogin().Account)
                {
                    // QueuePlayer returns -1 when the queue is full. Otherwise it returns the
                    // zero-based position.
                    var idx = QueuePlayer(account, DevicePlayer.ID, 1);
                    DevicePlayer.GetObjLogin().SetQueueIdx(idx);

                    var Cnt = m_dicLoginPlayingPlayer.Count + m_dicScenePlayingPlayer.Count;
                    var Remain = ServerConfig.Instance.MaxOnlinePlayerCount - Cnt;

                    if (idx > -1)
                    {
                        // The last argument is true when the position is not inside the free
                        // slots. For example, with MaxOnlinePlayerCount 100 and 98 online, Remain
                        // is 2, so idx 1 gives false and idx 2 gives true.
                        DevicePlayer.GetObjLogin().OnCheckAccountStateRet(true, true, m_nAverageWaitSec, Remain <= idx);
                    }
                    else
                    {
                        DevicePlayer.GetObjLogin().OnCheckAccountStateRet(true, false, m_nAverageWaitSec, false);
                    }
                }
            }
            foreach (var account in removes)
            {
                _AlreadyLoginAccount.Remove(account);
            }
        }

        void Tick_Transport()
        {
            const int Processed_Max = 32; //一次处理最大的玩家数，防止掉线多的时候由内存回收一次性回收CPU过长造成服务器卡顿

            // Players left over after 32 are picked up on the next tick.
            for (var iii = 0; iii < Processed_Max; ++iii)
            {
                Player player = m_LoginPlayerManager.PopPlayerBySatatusForEnterWorld();
                if (player == null)
                {
                    break;
                }

                // The status is changed before the task is posted, so the SCENE service receives
                // the player already marked as entering the world.
                player.PlayerStatus = EPlayerStatus.Scene_Entering_World;
                // The account moves to the scene dictionary only if it is in
                // m_dicLoginPlayingPlayer. The PlayerEnterWorld task below is sent either way.
                OnPlayerEnterWorld(player.GetObjLogin().Account, player); // 设置玩家指针指向SceneService里维护的对象

                PlayerEnterWorld ev = new PlayerEnterWorld();
                ev.m_Player = player;
                ServiceManager.Instance.ReceiveTask(ServiceType.SCENE, ev);
            }
        }

        /// <summary>
        /// Removes an account from all three collections and does nothing for accounts that are
        /// absent. The scene branch first lowers the channel/device counter, because the Player is
        /// unreachable after removal.
        /// </summary>
        public void OnDelPlayer(string strAccount)
        {
            if (m_dicLoginPlayingPlayer.ContainsKey(strAccount))
            {
                m_dicLoginPlayingPlayer.Remove(strAccount);
            }
            if (m_dicScenePlayingPlayer.ContainsKey(strAccount))
            {
                DelOnlinePlayer(m_dicScenePlayingPlayer[strAccount]);
                m_dicScenePlayingPlayer.Remove(strAccount);
                // One fixed account string gets an extra Info line here, matching the lines in
                // OnPlayerEnterWorld and ReLogin.
                if (strAccount == "10000000_1000")
                    LogSystem.Login.Info("m_dicScenePlayingPlayer remove 10000000_1000 in OnDelPlayer");
            }

            // Only the first queue entry for the account is removed.
            for (int i = 0; i < m_listLoginQueuingList.Count; ++i)
            {
                if (m_listLoginQueuingList[i].m_strAccount.Equals(strAccount))
                {
                    m_listLoginQueuingList.RemoveAt(i);
                    break;

                }
            }
        }

        private void OnPlayerEnterWorld(string strAccount, Player player)
        {
            if( m_dicLoginPlayingPlayer.ContainsKey( strAccount ) )
            {
                m_dicLoginPlayingPlayer.Remove( strAccount );
                m_dicScenePlayingPlayer.Add( strAccount, player );
                AddOnlinePlayer(player);
                if (strAccount == "10000000_1000")
                    LogSystem.Login.Info("m_dicScenePlayingPlayer add 10000000_1000 in OnPlayerEnterWorld");
            }
        }

        /// <summary>
        /// Counts scene players as a channel → device → count map, for example {"a":{"x":2}} for
        /// two players on channel "a" and device "x". Players with an empty channelId or deviceId
        /// are never counted, and DelOnlinePlayer skips them the same way.
        /// </summary>
        private void AddOnlinePlayer(Player player) 
        {
            if (string.IsNullOrEmpty(player.channelId) || string.IsNullOrEmpty(player.deviceId))
                return;

            if (_onlinePlayerDictionary.ContainsKey(player.channelId))
            {
                if (_onlinePlayerDictionary[player.channelId].ContainsKey(player.deviceId))
                {
                    _onlinePlayerDictionary[player.channelId][player.deviceId]++;
                }
                else
                {
                    _onlinePlayerDictionary[player.channelId][player.deviceId] = 1;
                }
            }
            else
            {
                _onlinePlayerDictionary[player.channelId] = new Dictionary<string, int>();
                _onlinePlayerDictionary[player.channelId][player.deviceId] = 1;
            }
        }

        /// <summary>
        /// Lowers the matching counter. A missing channel or device throws KeyNotFoundException,
        /// which is caught and logged. Entries that reach zero stay in the map.
        /// </summary>
        private void DelOnlinePlayer(Player player)
        {
            if (string.IsNullOrEmpty(player.channelId) || string.IsNullOrEmpty(player.deviceId))
                return;

            try
            {
                _onlinePlayerDictionary[player.channelId][player.deviceId]--;
            }
            catch (Exception exp)
            {
                LogSystem.Login.Error("DelOnlinePlayer got exception, playerId:{0}, channel:{1}, ostype:{2}, msg:{3}", 
                    player.ID, player.channelId, player.deviceId, exp);
            }
        }


        void Tick_OnlineLog()
        {
        }

        /// <summary>
        /// Free slots are MaxOnlinePlayerCount minus the login and scene players; queued players do
        /// not count. For example, max 100 with 95 online admits up to 5 from the head. A zero or
        /// negative result admits none.
        /// </summary>
        void Tick_Queue()
        {
            // 有空缺位置
            int nOnlineCount = (m_dicLoginPlayingPlayer.Count + m_dicScenePlayingPlayer.Count);
            int nRemainCount = ServerConfig.Instance.MaxOnlinePlayerCount - nOnlineCount;
            for (int i = 0; i < nRemainCount; ++i)
            {
                // QueueFinishOne returns false only when the queue is empty. A dequeued player who
                // is missing or disconnected still uses up one iteration, and that slot is filled
                // on a later tick.
                if (!QueueFinishOne())
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Takes the head of the queue, since QueuePlayer always appends and this always removes
        /// index 0, so order is arrival order. Only a connected player becomes a login-playing
        /// account; the others are just dropped from the queue with a debug log.
        /// </summary>
        private bool QueueFinishOne()
        {
            if (m_listLoginQueuingList.Count <= 0)
            {
                return false;
            }

            // Running average in seconds, halving the weight of the past: old 20 s with 40000 ms
            // since the last admission gives (20 + 40) / 2 = 30. The milliseconds are divided by
            // 1000 with integer division before averaging.
            m_nAverageWaitSec = (int)((m_nAverageWaitSec + (ServerHelper.GetServerTime() - m_lTimeLastEnterScene) / 1000) / 2);
            m_lTimeLastEnterScene = ServerHelper.GetServerTime();

            PlayerQueueData vData = m_listLoginQueuingList[0];
            m_listLoginQueuingList.RemoveAt(0);

            Player vPlayer = m_LoginPlayerManager.GetPlayerById(vData.m_nPlayerId);
            if (vPlayer == null)
            {
                LogSystem.Login.Debug("QueueFinishOne, vPlayer==null playerId={0}", vData.m_nPlayerId);
            }
            else if (vPlayer.IsConnected())
            {
                // Dictionary.Add throws ArgumentException if the account is already a key, so this
                // relies on the account not already being admitted.
                m_dicLoginPlayingPlayer.Add(vData.m_strAccount, vData.m_nPlayerId);
                vPlayer.GetObjLogin().OnQueueFinish();
            }
            else if (vPlayer.GetConnection() == null)
            {
                LogSystem.Login.Debug("QueueFinishOne vPlayer.GetConnection() == null");
            }
            else
            {
                LogSystem.Login.Debug("QueueFinishOne, vPlayer.IsConnected()=false playerId={0} state={1}", vData.m_nPlayerId, vPlayer.GetConnection().Status);
            }

            return true;
        }

        long m_nUpdateQueueIndexTime = 0;
        /// <summary>
        /// Runs at most once per INTERVAL_REFRESH_QUEUE_POS of nCurTime. The position sent counts
        /// only entries whose player still exists, so for [A, missing, C], A gets 0 and C gets 1.
        /// This can differ from the raw index that QueuePlayer returned.
        /// </summary>
        private void Tick_QueueUpdateIndex(long nCurTime)
        {
            if (m_nUpdateQueueIndexTime < nCurTime)
            {
                m_nUpdateQueueIndexTime = nCurTime + INTERVAL_REFRESH_QUEUE_POS;
                Player vPlayer = null;
                int nQueueIdx = 0;
                for (int i = 0; i < m_listLoginQueuingList.Count; ++i)
                {
                    vPlayer = m_LoginPlayerManager.GetPlayerById(m_listLoginQueuingList[i].m_nPlayerId);
                    if (vPlayer != null)
                    {
                        vPlayer.GetObjLogin().UpdateQueue(nQueueIdx++, m_nAverageWaitSec);
                    }
                }
            }
        }

        long LastSendByteNum = 0;
        long LastStatisticTime = 0;
        /// <summary>
        /// Per-channel, per-device counts of scene players, maintained by AddOnlinePlayer and
        /// DelOnlinePlayer and reported by Tick_ServerStatistics.
        /// </summary>
        Dictionary<string, Dictionary<string, int>> _onlinePlayerDictionary = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>
        /// Runs only while the service is open, and at most once every 60000 ms of server time. It
        /// logs the scene count and the bytes sent since the last run, passes the count to the
        /// WORLD service and logs the ten largest packet types.
        /// </summary>
        private void Tick_ServerStatistics()
        {
            if (m_eStatus != ServiceStatus.SS_OPENUP)
                return;

            var serverNow = ServerHelper.GetServerTime();
            if (serverNow - LastStatisticTime < 60 * 1000)
                return;

            LastStatisticTime = serverNow;

            int PlayerNum = m_dicScenePlayingPlayer.Count;
            // Traffic is the difference from the total saved on the previous run. On the first run
            // it is the whole total since IO started.
            long Traffic = IOManager.Instance.TotalSendBytes - LastSendByteNum;
            LastSendByteNum = IOManager.Instance.TotalSendBytes;

            LogSystem.Config.Info("PlayerNum:{0}, Traffic:{1}", PlayerNum, Traffic);

            // update game server curplayercount
            var Task = new UpdateCurPlayerNumTask();
            Task.CurPlayerNum = PlayerNum;
            ServiceManager.Instance.ReceiveTask(ServiceType.WORLD, Task);

            // top 10 packet print
            var topn = IOManager.Instance.GetTopNPacket(10);
            int rank = 1;
            foreach (var p in topn)
            {
                LogSystem.Config.Info("top {0} packet, type: {1}, number: {2}, totalbytes: {3}", rank ++, p.PacketType, p.Number, p.TotalBytes);
            }

            // hq
            try
            {
                // With IsOnlineReport, the whole counter map is sent as JSON, including entries
                // whose count is zero.
                if (ServerConfig.Instance.IsOnlineReport)
                {
                    string strMsgInfo = Newtonsoft.Json.JsonConvert.SerializeObject(_onlinePlayerDictionary);
                    Service.HqClient.OnlineReport(strMsgInfo);
                }


                foreach (var channel in _onlinePlayerDictionary.Keys)
                {
                    int count = 0;
                    foreach (var v in _onlinePlayerDictionary[channel].Values)
                    {
                        count += v;
                    }
                    // Channels whose device counts sum to zero produce no MTA event. Any exception
                    // in this block is logged and does not stop the tick.
                    if (count != 0)
                    {
                        MTAManager.Mta_GameOnlineAmountEvent(count, channel);
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Login.Error("report online stat failed. Reason {0}", e.ToString());
            }
        }

        /// <summary>
        /// During SS_READY_CLOSED, the close completes as soon as both playing dictionaries are
        /// empty; queued players do not hold it back. Otherwise it is forced after 60 ticks, once
        /// the counter reaches 6000.
        /// </summary>
        private void Tick_Shutdown()
        {
            if (GetServiceStatus() == ServiceStatus.SS_READY_CLOSED)
            {
                if (m_dicLoginPlayingPlayer.Count == 0 && m_dicScenePlayingPlayer.Count == 0)
                {
                    ShutdownOK();
                }
                else
                {
                    m_lShutdownTime += 100; // 每一百毫秒半检测1次
                    if (m_lShutdownTime >= 6 * 1000)//超时6秒后，强制服务器关闭进程
                    {
                        ShutdownOK();
                    }
                }
            }
        }

        long LogTime = 0;
        /// <summary>
        /// While open, it writes one row every 5 minutes with a new GUID in "N" format (32 hex
        /// digits, no hyphens), local time, world id and scene player count.
        /// </summary>
        private void Tick_IxviVexLog()
        {
            if (m_eStatus != ServiceStatus.SS_OPENUP)
                return;

            if (ServerHelper.GetServerTime() - LogTime < 5 * 60 * 1000)
                return;

            LogTime = ServerHelper.GetServerTime();

            LogSystem.online_r.Info("{0},{1},{2},{3}", System.Guid.NewGuid().ToString("N"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                DBConfig.WorldId, m_dicScenePlayingPlayer.Count);
        }

        /// <summary>
        /// In milliseconds. Used both as the queue-position refresh period and as the RabbitMQ
        /// connection timeout in StartOnlineMonitor.
        /// </summary>
        const int INTERVAL_REFRESH_QUEUE_POS = 10000;
        /// <summary>
        /// Scene-side accounts map to their Player object, while login-side accounts map only to a
        /// player id that is resolved through m_LoginPlayerManager.
        /// </summary>
        Dictionary<string, Player> m_dicScenePlayingPlayer = new Dictionary<string, Player>();
        Dictionary<string, int> m_dicLoginPlayingPlayer = new Dictionary<string, int>();
        
        /// <summary>
        /// One waiting login, identified by account and player id. Entries are matched by account
        /// in OnDelPlayer and OnKickPlayerByAccount, and by id in ReconnectOnQueueing.
        /// </summary>
        class PlayerQueueData
        {
            public string m_strAccount;     // account
            public int m_nPlayerId;
            public int m_nQueueLvl;         // priority
            public PlayerQueueData(string strAccount, int nPlayerId, int nLvl)
            {
                m_strAccount = strAccount;
                m_nPlayerId = nPlayerId;
                m_nQueueLvl = nLvl;
            }
        }
        List<PlayerQueueData> m_listLoginQueuingList = new List<PlayerQueueData>();
        private LoginPlayerManager m_LoginPlayerManager = null;


        /// <summary>
        /// 服务器重启导致账号登陆Check
        /// </summary>
        Dictionary<string, Player> _AlreadyLoginAccount = new Dictionary<string, Player>();

        /// <summary>
        /// In seconds. Updated only when a player leaves the queue, and sent to clients with every
        /// queue reply and position refresh.
        /// </summary>
        private int m_nAverageWaitSec = 0;
        private long m_lTimeLastEnterScene = -1;

        #region USE RABBIT

        RabbitMQ.Client.IConnection _rabbitConnection = null;
        RabbitMQ.Client.IModel _rabbitChannel = null;
        
        class OnlineInfo
        {
            public string reportTime;
            public string platformId;
            public string serverId;
            public int onlineNum;
        }

        MyTimer m_SecTimer = new MyTimer();
        #endregion USE RABBIT
        #region 处理异步任务
        /// <summary>
        /// Disposes any earlier connection first, so a restart does not leave the old one open. It
        /// then declares the "online" topic exchange that ReportOnlineNum publishes to.
        /// </summary>
        private void StartOnlineMonitor()
        {
            try
            {
                DisposeOnlineMonitor();
                ConnectionFactory factory = new ConnectionFactory();
                factory.HostName = ServerConfig.Instance.ChatMonitorHost;
                factory.UserName = ServerConfig.Instance.ChatMonitorUser;
                factory.Password = ServerConfig.Instance.ChatMonitorPassword;
                factory.RequestedConnectionTimeout = TimeSpan.FromMilliseconds(INTERVAL_REFRESH_QUEUE_POS);
                _rabbitConnection = factory.CreateConnection();

                _rabbitChannel = _rabbitConnection.CreateModel();
                _rabbitChannel.ExchangeDeclare("online", ExchangeType.Topic);
                LogSystem.Config.Debug("Init online monitor Successed");
            }
            catch (Exception exp)
            {
                // If the failure comes after CreateConnection, _rabbitConnection stays set while
                // _rabbitChannel is still null, and ReportOnlineNum skips publishing.
                LogSystem.Config.Warn("Init online monitor failed, reason: {0}", exp.ToString());
            }
        }

        /// <summary>
        /// The channel is closed before its connection. Each field is set to null so the null
        /// checks elsewhere see the monitor as stopped. Failures are logged, not rethrown.
        /// </summary>
        private void DisposeOnlineMonitor()
        {
            try
            {
                if (_rabbitChannel != null)
                {
                    _rabbitChannel.Dispose();
                    _rabbitChannel = null;
                }
                if (_rabbitConnection != null)
                {
                    _rabbitConnection.Dispose();
                    _rabbitConnection = null;
                }
            }
            catch (Exception exp)
            {
                LogSystem.Config.Warn("DisposeOnlineMonitor failed, reason: {0}", exp.ToString());
            }
        }

        /// <summary>
        /// An account not seen anywhere is queued and told its position. An account already queued
        /// or playing goes through ProcessAlreadyLogin, which kicks the existing session and parks
        /// this player; Tick_AlreadyLogin queues it later. The first argument of the reply tells
        /// the client which of the two happened.
        /// </summary>
        public override void HandleTask(CheckAccoutStateTask vTask)
        {
            Player vPlayer = m_LoginPlayerManager.GetPlayerById(vTask.m_nPlayerId);
            if (vPlayer == null)
                return;

            bool IsNewConnectToLoginQueue = !IsHavePlayer(vPlayer.GetObjLogin().Account);

            if (IsNewConnectToLoginQueue)
            {
                int idx = QueuePlayer(vPlayer.GetObjLogin().Account, vPlayer.ID, 1);
                vPlayer.GetObjLogin().SetQueueIdx(idx);

                var Cnt = m_dicLoginPlayingPlayer.Count + m_dicScenePlayingPlayer.Count;
                var Remain = ServerConfig.Instance.MaxOnlinePlayerCount - Cnt;

                if (idx > -1)
                {
                    vPlayer.GetObjLogin().OnCheckAccountStateRet(true, true, m_nAverageWaitSec, Remain <= idx);
                }
                else
                {
                    vPlayer.GetObjLogin().OnCheckAccountStateRet(true, false, m_nAverageWaitSec,false);
                }
            }
            else
            {
                ProcessAlreadyLogin(vPlayer);
                vPlayer.GetObjLogin().OnCheckAccountStateRet(false, false, m_nAverageWaitSec, false);
            }
        }

        /// <summary>
        /// The kick must come first, because OnKickPlayerByAccount finds sessions through the same
        /// collections that OnDelPlayer then clears.
        /// </summary>
        public override void HandleTask(KickAccountTask vTask)
        {
            OnKickPlayerByAccount(vTask.m_strAccount, vTask.m_ReasonForDelPlayer);
            OnDelPlayer(vTask.m_strAccount);
        }

        public override void HandleTask(DBRetSaveUserTask vTask)
        {
            // do nothing
        }

        public override void HandleTask(SaveUserDataTask vTask)
        {
            // do nothing
        }

        public override void HandleTask(LoadUserDataTask vTask)
        {
            // do nothing
        }

        /// <summary>
        /// Results for players that have since left the manager are dropped.
        /// </summary>
        public override void HandleTask(DBRetLoadUserDataTask vTask)
        {
            Player vPlayer = m_LoginPlayerManager.GetPlayerById(vTask.m_nPlayerId);
            if (vPlayer != null)
            {
                vPlayer.GetObjLogin().OnLoadCharRet(vTask.m_nResult, vTask.m_UserData);
            }
        }

        /// <summary>
        /// Quitting to account input frees the account entirely and returns the player to the
        /// manager. Quitting to role selection goes through ReLogin, so the account keeps its slot
        /// and is not queued again. Any other reason frees the account and returns the Player to
        /// PlayerPool.
        /// </summary>
        public override void HandleTask(PlayerLeaveWorldTask vTask)
        {
            if (vTask.m_nDelReason == PlayerManager.EReasonForDelPlayer.Del_For_QuitToInputAccount) // 退出到角色选择页面(或游戏中)
            {



                OnDelPlayer(vTask.m_Player.GetObjLogin().Account); // 从正在游戏人数列表中删除
                vTask.m_Player.PlayerStatus = EPlayerStatus.Connected;
                m_LoginPlayerManager.Add(vTask.m_Player, PlayerManager.EReasonForAddPlayer.Add_For_QuitInputAccount);// 返回角色选择页面(或游戏中)
            }
            else if (vTask.m_nDelReason == PlayerManager.EReasonForDelPlayer.Del_For_QuitToSelectRole)
            {
                ReLogin(vTask.m_Player.GetObjLogin().Account, vTask.m_Player.ID);
                vTask.m_Player.PlayerStatus = EPlayerStatus.Connected;
                m_LoginPlayerManager.Add(vTask.m_Player, PlayerManager.EReasonForAddPlayer.Add_For_QuitSelectRole);// 返回角色选择页面(或游戏中)
            }
            else // 退出游戏
            {
                OnDelPlayer(vTask.m_Player.GetObjLogin().Account);
                vTask.m_Player.PlayerStatus = EPlayerStatus.Connected;
                PlayerPool.Instance.RecyclePlayer(vTask.m_Player);
            }
        }

        /// <summary>
        /// A task with m_Connection uses AddNewPlayer and marks IsTcp false; otherwise
        /// AddNettyNewPlayer is used and IsTcp is true. If the pool returns null, the login is
        /// dropped with no reply.
        /// </summary>
        public override void HandleTask(AcceptNewPlayer vTask)
        {
            // 产生一个新的玩家对象
            Player vPlayer = null;

            if (vTask.m_Connection != null)
            {
                vPlayer = PlayerPool.Instance.AddNewPlayer(vTask.m_Connection);
                if (vPlayer != null)
                    vPlayer.IsTcp = false;
            }
            else
            {
                vPlayer = PlayerPool.Instance.AddNettyNewPlayer(vTask.m_NettyConnection);
                if (vPlayer != null)
                    vPlayer.IsTcp = true;
            }

            if(vPlayer == null)
            {
                //先直接返回不处理
                return;
            }

            // 提交到登录服务队列
            vPlayer.GetObjUser().m_LastSaveDBTime = ServerHelper.GetServerTime();
            vPlayer.GetObjUser().CleanUp();
            vPlayer.GetObjLogin().Account = vTask.m_Msg.strAccount;
            vPlayer.GetObjLogin().Sign= vTask.m_Msg.strSign;
            vPlayer.GetObjLogin().Session = vTask.m_Msg.sessionId;
            vPlayer.GetObjLogin().SdkUserId = "";

            // Optional message fields are read only when their Specified flag is set.
            // JuHeSdkUserId and Oaid fall back to empty, while ZXPI and USTP are left unchanged.
            if (vTask.m_Msg.sdkUserIdSpecified)
            {
                vPlayer.GetObjLogin().JuHeSdkUserId = vTask.m_Msg.sdkUserId;
            }
            else
            {
                vPlayer.GetObjLogin().JuHeSdkUserId = "";
            }
            vPlayer.GetObjLogin().Umid = vTask.m_Msg.Umid;
            if (vTask.m_Msg.zxpiSpecified)
            {
                vPlayer.GetObjLogin().ZXPI = vTask.m_Msg.zxpi;
            }
            if (vTask.m_Msg.ustpSpecified)
            {
                vPlayer.GetObjLogin().USTP = vTask.m_Msg.ustp;
            }

            vPlayer.PlayerStatus = EPlayerStatus.Connected;
            vPlayer.platformId = vTask.m_Msg.platformId;
            vPlayer.platformName = vTask.m_Msg.platformName;
            // channelId2 becomes the key used for online counting, while IsiOS is derived from the
            // separate numeric channelId being 0.
            vPlayer.channelId = vTask.m_Msg.channelId2;
            vPlayer.GetObjLogin().IsiOS = vTask.m_Msg.channelId == 0;
            vPlayer.channelName = vTask.m_Msg.channelName;
            vPlayer.deviceId = vTask.m_Msg.deviceId;
            vPlayer.deviceName = vTask.m_Msg.deviceName;
            vPlayer.provinceId = vTask.m_Msg.provinceId;
            vPlayer.provinceName = vTask.m_Msg.provinceName;
            vPlayer.cityId = vTask.m_Msg.cityId;
            vPlayer.cityName = vTask.m_Msg.cityName;

            vPlayer.channelData = vTask.m_Msg.channelData;
            vPlayer.gameId = vTask.m_Msg.strGameId;
            vPlayer.gameKey = vTask.m_Msg.strGameKey;
            vPlayer.token = vTask.m_Msg.token;

            vPlayer.pf = vTask.m_Msg.pf;
            vPlayer.pfKey = vTask.m_Msg.pfKey;
            vPlayer.IsYSDK = vTask.m_Msg.isYSDK;
            vPlayer.YSDKLoginType = vTask.m_Msg.ysdkLoginType;
            vPlayer.AccessToken = vTask.m_Msg.accessToken;
            vPlayer.IMEI = vTask.m_Msg.IMEI;
            vPlayer.MacAddress = vTask.m_Msg.MacAddress;

            vPlayer.DeviceSN = vTask.m_Msg.DeviceSN;
            vPlayer.Idfa = vTask.m_Msg.IDFA;
            vPlayer.Oaid = vTask.m_Msg.OAIDSpecified ? vTask.m_Msg.OAID : string.Empty;

            m_LoginPlayerManager.Add(vPlayer, PlayerManager.EReasonForAddPlayer.Add_For_NewPlayer);

            LogSystem.LoginTrack.Debug("Accetp new player, id: {0}, host: {1} IsTcp {2} Account:{3}", vPlayer.ID, vPlayer.GetRemoteAddress(), vPlayer.IsTcp, vTask.m_Msg.strAccount);

            vPlayer.SendMessage(ServerHelper.GetServerConfigMsg());

            // 刷新活跃奖励
            ServerHelper.RefreshTrigerActivityTime(vPlayer);

            // Account verification runs asynchronously. Its result returns as RetVerifyAccountTsk
            // and is matched back by IdPlayer.
            VerifyAccountTask v = new VerifyAccountTask();
            v.MsgLogin = vTask.m_Msg;
            v.IdPlayer = vPlayer.ID;
            v.RunAsync();
        }

        /// <summary>
        /// A result is used only if the player still exists and still holds the same account,
        /// session and sign. Otherwise the account's entries are removed.
        /// </summary>
        public override void HandleTask(RetVerifyAccountTsk vTask)
        {
            Player vPlayer = m_LoginPlayerManager.GetPlayerById(vTask.IdPlayer);

            if (vPlayer == null)
            {
                return;
            }

            if (!vPlayer.GetObjLogin().Account.Equals(vTask.MsgLogin.strAccount)
                || !vPlayer.GetObjLogin().Session.Equals(vTask.MsgLogin.sessionId)
                || !vPlayer.GetObjLogin().Sign.Equals(vTask.MsgLogin.strSign))
            {
                OnDelPlayer(vTask.MsgLogin.strAccount);
                return;
            }

            // Only an OK result replaces SdkUserId and the fatigue data: nonzero UnderAge creates
            // data and zero clears it. For other results the previous Fatigue value is still
            // checked below.
            if (vTask.Result == EVerifyResult.OK)
            {
                vPlayer.GetObjLogin().SdkUserId = vTask.SdkUserId;

                LogSystem.Login.Warn("UnderAge={0}", vTask.MsgLogin.UnderAge);
                if (vTask.MsgLogin.UnderAge != 0)
                {
                    vPlayer.Fatigue = FatigueSystem.CreateData(vPlayer.GetObjLogin().Account, vTask.MsgLogin.UnderAge);
                }
                else
                {
                    vPlayer.Fatigue = null;
                }
            }

            // A forbidden time or a timeout marks the login as failed and kicks the player before
            // OnVerifyAccountRet runs. A timeout uses a separate reason for tourist accounts.
            if (vPlayer.Fatigue != null)
            {
                if (FatigueSystem.IsTimeForbidden(vPlayer.Fatigue))
                {
                    vPlayer.PlayerStatus = EPlayerStatus.Login_Verify_Failed;
                    vPlayer.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_FatigueBreak);
                    return;
                }
                else if (FatigueSystem.IsTimeout(vPlayer.Fatigue))
                {
                    vPlayer.PlayerStatus = EPlayerStatus.Login_Verify_Failed;
                    if (FatigueSystem.IsTourist(vPlayer.Fatigue))
                    {
                        vPlayer.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_FatigueTourist); // 游戏中，游戏禁止
                    }
                    else
                    {
                        vPlayer.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_Fatigue); // 游戏中，到时下线
                    }
                    return;
                }
            }

            vPlayer.GetObjLogin().OnVerifyAccountRet(vTask.Result);
        }

        /// <summary>
        /// Reuses the player's existing queue entry, the last one found with its id, or appends a
        /// new one if none exists. It then answers in the same way as a fresh check.
        /// </summary>
        public override void HandleTask(ReconnectOnQueueing vTask)
        {
            var Client = m_LoginPlayerManager.GetPlayerById(vTask.PlayerId);
            if (Client == null)
                return;

            int idx = -1;
            for (int i = 0; i < m_listLoginQueuingList.Count; ++i)
            {
                if (m_listLoginQueuingList[i].m_nPlayerId == Client.ID)
                {
                    idx = i;
                }
            }

            if (idx == -1)
            {
                idx = QueuePlayer(Client.GetObjLogin().Account, Client.ID, 1);
            }

            var Cnt = m_dicLoginPlayingPlayer.Count + m_dicScenePlayingPlayer.Count;
            var Remain = ServerConfig.Instance.MaxOnlinePlayerCount - Cnt;

            if (idx > -1)
            {
                Client.GetObjLogin().OnCheckAccountStateRet(true, true, m_nAverageWaitSec, Remain <= idx);
            }
            else
            {
                Client.GetObjLogin().OnCheckAccountStateRet(true, false, m_nAverageWaitSec,false);
            }

        }


        /// <summary>
        /// 建议
        /// </summary>
        /// <param name="vTask"></param>
        public override void HandleTask(CharSuggestTask vTask)
        {
            // Dates are sent as "yyyy-MM-dd HH:mm:ss" strings; the platform comes from
            // ServerConfig, not from the task.
            Service.HqClient.Suggest(vTask.charId, vTask.charLevel, vTask.charMenpai, vTask.charTransfer, vTask.account,
                vTask.suggestTime.ToString("yyyy-MM-dd HH:mm:ss"), vTask.charName, ServerConfig.PlatformId, ServerConfig.PlatformName,
                vTask.channelId, vTask.channelName, vTask.deviceId, vTask.deviceName, vTask.suggestion);
        }

        public override void HandleTask(CharLoginRecordTask vTask)
        {
            Service.HqClient.LoginRecord(vTask.charId, vTask.account, vTask.loginTime.ToString("yyyy-MM-dd HH:mm:ss"), vTask.logoutTime.ToString("yyyy-MM-dd HH:mm:ss"), ServerConfig.GAME_ID,
                DBConfig.WorldId.ToString(), ServerConfig.PlatformId, ServerConfig.PlatformName, vTask.channelId, vTask.channelName,
                vTask.deviceId, vTask.deviceName, vTask.provinceId, vTask.provinceName, vTask.cityId, vTask.cityName);
        }

        public override void HandleTask(CharCreateRecordTask vTask)
        {
            Service.HqClient.CreateRecordArm(vTask.charId, vTask.account, ServerConfig.GAME_ID,
                DBConfig.WorldId.ToString(), ServerConfig.PlatformId, ServerConfig.PlatformName,
                 vTask.channelId, vTask.channelName, vTask.deviceId, vTask.deviceName, vTask.createTime,
                 vTask.lastIP, vTask.charname, vTask.charlevel, vTask.charmenpai, vTask.charsex, vTask.JuHeSdkUserId, vTask.ArmType);
        }

        public override void HandleTask(CharModifyRecordTask vTask)
        {
            // Only charName is URL-encoded (UTF-8) before forwarding; the other values pass
            // through as they are.
            Service.HqClient.ModifyRecord(vTask.charId, HttpUtility.UrlEncode(vTask.charName, System.Text.Encoding.UTF8), vTask.charMenpai,
                vTask.charTransfer, vTask.charLevel, vTask.charVipLvl, vTask.charyuanbao, vTask.totalonlinetime,
                vTask.bannedStage, vTask.isonline, vTask.charSex, vTask.yuanshenLevel, vTask.chartotalrecharge,
                vTask.combatpower, vTask.worldId);
        }

        public override void HandleTask(TestPlayerInfoTask vTask)
        {
            Service.HqClient.TestPlayerInfo(vTask.charId, vTask.platformId, vTask.serverId);
        }

        public override void HandleTask(CharModifyRecordLoginTask vTask)
        {
            Service.HqClient.ModifyLoginRecord(vTask.charId, vTask.charLastIP, vTask.charloginTime, vTask.IsBanned);
        }

        public override void HandleTask(CharCreateKeepTask vTask)
        {
            Service.HqClient.CreateKeep(vTask.charId, vTask.day);
        }

        public override void HandleTask(LoginRewardSurveyTask vTask)
        {
            // The fourth argument is always the literal "0".
            Service.HqClient.LoginRewardSurvey(vTask.Account, vTask.LGuid.ToString(), DBConfig.WorldId.ToString(), "0", vTask.ActCycle.ToString());
        }

        public override void HandleTask(UpdateRewardSurveyTask vTask)
        {
            Service.HqClient.UpdateRewardSurvey(vTask.Account, vTask.Num.ToString(), vTask.NextId.ToString(), vTask.TablIdList, vTask.AnswerList, vTask.InputList,
                vTask.LGuid.ToString(), vTask.Level.ToString(), vTask.CreateTime, vTask.TotalRechargeMoney.ToString(), vTask.Ip);
        }

        public override void HandleTask(GetRewardSurveyTask vTask)
        {
            Service.HqClient.GetRewardSurvey(vTask.Account, vTask.LGuid.ToString(), DBConfig.WorldId.ToString(), vTask.MaxNum.ToString(),
                vTask.Level.ToString(), vTask.CreateTime, vTask.TotalRechargeMoney.ToString(), vTask.Ip);
        }

        public override void HandleTask(YiDunCreateRoleRetTask vTask)
        {
            // A zero Ret continues character creation with menpai and sex from the
            // Tab_CreatePlayer row named by CreateId. A missing row aborts with a warning, and any
            // nonzero Ret only sends a tip to the client.
            Player vPlayer = m_LoginPlayerManager.GetPlayerById(vTask.IdPlayer);
            if (vPlayer == null)
            {
                return;
            }

            if (vTask.Ret == 0)
            {
                CG_CreateChar vMsg = vTask.vMsg;

                Tab_CreatePlayer vPlayerData = DataInstance<Tab_CreatePlayer>.Instance.GetDataById(vMsg.CreateId);
                if (vPlayerData == null)
                {
                    LogSystem.Default.Warn("Create Player is null at Index : " + vMsg.CreateId);
                    return;
                }

                vPlayer.GetObjLogin().RequestCreateChar(vMsg.CharName, vPlayerData.MenPai,
                    vPlayerData.Sex, vMsg.platformId, vMsg.platformName, vMsg.channelId, vMsg.channelName, vPlayer.IMEI, vPlayer.deviceName, vMsg.MacAddress, vMsg.KneadFaceFinalData,vMsg.Juhesdkuserid, vMsg.armType);
            }
            else
            {
                vPlayer.GetObjLogin().SendServerTips("#{11304}");
            }
        }

        #endregion  

        #region 其它工具函数
        // account是否已经在排队中
        int CheckIsHavePlayer(string strAccount)
        {
            // Counts presence from 0 to 3: at most one for the queue, since the scan stops at the
            // first match, plus one for each playing dictionary. For example, an admitted account
            // still in login returns 1.
            int nRet = 0;
            for (int i = 0; i < m_listLoginQueuingList.Count; ++i)
            {
                if (m_listLoginQueuingList[i].m_strAccount.Equals(strAccount))
                {
                    ++nRet;
                    break;
                }
            }
            if (m_dicLoginPlayingPlayer.ContainsKey(strAccount))
            {
                ++nRet;
            }
            if (m_dicScenePlayingPlayer.ContainsKey(strAccount))
            {
                ++nRet;
            }

            return nRet;
        }
        bool IsHavePlayer(string strAccount)
        {
            return CheckIsHavePlayer(strAccount) > 0;
        }

        // 战场上恢复连接
        void ReLogin(string strAccount, int nPlayerId)
        {
            // Moves an account from the scene back to the login dictionary so it keeps its slot.
            // It does nothing if the account is not in the scene, and Dictionary.Add throws if the
            // account is already in the login dictionary.
            if (m_dicScenePlayingPlayer.ContainsKey(strAccount))
            {
                DelOnlinePlayer(m_dicScenePlayingPlayer[strAccount]);
                m_dicScenePlayingPlayer.Remove(strAccount);
                m_dicLoginPlayingPlayer.Add(strAccount, nPlayerId);

                if (strAccount == "10000000_1000")
                    LogSystem.Login.Info("m_dicScenePlayingPlayer remove 10000000_1000 in ReLogin");
            }
        }

        int QueuePlayer(string strAccount, int nPlayerId, int nQueueLvl)
        { //少改动,serverconfig修改排队上限就好
            // Duplicates are not checked here; callers test IsHavePlayer or search by id first.
            // With a limit of 500 and 500 entries, it returns -1 and the list is unchanged.
            if (m_listLoginQueuingList.Count >= ServerConfig.Instance.MaxPlayerCountOnLoginQueue)
            {
                return -1;
            }

            m_listLoginQueuingList.Add(new PlayerQueueData(strAccount, nPlayerId, nQueueLvl));
            return m_listLoginQueuingList.Count - 1;
        }

        /// <summary>
        /// Kicks the account wherever it is found: the first queue match, the login-playing id, and
        /// the scene player. The scene player cannot be kicked from here, so a KickPlayerInScene is
        /// sent to the SCENE service, routed by the user's guid. Collections are left untouched for
        /// the callers to clear.
        /// </summary>
        void OnKickPlayerByAccount(string strAccount, PlayerManager.EReasonForDelPlayer reason)
        {
            for (int i = 0; i < m_listLoginQueuingList.Count; ++i)
            {
                if (m_listLoginQueuingList[i].m_strAccount.Equals(strAccount))
                {
                    Player vPlayer = m_LoginPlayerManager.GetPlayerById(m_listLoginQueuingList[i].m_nPlayerId);
                    if (vPlayer != null)
                    {
                        vPlayer.KickMe(reason);
                    }
                    break;
                }
            }
            int nPlayerId = -1;
            if (m_dicLoginPlayingPlayer.TryGetValue(strAccount, out nPlayerId))
            {
                Player vPlayer = m_LoginPlayerManager.GetPlayerById(nPlayerId);
                if (vPlayer != null)
                {
                    vPlayer.KickMe(reason);
                }
            }
            Player vPlayerInScene;
            if (m_dicScenePlayingPlayer.TryGetValue(strAccount, out vPlayerInScene))
            {
                KickPlayerInScene vKickPlayerInScene = new KickPlayerInScene();
                vKickPlayerInScene.Guid = vPlayerInScene.GetObjUser().GetGuid().m_lGuid;

                TransportToUserTask vTransportToUserMsg = new TransportToUserTask();
                vTransportToUserMsg.m_Guid = vPlayerInScene.GetObjUser().GetGuid();
                vTransportToUserMsg.m_Task = vKickPlayerInScene;

                ServiceManager.Instance.ReceiveTask(ServiceType.SCENE, vTransportToUserMsg);
            }
        }

        /// <summary>
        /// Kicks the existing sessions with Del_For_Replaced and parks the new player by account.
        /// If the account is already parked, the first parked player is kept and this attempt is
        /// only logged.
        /// </summary>
        void ProcessAlreadyLogin(Player player)
        {
            if (player == null)
            {
                return;
            }

            OnKickPlayerByAccount(player.GetObjLogin().Account, PlayerManager.EReasonForDelPlayer.Del_For_Replaced);

            string acc = player.GetObjLogin().Account;
            string ip = "unknown";
            if (player.GetConnection() != null)
            {
                // The remote address is used only for the log lines below.
                ip = player.GetConnection().RemoteEndPoint.ToString();
            }

            if (!_AlreadyLoginAccount.ContainsKey(acc))
            {
                _AlreadyLoginAccount.Add(acc, player);

                LogSystem.Login.Debug("Account: {0} from {1} login again.", acc, ip);
            }
            else
            {

                LogSystem.Login.Debug("Account:{0} from {1} login again and again!", acc, ip);
            }

        }
        #endregion
    }
}
