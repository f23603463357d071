/*
 * Runs the life of one copy-scene instance as a state machine that Tick_CopySceneStatus advances
 * once each time m_SecondTimer fires, after SetReady has started that timer and set the Ready
 * state. HandleTask loads limits, timers, rank container and allowed guids from the config row. It
 * then notifies team leaders or prepares a cross-server guest. The Opened state counts down
 * m_nLogicTime, feeds elapsed steps to the evaluation object and pushes damage ranks. ReadyClose
 * sends every player out and Closing waits for an empty scene. GetActive reports false from then
 * on. Damage totals in m_Damagedic feed both the rank broadcast and each player's countdown sync.
 */
using System;
using System.Linq;
using UnityEngine;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using CoreLib;

namespace Shark
{
	public partial class CopyScene : Scene
	{
		/// <summary>
		/// Each case spends one step of SCENE_NON_USER_OBJ_ID_MIN from its countdown field, so a
		/// countdown lasts its configured value divided by that constant in timer firings.
		/// </summary>
		private void Tick_CopySceneStatus()
		{            //副本实例有几个状态 
			// Nothing below runs between firings, so every countdown and status change moves at
			// most once per timer interval.
			if (m_SecondTimer.CountingTimer(CurTime))
			{
				switch (m_CopySceneStatus)
				{
					//副本创建，订阅任务，稍后开始
					case CopySceneStatus.EStatus_Ready:
						// Counts firings spent in Ready. If the instance is still Ready after more
						// than 10, it is moved to Closing.
						m_nReadyTickCount++;
						if (m_nReadyTickCount > 10)
						{
							m_CopySceneStatus = CopySceneStatus.EStatus_Closing;
						}
						break;
					//副本买
					case CopySceneStatus.EStatus_Opening:
						// m_nWaitStartTime comes from WaitStarTime in HandleTask. A value already
						// at or below zero opens the scene on the first firing.
						m_nWaitStartTime -= SCENE_NON_USER_OBJ_ID_MIN;
						if (m_nWaitStartTime <= 0)
						{
							m_CopySceneStatus = CopySceneStatus.EStatus_Opened;
							m_LogicTimer.BeginTimer(m_nTickInterval, this.CurTime - m_nTickInterval);

							//副本已经打开SetCSFinish
							m_vecCSDataParam[9] = 0; //副本已经tick次数
							// The evaluation object is set up only when the limit row, its
							// evaluation row and a logic object for LogicId all exist. Otherwise
							// m_CSEvaluation stays as it was, and the methods that check it for
							// null do nothing.
							Tab_CopySceneLimit copysceneData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(this.CopySceneId);
							if (copysceneData != null)
							{
								var evalutionData =
									DataInstance<Tab_CSEvaluation>.Instance.GetDataById(copysceneData.EvaluationId);
								if (evalutionData != null)
								{
									m_CSEvaluation =
										CSEvaluationManager.GetCSEvaluationById(evalutionData.LogicId);
									if (m_CSEvaluation != null)
									{
										m_CSEvaluation.BeginEvaluate(copysceneData.EvaluationId);

										#region 副本开启，发送开始时的评价系统信息

										int nMembers = m_ScenePlayerManager.GetPlayerCount();
										Player p = null;
										for (int i = 0; i < nMembers; ++i)
										{
                                            p = m_ScenePlayerManager.GetPlayerByIdx(i);
											if (p != null)
											{
												// Elapsed time 0 is passed because the scene has
												// just opened. IsChangeStage marks this as the first
												// stage.
												Shark.GC_Sync_CSEvaluation gc = m_CSEvaluation.GetGCMsg(0);
												gc.IsChangeStage = true;
                                                p.SendMessage(gc);
											}
										}

										#endregion
									}
								}
							}

							//每个玩家设置一次副本倒计时时间
							int nMembers2 = m_ScenePlayerManager.GetPlayerCount();
							Player p2 = null;
							for (int i = 0; i < nMembers2; ++i)
							{
                                p2 = m_ScenePlayerManager.GetPlayerByIdx(i);
                                if (p2 != null)
                                {
                                    // Passing true shows the countdown client-side.
                                    // SyncCsCountDown would force it to true anyway, since
                                    // m_nWaitStartTime is now at or below zero.
                                    SyncCsCountDown(p2.GetObjUser().ObjId, true);
                                }
							}
							//发送log
							CopySceneLog(ECopySceneLogType.ECSLT_AddPlayer);
						}
						break;
					//副本场景中没人
					case CopySceneStatus.EStatus_WaitForNobody:
                        // A player coming back returns the scene to Opened and restores the full
                        // 60000 wait. The same firing still subtracts one step from the restored
                        // value.
                        if (m_ScenePlayerManager.GetPlayerCount() > 0)
						{
                            m_CopySceneStatus = CopySceneStatus.EStatus_Opened;
							m_nWaitForNobody = 60000;
						}
						// Only reached while nobody arrives. Once the wait drops below zero, the
						// scene goes to ReadyClose and the normal exit countdown follows.
						m_nWaitForNobody -= SCENE_NON_USER_OBJ_ID_MIN;
						if (m_nWaitForNobody < 0)
						{
							m_CopySceneStatus = CopySceneStatus.EStatus_ReadyClose;
						}
						break;
					//副本运行成功倒计时
					case CopySceneStatus.EStatus_ReadyClose:
						// cutDownSec is the whole number of steps left in the exit wait. If
						// m_nWaitEndTime holds 7 steps' worth, it reads 6 after this firing's
						// subtraction.
						m_nWaitEndTime -= SCENE_NON_USER_OBJ_ID_MIN;
						int cutDownSec = m_nWaitEndTime / SCENE_NON_USER_OBJ_ID_MIN;
						// Below 5 remaining steps, OnPrepareLeaveCopyScene runs on every firing
						// until the scene leaves ReadyClose.
						if (cutDownSec < 5)
						{
							//踢出战怪副本掉线和离队的人
							OnPrepareLeaveCopyScene();
						}
						#region 副本退出倒计时通知


						// Players are moved out only when cutDownSec reaches zero or below, in the
						// else branch after the region.
						if (cutDownSec > 0)
						{
							if (m_nCopySceneId > 1610 && m_nCopySceneId < 1600)
							{
								if (cutDownSec % 5 == 0 || cutDownSec < 5)
								{
									var tip = ServerHelper.GetServerTipsStr("#{8503}", cutDownSec.ToString());
									BroadCastTips(tip, false);
								}
							}
						}

						#endregion
						else
						{
							//记录副本日志
							CopySceneLog(ECopySceneLogType.ECSLT_Close);
							// Set before the player loop, so the scene is already Closing while
							// players are sent out. The Closing case then waits until the player
							// count is zero.
							m_CopySceneStatus = CopySceneStatus.EStatus_Closing;

							int nPlayerCount = m_ScenePlayerManager.GetPlayerCount();
							Player player = null;
							for (int i = 0; i < nPlayerCount; ++i)
							{
                                player = m_ScenePlayerManager.GetPlayerByIdx(i);
                                if (player != null)
                                {
									//变身副本返回以前的
									if (m_nCopySceneId == (int)ECopySceneId.CSI_CNAGE)
									{
										// Only players still transformed are reverted. A transform
										// id of zero or less means none is active.
										if (player.GetObjUser().GetBianShenId() > 0)
										{
											player.GetObjUser().OnBianCopySenceShenEnd();
										}
									}
									//先离开并记录副本时间
									if (player.GetObjUser().IsFromLadder)
									{
										// Ladder-origin users are kicked rather than moved. Guest
										// ladder users leave through QuitIsland. Neither branch
										// reaches the fly-state and HP handling below.
										player.KickMe(PlayerManager.EReasonForDelPlayer.Del_For_LadderMatchEnd);
										LogSystem.Default.Debug("IsFromLadder KickMe! Name = {0}", player.GetObjUser().Name);
									}
									else if (player.GetObjUser().IsLadderGuestUser)
									{
										player.GetObjUser().QuitIsland();
									}
									else
									{
										//如果副本有特殊的返回地点
										if (m_nCopySceneId == (int)ECopySceneId.CSI_CHAOS)
										{
											Tab_SceneClass SceneData =
												DataInstance<Tab_SceneClass>.Instance.GetDataById((int)ESceneClass.EEquipNine);
											if (SceneData != null)
											{
												// The ground position uses height 0. The fly call
												// below uses the row's Entry_y for both of its
												// positions.
												Vector3 enterPos = new Vector3(SceneData.Entry_x, 0, SceneData.Entry_z);
												player.GetObjUser()
													.ChangeScene(new SceneID(SceneData.GetId(), 0),
																 enterPos,
																 SceneData.Entry_Rotation,
																 false, true);
												player.GetObjUser()
													.ChangeFlyState(true,
																	new Vector3(SceneData.Entry_x,
																				SceneData.Entry_y,
																				SceneData.Entry_z),
																	new Vector3(SceneData.Entry_x,
																				SceneData.Entry_y,
																				SceneData.Entry_z),
																	SceneData.FlyHeightMin);
												player.GetObjUser().Mission_OnCompleteCopy(m_nCopySceneId);
												player.GetObjUser().OnMissionComplete(78);
											}

										}
										else if (m_nCopySceneId == (int)ECopySceneId.CSI_ARTIFACT)
										{
											Tab_SceneClass SceneData =
												DataInstance<Tab_SceneClass>.Instance.GetDataById((int)ESceneClass.ArtifactEquipScene);
											if (SceneData != null)
											{
												Vector3 enterPos = new Vector3(SceneData.Entry_x, 0, SceneData.Entry_z);

												player.GetObjUser()
													.ChangeScene(new SceneID(SceneData.GetId(), 0),
																 enterPos,
																 SceneData.Entry_Rotation,
																 false, true);
											}
										}
										else
										{
											//队长踢掉副本AI角色
											if (player.GetObjUser().IsTeamLeader())
											{
												// Only the team leader removes the AI teammates, so
												// they are removed once per team rather than once
												// per member.
												player.GetObjUser().CopySceneEndKicRobot();
											}

											//退副本时触发结束
											if (m_nCopySceneId == (int)ECopySceneId.CSI_BIGDEVIL)
											{
												// Runs before ChangeToLastScene so the timeout
												// handler sees the player while they are still in
												// this scene.
												this.OnObjLeaveByCopySceneTimeOut(player.GetObjUser().ObjId);
											}
											player.GetObjUser().ChangeToLastScene();
										}
										//标记最后场景的状态
										player.GetObjUser().IsFlyState = player.GetObjUser().IsFlyStateLastScene;
										if (m_nCopySceneId == (int)ECopySceneId.CSI_LADDERMATCH ||
											m_nCopySceneId == (int)ECopySceneId.CSI_TERRACEMATCH)
										{
											// Ladder and terrace matches refill HP before sending
											// the end message, so the player does not leave with
											// damage from the match.
											player.GetObjUser().FullHp();
											var ne = new GC_LadderMatch_Ret();
											ne.OptType = (int)ELadderMatchOptType.LMO_LADDER_END;
											player.SendMessage(ne);
										}

										if (m_nCopySceneId == (int)ECopySceneId.CSI_ARENA_PK)
										{
											player.GetObjUser().FullHp();
											var ne = new GC_ArenaPKEnd_Ret();
											player.SendMessage(ne);
										}

										// Runs for every player not handled by the two ladder
										// branches.
										player.GetObjUser().OutCopySceneAddBloodCdTime();
									}
                                }
							}
						}
						break;
					//副本即将关闭，这个时候处理离开的人。以及通知服务器副本已经关闭
					case CopySceneStatus.EStatus_Closing:
                        // Closing never finishes while a player remains, so SetCsClose or a Ready
                        // timeout only takes effect once everyone has left.
                        if (m_ScenePlayerManager.GetPlayerCount() == 0)
						{
							// Clearing the guid list makes IsCanEnterByGuid reject everyone before
							// OnSceneClose runs. m_lTimeCloseScene records when the instance
							// became inactive.
							m_lstPlayerGuid.Clear();
							OnSceneClose();
							m_CopySceneStatus = CopySceneStatus.EStatus_Closed;
							m_lTimeCloseScene = this.CurTime;
						}
						break;
					//副本打开可以进行场景逻辑处理调用剩余时间来逻辑
					case CopySceneStatus.EStatus_Opened:

						// Elapsed steps are the configured LogicTime minus what remains. With
						// LogicTime at 300 steps' worth and 120 left, the evaluation receives 180.
						m_nLogicTime -= SCENE_NON_USER_OBJ_ID_MIN;
						Tab_CopySceneLimit pCSLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
						if (pCSLimit != null)
						{
							if (m_CSEvaluation != null)
							{
								m_CSEvaluation.UpdateLogic((pCSLimit.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN, this);
							}
						}
						// When logic time runs out, each player is told the scene ended, team
						// leaders remove AI teammates, and OnCopySceneLogicTimeOut runs before the
						// switch to ReadyClose.
						if (m_nLogicTime <= 0)
						{
							int nMemCount = m_ScenePlayerManager.GetPlayerCount();
							for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
							{
                                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                                if (player != null)
                                {
                                    GC_EndCopySenceMark goMsg = new GC_EndCopySenceMark();
                                     Obj_User user = player.GetObjUser();
                                     goMsg.CharGuid = user.GetGuid().m_lGuid;
                                     player.SendMessage(goMsg);
                                     //队长踢掉副本AI角色
                                     if (user.IsTeamLeader())
                                     {
                                         user.CopySceneEndKicRobot();
                                     }
                                }
							}

							OnCopySceneLogicTimeOut();
							m_CopySceneStatus = CopySceneStatus.EStatus_ReadyClose;
						}
                        // Checked after the timeout branch, so an empty scene ends this firing in
                        // WaitForNobody even when time just ran out. From there it reaches
                        // ReadyClose after the 60000 wait.
                        if (m_ScenePlayerManager.GetPlayerCount() == 0)
						{
							m_CopySceneStatus = CopySceneStatus.EStatus_WaitForNobody;
						}

						// Runs on every Opened firing, but only sends ranks when OnSceneDamage has
						// flagged a change.
						TickRank();
						break;
				}
			}
		}

		public override bool GetActive()
		{
			// Any state other than Closed counts as active, including Ready and Closing.
			return (m_CopySceneStatus != CopySceneStatus.EStatus_Closed);
		}
		//获取副本创建者
		public Guid64 GetCreatorGuid()
		{
			return m_GuidCSCreator;
		}
		public int IdTeamCreator
		{
			get { return m_nIdTeamCreator; }
		}
		public int IdTeam
		{
			get { return m_nTeamId; }
		}
		public List<int> CopySceneEnterParam
		{
			get { return m_lstCopySceneEnterParam; }
		}

		//初始化，没有初始化成功可能是因为地图没有加载出来
		public override void SetReady(bool bInitMonster = false, bool bInitZone = false)
		{
			// Resets instance data before the timer restarts, so leftovers from an earlier run do
			// not reach the first tick.
			CleanUpData();
			// The 1000 interval here is the timer that drives Tick_CopySceneStatus.
			m_SecondTimer.BeginTimer(1000, this.CurTime);
			m_CopySceneStatus = CopySceneStatus.EStatus_Ready;

			if (bInitZone)
			{
				this.InitZone();
			}
			if (bInitMonster)
			{
				InitSceneMonster();
				InitSceneGroupPoint();
			}            
		}
		/// <summary>
		/// Shared end path for both success and failure. It bumps the finish counter in param slot
		/// 0, starts the exit countdown and sends each scene user a finish message.
		/// </summary>
		public void SetCSFinish()
		{
			int nFinish = GetCSParamByIdx(0);
			SetCSParamByIdx(0, nFinish + 1);
			m_CopySceneStatus = CopySceneStatus.EStatus_ReadyClose;

			int nCount = this.GetSceneUserCount();
			for (int i = 0; i < nCount; ++i)
			{
				Obj_User User = GetUserByIdx(i);
				GC_CopySceneFinish gc = new GC_CopySceneFinish();
				User.GetPlayer().SendMessage(gc);
			}
		}
		/// <summary>
		/// Completion is logged first. Then each user gets achievements, plus mission completion
		/// unless IsZhuZhan is set. SetCSFinish starts the exit countdown afterwards.
		/// </summary>
		public void SetCSSuccess(bool IsZhuZhan)
		{
			//记录信息
			CopySceneLog(ECopySceneLogType.ECSLT_Complete);
			Tab_ShiLianBoss data = DataInstance<Tab_ShiLianBoss>.Instance.GetDataById(CopySceneId);
			int nCount = this.GetSceneUserCount();
			for (int i = 0; i < nCount; ++i)
			{
				Obj_User User = GetUserByIdx(i);
				if (!IsZhuZhan)
				{
					User.Mission_OnCompleteCopy(CopySceneId);
				}

				User.Achievement_FinishCopy(CopySceneId);
				if (data != null)
				{
					// Runs only when this copy scene has its own ShiLianBoss row. The loop credits
					// each row listed before the first one whose ID exceeds CopySceneId.
					foreach (var item in
						DataInstance<Tab_ShiLianBoss>.Instance.ListData)
					{
						if (item.ID > CopySceneId)
						{
							break;
						}
						User.Achievement_CopySecneSucces(item.ID);
					}
				}

				//添加对战怪Boss副本的记录
				if (CopySceneId == (int)ECopySceneId.CSI_CHANLLENGRANK_BOSS)
				{
					// The challenge-rank boss scene also increments a per-user mission counter,
					// reading the current value and writing it back plus one.
					User.SetMissionMD(EMissionDataId.EMDI_CSCountZhuZhan, User.GetMissionMD(EMissionDataId.EMDI_CSCountZhuZhan) + 1);
					User.Strengthen_ZhenWuZhanChang();
				}
			}
			SetCSFinish();
		}
		/// <summary>
		/// Failure skips logging and rewards but shares the same finish path.
		/// </summary>
		public void SetCSFail()
		{
			SetCSFinish();
		}
		//判断是否在这个场景里面
		public override bool IsCanEnterByGuid(Guid64 guid)
		{
			// Linear search over guids added by HandleTask from both teams. After Closing clears
			// the list, every guid is refused.
			for (int i = 0; i < m_lstPlayerGuid.Count; ++i)
			{
				if (m_lstPlayerGuid[i] == guid.m_lGuid)
				{
					return true;
				}
			}
			return false;
		}
		//他们都求通知
		public void SyncCsCountDown(int nObjId, bool OpenCountDown = false)
		{
			// m_nLogicTime is converted as milliseconds: 10000 TimeSpan ticks make one
			// millisecond, so 90000 remaining gives an end time 90 seconds after DateTime.Now.
			int logicTime = m_nLogicTime;
			Obj_User User = GetObjById(nObjId, true) as Obj_User;
			if (User != null)
			{
				GC_SynCsData_Ask gc = new GC_SynCsData_Ask();
				long nTicks = (long)logicTime * 10000;
				TimeSpan newdateTime = new TimeSpan(nTicks);
				var curTime = DateTime.Now;
				curTime += newdateTime;
				var endTime = (curTime).Ticks;
				gc.CsEndTime = endTime;
				gc.IsOnlySynTime = true;
				// Once the opening wait is over, the countdown is always shown, whatever the
				// caller passed.
				if (m_nWaitStartTime <= 0)
				{
					OpenCountDown = true;
				}
				gc.IsOpenCountDown = OpenCountDown;

                long totalDamage = 0;
                // Total damage is sent only when this user's guid already has an entry. Otherwise
                // the field is left unset.
                if (m_Damagedic.ContainsKey(User.GetGuid().m_lGuid))
                {
                    totalDamage = m_Damagedic[User.GetGuid().m_lGuid];
                    gc.TotalDamage = totalDamage;

                }

				User.GetPlayer().SendMessage(gc);
			}
		}
		//无脑sync数据也搞个函数方便日后扩展
		public void SyncCsData(int nObjId, bool IsEnterScene)
		{
			// The stage-dictionary row key is CopySceneId times 100 plus the stage in param slot
			// 7. Scene 12 at stage 3 looks up 1203.
			Obj_User User = GetObjById(nObjId, true) as Obj_User;
			if (User != null)
			{
				GC_SynCsData_Ask gc = new GC_SynCsData_Ask();
				if (IsEnterScene)
				{
					gc.IsLeaveCs = false;
				}
				int nStage = m_vecCSDataParam[7];
				var data = DataInstance<Tab_CopySceneStageDic>.Instance.GetDataById(this.CopySceneId * 100 + nStage);
				if (data != null)
				{
					// Sends params starting at slot 2, as many as DicNum plus Tips1Num, but never
					// past slot 7. DicNum 2 and Tips1Num 1 send slots 2, 3 and 4.
					for (int i = 2; i < 2 + data.DicNum + data.Tips1Num; ++i)
					{
						if (i < 8)
						{
							gc.CopySceneParam.Add(m_vecCSDataParam[i]);
						}
					}
				}

				gc.CopySceneStage = m_vecCSDataParam[7];
				User.GetPlayer().SendMessage(gc);
			}
		}
		//开关战歌副本的成功面板的主要功能
		public void SyncCSEvaluetionNextStage()
		{
			if (m_CSEvaluation == null)
			{
				return;
			}
			Tab_CopySceneLimit pCSLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
			if (pCSLimit == null)
			{
				return;
			}

			// The boss-stage flag from SetBossStage chooses between BeginNextStage and
			// AutoBeginNextStage.
			if (!m_bIsBossStage)
			{
				m_CSEvaluation.BeginNextStage((pCSLimit.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN, this);
			}
			else
			{
				m_CSEvaluation.AutoBeginNextStage((pCSLimit.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN, this);
			}
		}

		//显示战歌副本的奖项(IsUpdateCopysceneStage告诉前端用最新的副本的PassStage来播放时间)
		public void BroadcastCSEvaluation(bool IsUpdateEvalue = false, bool IsUpdateCopysceneStage = false)
		{
			if (m_CSEvaluation == null)
			{
				return;
			}
			Tab_CopySceneLimit pCSLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(CopySceneId);
			if (pCSLimit == null)
			{
				return;
			}

			// A single message object is built once and sent to every player. The flags set here
			// therefore apply to all recipients alike.
			Shark.GC_Sync_CSEvaluation gcOut = m_CSEvaluation.GetGCMsg((pCSLimit.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN);
			gcOut.IsChangeStage = IsUpdateEvalue;
			gcOut.IsUpdateCopySceneStage = IsUpdateCopysceneStage;

			int nMemberCount = m_ScenePlayerManager.GetPlayerCount();
			for (int i = 0; i < nMemberCount; ++i)
			{
				Player p = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (p != null)
                {
                    p.SendMessage(gcOut);
                }
			}
		}
		//获取评价信息
		public ECSEvaluation GetCSEvaluation()
		{
			// With no evaluation object, grade D is reported.
			ECSEvaluation eValue = ECSEvaluation.Evaluation_D;
			if (m_CSEvaluation != null)
			{
				eValue = m_CSEvaluation.GetEvaluation();
			}
			return eValue;
		}
		public void EndCSEvaluetion()
		{
			m_CSEvaluation.EndEvaluate();
		}

		/// <summary>
		/// 战器副本结束用的
		/// </summary>
		public void ArtifactCopySceneEnd(bool bWin, int nDropBoxId, int nRoleId)
		{
			for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
			{
                Player player = m_ScenePlayerManager.GetPlayerByIdx(i);
                if (player != null)
                {
                    Obj_User user = player.GetObjUser();
                    if (user != null)
                    {
						Tab_CopySceneLimit pCSLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
						if (pCSLimit != null)
						{
							if (m_lstCopySceneEnterParam.Count > 0)
								user.ArtifactCopySceneEnd(bWin, m_lstCopySceneEnterParam[0], (pCSLimit.LogicTime - m_nLogicTime) / SCENE_NON_USER_OBJ_ID_MIN, nDropBoxId, nRoleId);
						}
                    }
                }               
			}
		}

		/// <summary>
		/// Players are keyed by their guid and counted only if that guid is already in m_Damagedic.
		/// Monsters are keyed by ObjId and added on their first hit when IsStatistics is positive.
		/// </summary>
		public override void OnSceneDamage(int nObjId, long nDamage)
		{
            if (m_SceneRank == null)
            {
                return;
            }
            Obj vObj = GetObjById(nObjId, true);
			if(vObj == null)
			{
				return;
			}
			Int64 guid = -1;
			int nJob = -1;
            string name = null;
            int nLvl = 0;
            int nRealmLvl = 0;
            int Vip = 0;
			int level = 0;
			int PeiShiId = 0;
			string szGuildName = null;
			Obj_User user = vObj as Obj_User;
			if (user == null)
			{
				Obj_Monster pMonster = vObj as Obj_Monster;
				if (pMonster != null)
				{
					Tab_RoleBaseAttr pRoleAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(pMonster.DataId);
                    // Camp-type NPCs are never ranked, even when their row has IsStatistics set.
                    if (pRoleAttr != null && pRoleAttr.NpcType == (int)ENpcType._ENPCTYPE_CAMP)
                    {
                        return;
                    }
					if (pRoleAttr != null && pRoleAttr.IsStatistics > 0)
					{
						guid = nObjId;
						// For monsters the IsStatistics value fills the job slot of the rank
						// entry.
						nJob = pRoleAttr.IsStatistics;
						name = pMonster.Name;
                        nLvl = pMonster.Level;
						if (!m_Damagedic.ContainsKey(guid))
							m_Damagedic.Add(guid, 0);

					}
					
				}
			}
			else
			{ 
				guid = user.GetGuid().m_lGuid;
                nJob = user.ChangeJobId;
                name = user.UserName;
				nRealmLvl = user.Realm_GetLvl();
				nLvl = user.Level;
				Vip = user.GetVipLvl();
				level = user.Level;
				PeiShiId = user.CurHeadPeiShiID;
				szGuildName = user.GetGuildName();

            }
            // Objects left at the defaults, such as untracked monsters, leave here without
            // touching the totals or the rank flag.
            if (guid < 0 || nJob < 0 || string.IsNullOrEmpty(name))
            {
                return;
            }
			if (!m_Damagedic.ContainsKey(guid))
			{
				return;
			}
			// The running total, not this hit alone, is written into the rank entry. TryAddRank
			// then receives the cumulative damage.
			m_Damagedic[guid] += nDamage;
			var rank = RankTool.CreateCSRank(guid, nJob, name, m_Damagedic[guid], (int)m_nCopySceneId, 0, nRealmLvl, nLvl, Vip, level, PeiShiId, szGuildName);
			if (rank != null)
			{
				m_SceneRank.TryAddRank(rank);
			}
			// Setting the flag makes the next Opened tick broadcast the rank list.
			m_bRankChanged = true;           
		}
		/// <summary>
		/// Does nothing without a rank container or without a change since the last send.
		/// </summary>
		private void TickRank()
        {
            if (m_SceneRank == null)
            {
                return;
            }
            if (!m_bRankChanged)
            {
                return;
            }
            SendRankToAllUser();      
        }

        protected override void SendRankToAllUser()
        {
            if (m_SceneRank == null)
            {
                return;
            }
            // The flag is cleared even when the list is empty, so an empty rank is not retried
            // every tick.
            List<SMDRankUnit> rankList = m_SceneRank.GetRankList(0);
            if (rankList != null && rankList.Count > 0)
            {
                GC_GetCSRank msg = new GC_GetCSRank();
                msg.RankData.AddRange(rankList);
                BroadCastToAllUser(msg);
            }
            m_bRankChanged = false;         
        }

		public int GetCurTickTimes()
		{
			return m_vecCSDataParam[9];
		}

		/// <summary>
		/// Indices outside 0 to CS_PARAM_POS_END minus one return -1 instead of throwing.
		/// </summary>
		public int GetCSParamByIdx(int nIdx)
		{
			int nValue = -1;
			if (nIdx >= 0 && nIdx < (int)ECopySceneParamPosDef.CS_PARAM_POS_END)
			{
				nValue = m_vecCSDataParam[nIdx];
			}
			return nValue;
		}

		public void SetCSParamByIdx(int nIdx, int nValue)
		{
			// Writes are accepted only in the two ranges START up to RESERVED and COUNTER up to
			// END. Any other index is ignored without an error.
			if ((nIdx >= (int)ECopySceneParamPosDef.CS_PARAM_POS_START && nIdx < (int)ECopySceneParamPosDef.CS_PARAM_POS_RESERVED) || (nIdx >= (int)ECopySceneParamPosDef.CS_PARAM_POS_COUNTER && nIdx < (int)ECopySceneParamPosDef.CS_PARAM_POS_END))
			{
				m_vecCSDataParam[nIdx] = nValue;
			}
		}
		public void SetGuidParamByIdx(int nIdx, Int64 nValue)
		{
			m_GuidParam[nIdx] = nValue;
		}
		public Int64 GetGuidParamByIdx(int nIdx)
		{
			long nGuid = 0;
			nGuid = m_GuidParam[nIdx];
			return nGuid;
		}

		//查询玩家Boss副本对应的怪物RoleId
		public int GetPersonBossRoleBaseId()
		{
			// With no enter params, -1 is used as the lookup id. Any missing WorldBoss row yields
			// -1.
			int nWorldBossId = -1;
			if (m_lstCopySceneEnterParam.Count > 0)
			{
				nWorldBossId = m_lstCopySceneEnterParam[0];
			}

			Tab_WorldBoss userBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nWorldBossId);
			if (userBoss == null)
			{
				return -1;
			}
			return userBoss.Param;
		}

		/// <summary>
		/// Returns 0 both when there is no stored PVP user data and when creation fails. Any other
		/// value is the new object's ObjId.
		/// </summary>
		public int CreatePvpFakeUser(float fFaceDir, float fPosX, float fPosZ)
		{
			if (m_PvpFullUserData == null)
			{
				return 0;
			}
			Obj_Monster pFakeUser = CreateFakeUser(m_PvpFullUserData, fFaceDir, fPosX, fPosZ, 0);
		    if (pFakeUser == null)
		    {
		        return 0;
		    }
		    return pFakeUser.ObjId;
		}

		public int GetPlayerCount()
		{
			return m_ScenePlayerManager.GetPlayerCount();
		}

        /// <summary>
        /// Only sets Closing. The scene reaches Closed after the last player has left, checked in
        /// the tick.
        /// </summary>
        public void SetCsClose()
        {
            m_CopySceneStatus = CopySceneStatus.EStatus_Closing;
        }

		//添加副本任务：当玩家采集火焰碎片到一定数目时为认可，砸碎第一个灯笼时为第二阶段
		public void AddCSMission(int nIdMission)
		{
			m_lstCSMission.Add(nIdMission);
		}

		public bool CheckMission(int nIdMission)
		{
			if (null != m_lstCSMission)
			{
				if (m_lstCSMission.Contains(nIdMission))
				{
					return true;
				}
			}
			return false;
		}

		//设置Boss挑战关卡
		public void SetBossStage(bool isBossStage)
		{
			m_bIsBossStage = isBossStage;
		}
		public int GetCopySceneBindMoneyNum()
		{
			return m_CopySceneBindNum;
		}
		public void SetMoneyNum(int MoneyNum)
		{
			m_CopySceneBindNum = MoneyNum;
		}

		/// <summary>
		/// m_CopySceneDropId and m_CopySceneDropNum are parallel lists, and an existing id adds to
		/// its count. With ids [5] and counts [2], adding (5,3) gives [5] and [5], and adding (7,1)
		/// gives [5,7] and [5,1].
		/// </summary>
		public void AddCopySceneItem(List<SimpleItem> vlist)
		{
			for (int i = 0; i < vlist.Count; i++)
			{
				int Id = vlist[i].ItemId;
				int Num = vlist[i].Count;
				if (m_CopySceneDropId.Contains(Id))
				{
					for (int j = 0; j < m_CopySceneDropId.Count; j++)
					{
						if (m_CopySceneDropId[j] == Id)
						{
							m_CopySceneDropNum[j] += Num;
						}
					}
				}

				else
				{
					m_CopySceneDropId.Add(Id);
					m_CopySceneDropNum.Add(Num);
				}
			}
		}

		// 金币副本掉落去重复添加
		public void AddGoldFuBenCopySceneItem(int ItemId, int Num)
		{
			// Same merge as AddCopySceneItem for a single item.
			if (m_CopySceneDropId.Contains(ItemId))
			{
				for (int j = 0; j < m_CopySceneDropId.Count; j++)
				{
					if (m_CopySceneDropId[j] == ItemId)
					{
						m_CopySceneDropNum[j] += Num;
					}
				}
			}
			else
			{
				m_CopySceneDropId.Add(ItemId);
				m_CopySceneDropNum.Add(Num);
			}
		}

		/// <summary>
		/// Out-of-range stages are ignored. A valid stage is stored so OnUserReconnect can replay
		/// it, then applied to each scene user.
		/// </summary>
		public void OnCSMissionStage(int nStage)
		{
			if ((nStage < 0) || (nStage >= m_lstCSMission.Count))
            {
                return;
            }

            int nCount = this.GetSceneUserCount();
			m_nCurCSMissionStage = nStage;
            for (int i = 0; i < nCount; ++i)
            {
                Obj_User User = GetUserByIdx(i);
                OnCSMissionStage(User, nStage);
            }
		}

		public void OnCSMissionStage(Obj_User vUser, int nStage)
		{
			if (nStage < 0 || nStage >= m_lstCSMission.Count)
            {
                return;
            }
            if (vUser == null)
            {
                return;
            }
            // The stage's mission is accepted first. Earlier stage missions are abandoned only if
            // that succeeds, so stage 2 accepts entry 2 and then drops entries 0 and 1.
            bool result = vUser.Mission_Accept(m_lstCSMission[nStage], false, 1, true);

			if (!result)
			{
				return;
			}

			for (int i = 0; i < nStage; ++i)
            {
                vUser.Mission_Abandon(m_lstCSMission[i]);
            }
		}

		public int GetCopyScenceAdapteLvl()
		{
			//每10级为1这里是6
			int nLevelLayer = (m_nAdaptedLvl / 10);
			//最多是60级的当前等级的层数
			if (nLevelLayer > 60)
				nLevelLayer = 60;
			return nLevelLayer;
		}

		public void OnUserReconnect(Obj_User vUser)
		{
			// Re-applies the stored stage, so a reconnected user is given the current stage
			// mission again.
			OnCSMissionStage(vUser, m_nCurCSMissionStage);
		}

		/// <summary>
		/// 副本初始化：
		/// 1、清空数据。
		/// 2、启用副本名
		/// 3、切换场景。
		/// </summary>
		public override void HandleTask(RequestCopyScene vTask)
		{
			// An empty first team or a missing limit row returns before any field is changed.
			if(vTask.m_lstMemGuidTeam1.Count < 1)
			{
				return;
			}
			m_nCopySceneId = vTask.m_nCopySceneId;
			Tab_CopySceneLimit pCSLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
			if(pCSLimit == null)
			{
				return;
			}
			// Only scenes needing more than one member keep the team id. Others store -1.
			if (pCSLimit.MinMenCount > 1)
			{
				m_nTeamId = vTask.m_nTeamId;
			}
			else
			{
				m_nTeamId = -1;
			}
			m_lstCopySceneEnterParam.Clear();
			m_nScriptId = pCSLimit.ScriptId;
			m_nTickInterval = pCSLimit.LogicInterval;
			m_nWaitStartTime = pCSLimit.WaitStarTime;
			m_nWaitEndTime = pCSLimit.WaitEndTime;
			m_nWaitForNobody = 60000;
			m_nLogicTime = pCSLimit.LogicTime;
			// Enter params are cleared and refilled from the request, so no earlier request's
			// values remain.
			m_lstCopySceneEnterParam.AddRange(vTask.m_nParam);
			m_nElapseTime = 0;
			m_GuidCSCreator.m_lGuid = vTask.m_nLeaderGuidTeam1;
			m_nAdaptedLvl = vTask.m_nAdaptedLvl;
			if (pCSLimit.DamageRankID>0)
			{
				m_SceneRank = new RankContainer(pCSLimit.DamageRankID);
			}
			else
			{
				m_SceneRank = null;
			}
			m_Damagedic.Clear();

			m_PvpFullUserData = vTask.m_PvpFullUserData;

			// Both teams' guids are added to the entry list checked by IsCanEnterByGuid.
			m_lstPlayerGuid.AddRange(vTask.m_lstMemGuidTeam1);
			m_lstPlayerGuid.AddRange(vTask.m_lstMemGuidTeam2);
			// A leader guid of -1 means that team has no leader to notify. Each real leader is
			// sent a reply listing their own team's members through the ELUA service.
			if (vTask.m_nLeaderGuidTeam1 != -1)
			{
				RetRequestCopyScene vRetTask = new RetRequestCopyScene();
				vRetTask.m_nCopySceneId = vTask.m_nCopySceneId;
				vRetTask.m_nSceneClassId = vTask.m_nSceneClassId;
				vRetTask.m_nSceneInstId = m_nSceneInstId;
				vRetTask.m_nTeamLeaderGuid = vTask.m_nLeaderGuidTeam1;
				vRetTask.m_lstMem.AddRange(vTask.m_lstMemGuidTeam1);
				TransportToUserTask vM = new TransportToUserTask();
				vM.m_Guid.m_lGuid = vTask.m_nLeaderGuidTeam1;
				vM.m_Task = vRetTask;
				ServiceManager.Instance.ReceiveTask(ServiceType.ELUA, vM);
			}
			if (vTask.m_nLeaderGuidTeam2 != -1)
			{
				RetRequestCopyScene vRetTask = new RetRequestCopyScene();
				vRetTask.m_nCopySceneId = vTask.m_nCopySceneId;
				vRetTask.m_nSceneClassId = vTask.m_nSceneClassId;
				vRetTask.m_nSceneInstId = m_nSceneInstId;
				vRetTask.m_nTeamLeaderGuid = vTask.m_nLeaderGuidTeam2;
				vRetTask.m_lstMem.AddRange(vTask.m_lstMemGuidTeam2);
				TransportToUserTask vM = new TransportToUserTask();
				vM.m_Guid.m_lGuid = vTask.m_nLeaderGuidTeam2;
				vM.m_Task = vRetTask;
				ServiceManager.Instance.ReceiveTask(ServiceType.ELUA, vM);
			}
			//-----------------------------如果场景倒计时结束才能收回玩家-------------------------------------------
			if (m_nSceneClassId == (int)ESceneClass.Carnival)
			{
				// The Carnival scene does not wait for empty time. Its logic time runs until the
				// first positive end time in activity row 9.
				m_nWaitForNobody = 0;
				Tab_ActivityBase data = DataInstance<Tab_ActivityBase>.Instance.GetDataById(9);
				if (data != null)
				{
					for (int i = 0; i < data.EndTimeList.Count; i++)
					{
						if (data.EndTimeList[i] > 0)
						{
							DateTime now = DateTime.Now;
							// End times are read as hour and minute digits in the last four
							// digits: 2130 gives 21:30 today. The (int) cast applies to the
							// seconds before multiplying, and an end time already past gives a
							// negative value.
							DateTime endTime = new DateTime(now.Year, now.Month, now.Day, data.EndTimeList[i] % 10000 / 100, data.EndTimeList[i] % 10000 % 100, 0);
							m_nLogicTime = (int)(endTime - now).TotalSeconds * SCENE_NON_USER_OBJ_ID_MIN;
							break;
						}
					}
				}
				//------------------------------和lua的交互-------------------------------------------
				GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneInit", this);
			}
		}

		/// <summary>
		/// 副本初始化：
		/// 1、清空数据。
		/// 2、启用副本名
		/// 3、切换场景。
		/// 4、进入副本
		/// </summary>
		public override void HandleTask(RequestKuafuCopyScene vTask)
		{
			if (vTask.m_lstMemGuidTeam1.Count < 1)
			{
				return;
			}
			m_nCopySceneId = vTask.m_nCopySceneId;
			Tab_CopySceneLimit copysceneData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
			if (copysceneData == null)
			{
				return;
			}
			if (copysceneData.MinMenCount > 1)
			{
				m_nTeamId = vTask.m_nTeamId;
			}
			else
			{
				m_nTeamId = -1;
			}
			// Enter params are cleared here but not refilled, so later calls that read index 0
			// find no params.
			m_lstCopySceneEnterParam.Clear();
			m_nScriptId = copysceneData.ScriptId;
			m_nTickInterval = copysceneData.LogicInterval;
			m_nWaitStartTime = copysceneData.WaitStarTime;
			m_nWaitEndTime = copysceneData.WaitEndTime;
			m_nWaitForNobody = 60000;
			m_nLogicTime = copysceneData.LogicTime;
			m_nElapseTime = 0;
			m_GuidCSCreator.m_lGuid = vTask.m_nLeaderGuidTeam1;
			m_nAdaptedLvl = vTask.m_nAdaptedLvl;
			if (copysceneData.DamageRankID > 0)
			{
				m_SceneRank = new RankContainer(copysceneData.DamageRankID);
			}
			else
			{
				m_SceneRank = null;
			}
			m_Damagedic.Clear();

			m_PvpFullUserData = vTask.m_PvpFullUserData;

			m_lstPlayerGuid.AddRange(vTask.m_lstMemGuidTeam1);
			if (vTask.m_lstMemGuidTeam2.Count > 0)
			{
				m_lstPlayerGuid.AddRange(vTask.m_lstMemGuidTeam2);
			}

			Player guestPlayer = vTask.GuestPlayer;
			if (guestPlayer != null)
			{
				Obj_User sourUser = guestPlayer.GetObjUser();
				if (sourUser != null)
				{
					
					// The guest is pointed at this instance and placed at its entry point before
					// being added to the player manager below.
					sourUser.CurSceneClassId = this.SceneClassId;
					sourUser.CurSceneInstId = this.SceneInstId;
					Tab_SceneClass pDestSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(this.SceneClassId);
					if (pDestSceneClass != null)
					{
						sourUser.SetScenePos(pDestSceneClass.Entry_x, pDestSceneClass.Entry_z, 0, 100);
					}
					sourUser.ResetLadderGuestPlayerSkill(true);
					//飞行中的状态为取消飞行
					if (sourUser.IsFlying)
					{
						// Flight is cancelled at the current position and facing, and the mount is
						// removed afterwards.
						sourUser.SetFlyState(false, sourUser.GetScenePos(), sourUser.FaceDir);
					}
					sourUser.GetOffMount(true);
				}
			}


			m_HostInternalIp = vTask.HostInternalIp;
			m_GuestInternalIp = vTask.GuestInternalIp;


			// The match-ready message carries both sides' addresses and leader guids. The second
			// team's leader is the guest.
			var pNetMsg = new GLG_SoloMatchReady();
			pNetMsg.SceneClassId = this.SceneClassId;
			pNetMsg.SceneInstId = this.SceneInstId;
			pNetMsg.CopySceneId = this.CopySceneId;


			pNetMsg.HostIp = vTask.HostIp;
			pNetMsg.HostInternalIp = vTask.HostInternalIp;
			pNetMsg.HostPort = vTask.HostPort;
			pNetMsg.HostGuid = vTask.m_nLeaderGuidTeam1;

			pNetMsg.GuestInternalIp = vTask.GuestInternalIp;
			pNetMsg.GuestPort = vTask.GuestPort;
			pNetMsg.GuestGuid = vTask.m_nLeaderGuidTeam2;


			if (guestPlayer != null)
			{
				// The guest is added only after its position and state have been reset above.
				m_ScenePlayerManager.Add(guestPlayer, PlayerManager.EReasonForAddPlayer.Add_For_ChangeScene);
			}
			
			var newTask = new SendLadderMsgTask {Msg = pNetMsg};
			// Runs asynchronously, so HandleTask returns without waiting for the message to be
			// sent.
			MyExtension.RunAsync(newTask);
		}
	}//End Class

}//End namespace
