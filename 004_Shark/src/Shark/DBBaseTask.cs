/*
 * A database job that is queued to the DB service and reports its outcome back by service
 * messages. A Commit method records the key, request time, operation type and, for loads, the
 * return route, then posts a DBOptReqTask to SERVICE_DB. The DB service then runs Execute, either
 * through DbWrapper connections or through the Execute overload with ODBC and memory interfaces.
 * Loads send the task itself back in a DBLoadDataRetTask and then call the PostSendLoadResult
 * hook. Every run ends with a DBOptRetTask success or failure sent to SERVICE_DB. Subclasses
 * supply the SQL text, the parameters and the row parsing.
 */
using System.Data.Common;

namespace Shark
{
    public abstract class DBBaseTask
    {
        private DB_Task_Opertion_Type m_eDBOptType = DB_Task_Opertion_Type.OPT_UNKNOW;
        private long m_nReqOpTime = 0;
        private CoreLib.ServiceType m_eRetServiceType = CoreLib.ServiceType.SERVICE_INVALID;
        private bool m_bSaveFail = false;
        private long m_nKey = 0;
        /// <summary>
        /// Goes up by one on each call to either Execute overload. MaxExecuteCount is only declared
        /// here, so any retry limit is applied by the caller.
        /// </summary>
        private byte m_ExecutedCount = 0;
        public byte MaxExecuteCount = 1;

        public abstract DB_TASK_TYPE GetTaskType();

        #region 异步操作部分
        public Amib.Threading.IWorkItemResult WorkItem;

        public MyAction<DBBaseTask> LoadCallback { get; set; }

        CoreLib.AbstractService m_AbstractService;

        SharkServer.DbWrapper DbWrapper;

        public DBBaseTask()
        {
           
        }

        public void SetDbWrapper(SharkServer.DbWrapper value)
        {
            this.DbWrapper = value;
        }

        /// <summary>
        /// If no wrapper was set on this task, it falls back to the one shared by DBService.
        /// </summary>
        public SharkServer.DbWrapper GetDbWrapper()
        {
            if (this.DbWrapper == null)
                return DBService.GetDbWrapper();
            return this.DbWrapper;
        }

        /// <summary>
        /// Connection-based run. It times the job, routes on m_eDBOptType and reports the outcome
        /// once even when an exception is thrown. An unknown operation type reaches ExecuteFailed.
        /// </summary>
        public void Execute()
        {
            // These flags let the catch block send only the reports that were still missing, so
            // the loader never gets a second load result.
            bool bLoadSent = false;
            bool bResultSent = false;
            try
            {
                long nSaveTime = ServerHelper.GetServerTime();

                m_ExecutedCount++;
                bool bSuccess = false;

                // Saving to the DB first writes to the memory store, but only the DB result
                // decides success.
                if (DB_Task_Opertion_Type.OPT_SAVE_DB == m_eDBOptType)
                {
                    SaveToMem(DBService.MemInterface);
                    if (this.SaveToDB())
                        bSuccess = true;
                }
                else if (this.IsForLoad())
                {
                    if (this.Load())
                        bSuccess = true;
                    // The load result is sent even if Load returned false, so the requester always
                    // gets an answer, and PostSendLoadResult always runs after it.
                    this.SendLoadResult();
                    bLoadSent = true;
                    this.PostSendLoadResult(null, DBService.MemInterface);
                }
                else if (DB_Task_Opertion_Type.OPT_SAVE_MEM == m_eDBOptType)
                {
                    bSuccess = SaveToMem(DBService.MemInterface);
                }

                // This is set before the call so that an exception in ExecuteSuccess or
                // ExecuteFailed, or in the logging, never leads to a second outcome report.
                bResultSent = true;
                if (bSuccess)
                {
                    this.ExecuteSuccess();
                }
                else
                {
                    this.ExecuteFailed();
                }

                long interval = ServerHelper.GetServerTime() - nSaveTime;
                // Jobs slower than 200 ms are logged. DBServerDataTask entries also log the
                // runtime type of the data they save.
                if (interval > 200) //数据库任务超过200ms
                {
                    if (this is DBServerDataTask)
                    {
                        DBServerDataTask dataSave = (DBServerDataTask)this;

                        string dataType = dataSave.DataToSave == null ? "null" : dataSave.DataToSave.GetType().ToString();

                        LogSystem.Database.Warn("task: {0}, key: {1}, dataType: {4}, opType: {2}, cost {3} ms",
                        this.GetType().Name, GetKey(), m_eDBOptType, interval, dataType);
                    }
                    else
                    {
                        LogSystem.Database.Warn("task: {0}, key: {1}, opType: {2}, cost {3} ms",
                        this.GetType().Name, GetKey(), m_eDBOptType, interval);
                    }

                }

            }
            catch (System.Exception ex)
            {
                LogSystem.Database.Error("task: {0}, key: {1}, opType: {2}, got exception: {3} ",
                    this.GetType().Name, GetKey(), m_eDBOptType, ex.ToString());
                // Reports are wrapped again so that a failure while reporting is only logged and
                // never escapes Execute.
                try
                {
                    if (this.IsForLoad() && !bLoadSent)
                        this.SendLoadResult();
                    if (!bResultSent)
                        this.ExecuteFailed();
                }
                catch (System.Exception ex2)
                {
                    LogSystem.Database.Error("task: {0}, key: {1}, opType: {2}, result report got exception: {3} ",
                        this.GetType().Name, GetKey(), m_eDBOptType, ex2.ToString());
                }
            }
        }

