/*
 * Runs DB tasks on one executor that owns its own ODBC and memcache interfaces. InitMyself
 * connects, checks the database version and returns the Invoker that drives Tick. GetRunStatus
 * waits while the manager is starting, then reports running only when connected with pending
 * tasks. Tick reconnects when needed and runs the idle keep-alive before base.Tick dispatches
 * tasks. A DBAssignTask runs its wrapped task against this executor's interfaces and logs runs
 * that take over 200 ms.
 */
using System;
using System.Data.Common;
using CoreLib;

namespace Shark
{
	class DBServiceExecutor : ServiceCeil
	{
		public long LastExecTaskTime { get; set; }
		ODBCInterface m_ODBCInterface = new ODBCInterface();
		LibMemInterface m_LibMemInterface = new LibMemInterface();
		int m_Index = -1;
		/// <summary>
		/// One hour, in the same units as GetServerTime and LastExecTaskTime.
		/// </summary>
		int m_KeepAliveInterval = 3600 * 1000;
		public Invoker m_Invoker = null;

		public DBServiceExecutor(int nIdx)
		{
			m_Index = nIdx;
		}

		public override Invoker InitMyself()
		{
			if (ODBCInterfaceInit())
			{
				LastExecTaskTime = ServerHelper.GetServerTime();
				LogSystem.Database.Debug("DBExecutor {0} open Connect, OK!", m_Index);
			};

			// CheckDBVersion throws instead of returning false, so a bad version makes
			// initialization fail with an exception.
			if (CheckDBVersion())
			{
				LogSystem.Database.Debug("DBExecutor {0} CheckDBVersion, OK!", m_Index);
			}

			return new Invoker(this, 500, 10000);
		}

		public override ServiceRunStatus GetRunStatus()
		{
			ServiceRunStatus eTmp = ServiceRunStatus.E_WAIT;
			switch (ServiceManager.Instance.GetStatus())
			{
				case ServiceManagerStatus.E_START:
					eTmp = ServiceRunStatus.E_WAIT;
					break;

				case ServiceManagerStatus.E_RUNNING:
				case ServiceManagerStatus.E_READY_EXIT:
				case ServiceManagerStatus.E_STOP:
				case ServiceManagerStatus.E_FORCE_STOP:
					// In every state after start, a dropped connection gives E_SLEEP, and Tick is
					// the step that reconnects.
					if (m_ODBCInterface.IsConnect())
					{
						eTmp = IsHaveUnHandleTask() ? ServiceRunStatus.E_RUNNING : ServiceRunStatus.E_SLEEP;
					}
					else
					{
						eTmp = ServiceRunStatus.E_SLEEP;
					}
					break;

				default:
					eTmp = ServiceRunStatus.E_WAIT;
					break;
			}
			return eTmp;
		}

		public override void Tick(long nTime)
		{
			if (!m_ODBCInterface.IsConnect())
			{
				bool bRet = m_ODBCInterface.Connect();

				if (!bRet)
				{
					LogSystem.Database.Error("DBExecutor {0} DB connection invalid!", m_Index);
					// Returning here skips the keep-alive and base.Tick, so no tasks run while the
					// connection is down.
					return;
				}
			}

			TickKeepAlive(nTime);

			base.Tick(nTime);
		}

		void TickKeepAlive(long nTime)
		{
			// keep db connection alive
			if (LastExecTaskTime + m_KeepAliveInterval < nTime )
			{
				LogSystem.Database.Warn("no db operate in DBExecutor {0} for {1} seconds, do CheckDBVersion() to keep connection alive", m_Index, m_KeepAliveInterval);
				CheckDBVersion();
				LastExecTaskTime = nTime;
			}

		}

		public override void HandleTask(DBAssignTask vTask)
		{
			DBBaseTask tmp = vTask.m_DBBaseTask;
			if (null != tmp)
			{
				long now = ServerHelper.GetServerTime();
				// Set before execution, so a long task still resets the keep-alive timer.
				LastExecTaskTime = now;
				vTask.m_DBBaseTask.Execute(m_ODBCInterface,m_LibMemInterface);
				long cost = ServerHelper.GetServerTime() - now;
				if (cost > 200)
				{
					LogSystem.Database.Warn("task: {0}, key:{1}, cost {2} ms in Executor {3}",tmp.GetType().Name,tmp.GetKey(),cost,m_Index);
				}
			}
		}

		public override void HandleTask(DBCheckConnectTask vTask)
		{
			// keep db connection alive
			CheckDBVersion();
		}

		/// <summary>
		/// A null reader or a missing row leaves the value 0 for the comparison.
		/// </summary>
		bool CheckWorldId()
		{
			//读取DB中保存的WorldID
			short nWorldIDInDB = 0;
			m_ODBCInterface.SetCmdText("select val from server_info where attr=@attr;");
			m_ODBCInterface.AddParameterWithValue("@attr", "world_id");
			using (DbDataReader tmpDbDataReader = m_ODBCInterface.ExecuteReader())
			{
				if (null != tmpDbDataReader)
				{
					if (tmpDbDataReader.Read())
					{
						nWorldIDInDB = Convert.ToInt16(tmpDbDataReader[0]);
					}
				}
			}
			return (nWorldIDInDB == DBConfig.WorldId);
		}

		bool CheckDBVersion()
		{
			int nDBVersion = 0;
			m_ODBCInterface.SetCmdText("call get_db_version();");
			using (DbDataReader tmpDbDataReader = m_ODBCInterface.ExecuteReader())
			{
				if (null != tmpDbDataReader && tmpDbDataReader.Read())
				{
					nDBVersion = Convert.ToInt32(tmpDbDataReader[0]);
				}
				else
				{
					throw new Exception("call get_db_version() failed!");
				}
			}
			// Any value other than this expected constant throws, so the server stops with a
			// version-mismatch message.
			if (nDBVersion != 20170517)
			{
				//fatal
				string errmsg = string.Format("DBVersion not match!Expect: {0}, Got: {1}. Server Exit!", 20170517, nDBVersion);
				throw new Exception(errmsg);
			}

			return true;
		}

		private bool ODBCInterfaceInit()
		{
			m_ODBCInterface.Init(DBConfig.Host, DBConfig.Port, DBConfig.User, DBConfig.PASSWD, DBConfig.DBName);
			return m_ODBCInterface.IsConnect();

		}

		private bool LibMemInterfaceInit()
		{
			return false;
		}
	}
}
