/*
 * Runs the database service. At startup it opens the main MySQL wrapper and checks the schema
 * version. It can then preload character and robot snapshots into static concurrent maps, and it
 * rewrites players left marked online from their memcached copies. While running, DBOptReqTask
 * requests pass through AddTask into a pending list, and each Tick dispatches that list: order
 * tasks go round-robin to DBServiceExecutor threads, and all other tasks go to a SmartThreadPool
 * and are tracked in per-type keyed maps. A DBOptRetTask clears the tracking entry and may requeue
 * a failed save. On shutdown a countdown runs, and completion is reported only once every tracking
 * map is empty.
 */
#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

using System;
using System.Collections.Generic;
using System.Threading;
using System.Data.Common;
using CoreLib;
using System.Linq;
using Amib.Threading;
using Enyim.Caching;
using Enyim.Caching.Configuration;
using Enyim.Caching.Memcached;
using SharkServer;
using System.Collections.Concurrent;
using static LogSystem;

namespace Shark
{
    /// <summary>
    /// The static maps are written by the loader threads started from LoadAllChar and LoadAllRobot,
    /// which is why they are ConcurrentDictionary instances, while the instance lists are used from
    /// Tick and HandleTask.
    /// </summary>
    public class DBService : Service
    {
        private long LastSaveSerialTime;
        /// <summary>
        /// Created in Init and returned by GetDbWrapper; CheckDBVersion, LoadAllChar and
        /// SaveOnlinePlayerToDb each open their own connection from it.
        /// </summary>
        private static SharkServer.DbWrapper DbWrapper;
        /// <summary>
        /// Stays null unless robots are enabled, and Init sets it back to null if validating or
        /// loading robots throws, so LoadAllRobot can test it for null.
        /// </summary>
        public static SharkServer.DbWrapper RobotDbWrapper;

        /// <summary>
        /// Tasks not yet dispatched; AddTask appends or replaces entries in place and
        /// Tick_AssignTask removes them front to back as they are sent.
        /// </summary>
        private List<DBBaseTask> m_lstDBTask = new List<DBBaseTask>();           // 任务队列

        private readonly int MAX_DB_THREAD_COUNT = 16;                  // 最多允许开多少个数据库访问线程
        private readonly int MIN_DB_THREAD_COUNT = 2;                   // 最少允许开多少个数据库访问线程
        private readonly int USERDATA_SAVE_DB_INTERVAL = 60 * 1000;     // 玩家数据存盘间隔（毫秒）
        private readonly int SERIAL_SAVE_DB_INTERVAL = 60 * 1000;       // 流水数据存盘间隔（毫秒）

        private List<DBServiceExecutor> m_lstDBServiceExecutor = new List<DBServiceExecutor>();      // DBService任务执行器队列
        /// <summary>
        /// One dictionary per DB_TASK_TYPE, indexed by the enum's integer value and keyed by task
        /// key; an entry means a pool task of that type and key is in flight, so another task with
        /// the same type and key waits in m_lstDBTask. Init must fill it before any Tick or
        /// HandleTask indexes it.
        /// </summary>
        private List<Dictionary<long, DBBaseTask>> m_lstProcessingTaskDic = new List<Dictionary<long, DBBaseTask>>();     // 正在处理的任务队列字典
        private Dictionary<long, long> m_dicUserDataLastSaveDBTime = new Dictionary<long, long>();      // 玩家数据上次存盘时间
        /// <summary>
        /// Round-robin cursor into m_lstDBServiceExecutor for SendTaskByIndex; InitService resets
        /// it to 0.
        /// </summary>
        private int m_nAssignTaskIdx = -1;              // 分配任务索引
        /// <summary>
        /// Shutdown countdown in ticks: FinalSave sets it to 16, Tick_FinalSave decrements it while
        /// the status is SHUTDOWN, and IsCanAddTask keeps accepting tasks while it is above zero.
        /// </summary>
        private int m_nFinalSaveDelay = 60;             // 进程即将关闭时最终存盘,1秒检查一次

        /// <summary>
        /// Compared with DateTime.Now.Hour so that Tick_CheckDBConnect fires once each time the
        /// local hour value changes.
        /// </summary>
        private int m_nLastCheckDBConnectHour = 0;      // 上次检查连接绑定的数据库小时

        /// <summary>
        /// Character snapshots keyed by guid, filled by the startup preload and by full-user-data
        /// save tasks at dispatch; read by the all-char query, rank lookups and channel mail.
        /// </summary>
        private static ConcurrentDictionary<long, SMDFullUserData> _allUserData = new ConcurrentDictionary<long, SMDFullUserData>();
        //用于更新角色排行

        public static ConcurrentDictionary<long, SMDFullUserData> _allRobotData = new ConcurrentDictionary<long, SMDFullUserData>();

        /// <summary>
        /// Used as a concurrent set of robot guids; the bool value carries no meaning.
        /// </summary>
        public static ConcurrentDictionary<long, bool> _allRobotGuidMap = new ConcurrentDictionary<long, bool>();

        public static MemcachedClient _memcachedClient = null;    // memcache 客户端

        public static LibMemInterface MemInterface = new LibMemInterface();