        #endregion

        #region 同步操作部分
        /// <summary>
        /// Same routing as Execute() but on the given ODBC and memory interfaces, with no timing
        /// and no exception handling, so any exception reaches the caller.
        /// </summary>
        public virtual void Execute(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            m_ExecutedCount++;
            bool bSuccess = false;

            if (DB_Task_Opertion_Type.OPT_SAVE_DB == m_eDBOptType)
            {
                SaveToMem(vLibMemInterface);

                if (this.SaveToDB(vODBCInterface))
                    bSuccess = true;
            }
            else if (this.IsForLoad())
            {
                if (this.Load(vODBCInterface, vLibMemInterface))
                    bSuccess = true;
                this.SendLoadResult();
                this.PostSendLoadResult(vODBCInterface, vLibMemInterface);
            }
            else if (DB_Task_Opertion_Type.OPT_SAVE_MEM == m_eDBOptType)
            {
                bSuccess = SaveToMem(vLibMemInterface);
            }

            if (bSuccess)
            {
                this.ExecuteSuccess();
            }
            else
            {
                this.ExecuteFailed();
            }
        }
        #endregion

        protected virtual string LoadCmdText()
        {
            return null;
        }

        protected virtual string SaveCmdText()
        {
            return null;
        }

        /// <summary>
        /// Uses the subclass SQL and parameters. A null reader counts as failure, and otherwise
        /// LoadComplete decides the result.
        /// </summary>
        public virtual bool Load(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface)
        {
            vODBCInterface.SetCmdText(this.LoadCmdText());
            SetLoadParameters(vODBCInterface, vLibMemInterface);

            using (var reader = vODBCInterface.ExecuteReader())
            {
                if(reader == null)
                {
                    return false;
                }
                return this.LoadComplete(reader);
            }
        }
        public virtual bool Load()
        {   
            using (var conn = this.GetDbWrapper().GetConnection())
            {
                conn.Open();

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = LoadCmdText();
                    SetLoadParameters(cmd);

                    using (var reader = cmd.ExecuteReader())
                    {
                        return LoadComplete(reader);
                    }
                }            
            }
        }

