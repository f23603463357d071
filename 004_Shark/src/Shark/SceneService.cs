/*
 * Builds and runs every scene class from configuration, routes tasks to scene instances, and
 * tracks which scene each online user is in. Init builds the scene-class table, sizes initial
 * mirrors by days since server open, and starts the copy-scene recycle timer. OnStartRunning then
 * starts a dedicated thread that loops every 50 ms: it runs the base tick, pulls ready invokers
 * out of each scene class, checks for shutdown, and periodically recycles copy scenes into a
 * shared cache. HandleTask overloads record users entering, changing and leaving scenes in a
 * per-guid table. That table decides whether a user-addressed task is delivered, cached until a
 * scene change completes, or handled offline.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CoreLib;
using SharkServer.DB.DBTask;
using UnityEngine;

namespace Shark
{
	/// <summary>
	/// Most HandleTask overloads take one of three shapes: forward to one scene instance, broadcast
	/// to every scene class, or wrap a reply in a TransportToUserTask and send it back into this
	/// same service so it follows the online, cached and offline rules.
	/// </summary>
	internal class SceneService : Service
	{
		private int m_nShutdonwTime = 0;

		/// <summary>
		/// Scene classes keyed by the table's SceneID; filled once in InitSceneClass and only read
		/// afterwards, so an unknown id makes routing calls return without doing anything.
		/// </summary>
		private Dictionary<int, SceneClass> m_dicSceneClass = new Dictionary<int, SceneClass>();

		/// <summary>
		/// One entry per user this service considers present, keyed by guid; its count reaching
		/// zero is what lets a stopping service report shutdown.
		/// </summary>
		private Dictionary<Guid64, UserInfo> m_dicUserInfo = new Dictionary<Guid64, UserInfo>();

		/// <summary>
		/// Tasks addressed to a user whose state is ChangingScene, kept in arrival order until
		/// DistributeCachedMsg sends them to the new scene.
		/// </summary>
		private Dictionary<Guid64, List<BaseTask>> m_dicCacheTask = new Dictionary<Guid64, List<BaseTask>>();

		/// <summary>
		/// Shared by TryRecycleScene and every AllocInst call, so copy scenes recycled by the timer
		/// are handed back to the allocation paths.
		/// </summary>
		private List<Scene> m_lstCopySceneCache = new List<Scene>();

		/// <summary>
		/// Decremented once per created robot, so robot serials count down from this value and are
		/// shared by every instance of the service.
		/// </summary>
		private static int charSerial = 100000;
		/// <summary>
		/// World id stamped into every robot guid built by CreateRobot.
		/// </summary>
		private static short robotWorldId = 9899;

		/// <summary>
		/// Drives TickRecycleCopyScene; started in Init with a 300000 argument and fed elapsed time
		/// from the service thread.
		/// </summary>
		private MyTimer m_TimerRecycleCS = new MyTimer();
		/// <summary>
		/// Set when the service thread is started; the loop measures elapsed time against it.
		/// </summary>
		private long m_lLastTickTime = 0;
        /// <summary>
        /// Assigned in Init.
        /// </summary>
        private static SceneService instance;

        public override ServiceType GetServiceId()
		{
			// Identifies this service to ServiceManager, which is how tasks sent with
			// ServiceType.Scene reach these handlers.
			return ServiceType.Scene;
		}

		public override void Init()
		{
			// Registers an invoker bound to this service before any scene classes exist;
			// scene-class invokers are added later by ProcessSceneClassInvoker.
			Invoker pInvoker = new Invoker(this);
			AddInvoker(pInvoker);

			InitSceneClass();

            instance = this;

            // Starts the recycle timer here so it is already running when the service thread first
            // calls TickRecycleCopyScene.
            m_TimerRecycleCS.BeginTimer(300000, 0);
        }

        public void InitSceneClass()
		{
			// Each table row becomes one scene class; a duplicate SceneID makes Dictionary.Add
			// throw and aborts initialisation.
			Dictionary<int, Tab_SceneClass> dic = DataInstance<Tab_SceneClass>.Instance.GetData();
			foreach (Tab_SceneClass info in dic.Values)
			{
                // Only prints a console line for this one id; the row is still registered normally
                // below.
                if (info.SceneID == 996)
                {
                    Console.WriteLine("SceneID:" + info.SceneID);
                }

				// Scene types not named in this switch get no scene class, so tasks for them are
				// dropped later by the TryGetValue lookups.
				switch ((ESceneType)info.Type)
				{
				// Public, king and cross-field scenes all share MainSceneClass, which is what
				// EnterTo, EnterSceneFromOtherWorld and the multi-line fallback in
				// PlayerRequstChangeSceneTask test for.
				case ESceneType.Public:
                case ESceneType.KingScene:
                case ESceneType.CrossField:
                {
					MainSceneClass pSceneClass = new MainSceneClass(info.SceneID);
					pSceneClass.InitSceneConfigInfo(info);
					m_dicSceneClass.Add(info.SceneID, pSceneClass);
                }

					break;
                case ESceneType.Copy:
                {
					CopySceneClass pSceneClass = new CopySceneClass(info.SceneID);
					pSceneClass.InitSceneConfigInfo(info);
					m_dicSceneClass.Add(info.SceneID, pSceneClass);
                }
                    break;
                case ESceneType.GuildCopy:
                {
                    GuildSceneClass pSceneClass = new GuildSceneClass(info.SceneID);
                    pSceneClass.InitSceneConfigInfo(info);
                    m_dicSceneClass.Add(info.SceneID, pSceneClass);
                    break;
                }
                case ESceneType.GuildBattle:
                {
                    GuildBattleSceneCalss pSceneClass = new GuildBattleSceneCalss(info.SceneID);
                    pSceneClass.InitSceneConfigInfo(info);
                    m_dicSceneClass.Add(info.SceneID, pSceneClass);
                    break;
                }
                // Both ladder types map to OtherWorldSceneClass; TransportToOtherWorldScene later
                // targets exactly these two types.
                case ESceneType.LadderPlayer:
                case ESceneType.LadderBoss:
                {
                    OtherWorldSceneClass pSceneClass = new OtherWorldSceneClass(info.SceneID);
					pSceneClass.InitSceneConfigInfo(info);
					m_dicSceneClass.Add(info.SceneID, pSceneClass);
				}
                    break;
				}
			}

			// 根据配置 生成场景镜像数量
			var dicMirror = DataInstance<Tab_SceneMirror>.Instance.GetData();
			// Whole days since server open, truncated: 10 days and 23 hours gives 10.
			int days = (DateTime.Now - DBConfig.ServerOpenTime).Days;
			foreach(var scene in dicMirror.Values)
			{
				// 找到需要生成的镜像开服天数
				for(int i = 0; i < scene.DayGapList.Count; ++i)
				{
					// Uses the first threshold greater than the day count. With DayGapList [7,
					// 30], MirrorCountList [2, 1] and days = 10, index 0 fails (7 is not above 10)
					// and index 1 matches, so EnlargeScene runs once. If days is at least every
					// threshold, no extra mirrors are made.
					if(scene.DayGapList[i] > days)
					{
						SceneClass sceneClass = null;
						if(m_dicSceneClass.TryGetValue(scene.SceneID, out sceneClass))
						{
							for(int sum = 0; sum < scene.MirrorCountList[i]; ++sum)
							{
								// 开服开始生成场景镜像数量
								sceneClass.EnlargeScene();
							}
						}
						// Breaks after the first matching threshold even when the scene id is not
						// registered, so later entries never add mirrors.
						break;
					}
				}
			}
		}

		public override void Shutdown()
		{
			// Passes shutdown on to every scene class; the stopping loop itself is driven by
			// Tick_Shutdown on the service thread.
			foreach (SceneClass it in m_dicSceneClass.Values)
			{
				it.Shutdown();
			}
		}

		public override void Tick(long nTime)
		{
			// Only status handling runs from the outside tick; the real per-frame work happens on
			// the thread started in OnStartRunning.
			Tick_Status();
		}

		public override void OnStartRunning()
		{
			// The thread runs SceneServiceTick until the status becomes ShutdownComplete, at
			// highest priority so scene updates are not starved.
			Thread thread = new Thread(SceneServiceTick);
			thread.Priority = ThreadPriority.Highest;
            thread.Name = "SceneService";
            thread.Start();

			// Read by the loop to compute elapsed time; it is assigned after Start, so the loop's
			// first pass may run before it is set.
			m_lLastTickTime = ServerHelper.GetServerTime();
		}

		public void SceneServiceTick()
		{
			while (true)
			{
				// Elapsed time is measured from m_lLastTickTime, which nothing in this loop
				// updates.
				long nUnitTime = ServerHelper.GetServerTime() - m_lLastTickTime;
				base.Tick(nUnitTime);

				// Invokers must be pulled from the scene classes before the shutdown check so that
				// work produced this pass is registered.
				Tick_UpdateAllSceneClass();
				Tick_Shutdown();

				// Exits only after Tick_Shutdown has let the status reach ShutdownComplete;
				// copy-scene recycling and the sleep are skipped on that final pass.
				if (m_eStatus == ServiceStatus.ShutdownComplete)
				{
					break;
				}

				TickRecycleCopyScene(nUnitTime);

				// Fixed 50 ms pause between passes, independent of how long the pass took.
				Thread.Sleep(50);
			}
		}

		private void TickRecycleCopyScene(long nTime)
		{
			// Recycling runs only on passes where CountingTimer returns true for the time passed
			// in.
			if (m_TimerRecycleCS.CountingTimer(nTime))
			{
				foreach (SceneClass item in m_dicSceneClass.Values)
				{
					// Only copy scene classes are recycled; guild, guild-battle, main and
					// other-world classes are left alone.
					if (item is CopySceneClass)
					{
						(item as CopySceneClass).TryRecycleScene(m_lstCopySceneCache);
					}
				}
			}
		}

		private void Tick_UpdateAllSceneClass()
		{
			foreach (SceneClass it in m_dicSceneClass.Values)
			{
				ProcessSceneClassInvoker(it);
			}
		}

		private void ProcessSceneClassInvoker(SceneClass vSceneClass)
		{
			// Caps the drain at 128 invokers per scene class per call so one busy class cannot
			// hold up the loop; any remainder is fetched on the next call.
			for (int i = 0; i < 128; ++i)
			{
				Invoker pInvoker = vSceneClass.FetchSceneInvoker();
				if (pInvoker != null)
				{
					// A null fetch means the scene class has nothing ready, which ends the loop
					// early.
					AddInvoker(pInvoker);
				}
				else
				{
					break;
				}
			}
		}

		private void Tick_Shutdown()
		{
			// Shutdown completes only once every user has left, that is, when PlayerLeaveSceneTask
			// has removed each entry from m_dicUserInfo.
			if (GetServiceStatus() == ServiceStatus.Stopping)
			{
				if (m_dicUserInfo.Count == 0)
				{
					ShutdownOK();
				}
			}
		}

		public void SendTask(SceneID sceneId, BaseTask vTask)
		{
			SceneClass pSceneClass = null;
			// An unknown scene class id drops the task with no log or reply.
			if (m_dicSceneClass.TryGetValue(sceneId.SceneClassId, out pSceneClass))
			{
				pSceneClass.SendTask(sceneId.SceneInstId, vTask);
			}
		}

        public void SendTaskToSceneClass(int nSceneClassId, BaseTask vTask)
        {
            SceneClass pSceneClass = null;
            if (m_dicSceneClass.TryGetValue(nSceneClassId, out pSceneClass))
            {
                // Reaches every instance of one scene class, unlike BroadCastTask, which reaches
                // every class.
                pSceneClass.BroadCastTask(vTask);
            }
        }

        public void BroadCastTask(BaseTask vTask)
		{
			// Explicit enumerator over every scene class; it is disposed once the walk ends.
			Dictionary<int, SceneClass>.Enumerator it = m_dicSceneClass.GetEnumerator();
			while (it.MoveNext())
			{
				KeyValuePair<int, SceneClass> kp = it.Current;
				kp.Value.BroadCastTask(vTask);
			}
			it.Dispose();
		}

		private SceneID EnterTo(Player vPlayer)
		{
			// Starts from the scene class and instance saved on the user.
			SceneID contextSceneId = new SceneID(vPlayer.GetObjUser().CurSceneClassId, vPlayer.GetObjUser().CurSceneInstId);
			SceneClass pSceneClass = null;
			if (m_dicSceneClass.TryGetValue(contextSceneId.SceneClassId, out pSceneClass))
			{
				// First choice is the exact saved instance; a refusal moves on to the fallbacks
				// below.
				SceneClass.SceneOptResult pResult = pSceneClass.EnterTo(vPlayer, contextSceneId.SceneInstId);
				if (pResult.m_bCan)
				{
					return pResult.m_SceneId;
				}
			}

			// When the saved class id is unknown, pSceneClass is null, the type test fails, and
			// the else branch tries the last scene instead.
			if (pSceneClass is MainSceneClass)
			{
				// 使用相同场景Id的第一个镜像
				var pResult = pSceneClass.EnterTo(vPlayer);
				if (pResult.m_bCan)
				{
					return pResult.m_SceneId;
				}
			}
			else
			{
				// Non-main scenes fall back to the previous scene; TryGetValue overwrites
				// pSceneClass, and nulls it when that class is missing.
				SceneID lastSceneId = new SceneID(vPlayer.GetObjUser().LastSceneClassId, vPlayer.GetObjUser().LastSceneInstId);
				if (m_dicSceneClass.TryGetValue(lastSceneId.SceneClassId, out pSceneClass))
				{
					SceneClass.SceneOptResult pResult = pSceneClass.EnterTo(vPlayer, lastSceneId.SceneInstId);
					// The last position is read before the result is checked so both success paths
					// can restore it.
					Vector3 oldPos = vPlayer.GetObjUser().GetLastScenePos();
					if (pResult.m_bCan)
					{
						// Restores the stored position, passing oldPos components in x, z, y order
						// as the call expects, with 100 as the final argument.
						vPlayer.GetObjUser().SetScenePos(oldPos.x, oldPos.z, oldPos.y, 100);
						return pResult.m_SceneId;
					}
					else
					{
						// If the exact last instance refuses, any instance of that same class is
						// tried, still restoring the old position.
						pResult = pSceneClass.EnterTo(vPlayer);
						if (pResult.m_bCan)
						{
							vPlayer.GetObjUser().SetScenePos(oldPos.x, oldPos.z, oldPos.y, 100);
							return pResult.m_SceneId;
						}
					}
				}
			}
			// Reached when every earlier attempt failed; may itself yield (-1, -1).
			return ChangeToDefaultScene(vPlayer);
		}

		/// <summary>
		/// Returns (-1, -1) unless the target class exists and is a MainSceneClass; cross-world
		/// entries always go to instance 0, and the player is handed over by a task rather than
		/// entered directly.
		/// </summary>
		private SceneID EnterSceneFromOtherWorld(PlayerEnterFromOtherWorld vTask)
		{   
			// SceneInstId 先用 0
			SceneID contextSceneId = new SceneID(vTask.SceneClassId, 0);

			SceneClass pSceneClass = null;
			if (m_dicSceneClass.TryGetValue(vTask.SceneClassId, out pSceneClass))
			{
				if (pSceneClass is MainSceneClass)
				{
					pSceneClass.SendPlayerEnterSceneTask(0, vTask);
					return new SceneID(vTask.SceneClassId, 0);
				}
			}

			return new SceneID(-1, -1);
		}

		private SceneID ChangeTo(Player vPlayer, SceneID sceneId)
		{
			SceneClass pSceneClass = null;
			if (m_dicSceneClass.TryGetValue(sceneId.SceneClassId, out pSceneClass))
			{
				// Tries the requested instance first.
				SceneClass.SceneOptResult pResult = pSceneClass.ChangeTo(vPlayer, sceneId.SceneInstId);
				if (pResult.m_bCan)
				{
					return pResult.m_SceneId;
				}
				else
				{
					// Only Public and Field scene types retry with any instance; other types go
					// straight to the default scene.
					if (pSceneClass.SceneType == ESceneType.Public || pSceneClass.SceneType == ESceneType.Field)
					{
						// 使用相同场景Id的第一个镜像
						pResult = pSceneClass.ChangeTo(vPlayer);
						if (pResult.m_bCan)
						{
							return pResult.m_SceneId;
						}
					}
				}
			}

			return ChangeToDefaultScene(vPlayer);
		}

		/// <summary>
		/// Last-resort placement used by EnterTo and ChangeTo; (-1, -1) means the player could not
		/// be placed even there.
		/// </summary>
		private SceneID ChangeToDefaultScene(Player vPlayer)
		{
			SceneClass pSceneClass = null;
			if (m_dicSceneClass.TryGetValue(ServerConfig.Instance.DefaultSceneId, out pSceneClass))
			{
				SceneClass.SceneOptResult pResult = pSceneClass.ChangeTo(vPlayer);
				if (pResult.m_bCan)
				{
					// Clears flying and sets the position from ServerConfig's default X and Z only
					// when the move to the default scene succeeded.
					vPlayer.GetObjUser().OnFlyStateChange(false);
					vPlayer.GetObjUser().ChangeScenePos = new Vector3((float)ServerConfig.Instance.DefaultScenePosX, (float)ServerConfig.Instance.DefaultScenePosZ);
					return pResult.m_SceneId;
				}
			}

			return new SceneID(-1, -1);
		}

		/// <summary>
		/// A repeated guid keeps the existing UserInfo object and re-initialises it from vInfo, so
		/// a second enter does not throw.
		/// </summary>
		private void AddUserInfo(UserInfo vInfo)
		{
			if (!m_dicUserInfo.ContainsKey(vInfo.m_UserBaseInfo.m_Guid))
			{
				m_dicUserInfo.Add(vInfo.m_UserBaseInfo.m_Guid, vInfo);
			}
			else
			{
				UpdateUserInfo(vInfo);
			}
		}

		/// <summary>
		/// Removing an unknown guid does nothing.
		/// </summary>
		private void DelUserInfo(Guid64 guid)
		{
			if (m_dicUserInfo.ContainsKey(guid))
			{
				m_dicUserInfo.Remove(guid);
			}
		}

		/// <summary>
		/// Null means the user is not tracked; callers treat that as offline.
		/// </summary>
		private UserSceneInfo GetUserSceneInfo(Guid64 guid)
		{
			UserInfo pInfo = null;
			if (m_dicUserInfo.TryGetValue(guid, out pInfo))
			{
				return pInfo.m_UserSceneInfo;
			}

			return null;
		}

		private UserBaseInfo GetUserBaseInfo(Guid64 guid)
		{
			UserInfo pInfo = null;
			if (m_dicUserInfo.TryGetValue(guid, out pInfo))
			{
				return pInfo.m_UserBaseInfo;
			}

			return null;
		}

		/// <summary>
		/// Changes only the scene state of an already tracked user; an unknown guid is ignored.
		/// </summary>
		private void UpdateUserInfo(Guid64 guid, UserSceneInfo.SceneState eState)
		{
			UserInfo pInfo = null;
			if (m_dicUserInfo.TryGetValue(guid, out pInfo))
			{
				pInfo.m_UserSceneInfo.m_nState = eState;
			}
		}

		/// <summary>
		/// Never adds: a user who is not already tracked stays untracked, which is why
		/// PlayerChangeSceneTask relies on an earlier enter.
		/// </summary>
		private void UpdateUserInfo(UserInfo vInfo)
		{
			UserInfo pInfo = null;
			if (m_dicUserInfo.TryGetValue(vInfo.m_UserBaseInfo.m_Guid, out pInfo))
			{
				pInfo.Init(vInfo);
			}
		}

		/// <summary>
		/// Creates the guid's list on first use; later tasks append, keeping arrival order.
		/// </summary>
		private void PushCachedMsg(Guid64 guid, BaseTask vTask)
		{
			List<BaseTask> pList = null;
			if (m_dicCacheTask.TryGetValue(guid, out pList))
			{
				pList.Add(vTask);
			}
			else
			{
				pList = new List<BaseTask>();
				pList.Add(vTask);
				m_dicCacheTask.Add(guid, pList);
			}
		}

		/// <summary>
		/// Flushes only when the user is tracked and back in PlayingInScene; in any other state the
		/// cached tasks stay queued.
		/// </summary>
		private void DistributeCachedMsg(Guid64 guid)
		{
			UserSceneInfo sceneinfo = GetUserSceneInfo(guid);
			if (sceneinfo != null)
			{
				if (sceneinfo.m_nState == UserSceneInfo.SceneState.PlayingInScene)
				{
					List<BaseTask> pList = null;
					if (m_dicCacheTask.TryGetValue(guid, out pList))
					{
						for (int i = 0; i < pList.Count; ++i)
						{
							// Sends in the same order the tasks were cached, to the scene id
							// stored on the user.
							SendTask(sceneinfo.m_SceneId, pList[i]);
						}

						// The whole list is dropped after sending, so each cached task is
						// delivered once.
						m_dicCacheTask.Remove(guid);
					}
				}
			}
		}

		public override void HandleTask(TransportToUserTask vTask)
		{
			// Online users get the task forwarded or cached by state; a tracked user in any other
			// state has the task dropped.
			UserSceneInfo sceneinfo = GetUserSceneInfo(vTask.m_Guid);
			if (sceneinfo != null)
			{
				if (sceneinfo.m_nState == UserSceneInfo.SceneState.PlayingInScene)
				{
					SendTask(sceneinfo.m_SceneId, vTask.m_Task);
				}
				else if (sceneinfo.m_nState == UserSceneInfo.SceneState.ChangingScene)
				{
					// Holds the task until PlayerChangeSceneTask restores PlayingInScene and calls
					// DistributeCachedMsg.
					PushCachedMsg(vTask.m_Guid, vTask.m_Task);
				}
			}
            else
            {
                // From here the user is not tracked; only the task types below get offline
                // handling, and all others are only logged.
                LogSystem.NoUserLog.Info("Handle TransportToUserTask no UserSceneInfo for guid: {0}, task type: {1}", vTask.m_Guid.m_lGuid, vTask.m_Task.GetType());

                if(vTask.m_Task is SendRMBItemTask)
                {
                    var task = (SendRMBItemTask)vTask.m_Task;
                    // A recharge that cannot be delivered is passed to the DB service as an
                    // uncompleted recharge record.
                    var dbTask = new PushUncompletedRechargeTask()
                    {
                        Charguid = task.charGuid,
                        RmbId = task.rmbId,
                        Price = task.price,
                        Account = task.account,
                        ChannelId = task.channelId,
                        IsYuanBao = task.IsYuanBao,
                        nCoin = task.nCoin,
                        nExtraCoin = task.nCoin,
                        BingoOrderId = task.bingo_orderId,
                        ChannelOrderId = task.orderId,
                        VouchNum = task.vouchNum
                    };
                    ServiceManager.Instance.ReceiveTask(ServiceType.DB, dbTask);
                }
                else if(vTask.m_Task is RetFlowerTask)
                {
                    RetFlowerTask oldTask = (RetFlowerTask)vTask.m_Task;
                    // An undeliverable flower becomes a NoOnlineFlowerTask addressed to the
                    // sender's guid and re-enters this service. If the sender is also offline,
                    // that task reaches this branch again, matches none of the types, and is only
                    // logged.
                    var task = new NoOnlineFlowerTask()
                    {
                        otherName = oldTask.otherName,
                        m_SenderName = oldTask.m_SenderName,
                        isAnonymous = oldTask.isAnonymous,
                        m_Guid = oldTask.m_Guid,
                        FlowerCount = oldTask.FlowerCount,
                        FlowerId = oldTask.FlowerId,
                        m_SenderId = oldTask.m_SenderId,
                        UseParam = oldTask.UseParam,
                        ItemInfoId = oldTask.ItemInfoId,
                    };
                    TransportToUserTask transportTask = new TransportToUserTask();
                    transportTask.m_Guid.m_lGuid = oldTask.m_SenderId;
                    transportTask.m_Task = task;

                    ServiceManager.Instance.ReceiveTask(ServiceType.Scene, transportTask);
                }
                else if (vTask.m_Task is SetFuncForbNoUseSceneTask)
                {
                    SetFuncForbNoUseSceneTask task = (SetFuncForbNoUseSceneTask)vTask.m_Task;

                    // An undeliverable ban setting is passed to the DB service as an uncompleted
                    // ban record.
                    PushUncompletedBanTask dbTask = new PushUncompletedBanTask()
                    {
                        Charguid = task.Guid,
                        BanType = task.value
                    };
                    
                    ServiceManager.Instance.ReceiveTask(ServiceType.DB, dbTask);
                }
                else if (vTask.m_Task is SetWelfareRoleTask)
                {
                    SetWelfareRoleTask task = (SetWelfareRoleTask)vTask.m_Task;
                    DBMarkWelfareTask dbtask = new DBMarkWelfareTask();
                    dbtask.Guid = task.m_lGuid;

                    // The flag buffer is allocated before Load so the loaded mission flags have
                    // somewhere to go.
                    dbtask.MissionFlag = new byte[512];

                    dbtask.Load();
                    // Sets flag 1149 and saves only when it is not already set, so repeating the
                    // task causes no second write.
                    if (!BitOperator.GetBitFlag(dbtask.MissionFlag, 1149))
                    {
                        BitOperator.SetBitFlag(dbtask.MissionFlag, 1149, true);
                        dbtask.SaveToDB();
                    }
                }
                else if(vTask.m_Task is GMDeleteRoleItemTask)
                {
                    GMDeleteRoleItemTask task = (GMDeleteRoleItemTask)vTask.m_Task;
                    DBFullUserDataTask dbTask = new DBFullUserDataTask();
                    dbTask.Charguid = task.UserGuid;
                    // The offline item deletion runs only if the user's full data loads from
                    // memory, and is saved only when the delete call reports success.
                    if(dbTask.LoadFormMem())
                    {
                        bool ret = ItemOperator.GMDeleteOfflineItemByGuid(dbTask.FullUserData, task.UserGuid, task.ItemGuid, task.BagType, task.ItemId);
                        if(ret)
                            dbTask.SaveToDB();
                    }
                }
            }
		}

		public override void HandleTask(TransportToUserNeedOffLineMsgTask vTask)
		{
            // Same online and cached handling as TransportToUserTask; only the offline path
            // differs.
            UserSceneInfo sceneinfo = GetUserSceneInfo(vTask.m_Guid);
			if (sceneinfo != null)
			{
				if (sceneinfo.m_nState == UserSceneInfo.SceneState.PlayingInScene)
				{
					SendTask(sceneinfo.m_SceneId, vTask.m_Task);
				}
				else if (sceneinfo.m_nState == UserSceneInfo.SceneState.ChangingScene)
				{
					PushCachedMsg(vTask.m_Guid, vTask.m_Task);
				}
			}
            else
            {
                FriendMsg pMsg = null;
                long lTaskGuid = -1;
                // Only ladder artifact and world cup point tasks become offline friend messages;
                // any other type leaves pMsg null and nothing is sent.
                if (vTask.m_Task is ReceiveLadderArtifactTask)
                {
                    var task = vTask.m_Task as ReceiveLadderArtifactTask;
                    SMDArtifactUnit unit = new SMDArtifactUnit();
                    unit.Id = task.ArtifactId;
                    unit.Level = task.Level;
                    unit.Score = task.Score;
                    unit.Rank = task.Rank;
                    pMsg = new FriendMsgLadder(-1, task.Guid, -1, "", true, (int)FriendMsgType.Ladder, unit);
                    lTaskGuid = task.Guid;
                }
                else if (vTask.m_Task is SendWorldCupPointToUserTask)
                {
                    var task = vTask.m_Task as SendWorldCupPointToUserTask;
                    pMsg = new FriendMsgWorldCup(-1, task.lUserGuid, -1, "", true, (int)FriendMsgType.WorldCup, task.nPoint);
                    lTaskGuid = task.lUserGuid;
                }

                // Both a message and a positive guid are required before handing the message to
                // the Friend service.
                if (pMsg != null && lTaskGuid > 0)
                {
                    AddFriendMsgTask task = new AddFriendMsgTask();
                    task.lGuid = lTaskGuid;
                    task.vMsg = pMsg;
                    ServiceManager.Instance.ReceiveTask(ServiceType.Friend, task);
                }
            }
        }

		public override void HandleTask(FindPlayerInfoTask vTask)
		{
            UserSceneInfo sceneinfo = GetUserSceneInfo(vTask.m_FindGuid);
			// Type 1 is a presence query: the sender gets a CheckOthersTask with status 1 when the
			// target is tracked and 0 when not, routed back through this service.
			if (vTask.m_type == 1)
			{
				CheckOthersTask pSendTask = new CheckOthersTask();
				pSendTask.m_lGuid = vTask.m_SenderGuid.m_lGuid;
				pSendTask.m_othersGuid = vTask.m_FindGuid.m_lGuid;
				pSendTask.m_status = sceneinfo == null ? 0 : 1;

				TransportToUserTask pSendTransTask = new TransportToUserTask();
				pSendTransTask.m_Guid = vTask.m_SenderGuid;
				pSendTransTask.m_Task = pSendTask;
				ServiceManager.Instance.ReceiveTask(ServiceType.Scene, pSendTransTask);
			}
			else
			{
                // Other types are delivered to the target like any user-addressed task.
                if (sceneinfo != null)
				{
					if (sceneinfo.m_nState == UserSceneInfo.SceneState.PlayingInScene)
					{
						SendTask(sceneinfo.m_SceneId, vTask.m_Task);
					}
					else if (sceneinfo.m_nState == UserSceneInfo.SceneState.ChangingScene)
					{
						PushCachedMsg(vTask.m_FindGuid, vTask.m_Task);
					}
				}
				else
				{
                    // When the target is offline, the original m_Result goes back to the sender,
                    // but only when the sender is tracked; otherwise nothing is sent.
                    UserSceneInfo sceneinfo_sender = GetUserSceneInfo(vTask.m_SenderGuid);
                    if (sceneinfo_sender != null)
					{
						FindPlayerInfoRetTask pSendTask = new FindPlayerInfoRetTask();
						pSendTask.m_Guid = vTask.m_SenderGuid;
						pSendTask.m_Result = vTask.m_Result;

						TransportToUserTask pSendTransTask = new TransportToUserTask();
						pSendTransTask.m_Guid = vTask.m_SenderGuid;
						pSendTransTask.m_Task = pSendTask;
						ServiceManager.Instance.ReceiveTask(ServiceType.Scene, pSendTransTask);
					}
				}
			}
		}

		public override void HandleTask(TransportToSceneTask vTask)
		{
			SendTask(vTask.sceneId, vTask.vTask);
		}

		public override void HandleTask(TransportToOtherWorldScene vTask)
		{
			Dictionary<int, SceneClass>.Enumerator it = m_dicSceneClass.GetEnumerator();
			while (it.MoveNext())
			{
				if (it.Current.Value.SceneType == ESceneType.LadderPlayer || it.Current.Value.SceneType == ESceneType.LadderBoss)
				{
					// Every ladder-type scene class receives its own copy of the send, always
					// aimed at instance 0.
					SendTask(new SceneID(it.Current.Key, 0), vTask.vTask);
				}
			}
			it.Dispose();
		}

		public override void HandleTask(ServerAddExpRateChangeTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(PlayerEnterWorld vTask)
		{
			Obj_User pUser = vTask.m_Player.GetObjUser();
			UserInfo pUserInfo = new UserInfo();
			// The state is set to PlayingInScene before placement; the entry is stored even when
			// EnterTo returns (-1, -1).
			pUserInfo.m_UserSceneInfo.m_nState = UserSceneInfo.SceneState.PlayingInScene;
			pUser.FillUserBaseInfo(pUserInfo.m_UserBaseInfo);
			pUserInfo.m_UserSceneInfo.m_SceneId = EnterTo(vTask.m_Player);

			AddUserInfo(pUserInfo);
		}

		public override void HandleTask(PlayerEnterFromOtherWorld vTask)
		{
			Obj_User pUser = vTask.m_Player.GetObjUser();
			// A missing user object ends the handler before anything is recorded.
			if (pUser == null)
				return;

			UserSceneInfo pUserScene = GetUserSceneInfo(pUser.GetGuid());

			// An existing record only produces a warning; entry still proceeds and AddUserInfo
			// then re-initialises that record.
			if (pUserScene != null) 
			{
				LogSystem.OtherWorld.Warn("Player {0} already on island", pUser.GetGuid().m_lGuid);
			}

			UserInfo pUserInfo = new UserInfo();
			pUserInfo.m_UserSceneInfo.m_nState = UserSceneInfo.SceneState.PlayingInScene;
			pUser.FillUserBaseInfo(pUserInfo.m_UserBaseInfo);
			pUserInfo.m_UserSceneInfo.m_SceneId = EnterSceneFromOtherWorld(vTask);

            // A failed placement returns before AddUserInfo, so the player stays untracked.
            if(pUserInfo.m_UserSceneInfo.m_SceneId.SceneClassId == -1)
            {
				LogSystem.OtherWorld.Debug("New Player {0} from other server enter failed", pUser.GetGuid().m_lGuid);
                return;
            }

			AddUserInfo(pUserInfo);
			LogSystem.OtherWorld.Debug("New Player {0} Enter World from other server", pUser.GetGuid().m_lGuid);

			// The Kicked flag is cleared only when the player was already tracked before this
			// entry.
			if (vTask.m_Player.Kicked && pUserScene != null) 
			{
				vTask.m_Player.Kicked = false;  //设置回正常状态
				LogSystem.OtherWorld.Debug("PlayerEnterFromOtherWorld Kicked==true");
			}
		}

		public override void HandleTask(PlayerLeaveSceneTask vTask)
		{
			// The entry is removed before the ladder-guest check, so guests are untracked too and
			// still count toward shutdown.
			DelUserInfo(vTask.m_guid);
            // Ladder guest users leave without a PlayerLeaveWorldTask to the Server service.
            if (vTask.m_Player.GetObjUser().IsLadderGuestUser)
            {
                return;
            }
			PlayerLeaveWorldTask pTask = new PlayerLeaveWorldTask();
			pTask.m_nDelReason = vTask.nResult;
			pTask.m_Player = vTask.m_Player;
			ServiceManager.Instance.ReceiveTask(ServiceType.Server, pTask);
		}

        public override void HandleTask(PlayerChangeSceneTask vTask)
		{
			UserInfo pUserInfo = new UserInfo();
			vTask.m_Player.GetObjUser().FillUserBaseInfo(pUserInfo.m_UserBaseInfo);
			pUserInfo.m_UserSceneInfo.m_nState = UserSceneInfo.SceneState.PlayingInScene;
			// ChangeTo may fall back to the default scene, so the stored scene id may differ from
			// m_nDestSceneId.
			pUserInfo.m_UserSceneInfo.m_SceneId = ChangeTo(vTask.m_Player, vTask.m_nDestSceneId);

			// Restoring PlayingInScene must come before DistributeCachedMsg, which flushes nothing
			// in any other state.
			UpdateUserInfo(pUserInfo);

			DistributeCachedMsg(pUserInfo.m_UserBaseInfo.m_Guid);
		}

        //达到传送区域，请求切换场景
        public override void HandleTask(PlayerRequstChangeSceneTask vTask)
        {
			SceneClass pSceneClass = null;
			// An instance id of -1 is normalised to 0 before any checks.
			if (vTask.m_nDestSceneId.SceneInstId == -1)
			{
				vTask.m_nDestSceneId = new SceneID(vTask.m_nDestSceneId.SceneClassId, 0);
			}

            if (!m_dicSceneClass.TryGetValue(vTask.m_CurSceneId.SceneClassId, out pSceneClass))
                return;

            // The current scene must approve the departure; a refusal returns silently with no
            // reply.
            if (!pSceneClass.ChangeFromCheck(vTask.m_CurSceneId, vTask.m_Guid))
            {
                return;
            }

            SceneClass pDestScene = null;
            if (!m_dicSceneClass.TryGetValue(vTask.m_nDestSceneId.SceneClassId, out pDestScene))
                return;

            // Approval from the destination is required; on refusal a reply is sent only along the
            // two branches below.
            if (!pDestScene.ChangeToCheck(vTask.m_nDestSceneId, vTask.m_Guid, vTask.m_bNotCareInstId))
            {
                //备份方案:多地图自动继续分配实例id给玩家(未来省服城镇作用)
                if ((pDestScene is MainSceneClass) && pDestScene.GetInstCount() > 1     //是主城，并且有多线
					&& vTask.m_CurSceneId.SceneClassId != vTask.m_nDestSceneId.SceneClassId)
                {
					int reusingInstId = pDestScene.ReusingScene();    //寻找第一个未满人的线
					// A found line replaces the destination instance and the change then proceeds
					// as if it had been approved.
					if (reusingInstId != -1)
					{
						vTask.m_nDestSceneId = new SceneID(vTask.m_nDestSceneId.SceneClassId, reusingInstId);
					}
					else
					{
						// No free line: the current scene gets a RetChangeScene for the user and
						// the request ends.
						RetChangeScene pSendTask = new RetChangeScene();
						pSendTask.UserGuid = vTask.m_Guid;
						SendTask(vTask.m_CurSceneId, pSendTask);
						return;
					}
                }
				else
				{
					// Any other refusal sends the same RetChangeScene reply to the current scene.
					RetChangeScene pSendTask = new RetChangeScene();
					pSendTask.UserGuid = vTask.m_Guid;
					SendTask(vTask.m_CurSceneId, pSendTask);
					return;
				}
            }

            // From this point, tasks addressed to the user are cached instead of forwarded, until
            // PlayerChangeSceneTask completes the move.
            UpdateUserInfo(vTask.m_Guid, UserSceneInfo.SceneState.ChangingScene);

            //可以通知当前场景切换数据
            PlayerAcceptChangeSceneTask pSendTask2 = new PlayerAcceptChangeSceneTask();
            pSendTask2.m_Guid = vTask.m_Guid;
            pSendTask2.m_nDestSceneId = vTask.m_nDestSceneId;
            pSendTask2.m_TargetPos = vTask.m_TargetPos;
			pSendTask2.FaceDir = vTask.m_fDirFace;
            // The accept goes to the current scene, not the destination; that scene carries out
            // the hand-off toward the target position and facing.
            SendTask(vTask.m_CurSceneId, pSendTask2);
        }

		public override void HandleTask(RequestCopyScene vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.m_nSceneClassId, out pSceneClass))
				return;

			// Requests whose class is not a copy scene are dropped.
			CopySceneClass pSceneClassCS = pSceneClass as CopySceneClass;
			if (pSceneClassCS == null)
				return;

			int nInstId = -1;

			//如果是乱斗场景,遍历所有场景的人数是否满了
			if (vTask.m_nSceneClassId == 54)
			{
				// Scene class 54 first looks for an existing instance for the adapted level; -1
				// means none was found.
				nInstId = pSceneClassCS.RequestFreeForAllCS(vTask.m_nAdaptedLvl);
				if (nInstId == -1)
				{
					// Allocating draws on the shared recycle cache, and the invoker drain right
					// after means anything the allocation made ready is registered in this call
					// rather than on the next loop pass.
					nInstId = pSceneClassCS.AllocInst(m_lstCopySceneCache);
					ProcessSceneClassInvoker(pSceneClass);

					SendTask(new SceneID(vTask.m_nSceneClassId, nInstId), vTask);
				}
				else
				{
					// Joining an existing instance sends an AddCharGuidToCopyScene carrying team
					// 1's leader guid and the original request, instead of the request itself.
					AddCharGuidToCopyScene pSendTask = new AddCharGuidToCopyScene();
					pSendTask.CharGuid = vTask.m_nLeaderGuidTeam1;
					pSendTask.vTaskReqCS = vTask;

					SendTask(new SceneID(vTask.m_nSceneClassId, nInstId), pSendTask);
				}
			}
			else
			{
				// Every other copy scene always gets a new instance per request.
				nInstId = pSceneClassCS.AllocInst(m_lstCopySceneCache);
				ProcessSceneClassInvoker(pSceneClass);

				SendTask(new SceneID(vTask.m_nSceneClassId, nInstId), vTask);
			}
				
		}

		public override void HandleTask(RequestKuafuCopyScene vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.m_nSceneClassId, out pSceneClass))
				return;

			CopySceneClass pSceneClassCS = pSceneClass as CopySceneClass;
			if (pSceneClassCS == null)
				return;

			int nInstId = -1;

			// Same allocate, drain and send sequence as the non-54 branch of RequestCopyScene.
			nInstId = pSceneClassCS.AllocInst(m_lstCopySceneCache);
			ProcessSceneClassInvoker(pSceneClass);

			SendTask(new SceneID(vTask.m_nSceneClassId, nInstId), vTask);
		}

		public override void HandleTask(CreateChijiCopyScene vTask)
		{
			// The scene class is found through the copy-scene limit table row, not read from the
			// task; an unknown row or class drops the task.
			Tab_CopySceneLimit sceneConf = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(vTask.CopySceneId);
			if (sceneConf == null)
				return;

			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(sceneConf.SceneId, out pSceneClass))
				return;

			CopySceneClass pSceneClassCS = pSceneClass as CopySceneClass;
			if (pSceneClassCS == null)
				return;

			int nInstId = -1;

			// Each request gets a fresh instance from the shared cache.
			nInstId = pSceneClassCS.AllocInst(m_lstCopySceneCache);
			ProcessSceneClassInvoker(pSceneClass);

			SendTask(new SceneID(sceneConf.SceneId, nInstId), vTask);
		}

		public override void HandleTask(JoinChijiCopyScene vTask)
		{
			// Without JoinMsg there is no target instance, so the task is dropped.
			if (vTask.JoinMsg == null)
				return;

			SendTask(new SceneID(vTask.JoinMsg.SceneClassId, vTask.JoinMsg.SceneInstId), vTask);
		}

        public override void HandleTask(RequestStartGuildBattleScene vTask)
        {
            SceneClass pSceneClass = null;
            if (!m_dicSceneClass.TryGetValue(vTask.SceneClassId, out pSceneClass))
                return;

            // Logs an error only when the class exists but is not a guild-battle class; an unknown
            // class id returns silently.
            GuildBattleSceneCalss vScene = pSceneClass as GuildBattleSceneCalss;
            if (vScene == null)
            {
                LogSystem.Scene.Error("Start Guild Battle Field vScene == null");
                return;
            }
            // One RequestGuildBattleScene per round; SetSceneInst is given the round index, and
            // its result is both stored in the task and used as the destination instance.
            for (int i = 0; i < vTask.lstInfo.Count; i++)
            {
                SMDGuildBattleRound pInfo = vTask.lstInfo[i];
                RequestGuildBattleScene pTask = new RequestGuildBattleScene();
                pTask.CopySceneId = vTask.CopySceneId;
                pTask.SceneClassId = vTask.SceneClassId;
                pTask.SceneInstId = vScene.SetSceneInst(i);
                pTask.RedGuildGuid = pInfo.RedGuild;
                pTask.BlueGuildGuid = pInfo.BlueGuild;
                pTask.LeagueLevel = pInfo.Level;
                pTask.State = vTask.State;
                pTask.ChampionGuid = vTask.ChampionGuid;
                pTask.WinCount = vTask.WinCount;
                // An exit flag is true only when it is marked as specified and its value is true.
                pTask.IsRedExit = pInfo.IsRedExitSpecified && pInfo.IsRedExit;
                pTask.IsBlueExit = pInfo.IsBlueExitSpecified && pInfo.IsBlueExit;

                SendTask(new SceneID(pTask.SceneClassId, pTask.SceneInstId), pTask);
            }
        }

        public override void HandleTask(RequesteKuaFuActivityCopyScene vTask)
        {
            SceneClass pSceneClass = null;
            if (!m_dicSceneClass.TryGetValue(vTask.SceneClassId, out pSceneClass))
                return;

            CopySceneClass pSceneClassCS = pSceneClass as CopySceneClass;
            if (pSceneClassCS == null)
                return;

            int nInstId = -1;

            nInstId = pSceneClassCS.AllocInst(m_lstCopySceneCache);
            ProcessSceneClassInvoker(pSceneClass);

            SendTask(new SceneID(vTask.SceneClassId, nInstId), vTask);
        }

        public override void HandleTask(KuaFuActivityJoinTask vTask)
        {
            SceneClass pSceneClass = null;
            if (!m_dicSceneClass.TryGetValue(vTask.SceneClassId, out pSceneClass))
                return;

            // Checks only that the class is a copy scene; the instance id comes from the task and
            // is not checked here.
            CopySceneClass pSceneClassCS = pSceneClass as CopySceneClass;
            if (pSceneClassCS == null)
                return;

            SendTask(new SceneID(vTask.SceneClassId, vTask.SceneInstId), vTask);
        }

        public override void HandleTask(CreateDinnerBoxTask vTask)
        {
            SceneClass pSceneClass = null;
            if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
                return;

            // The guild-task handlers below all follow this check: the class must exist and be a
            // GuildSceneClass, otherwise the task is dropped silently.
            GuildSceneClass vScene = pSceneClass as GuildSceneClass;
            if (vScene == null)
                return;

            SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
        }

		public override void HandleTask(CheckGuildDuoMaoMaoGroupPointTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(CreateGuildBossTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(DonateFoodTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(GuildDinnerEnrollTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

        public override void HandleTask(LadderEnterSceneTask vTask)
        {
            SceneClass pSceneClass = null;
            if (!m_dicSceneClass.TryGetValue(vTask.SceneClassId, out pSceneClass))
                return;

            CopySceneClass pSceneClassCopy = pSceneClass as CopySceneClass;
            if (pSceneClassCopy == null)
                return;

            // Unlike the other copy-scene handlers, this enters the player by a direct call rather
            // than sending a task.
            pSceneClassCopy.EnterScene(vTask.mPlayer, vTask.SceneInstId);
        }

		//联盟阵型
		public override void HandleTask(GuildFormationEnrollTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(ClickGuildDinnerUrlTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(CreateGuildDinnerUrlTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(GuildFormationBossTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(CreateGuildSceneTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			// A new guild scene instance is created and its id written back into the task, so the
			// scene that receives the task knows its own instance id.
			vTask.GuildSceneInstId = vScene.EnlargeScene();
			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(RetClearGuildFoodTask vTask)
		{
			SceneClass pSceneClass = null;
			if (!m_dicSceneClass.TryGetValue(vTask.GuildSceneClassId, out pSceneClass))
				return;

			GuildSceneClass vScene = pSceneClass as GuildSceneClass;
			if (vScene == null)
				return;

			SendTask(new SceneID(vTask.GuildSceneClassId, vTask.GuildSceneInstId), vTask);
		}

		public override void HandleTask(AnswerInfoToAllUserTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(UpdateQuestionDataTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(EndActivityTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(AwardForActivityTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(BroadcastMsgToAllUserTsk vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(SendGreetubgCardToAllUserTsk vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(WorldBossDieToAllUserTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(WorldBossRefreshTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(WorldBossRefreshOneBossTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(WanMoMiJingBossRefreshTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(ModifyWorldBossRefreshTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(SceneBossDieToAllUserTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(PickCrystalToAllUserTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(WorldBossRefreshCountTask vTask)
		{
			BroadCastTask(vTask);
		}

        public override void HandleTask(RefreshTuTengTimeTask vTask)
        {
            BroadCastTask(vTask);
        }

        public override void HandleTask(RefreshShenShiTuTengTimeTask vTask)
        {
            BroadCastTask(vTask);
        }

        public override void HandleTask(RefreshShenShiBossTimeTask vTask)
        {
            BroadCastTask(vTask);
        }

		public override void HandleTask(UpdateKingNpcTask vTask)
		{
            // Goes to every instance of the one class named by vTask.SceneId.
            SendTaskToSceneClass(vTask.SceneId, vTask);
		}

		public override void HandleTask(ServerConfigNotifyTask vTask)
		{
			BroadCastTask(vTask);
		}

        public override void HandleTask(TriggerLevelSealBroadCastTask vTask)
        {
            BroadCastTask(vTask);
        }

        /// <summary>
        /// Static so it can be passed as a DB completion callback; a task of the wrong type is
        /// logged and ignored.
        /// </summary>
        public static void UserChangeNameCallBack(DBBaseTask task)
        {
            DBUserChangeNameTask dbInfo = task as DBUserChangeNameTask;
            if (dbInfo == null)
            {
                LogSystem.Default.Error("cannot convert to DBUserChangeNameTask");
                return;
            }

            ChangeNameRetTask changeNameTask = new ChangeNameRetTask();
            changeNameTask.lGuid = dbInfo.Charguid;
			changeNameTask.strName = dbInfo.CharName;
            changeNameTask.nRet = dbInfo.Result;

            // The result is routed back through this service, so an offline or scene-changing user
            // gets the usual TransportToUserTask handling.
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Task = changeNameTask;
            transportTask.m_Guid.m_lGuid = dbInfo.Charguid;

            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, transportTask);
        }

        public override void HandleTask(SendFlowerTask vTask)
        {
            // Builds a RetFlowerTask for the recipient m_RetGuid; if the recipient is not tracked,
            // the TransportToUserTask handler turns it into a NoOnlineFlowerTask for the sender.
            RetFlowerTask task = new RetFlowerTask();
            task.m_SenderName = vTask.m_SenderName;
            task.isAnonymous = vTask.isAnonymous;
            task.m_Guid = vTask.m_RetGuid;
            task.FlowerCount = vTask.FlowerCount;
            task.FlowerId = vTask.FlowerId;
            task.m_SenderId = vTask.m_SenderId;
            task.otherName = vTask.otherName;
            task.UseParam = vTask.UseParam;
            task.ItemInfoId = vTask.ItemInfoId;
            task.vItemInfoName = vTask.vItemInfoName;
            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = vTask.m_RetGuid;
            transportTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, transportTask);
        }

        public override void HandleTask(SendKissTask vTask)
        {
            // The reply goes to RetId through the same user-routing path, with no offline
            // handling, so it is only logged when that user is not tracked.
            RetKissTask task = new RetKissTask();
            task.SenderName = vTask.SenderName;
            task.m_Guid = vTask.RetId;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = vTask.RetId;
            transportTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, transportTask);
        }

        public override void HandleTask(SendAskMarryGiftTask vTask)
        {
            // Same routing as the kiss reply: delivered to RetId if online, cached during a scene
            // change, otherwise only logged.
            RetAskMarryTask task = new RetAskMarryTask();
            task.m_Guid = vTask.RetId;
            task.Type = vTask.Type;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = vTask.RetId;
            transportTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, transportTask);
        }

		public override void HandleTask(RefreshVersionInfoTask vTask)
		{
			BroadCastTask(vTask);
		}

        public override void HandleTask(RankPlayerInfoTask vTask)
        {
            // The rank snapshot is addressed to the requester m_lGuid, while m_showGuid identifies
            // whose data is shown.
            SendRankPlayerTask task = new SendRankPlayerTask();
            task.m_lGuid = vTask.m_lGuid;
            task.m_showGuid = vTask.m_showGuid;
            task.SMDUserData = vTask.SMDUserData;
            task.m_rankId = vTask.m_rankId;

            TransportToUserTask transportTask = new TransportToUserTask();
            transportTask.m_Guid.m_lGuid = vTask.m_lGuid;
            transportTask.m_Task = task;

            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, transportTask);
        }

		public override void HandleTask(ClearLuaTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(UpdateCurrSeasonIdTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(UpdateSceneCampNpcBuffTask vTask)
		{
            // Reaches every instance of the one scene class named in the task.
            SendTaskToSceneClass(vTask.SceneId, vTask);
		}

		public override void HandleTask(AddUserXingYunBlessEventTask vTask)
		{
			BroadCastTask(vTask);
		}

		public override void HandleTask(BroadCastClearBattleCampTask vTask)
		{
			BroadCastTask(vTask);
		}

        #region 全服充值开启
        public override void HandleTask(BroadcastMergeRechargeCloseTask vTask)
        {
            BroadCastTask(vTask);
        }
        #endregion

        #region Robot

        /// <summary>
        /// Builds an offline Player from stored robot data: a fresh guid from robotWorldId and the
        /// decreasing charSerial (first robot 100000, next 99999), and a random name chosen by sex
        /// that overwrites the data's Name. The player is marked ready to enter the world, and the
        /// robot guid is registered with DBService.
        /// </summary>
        private Player CreateRobot(SMDFullUserData FullUserData, Tab_PvpRobotBase config, Tab_PvpRobotBase superConfig)
		{
			Guid64 robot = new Guid64();
			robot.m_nWorldId = robotWorldId;
			robot.m_Serial = charSerial--;
			long guid = robot.m_lGuid;

            String name = GuildManager.RandomCharName(FullUserData.basedata.sex);
            FullUserData.basedata.Name = name;

			Player player = new Player(true);
			// The status is set before LoadChar and advanced to ready-to-enter-world afterwards.
			player.PlayerStatus = EPlayerStatus.Login_Load_Char_Ok;
			player.GetObjUser().LoadChar(guid, FullUserData);
			player.deviceName = "";
			player.channelId = "0";
            player.ClearConnect();
            // The account name is the guid as text, since robots have no login account.
            player.GetObjLogin().Account = guid.ToString();
            player.PlayerStatus = EPlayerStatus.Login_Ready_Enter_World;

            Obj_Robot robotObj = player.GetObjUser() as Obj_Robot;
            int type = config.Type;
            // RefreshParamList must have at least four entries, because index 3 supplies the AI
            // id.
            int aiId = config.RefreshParamList[3];
            int groupID = config.PvpRobotAiID;
            // The super config replaces type, AI id and AI group, while the scene and spawn
            // position still come from the base config.
            if (superConfig != null)
            {
                // 根据无双的配置数据，会覆盖掉普通机器人的血量和AI类型
                type = superConfig.Type;
                aiId = superConfig.RefreshParamList[3];
                groupID = superConfig.PvpRobotAiID;
            }
            robotObj.SetAiType(type, config.SceneID, config.PosX, config.PosZ, aiId, groupID);
            // The respawn point is the position the user object reports after SetAiType.
            robotObj.SetRespawnPos(robotObj.GetScenePos().x, robotObj.GetScenePos().z);

			DBService.AddRobotGuid(guid);

			return player;
		}

		public override void HandleTask(RobotEnterWorld vTask)
		{
			// An unknown base config drops the request; the super config is looked up separately
			// and only applied when CreateRobot sees it as non-null.
			Tab_PvpRobotBase config = DataInstance<Tab_PvpRobotBase>.Instance.GetDataById(vTask.ConfigId);
            if (config == null)
            {
                return;
            }
            Tab_PvpRobotBase superConfig = DataInstance<Tab_PvpRobotBase>.Instance.GetDataById(vTask.SuperConfigId);

            SMDFullUserData robotData;
            // The robot is created only when its data is in DBService._allRobotData; otherwise
            // nothing happens and nothing is logged.
            if (DBService._allRobotData.TryGetValue(vTask.RobotId, out robotData))
            {
                DBFullUserData dbdata = new DBFullUserData();
                dbdata.InitFromSMD(robotData);

                // CreateRobot receives the output of CloneSMD, and the robot's generated name is
                // written into that object.
                Player player = CreateRobot(dbdata.CloneSMD(), config, superConfig);
                Obj_User objUser = player.GetObjUser();

                UserInfo pUserInfo = new UserInfo();
                pUserInfo.m_UserSceneInfo.m_nState = UserSceneInfo.SceneState.PlayingInScene;
                objUser.FillUserBaseInfo(pUserInfo.m_UserBaseInfo);
                // Placement follows the same EnterTo path as real players, and the robot is
                // tracked in m_dicUserInfo, so it also holds up shutdown until it leaves.
                pUserInfo.m_UserSceneInfo.m_SceneId = EnterTo(player);
                AddUserInfo(pUserInfo);
                LogSystem.Default.Debug("New Robot Enter World");

            }
        }
		#endregion
    }
}