        /// <summary>
        /// Item serial at the last commit by Tick_SerialPersist; because it starts at 0, the first
        /// positive serial triggers one commit.
        /// </summary>
        private int _mLastCachedItemSerial = 0;

        public override ServiceType GetServiceId()
        {
            return ServiceType.DB;
        }

        public static bool IsRobotGuid(long guid)
        {
            return _allRobotGuidMap.ContainsKey(guid);
        }

        public static void AddRobotGuid(long guid)
        {
            _allRobotGuidMap.TryAdd(guid, true);
        }

        public static void RemoveRobotGuid(long guid)
        {
            bool b;
            // TryRemove needs an out target; removing a guid that is not present does nothing.
            _allRobotGuidMap.TryRemove(guid, out b);
        }

        #region public api
        // for outside
        public static DbWrapper GetDbWrapper()
        {
            return DbWrapper;
        }
        #endregion

        /// <summary>
        /// Calls the get_db_version procedure and throws if the result differs from the hard-coded
        /// expected version; the exception leaves Init before any data is loaded against that
        /// schema.
        /// </summary>
        private void CheckDBVersion()
        {
            using (var conn = DbWrapper.GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "call get_db_version();";
                    var dbVersion = Convert.ToInt32(cmd.ExecuteScalar());
                    if (dbVersion != 20170517)
                    {
                        var str = string.Format("DBVersion not match!Expect: {0}, Got: {1}. Server Exit!", 20170517, dbVersion);
                        throw new Exception(str);
                    }
                    else
                        Database.Debug("DBVersion {0} matched!", dbVersion);
                }
            }
        }

        /// <summary>
        /// Adds or overwrites the cached snapshot; null data is ignored, so a failed load never
        /// wipes an existing entry.
        /// </summary>
        public static void UpdateAllChar(long guid,SMDFullUserData data)
        {
            if (data != null)
            {
                _allUserData[guid] = data;
            }
        }

        public static void UpdateAllRobot(long guid, SMDFullUserData data)
        {
            if (data != null)
            {
                _allRobotData[guid] = data;
            }
        }