        /// <summary>
        /// Opens a fresh connection for each save. It succeeds only if at least one row was
        /// affected.
        /// </summary>
        public virtual bool SaveToDB()
        {

            using (var conn = this.GetDbWrapper().GetConnection())
            {
                conn.Open();

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = SaveCmdText();
                    SetSaveParameters(cmd);

                    var nRet = cmd.ExecuteNonQuery();
                    if (nRet > 0)
                    {
                        return true;
                    }

                    return false;
                }
            }

        }

        protected void SendLoadResult()
        {
            // The service type takes priority. The abstract service is used only while the type is
            // SERVICE_INVALID, and if neither is set no load result is sent.
            if(m_eRetServiceType != CoreLib.ServiceType.SERVICE_INVALID)
            {
                DBLoadDataRetTask MsgTask = new DBLoadDataRetTask();
                MsgTask.DataCarrier = this;
                CoreLib.ServiceManager.Instance.ReceiveTask(m_eRetServiceType, MsgTask);
            }
            else if(m_AbstractService != null)
            {
                DBLoadDataRetTask MsgTask = new DBLoadDataRetTask();
                MsgTask.DataCarrier = this;
                CoreLib.ServiceManager.Instance.ReceiveTask(m_AbstractService, MsgTask);
            }
            

        }

        protected virtual void PostSendLoadResult(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface) { }

        public virtual void SetLoadParameters(ODBCInterface vODBCInterface, LibMemInterface vLibMemInterface) { }

        public virtual bool LoadComplete(System.Data.Common.DbDataReader reader) { return true; }

        public virtual void ExecuteFailed()
        {
            SendOpResult(CoreLib.ServiceType.SERVICE_DB, DBTaskResult.Result_Fail);
        }

        public virtual void ExecuteSuccess()
        {
            SendOpResult(CoreLib.ServiceType.SERVICE_DB, DBTaskResult.Result_Success);
        }

        /// <summary>
        /// Unlike SaveToDB(), any non-negative count, zero included, counts as success here.
        /// </summary>
        public virtual bool SaveToDB(ODBCInterface vODBCInterface)
        {
            vODBCInterface.SetCmdText(this.SaveCmdText());
            SetSaveParameters(vODBCInterface);
            int nRet = vODBCInterface.ExecuteNonQuery();
            if (nRet < 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public virtual bool SaveToMem(LibMemInterface vLibMemInterface)
        {
            return true;
        }

        public virtual void SetSaveParameters(ODBCInterface vODBCInterface) { }

        public virtual void SendOpResult(CoreLib.ServiceType eServiceType, DBTaskResult eResult)
        {
            // Types outside the open range between SERVICE_INVALID and SERVICE_NUM are dropped
            // silently. ExecuteSuccess and ExecuteFailed always pass SERVICE_DB, so their reports
            // are sent.
            if (eServiceType <= CoreLib.ServiceType.SERVICE_INVALID || eServiceType >= CoreLib.ServiceType.SERVICE_NUM)
            {
                return;
            }
            DBOptRetTask MsgTask = new DBOptRetTask();
            MsgTask.m_nKey = m_nKey;
            MsgTask.m_eOptRet = eResult;
            MsgTask.m_eDBOptType = this.GetOperationType();
            MsgTask.m_eDBTaskType = this.GetTaskType();
            MsgTask.m_nReqOptTime = this.GetReqOpTime();
            CoreLib.ServiceManager.Instance.ReceiveTask(eServiceType, MsgTask);            
        }

        public void SetOperationType(DB_Task_Opertion_Type eType)
        {
            m_eDBOptType = eType;
        }
        public DB_Task_Opertion_Type GetOperationType()
        {
            return m_eDBOptType;
        }

        public bool IsForLoad()
        {
            return m_eDBOptType == DB_Task_Opertion_Type.OPT_LOAD;
        }

        public bool IsForSave()
        {
            return (DB_Task_Opertion_Type.OPT_SAVE_DB == m_eDBOptType || DB_Task_Opertion_Type.OPT_SAVE_MEM == m_eDBOptType);
        }

        public void SetReqOpTime(long nVal)
        {
            m_nReqOpTime = nVal;
        }

        public long GetReqOpTime()
        {
            return m_nReqOpTime;
        }

        public void SetRetSeviceType(CoreLib.ServiceType eType)
        {
            m_eRetServiceType = eType;
        }

        public CoreLib.ServiceType GetServiceType()
        {
            return m_eRetServiceType;
        }

        public byte ExecutedCount { get { return m_ExecutedCount; } }

        public void SetKey(long nKey)
        {
            m_nKey = nKey;
        }

        public long GetKey()
        {
            return m_nKey;
        }

        public void SetSaveFail(bool bVal)
        {
            m_bSaveFail = bVal;
        }

        public bool GetSaveFail()
        {
            return m_bSaveFail;
        }

        /// <summary>
        /// State is filled in before the request is posted, because the DB service reads this same
        /// object when it runs the task.
        /// </summary>
        public void CommitForLoad(long key, CoreLib.ServiceType eRetServiceType)
        {
            m_nKey = key;
            m_nReqOpTime = ServerHelper.GetServerTime();
            m_eRetServiceType = eRetServiceType;
            m_eDBOptType = DB_Task_Opertion_Type.OPT_LOAD;
            DBOptReqTask MsgTask = new DBOptReqTask();
            MsgTask.DBTask = this;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SERVICE_DB, MsgTask);            
        }

        /// <summary>
        /// This overload does not reset m_eRetServiceType, so a service type left from an earlier
        /// commit would still take priority over vService in SendLoadResult.
        /// </summary>
        public void CommitForLoad(long key, CoreLib.AbstractService vService)
        {
            m_nKey = key;
            m_nReqOpTime = ServerHelper.GetServerTime();
            m_AbstractService = vService;
            m_eDBOptType = DB_Task_Opertion_Type.OPT_LOAD;
            DBOptReqTask MsgTask = new DBOptReqTask();
            MsgTask.DBTask = this;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SERVICE_DB, MsgTask);
        }

        public void CommitForSave(long key)
        {
            m_nKey = key;
            m_nReqOpTime = ServerHelper.GetServerTime();
            DBOptReqTask MsgTask = new DBOptReqTask();
            MsgTask.DBTask = this;
            // The operation type must be set before ReceiveTask hands the task to the DB service,
            // or Execute would route on the old value.
            m_eDBOptType = DB_Task_Opertion_Type.OPT_SAVE_DB;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SERVICE_DB, MsgTask); 
        }

        public void CommitForMemSave(long key)
        {
            m_nKey = key;
            m_nReqOpTime = ServerHelper.GetServerTime();
            DBOptReqTask MsgTask = new DBOptReqTask();
            MsgTask.DBTask = this;
            m_eDBOptType = DB_Task_Opertion_Type.OPT_SAVE_MEM;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SERVICE_DB, MsgTask); 
        }

        /// <summary>
        /// Hooks for the connection-based Load and SaveToDB. They do nothing by default, so the
        /// command runs with no parameters unless a subclass adds them.
        /// </summary>
        public virtual void SetLoadParameters(DbCommand cmd)
        {

        }

        public virtual void SetSaveParameters(DbCommand cmd)
        {

        }
    }
}