        /// <summary>
        /// Loads all char. disable if service execute querry all data by loading it from db or memcached is really slow
        /// </summary>
        public void LoadAllChar()
        {
            using (DbConnection conn = DbWrapper.GetConnection())
            {
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    // On Windows the threshold is 0, so any character above level 0 qualifies;
                    // elsewhere the first clause needs a level above 370.
                    int LEVLIMIT = Environment.OSVersion.Platform == PlatformID.Win32NT ? 0 : 370;

                    long curTime = ServerHelper.GetServerTime();
                    // A character also qualifies if its level is above 100 and a multiple of 10,
                    // or above 50 with LastLogoutTime inside a window of 5*24*3600*1000 =
                    // 432,000,000 before server time.
                    cmd.CommandText =
                        "select char_base.charguid from char_base,char_extra where char_base.charguid = char_extra.charguid and (char_base.Level> " + LEVLIMIT +
                        " or (char_base.Level > 100 and char_base.Level%10=0) or (char_base.Level > 50 and char_extra.LastLogoutTime > " +
                        (curTime - 5 * 24 * 3600 * 1000)
                        + "));";
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            guidList.Enqueue(Convert.ToInt64(reader["charguid"]));
                        }
                    }
                }
            }
            // Read by the workers only for the progress line.
            totalNum = guidList.Count;

            // The cursor is hidden while the workers keep overwriting one progress line.
            Console.CursorVisible = false;
            List<Thread> wThreads = new List<Thread>();
            // Sixteen threads drain guidList together; each one stops when TryDequeue fails, so
            // the Join loop returns once the queue is empty and every load in progress has
            // finished.
            for (int i = 0; i < 16; i++) // 16 线程工作
            {
                Thread ss = new Thread(LoadCharWork);
                wThreads.Add(ss);
                ss.Start();
            }
            foreach (var t in wThreads)
                t.Join();

            Console.CursorVisible = true;
            Database.Debug("Loading all char .... Total: {0}, Successed: {1}, Failed: {2}. Done!", totalNum, successNum, failNum);
        }

        private SmartThreadPool smartThreadPool = new SmartThreadPool();

        private int successRobotNum = 0;
        private int failRobotNum = 0;

        /// <summary>
        /// Loads all robot for rank array.
        /// </summary>
        private void LoadAllRobot()
        {
            // Returns quietly when the robot database was not set up.
            if (RobotDbWrapper == null) return;
            
            using (DbConnection conn = RobotDbWrapper.GetConnection())
            {
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    // Loads the 250 robots with the highest CombatPower from the robot database.
                    cmd.CommandText = "select charguid from char_base order by CombatPower desc limit 250;";
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Reuses guidList; by the time Init reaches this call, LoadAllChar has
                            // joined all its workers, so the queue is already empty.
                            guidList.Enqueue(Convert.ToInt64(reader["charguid"]));
                        }
                    }
                }
            }
            totalRobotNum = guidList.Count;

            Console.CursorVisible = false;
            List<Thread> wThreads = new List<Thread>();
            for (int i = 0; i < 16; i++) // 16 线程工作
            {
                Thread ss = new Thread(LoadRobotWork);
                wThreads.Add(ss);
                ss.Start();
            }
            foreach (var t in wThreads)
                t.Join();

            Console.CursorVisible = true;
            RobotDbWrapper.GetConnection().Close();
            Database.Debug("Loading all robot .... Total: {0}, Successed: {1}, Failed: {2}. Done!", totalRobotNum, successRobotNum, failRobotNum);
        }

        public class StateInfo
        {
            public ManualResetEvent handle;
            public long charguid;
        }

        private int successNum = 0;
        private int failNum = 0;
        private int totalNum;
        private int totalRobotNum;

        /// <summary>
        /// Work queue shared by the loader threads; ConcurrentQueue lets them dequeue without a
        /// lock.
        /// </summary>
        private ConcurrentQueue<long> guidList = new ConcurrentQueue<long>();

        private Dictionary<long, SMDRankPlayerData> tempRankPlayerList = new Dictionary<long, SMDRankPlayerData>();

        /// <summary>
        /// Each dequeued guid gets its own DBFullUserDataTask. An exception from Load is logged,
        /// and the outcome is then counted from Result whether or not Load threw. Non-null
        /// FullUserData is cached regardless of Result.
        /// </summary>
        private void LoadCharWork()
        {
            while (guidList.TryDequeue(out long t))
            {
                DBFullUserDataTask task = new DBFullUserDataTask();
                task.Charguid = t;
                try
                {
                    task.Load();
                }
                catch (Exception E)
                {
                    Database.Warn("load char {0} data error, message: {1}", t, "error");
                    Console.WriteLine(E);
                }
                // Interlocked keeps the counters exact across sixteen workers; the progress line
                // reads them without locking, so its numbers can lag.
                if (task.Result == DBFullUserDataTask.ExecResult.SUCCESS)
                    Interlocked.Increment(ref successNum);
                else
                    Interlocked.Increment(ref failNum);
                Console.Write("Loading all char .... Total: {0}, Successed: {1}, Failed: {2}", totalNum, successNum, failNum);
                // Moving back to column 0 makes the next Write overwrite the same console line.
                Console.SetCursorPosition(0, Console.CursorTop);
                if (task.FullUserData != null)
                {
                    UpdateAllChar(t, task.FullUserData);
                }
            }
        }

        private void LoadRobotWork()
        {
            while (guidList.TryDequeue(out long t))
            {
                DBFullUserDataTask task = new DBFullUserDataTask();
                task.Charguid = t;
                // Directs the load to the robot database instead of the default wrapper.
                task.SetDbWrapper(RobotDbWrapper);
                try
                {
                    task.Load();
                }
                catch (Exception E)
                {
                    Database.Warn("load robot {0} data error, message: {1}", t, "error");
                    Console.WriteLine(E);
                }
                if (task.Result == DBFullUserDataTask.ExecResult.SUCCESS)
                    Interlocked.Increment(ref successRobotNum);
                else
                    Interlocked.Increment(ref failRobotNum);
                Console.Write("Loading all robot .... Total: {0}, Successed: {1}, Failed: {2}", totalRobotNum, successRobotNum, failRobotNum);
                Console.SetCursorPosition(0, Console.CursorTop);

                if (task.FullUserData != null)
                {
                    UpdateAllRobot(t, task.FullUserData);
                }
            }
        }

        /// <summary>
        /// The order matters: the invoker and executors are set up first, the per-type maps must
        /// exist before any Tick indexes them, and the version check runs before any preload reads
        /// data.
        /// </summary>
        public override void Init()
        {
            InitService();
            NewServiceExec();
            InitServiceExec();
            // Makes m_lstProcessingTaskDic[(int)type] valid for every type value below
            // DB_TASK_TYPE_NUM.
            for (Int32 i = 0; i < (Int32)DB_TASK_TYPE.DB_TASK_TYPE_NUM; i++)
                m_lstProcessingTaskDic.Add(new Dictionary<long, DBBaseTask>());

            smartThreadPool.Start();

            DbWrapper = new MysqlDbWrapper();

            DbWrapper.Init(DBConfig.Host, DBConfig.Port, DBConfig.User, DBConfig.PASSWD, DBConfig.DBName);

            DbWrapper.ValidateConnection();

            CheckDBVersion();

            // With PreLoad set, Init blocks until every qualifying character has been loaded.
            if (DBConfig.PreLoad)
            {
                LoadAllChar();
            }

            if (ServerConfig.Instance.IsRobotOpen)
            {
                RobotDbWrapper = new MysqlDbWrapper();
                RobotDbWrapper.Init(DBConfig.Host, DBConfig.Port, DBConfig.User, DBConfig.PASSWD, ServerConfig.Instance.RobotDBName);

                // A failure while validating or loading robots turns the robot feature off for
                // this run instead of aborting Init.
                try
                {
                    RobotDbWrapper.ValidateConnection();
                    LoadAllRobot();
                }
                catch (Exception e)
                {
                    RobotDbWrapper = null;
                    ServerConfig.Instance.IsRobotOpen = false;
                    Database.Error("RobotDbWrapper Error : {0}", e.ToString());
                }
                // Skipped when the robot setup was abandoned and the wrapper set to null.
                if (RobotDbWrapper != null && RobotDbWrapper.GetConnection() != null) 
                {
                    RobotDbWrapper.GetConnection().Close();
                }
            }

            if (DBConfig.EnableMemCached)
            {

                var cfg = new MemcachedClientConfiguration();
                cfg.AddServer(DBConfig.MemcachedHost, DBConfig.MemcachedPort);
                _memcachedClient = new MemcachedClient(cfg);
                // A trial Set of a fixed key checks that the server is reachable. Only on success
                // does the startup repair in SaveOnlinePlayerToDb run; otherwise memcached is
                // switched off in DBConfig.
                if (_memcachedClient.Store(StoreMode.Set, "hello", "test"))
                {
                    Database.Debug("Memcached {0}:{1}, ready!", DBConfig.MemcachedHost, DBConfig.MemcachedPort);
                    SaveOnlinePlayerToDb();
                }
                else
                {
                    DBConfig.EnableMemCached = false;
                    Database.Warn("unable store to memcached {0}:{1}. Set DBConfig.memcached.enable = false!", DBConfig.MemcachedHost, DBConfig.MemcachedPort);
                }
            }
            else
                Database.Warn("DBConfig.memcached.enable = false!");
            Database.Debug("Init DBService OK!");
        }

        /// <summary>
        /// Saves the online player to db.
        /// When server shutdown instantly from killing by force or power lose, 
        /// db won't have the right online state which client player is currently offline and timestamp. 
        /// Memecached data is not complete as well. 
        /// This causes a lot of player calculation problems when server restarts. 
        /// we save any player stats in this situation.
        /// this can be simplied when Memecached install as service design
        /// </summary>
        private void SaveOnlinePlayerToDb()
        {
            List<long> lstGuid = new List<long>();
            using (var conn = DbWrapper.GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select charguid from char_base where OnlineState = 1;";
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            lstGuid.Add(Convert.ToInt64(reader["charguid"]));
                        }
                    }
                }
            }
            Database.Debug("{0} player(s) need to be saved online to db", lstGuid.Count);
            int successed = 0;
            int failed = 0;
            foreach (long charguid in lstGuid)
            {
                // The latest snapshot is read from memcached under the key "char:<guid>"; when
                // decoding yields null, the character counts as failed and its row is left as it
                // is.
                byte[] obj = MemInterface.GetFromMem(String.Format("{0}:{1}", "char", charguid)) as byte[];

                SMDFullUserData fullData = ServerHelper.DeserializeProbufferMsg<SMDFullUserData>(obj);
                if (fullData != null)
                {
                    fullData.basedata.OnlineState = 0;
                    // Packs local time into the decimal digits YYYYMMDDhhmm: year*10^8 +
                    // month*10^6 + day*10^4 + hour*100 + minute, so the minute fills the last two
                    // digits and the hour the two before them.
                    long nlongTime = DateTime.Now.Year * 100000000L + DateTime.Now.Month * 1000000L + DateTime.Now.Day * 10000 + DateTime.Now.Hour * 100 + DateTime.Now.Minute;

                    fullData.basedata.OfflineTime = nlongTime;

                    fullData.basedata.TimeInterruptOC = 0;
                    DBFullUserDataTask dataTask = new DBFullUserDataTask();
                    dataTask.FullUserData = fullData;
                    dataTask.Charguid = charguid;
                    // Saves synchronously on the Init thread rather than through the task queue,
                    // so Init waits for every write.
                    if (dataTask.SaveToDB())
                    {
                        successed++;
                        Database.Debug("Save online charguid: {0} to db successed!", charguid);
                    }
                    else
                    {
                        failed++;
                        Database.Error("Save online charguid: {0} to db failed!", charguid);
                    }
                }
                else
                {
                    failed++;
                    Database.Error("Save online charguid: {0} to db failed, can't decode from memecached!", charguid);
                }
            }
            Database.Debug("SaveOnlinePlayerToDb complete, successed {0}/{1}, failed {2}/{1}.", successed, lstGuid.Count, failed);
        }

        /// <summary>
        /// Only shortens the countdown to 16 ticks; the waiting and the completion check happen in
        /// Tick_FinalSave once the status is SHUTDOWN.
        /// </summary>
        public override void FinalSave()
        {
            Database.Debug("DBService begin final save...");
            m_nFinalSaveDelay = 16;
        }

        private void InitService()
        {
            // Resets dispatch state so that Init starts from executor 0 with no pending tasks.
            m_nAssignTaskIdx = 0;
            m_lstDBServiceExecutor.Clear();
            m_lstDBTask.Clear();
            LastSaveSerialTime = ServerHelper.GetServerTime();

            Invoker e = new Invoker(this, 200, 200);
            AddInvoker(e);
        }

        /// <summary>
        /// Clamps DBConfig.DBThreadCount to the range 2 to 16: a setting of 0 gives 2 executors and
        /// 40 gives 16. Each executor receives its index in the list.
        /// </summary>
        private void NewServiceExec()
        {
            int iNumDBThread = DBConfig.DBThreadCount;

            if (MIN_DB_THREAD_COUNT > iNumDBThread)
                iNumDBThread = MIN_DB_THREAD_COUNT;

            if (MAX_DB_THREAD_COUNT < iNumDBThread)
                iNumDBThread = MAX_DB_THREAD_COUNT;

            for (int i = 0; i < iNumDBThread; i++)
            {
                DBServiceExecutor dbServiceExecutor = new DBServiceExecutor(i);
                m_lstDBServiceExecutor.Add(dbServiceExecutor);
            }
        }

        /// <summary>
        /// Each executor builds its own invoker, which is stored on it and registered with this
        /// service; NewServiceExec must run first or the list is empty.
        /// </summary>
        private void InitServiceExec()
        {
            for (var i = 0; i < m_lstDBServiceExecutor.Count; i++)
            {
                var invoker = m_lstDBServiceExecutor[i].InitMyself();
                m_lstDBServiceExecutor[i].m_Invoker = invoker;
                AddInvoker(invoker);
            }
        }

        public override ServiceRunStatus GetRunStatus()
        {
            return GetRunStatus_Base();
        }

        /// <summary>
        /// Assignment runs before the final-save check, so pool tasks dispatched in this tick are
        /// already in the maps when Tick_FinalSave counts empty ones; the timeout sweep runs last.
        /// </summary>
        public override void Tick(long nTime)
        {
            base.Tick(nTime);               /* 父类逻辑*/

            Tick_AssignTask();              /* tick 分配任务*/
            Tick_FinalSave();               /* tick 最终存盘逻辑*/
            Tick_CheckDBConnect();          /* tick 检查服务器连接的数据并检查是否可连接 每小时检查一次*/
            Tick_SerialPersist();           /* tick 流水记录存盘*/

            Tick_ProcessingTask();
        }

        /// <summary>
        /// Drops any tracked task whose request time is more than 30,000 behind server time,
        /// cancelling its work item first. For example, a task requested at 1,000 is dropped on the
        /// first tick with server time above 31,000. ToList copies each map so entries can be
        /// removed while iterating. A dropped task is not requeued, and a later DBOptRetTask for
        /// its key is logged as missing.
        /// </summary>
        private void Tick_ProcessingTask()
        {
            long timeNow = ServerHelper.GetServerTime();
            foreach (var dic in m_lstProcessingTaskDic)
            {
                foreach (var kv in dic.ToList())
                {
                    if (kv.Value.GetReqOpTime() + 30 * 1000 < timeNow)
                    {
                        try
                        {
                            // Passing true requests cancellation even if the item has started; an
                            // exception here is logged and the entry is still removed.
                            var b = kv.Value.WorkItem.Cancel(true);
                        }
                        catch (Exception e)
                        {
                            Database.Error("cancel dbtask get exception: {0}", e.ToString());
                        }
                        dic.Remove(kv.Key);
                        Database.Error("DBTask key:{0}, type:{1}, processed over 30 seconds, remove it!", kv.Key, kv.Value.GetType());
                    }
                }
            }
        }

        /// <summary>
        /// 是否可分配(同一个类型同一Key的任务在一个时间点不能分配2次)
        /// </summary>
        public bool IsCanAssigned(DBBaseTask vTask)
        {
            // 检查是否已存在相应类型和Key的任务
            if (m_lstProcessingTaskDic[(int)vTask.GetTaskType()].ContainsKey(vTask.GetKey()))
                return false;

            return true;
        }

        /// <summary>
        /// 是否可以添加任务
        /// </summary>
        public bool IsCanAddTask()
        {
            // Tasks are refused only when the status is SHUTDOWN and the countdown has reached
            // zero or below; any other status accepts everything.
            bool bCan = true;

            // 正在禁止添加任务
            if (ServiceStatus.SHUTDOWN == GetServiceStatus())
            {
                if (m_nFinalSaveDelay > 0)
                    bCan = true;
                else
                    bCan = false;
            }

            return bCan;
        }

        /// <summary>
        /// 任务数据可替换
        /// </summary>
        public bool IsTaskCanReplace(DBBaseTask vOldTask, DBBaseTask vNewTask)
        {
            // Type, key and operation type must all match, so a load and a save for the same key
            // stay separate entries.
            if (vOldTask.GetTaskType() == vNewTask.GetTaskType() &&
                vOldTask.GetKey() == vNewTask.GetKey() &&
                vOldTask.GetOperationType() == vNewTask.GetOperationType())
                return true;

            return false;
        }

        /// <summary>
        /// 是否可直接分配
        /// </summary>
        public bool IsCanDirectAssigned(DB_TASK_TYPE eType)
        {
            // The billing tasks run on an executor's own connection (Execute(ODBCInterface, ...));
            // every other task goes through the keyed processing map and the thread pool.
            switch (eType)
            {
                case DB_TASK_TYPE.DB_TASK_TYPE_ORDER_CREATE:
                case DB_TASK_TYPE.DB_TASK_TYPE_ORDER_UPDATE:
                case DB_TASK_TYPE.DB_TASK_TYPE_UNFINISH_ORDER_LOAD:
                case DB_TASK_TYPE.DB_TASK_TYPE_ORDERBYID_LOAD:
                    return true;
            }
            return false;
        }

        public override void OpenUp()
        {
            // Queues the server-data load before the base OpenUp runs.
            LoadServerData();
            base.OpenUp();
        }

        public override void OnStartRunning()
        {
        }
		
        /// <summary>
        /// 加载服务器信息
        /// </summary>
        private void LoadServerInfo()
        {
            var task = new DBServerInfoTask();
            task.SetOperationType(DB_Task_Opertion_Type.OPT_LOAD);
            task.SetKey(task.GetHashCode());
            AddTask(task);
        }

        /// <summary>
        /// 加载服务器系统数据
        /// </summary>
        private void LoadServerData()
        {
            var task = new DBServerDataTask();
            task.SetOperationType(DB_Task_Opertion_Type.OPT_LOAD);
            task.SetReqOpTime(ServerHelper.GetServerTime());
            // The key is taken from this new instance's hash code rather than a fixed value.
            task.SetKey(task.GetHashCode());
            AddTask(task);
        }

        /// <summary>
        /// 加载GlobalData
        /// </summary>
        private void LoadGlobalData()
        {
            var task = new DBGlobalDataTask();
            task.SetOperationType(DB_Task_Opertion_Type.OPT_LOAD);
            task.SetKey(task.GetHashCode());
            task.SetReqOpTime(ServerHelper.GetServerTime());
            AddTask(task);
        }

        // 各个Tick
        #region DB Service Tick

        /// <summary>
        /// Tick_分配任务
        /// </summary>
        private void Tick_AssignTask()
        {
            if (m_lstDBTask.Count == 0)
                return;

            DBBaseTask task = null;
            // The list is walked from the front so older tasks are dispatched first; the index is
            // stepped back after RemoveAt(i) so no entry is skipped.
            for (int i = 0; i < m_lstDBTask.Count; i++)
            {
                task = m_lstDBTask[i];
                // Order tasks go straight to an executor without a map entry, so several with the
                // same key can be in flight at once.
                if (IsCanDirectAssigned(task.GetTaskType()))
                {
                    SendTaskByIndex(task);
                    m_lstDBTask.RemoveAt(i);
                    i--;
                }
                else if (IsCanAssigned(task))
                {
                    // Recording the key before queuing the work item makes IsCanAssigned hold back
                    // later tasks with the same type and key until HandleTask(DBOptRetTask) or the
                    // 30-second sweep removes the entry.
                    m_lstProcessingTaskDic[(int)task.GetTaskType()].Add(task.GetKey(), task);
                    m_lstDBTask.RemoveAt(i);
                    i--;
                    // Save New Char Full User Data
                    task.WorkItem = smartThreadPool.QueueWorkItem(task.Execute, WorkItemPriority.Normal);

                    // Full-user-data saves refresh the cached snapshot at dispatch, before the
                    // write completes, so readers of _allUserData see the new data whatever the
                    // write's outcome.
                    if (task.GetTaskType() == DB_TASK_TYPE.DB_TASK_TYPE_FULL_USER_DATA)
                    {
                        DBFullUserDataTask dbTask = task as DBFullUserDataTask;
                        if (dbTask.IsForSave())
                        {
                            UpdateAllChar(dbTask.Charguid,dbTask.FullUserData);
                        }
                    }
                }
                else
                    continue;
            }
        }

        /// <summary>
        /// Tick_最终存盘
        /// </summary>
        private void Tick_FinalSave()
        {
            if (ServiceStatus.SHUTDOWN != GetServiceStatus())
                return;

            // With the countdown at 16, the emptiness check first runs on the 17th SHUTDOWN tick
            // (16 down to -1) and then on every tick after that; while waiting, each non-empty
            // type is logged every tick. Order tasks are not tracked in these maps, so they are
            // not counted here.
            m_nFinalSaveDelay--;
            if (m_nFinalSaveDelay < 0)
            {
                int nEmptyTask = 0;
                for (int i = 0; i < (int)DB_TASK_TYPE.DB_TASK_TYPE_NUM; i++)
                {
                    if (m_lstProcessingTaskDic[i].Count == 0)
                        nEmptyTask++;
                    else
                        Database.Debug("Can't shutdown because we still have {0} task(s) of type: {1}", m_lstProcessingTaskDic[i].Count, ((DB_TASK_TYPE)i).ToString());
                }

                // 检查所有的任务类型都已执行完毕
                if (nEmptyTask == (int)DB_TASK_TYPE.DB_TASK_TYPE_NUM)
                {
                    FinalSaveOK();
                    Database.Debug("DB final save OK!");
                }
            }
        }

        /// <summary>
        /// Tick_检查数据库连接
        /// </summary>
        private void Tick_CheckDBConnect()
        {
            // The field starts at 0, so the first check runs at startup unless the local hour is
            // 0, and after that each time the hour value changes.
            if (m_nLastCheckDBConnectHour == DateTime.Now.Hour)
                return;

            m_nLastCheckDBConnectHour = DateTime.Now.Hour;

            for (var i = 0; i < m_lstDBServiceExecutor.Count; i++)
            {
                // Each executor gets its own check task, since each one runs tasks on its own
                // connection.
                var checkDbTask = new DBCheckConnectTask();
                ServiceManager.Instance.ReceiveTask(m_lstDBServiceExecutor[i], checkDbTask);
            }
        }

        /// <summary>
        /// Tick_金钱计算
        /// </summary>
        private void Tick_MonayCalc()
        {
            DBMoneyCalcTask tTask = new DBMoneyCalcTask();
            tTask.SetOptType(DBMoneyCalcTask.OptType.TASK_OPT_DAILY);
            tTask.SetKey(1);
            tTask.SetOperationType(DB_Task_Opertion_Type.OPT_LOAD);
        }

        private void Tick_SerialPersist()
        {
            // Commits a memory save of server data, keyed by the hash of a fixed string, only when
            // the item serial has grown since the last commit; an equal or lower serial commits
            // nothing.
            int nCurSerial = SerialManager.Instance.GetCurrentItemSerial();
            if (nCurSerial > _mLastCachedItemSerial)
            {
                var task = new DBServerDataTask();
                task.CommitForMemSave("Tick_SerialPersist".GetHashCode());
                _mLastCachedItemSerial = nCurSerial;
            }
        }

        #endregion DB Service Tick

        /// <summary>
        /// 添加任务
        /// </summary>
        private void AddTask(DBBaseTask vTask)
        {
            // While adding is blocked by shutdown, only tasks flagged with SetSaveFail, meaning
            // requeued failed saves, get through; all others are dropped silently.
            if (!IsCanAddTask())
            {
                if (vTask.GetSaveFail())
                {
                }
                else
                {
                    return;
                }
            }


            // Order tasks skip deduplication and are always appended.
            if (IsCanDirectAssigned(vTask.GetTaskType()))
            {
                m_lstDBTask.Add(vTask);
                Database.Debug("DBService direct add new task, type: {0}, key: {1}", vTask.GetType().Name, vTask.GetKey());
                return;
            }

            // At most one queued entry is kept per type, key and operation type, and the newer
            // request time wins. The replacing task takes the old entry's position, so dispatch
            // order is kept. For example, if a save with time 500 is queued, a new save with time
            // 700 replaces it, one with time 300 is dropped, and one with equal time replaces it.
            for (int i = 0; i < m_lstDBTask.Count; i++)
            {
                if (IsTaskCanReplace(m_lstDBTask[i], vTask))
                {
                    if (m_lstDBTask[i].GetReqOpTime() > vTask.GetReqOpTime())
                    {
                        return;
                    }
                    Database.Debug("DBService replace task, type: {0}, key: {1}, optType: {2} old time: {3}, new time: {4}", vTask.GetType().Name, vTask.GetKey(), vTask.GetOperationType(), m_lstDBTask[i].GetReqOpTime(), vTask.GetReqOpTime());
                    m_lstDBTask[i] = vTask;
                    return;
                }
            }
            m_lstDBTask.Add(vTask);
        }

        #region private helper
        /// <summary>
        /// 取得玩家数据存盘方式
        /// </summary>
        private DB_Task_Opertion_Type GetUserDataTaskSaveType(long nGUID, bool bImmediateSave)
        {
            if (bImmediateSave)
                return DB_Task_Opertion_Type.OPT_SAVE_DB;

            long nLastSaveTime = 0;
            if (m_dicUserDataLastSaveDBTime.TryGetValue(nGUID, out nLastSaveTime))
            {
                if (USERDATA_SAVE_DB_INTERVAL < ServerHelper.GetServerTime() - nLastSaveTime)
                    return DB_Task_Opertion_Type.OPT_SAVE_DB;
                else
                    return DB_Task_Opertion_Type.OPT_SAVE_MEM;
            }
            else
            {
                UpdateUserDataLastSaveDBTime(nGUID);
                return DB_Task_Opertion_Type.OPT_SAVE_DB;
            }
        }

        private void UpdateUserDataLastSaveDBTime(long nGUID)
        {
            if (m_dicUserDataLastSaveDBTime.ContainsKey(nGUID))
                m_dicUserDataLastSaveDBTime[nGUID] = ServerHelper.GetServerTime();
            else
                m_dicUserDataLastSaveDBTime.Add(nGUID, ServerHelper.GetServerTime());
        }

        /// <summary>
        /// 将任务分配给执行任务的子线程
        /// </summary>
        private void SendTaskByIndex(DBBaseTask vTask)
        {
            // Loads go to odd executor slots and saves to even ones: the cursor is bumped by one
            // when its parity doesn't match, the task is sent, and the cursor then advances again.
            // With 4 executors and the cursor at 0, a load moves to 1, is sent there and leaves
            // the cursor at 2; a following save is sent to 2 and leaves 3. With 3 executors and
            // the cursor at 2, a load wraps to slot 0. A task that is neither load nor save takes
            // the current slot.
            if (vTask.IsForLoad())
            {
                if (m_nAssignTaskIdx % 2 != 1)
                    m_nAssignTaskIdx = (m_nAssignTaskIdx + 1) % m_lstDBServiceExecutor.Count;
            }
            else if (vTask.IsForSave())
            {
                if (m_nAssignTaskIdx % 2 != 0)
                    m_nAssignTaskIdx = (m_nAssignTaskIdx + 1) % m_lstDBServiceExecutor.Count;
            }
            DBAssignTask tAssignTask = new DBAssignTask();
            tAssignTask.m_DBBaseTask = vTask;
            ServiceManager.Instance.ReceiveTask(m_lstDBServiceExecutor[m_nAssignTaskIdx], tAssignTask);
            m_nAssignTaskIdx = (m_nAssignTaskIdx + 1) % m_lstDBServiceExecutor.Count;
        }

        #endregion helper

        #region HandleTask

        /// <summary>
        /// HandleTask_货币计算
        /// </summary>
        public override void HandleTask(DBRetMoneyCalc vTask)
        {
        }

        /// <summary>
        /// HandleTask_任务执行返回
        /// </summary>
        public override void HandleTask(DBOptRetTask vTask)
        {
            DBBaseTask thisTask = null;

            // 该任务是否已经不需要处理了
            if (m_lstProcessingTaskDic[(int)vTask.m_eDBTaskType].TryGetValue(vTask.m_nKey, out thisTask))
            {
                // 检查期间时间戳是否有改变
                if (thisTask.GetOperationType() != vTask.m_eDBOptType)
                    Database.Warn("Database operation return different type: got {0}, expectd: {1}", vTask.m_eDBOptType, thisTask.GetOperationType());
                if (thisTask.GetReqOpTime() != vTask.m_nReqOptTime)
                    Database.Warn("Database operation return different time: got {0}, expectd: {1}", vTask.m_nReqOptTime, thisTask.GetReqOpTime());

                // Removing the entry frees the key, so a queued task with the same type and key
                // can be dispatched on the next tick.
                m_lstProcessingTaskDic[(int)vTask.m_eDBTaskType].Remove(vTask.m_nKey);

                try
                {
                    thisTask.WorkItem.Cancel(false);
                }
                catch (Exception e)
                {
                    Database.Error("cancel dbtask get exception: {0}", e.ToString());
                }

                // 保存失败重新添加到执行队列, 否则丢弃
                if (DBTaskResult.Result_Fail == vTask.m_eOptRet && DB_Task_Opertion_Type.OPT_SAVE_DB == vTask.m_eDBOptType)
                {
                    Database.Error("{0} save failed {1} times!", thisTask.GetType().Name, thisTask.ExecutedCount);
                    // Only failed database saves are retried, and only while ExecutedCount is
                    // below MaxExecuteCount; SetSaveFail lets AddTask accept the retry even during
                    // final shutdown. Failed loads and failed memory saves are not requeued.
                    if (thisTask.MaxExecuteCount > thisTask.ExecutedCount)
                    {
                        thisTask.SetSaveFail(true);
                        AddTask(thisTask);
                    }
                }
            }
            else
                Database.Error("Got DBOptRetTask, but key {0} not exist!", vTask.m_nKey);
        }

        /// <summary>
        /// HandleTask_请求数据库操作
        /// </summary>
        public override void HandleTask(DBOptReqTask vTask)
        {
            // Incoming requests pass through AddTask's shutdown gate and deduplication like
            // internal ones.
            AddTask(vTask.DBTask);
            
        }

        public override void HandleTask(DBGetAllCharTask vTask)
        {
            var callbackTask = new DBMainThreadCommandRetTask();
            callbackTask.LoadCallback = vTask.LoadCallback;
            // Sends a new list built from the cache's current values back to the requested
            // service, together with the caller's callback.
            callbackTask.data = _allUserData.Values.ToList();
            ServiceManager.Instance.ReceiveTask(vTask.RetServiceType, callbackTask);
        }

        /// <summary>
        /// Instead of reading the cache directly, posts a DBGetAllCharTask to the DB service, whose
        /// handler builds the list and sends it with the callback to eRetServiceType.
        /// </summary>
        public static void getAllUserData(MyAction<object> callback,CoreLib.ServiceType eRetServiceType)
        {
            DBGetAllCharTask task = new DBGetAllCharTask();
            task.LoadCallback = callback;
            task.RetServiceType = eRetServiceType;
            ServiceManager.Instance.ReceiveTask(ServiceType.DB,  task);
        }

        public override void HandleTask(DBRankPlayerInfoTask vTask)
        {
            // A character missing from the cache means no task is sent to the rank service at all.
            SMDFullUserData userData = GetSMDFullUserDataByAllUserData(vTask.m_showGuid);
            if (userData == null)
            {
                return;
            }
            RankPlayerInfoTask task = new RankPlayerInfoTask();
            task.m_lGuid = vTask.m_lGuid;
            task.m_rankId = vTask.m_rankId;
            task.m_showGuid = vTask.m_showGuid;
            task.SMDUserData = userData;
            ServiceManager.Instance.ReceiveTask(ServiceType.RANK, task);
        }

        public override void HandleTask(DBSendMainByChannelTask vTask)
        {
            SendAllMailByChannelTask mainTask = new SendAllMailByChannelTask();
            // Only characters currently in the cache are passed to the chat service as recipients.
            mainTask.UserList = _allUserData.Values.ToList();
            mainTask.ChannelId = vTask.ChannelId;
            mainTask.MainList = vTask.MainList;
            ServiceManager.Instance.ReceiveTask(ServiceType.CHAT, mainTask);
        }

        /// <summary>
        /// Returns null when the guid is not in the cache.
        /// </summary>
        public static SMDFullUserData GetSMDFullUserDataByAllUserData(long charGuid)
        {
            SMDFullUserData fullUserData = null;
            if (_allUserData.TryGetValue(charGuid,out fullUserData))
            {
                return fullUserData;
            }
            return null;
        }

        #endregion

    }
}
