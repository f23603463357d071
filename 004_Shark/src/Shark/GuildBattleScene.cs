/*
 * Runs one guild-versus-guild battle instance as a state machine: HandleTask loads timings from
 * the copy-scene table and enters Opening, and a one-second timer in TickStatus counts down the
 * wait, the battle, the end delay and the closing delay in turn. While Opened, TickScript drives
 * the Lua script on its own logic interval, and the script pushes scores, base HP and flag owners
 * back through SetParam, UpdateBaseHp and SetFlag. m_DicGuildPlayer (guild guid to object ids) and
 * m_DicRank (player guid to kill/death/flag counters) are filled on entry and feed the head
 * counts, the damage rank and the end rewards. SetFinish decides the winner once, commits the
 * result, mails players, pays guild money and starts the return of everyone to their previous
 * scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using Shark;
namespace Shark
{
	public class GuildBattleScene : Scene
	{
#region 变量
		/// <summary>
		/// Read by SendMail to choose which win/lose mail row a player receives; -1 until
		/// HandleTask sets it.
		/// </summary>
		public int LeagueLevel { get { return m_nLeagueLevel; } }
		/// <summary>
		/// Guild guid to the object ids of that guild's players now in the scene; HandleTask
		/// creates exactly the red and blue keys, and the head counts sent to clients are these
		/// list sizes.
		/// </summary>
		private Dictionary<long, List<int>> m_DicGuildPlayer = new Dictionary<long, List<int>>();

		/// <summary>
		/// Shared score board indexed by EParam; slots past the named ones are still reachable
		/// through SetParam/GetParam, and every slot is zeroed by CleanUpData.
		/// </summary>
		private int[] m_Params = new int[13];
		/// <summary>
		/// Owner of each of the five flags: 0 for none, otherwise the camp number passed to SetFlag
		/// (1 is treated as red by BroadCastCSTips).
		/// </summary>
		private int[] m_Flag = new int[5];

		private long m_RedGuildGuid = -1;
		private long m_BlueGuildGuid = -1;

		private int m_nCopySceneId = -1;
		private int m_nScriptId = -1;

		/// <summary>
		/// These four defaults are overwritten from Tab_CopySceneLimit in HandleTask, then counted
		/// down by TickStatus, so after a battle they hold leftovers until the next reset.
		/// </summary>
		private int m_nWaitTime = 600000;
		private int m_nDuration = 4200000;
		private int m_nWaitEndTime = 3000;
		private int m_nWaitClosingTime = 3000;
		private int m_nTickInterval = 1000;

		/// <summary>
		/// Started when Opening turns into Opened; paces the OnCopySceneTick script calls.
		/// </summary>
		private MyTimer m_LogicTimer = new MyTimer();
		/// <summary>
		/// Fires the per-second state countdown in TickStatus; started in HandleTask.
		/// </summary>
		private MyTimer m_SecondTimer = new MyTimer();

		/// <summary>
		/// Shared by the Opening script calls and the later OnCopySceneTick calls; reset to 0 on
		/// the switch so each phase counts from zero.
		/// </summary>
		private int m_nTickCount = 0;

		private CopySceneStatus m_GuildBattleSceneState = CopySceneStatus.EStatus_Closed;
		/// <summary>
		/// Set once the end rewards have gone out; it blocks a second OnGuildBattleEnd and stops
		/// UpdatePoint broadcasts.
		/// </summary>
		private bool m_bEnd = false;

		private int m_nLeagueLevel = -1;
		private int m_nGuildBattleState = -1;
		private long m_lChampionGuid = -1;
		private int m_nWinCount = -1;

		/// <summary>
		/// Last red/blue points sent to clients, so UpdatePoint only sends what changed; -1 forces
		/// the first send.
		/// </summary>
		private int m_nLastRedPoint = -1;
		private int m_nLastBluePoint = -1;

		/// <summary>
		/// Kinds of event that OnGetSorce adds to a player's GBRank counters.
		/// </summary>
		private enum EGetType
		{
			KillUser = 1,
			Die = 2,
			Flag = 3,
		}

		/// <summary>
		/// Names of the m_Params slots; EP_RESULT holds an EGuildBattleCamp value stored as int.
		/// </summary>
		public enum EParam
		{
			EP_RED_HP = 0,
			EP_BLUE_HP = 1,
			EP_RED_POINT = 2,
			EP_BLUE_POINT = 3,
			EP_RESULT = 4,
			EP_TYPE = 5,
		}

		/// <summary>
		/// Keyed by player guid, not object id, so a player who leaves and re-enters keeps their
		/// counters.
		/// </summary>
		private Dictionary<long, GBRank> m_DicRank = new Dictionary<long, GBRank>();

		/// <summary>
		/// Used only as the last tie-break in SetWinner.
		/// </summary>
		private bool m_bIsRedExit = false;
		private bool m_bIsBlueExit = false;
#endregion

#region 方法
		public GuildBattleScene(SceneConfigInfo vInfo)
			: base(vInfo)
		{
		}

		public override Invoker InitMyself() {
			Invoker a = new Invoker(this, 100, 30000);
			return a;
		}

		/// <summary>
		/// Returns every battle field to its unset value and resets the timers, rank counters and
		/// Lua interface; it leaves m_GuildBattleSceneState unchanged, so callers set the state
		/// themselves.
		/// </summary>
		private void CleanUpData()
		{
			m_DicGuildPlayer.Clear();

			for (int i = 0; i < m_Params.Length; ++i )
			{
				m_Params[i] = 0;
			}

			for (int i = 0; i < m_Flag.Length;++i )
			{
				m_Flag[i] = 0;
			}

			m_RedGuildGuid = -1;
			m_BlueGuildGuid = -1;

			m_nCopySceneId = -1;
			m_nScriptId = -1;

			m_nWaitTime = 600000;
			m_nWaitEndTime = 3000;

			m_nTickInterval = 1 * SCENE_NON_USER_OBJ_ID_MIN;
			m_nTickCount = 0;

			m_nLeagueLevel = -1;

			m_SecondTimer.CleanUp();
			m_LogicTimer.CleanUp();

			m_DicRank.Clear();

			if (GetLuaInterface() != null)
			{
				GetLuaInterface().Reset();
			}

			m_lChampionGuid = -1;
			m_nWinCount = -1;

			m_nLastRedPoint = -1;
			m_nLastBluePoint = -1;

			m_bIsRedExit = true;
			m_bIsRedExit = true;
		}

		/// <summary>
		/// Opens a new battle: earlier state is closed and cleared before anything is loaded. If
		/// the copy-scene row is missing, it returns with the data cleared and the state as it was,
		/// and nothing opens.
		/// </summary>
		public override void HandleTask(RequestGuildBattleScene vTask)
		{
			OnSceneClose();
			CleanUpData();

			m_nCopySceneId = vTask.CopySceneId;

			Tab_CopySceneLimit CopySceneInfo = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
			if (CopySceneInfo == null)
			{
				return;
			}

			m_nScriptId = CopySceneInfo.ScriptId;
			m_nTickInterval = CopySceneInfo.LogicInterval;

			m_nWaitTime = CopySceneInfo.WaitStarTime;
			m_nWaitEndTime = CopySceneInfo.WaitEndTime;

			m_nDuration = CopySceneInfo.LogicTime;

			m_RedGuildGuid = vTask.RedGuildGuid;
			m_BlueGuildGuid = vTask.BlueGuildGuid;

			m_SceneRank = new RankContainer(CopySceneInfo.DamageRankID);

			m_DicGuildPlayer.Clear();
			// The two guild guids must differ, since Dictionary.Add throws on a duplicate key.
			m_DicGuildPlayer.Add(m_RedGuildGuid, new List<int>());
			m_DicGuildPlayer.Add(m_BlueGuildGuid, new List<int>());

			m_DicRank.Clear();

			m_bEnd = false;

			m_nLeagueLevel = vTask.LeagueLevel;
			m_nGuildBattleState = vTask.State;
			m_lChampionGuid = vTask.ChampionGuid;
			m_nWinCount = vTask.WinCount;

			m_bIsRedExit = vTask.IsRedExit;
			m_bIsBlueExit = vTask.IsBlueExit;

			// The second timer must run before the state becomes Opening, because TickStatus only
			// acts when it fires.
			m_SecondTimer.BeginTimer(1 * 1000, CurTime);
			m_GuildBattleSceneState = CopySceneStatus.EStatus_Opening;
			GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneOpen", this);
		}

		/// <summary>
		/// Returns true when the object id is already recorded in either guild's list, false
		/// otherwise.
		/// </summary>
		public bool IsNewEnter(int nObjId)
		{
			foreach (var pair in m_DicGuildPlayer)
			{
				if (pair.Value.Contains(nObjId))
					return true;
			}
			return false;
		}

		public override void OnObjEnter(int nObjId)
		{
			// Non-user objects are ignored.
			Obj_User pObj = GetObjById(nObjId, true) as Obj_User;
			if (pObj == null)
			{
				return;
			}

			// Camp comes from the player's guild; anyone outside the two guilds is logged and
			// returned early, so their PK mode and lists are never touched.
			if (pObj.GetGuildId() == m_RedGuildGuid)
			{
				pObj.GuildBattleCamp = EGuildBattleCamp.EGBC_Red;

				//设置阵营 6红 7蓝
				pObj.OnCampChange(CampIdEnum.Red);
			}
			else if (pObj.GetGuildId() == m_BlueGuildGuid)
			{
				pObj.GuildBattleCamp = EGuildBattleCamp.EGBC_Blue;
				//设置阵营 6红 7蓝
				pObj.OnCampChange(CampIdEnum.Blue);
			}
			else
			{
				LogSystem.Scene.Error("Not Battle Guild Member Can Enter GuildBattleScene, Accout = {0}, Guid = {1}, Name = {2}",
					pObj.GetPlayer().GetObjLogin().Account,
					pObj.GetGuid().m_lGuid,
					pObj.UserName);
				return;
			}

			// Saves the current PK mode so OnObjLeave can restore it after the battle mode is
			// forced.
			pObj.LastPKModeMask = pObj.PkModeMask;
			pObj.PkModeMask = (int)EPKModeMaskConfig.EPM_InGuildBattle;

			List<int> lstGuildPlayer = null;
			if (!m_DicGuildPlayer.TryGetValue(pObj.GetGuildId(), out lstGuildPlayer))
			{
				return;
			}

			if (lstGuildPlayer == null)
				return;

			// Re-entry does not duplicate the id, so the list sizes stay true head counts.
			if (!lstGuildPlayer.Contains(pObj.ObjId))
				lstGuildPlayer.Add(pObj.ObjId);

			GetLuaInterface().ExeScript(m_nScriptId, "OnObjEnter", this, nObjId);

			// A rank row is created only on a guid's first entry, starting at zero, and is also
			// added to the scene rank when one exists.
			if (!m_DicRank.ContainsKey(pObj.GetGuid().m_lGuid))
			{
				GBRank gbRank = new GBRank();
				m_DicRank.Add(pObj.GetGuid().m_lGuid, gbRank);

				if (m_SceneRank != null)
				{
					SMDRankUnit rankUnit = RankTool.CreateGBRank(pObj, m_nCopySceneId, 0, gbRank);
					if (rankUnit != null)
					{
						m_SceneRank.TryAddRank(rankUnit);
					}
				}
			}

			int nRedCount = 0;
			int nBlueCount = 0;

			foreach (var pair in m_DicGuildPlayer)
			{
				if (pair.Key == m_RedGuildGuid)
				{
					nRedCount = pair.Value.Count;
				}
				else if (pair.Key == m_BlueGuildGuid)
				{
					nBlueCount = pair.Value.Count;
				}
			}

			// Both counters shrink each second in TickStatus, so CurTime plus the remaining value
			// is the end of the current phase: the wait end while Opening, otherwise the battle
			// end.
			long endTime = -1;

			if (m_GuildBattleSceneState == CopySceneStatus.EStatus_Opening)
			{
				endTime = CurTime + m_nWaitTime;
			}
			else
			{
				endTime = CurTime + m_nDuration;
			}

			// Sends the entering player a full snapshot (points, type, guild guids, head counts,
			// flags, both base HPs, end time and whether the battle has started).
			pObj.UpdateGuildBattlePoint(m_Params[(int)GuildBattleScene.EParam.EP_RED_POINT], m_Params[(int)GuildBattleScene.EParam.EP_BLUE_POINT], m_Params[(int)GuildBattleScene.EParam.EP_TYPE],
									m_RedGuildGuid, m_BlueGuildGuid, nRedCount, nBlueCount, m_Flag.ToList(), m_Params[(int)GuildBattleScene.EParam.EP_RED_HP], m_Params[(int)GuildBattleScene.EParam.EP_BLUE_HP],
									endTime, m_GuildBattleSceneState == CopySceneStatus.EStatus_Opened);

			// The entering player is skipped here because the snapshot above already held the
			// counts.
			UpdatePlayerCount(pObj.GetGuid().m_lGuid);

			// Records an entry stamp built by GetTime from today's date and the battle state.
			pObj.SetMissionMD(EMissionDataId.EMDID_GUILDBATTLE_ENTERTIME, GetTime());
		}

		public override void OnObjFlee(int nObjId)
		{
			base.OnObjFlee(nObjId);
			GetLuaInterface().ExeScript(m_nScriptId, "OnObjFlee", this, nObjId);
		}

		/// <summary>
		/// Packs the current year, month and day, each scaled by a constant, plus
		/// m_nGuildBattleState into a single int.
		/// </summary>
		private int GetTime()
		{
			return DateTime.Now.Year * SCENE_USER_OBJ_ID_MIN + DateTime.Now.Month * SCENE_NON_USER_OBJ_ID_MIN + DateTime.Now.Day * 10 + m_nGuildBattleState;
		}

		/// <summary>
		/// Undoes what OnObjEnter set: camp, battle camp and the saved PK mode.
		/// </summary>
		public override void OnObjLeave(int nObjId)
		{
			Obj_User pObj = GetObjById(nObjId, true) as Obj_User;
			if (pObj != null)
			{
				pObj.GuildBattleCamp = EGuildBattleCamp.EGBC_None;
				pObj.OnCampChange(CampIdEnum.CI_Number);

				pObj.PkModeMask = pObj.LastPKModeMask;
			}

			// Removes the id from whichever guild list holds it.
			foreach (var pair in m_DicGuildPlayer)
			{
				if (pair.Value.Contains(nObjId))
				{
					pair.Value.Remove(nObjId);
				}
			}

			// A value of -1 fails the lExGuid > 0 test, so no player is skipped.
			UpdatePlayerCount(-1);

			GetLuaInterface().ExeScript(m_nScriptId, "OnObjLeave", this, nObjId);
		}

		/// <summary>
		/// The killer scores only for killing a user, and the victim's death is counted only when
		/// the victim is a user; OnGetSorce ignores players without a rank row.
		/// </summary>
		public override void OnObjDie(Obj_Character vObj, int nKillerId)
		{
			base.OnObjDie(vObj, nKillerId);

			Obj_User pKiller = GetObjById(nKillerId, true) as Obj_User;
			if (pKiller != null)
			{
				if (vObj.GetObjType() == ObjType.Type_User)
				{
					OnGetSorce(pKiller, EGetType.KillUser);
				}
			}

			if (vObj.GetObjType() == ObjType.Type_User)
			{
				Obj_User pDie = vObj as Obj_User;
				if (pDie != null)
					OnGetSorce(pDie, EGetType.Die);
			}

			GetLuaInterface().ExeScript(m_nScriptId, "OnObjDie", this, vObj.ObjId, vObj.DataId, nKillerId);
		}

		public override void OnObjRelife(Obj_User vObj, int nType, int nCostType = -1)
		{
			// Passes to the script whether nType equals 6.
			GetLuaInterface().ExeScript(m_nScriptId, "OnObjRelife", this, vObj.ObjId, nType == 6);
		}

		/// <summary>
		/// Accepts only the red or blue guild while the scene is not closing or closed; a negative
		/// guid, or a scene whose guilds are both unset, is refused.
		/// </summary>
		public override bool IsCanEnterByGuildGuid(long nGuildGuid)
		{
			if (!CanEnterPlayer())
			{
				return false;
			}

			if (nGuildGuid < 0)
				return false;

			if (m_RedGuildGuid < 0 && m_BlueGuildGuid < 0)
				return false;

			if (nGuildGuid != m_RedGuildGuid && nGuildGuid != m_BlueGuildGuid)
				return false;

			return true;
		}

		/// <summary>
		/// Stricter than CanEnterPlayer: entry by player guid also requires Opening or Opened, so
		/// Ready refuses here too.
		/// </summary>
		public override bool IsCanEnterByGuid(Guid64 guid)
		{
			if (!CanEnterPlayer())
			{
				return false;
			}

			if (m_GuildBattleSceneState != CopySceneStatus.EStatus_Opening &&
				m_GuildBattleSceneState != CopySceneStatus.EStatus_Opened)
				return false;

			return true;
		}

		/// <summary>
		/// Refuses entry from ReadyClose onward; every other state, Ready included, passes.
		/// </summary>
		public bool CanEnterPlayer()
		{
			if (m_GuildBattleSceneState == CopySceneStatus.EStatus_ReadyClose ||
				m_GuildBattleSceneState == CopySceneStatus.EStatus_Closing ||
				m_GuildBattleSceneState == CopySceneStatus.EStatus_Closed)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// While the service manager is up, a Closed scene reports Idle and any other state Busy;
		/// during start-up, shutdown or failure, and for any status not listed, it reports Null.
		/// </summary>
		public override ServiceRunStatus GetRunStatus()
		{
			ServiceRunStatus status = ServiceRunStatus.ERunNull;
			switch (ServiceManager.Instance.GetStatus())
			{
				case ServiceManagerStatus.ECreating:
				case ServiceManagerStatus.EClosing:
				case ServiceManagerStatus.EClosed:
				case ServiceManagerStatus.EInit:
				case ServiceManagerStatus.EInitFail:
					status = ServiceRunStatus.ERunNull;
					break;
				case ServiceManagerStatus.ECreated:
				case ServiceManagerStatus.ERegister:
				case ServiceManagerStatus.ERegistered:
					if (m_GuildBattleSceneState == CopySceneStatus.EStatus_Closed)
					{
						status = ServiceRunStatus.ERunIdle;
					}
					else
					{
						status = ServiceRunStatus.ERunBusy;
					}
					break;
			}
			return status;
		}

		/// <summary>
		/// Nothing advances once Closed, since GetActive is false then.
		/// </summary>
		public override void Tick(long nTime)
		{
			base.Tick(nTime);
			if (GetActive())
			{
				TickStatus();
				TickScript();
			}
		}

		public override void TickMinute()
		{
		}

		/// <summary>
		/// Runs once per second-timer fire; each case subtracts one unit of
		/// SCENE_NON_USER_OBJ_ID_MIN from its phase's remaining time and moves on when that reaches
		/// zero or below.
		/// </summary>
		protected void TickStatus()
		{
			if (m_SecondTimer.CountingTimer(CurTime))
			{
				switch (m_GuildBattleSceneState)
				{
					case CopySceneStatus.EStatus_Opening:
						{
							m_nWaitTime -= 1 * SCENE_NON_USER_OBJ_ID_MIN;

							int nSecond = m_nWaitTime / SCENE_NON_USER_OBJ_ID_MIN;

							if (nSecond > 0)
							{
								// Whole-minute tips go out while nSecond is a multiple of 60 above
								// 10; otherwise tips go out at 30, 25, 20 and 15. For example 120
								// sends #{14016} with "2" and 25 sends #{14017} with "25".
								if (nSecond / 60 > 0 && nSecond % 60 == 0 && nSecond > 10)
								{
									BroadCastTips(ServerHelper.GetServerTipsStr("#{14016}", (nSecond / 60).ToString()));
								}
								else if (nSecond %5 == 0 && nSecond > 10 && nSecond <= 30)
								{
									BroadCastTips(ServerHelper.GetServerTipsStr("#{14017}", nSecond.ToString()));
								}
							}

							GetLuaInterface().ExeScript(m_nScriptId, "OnGuildBattleOpening", this, m_nTickCount);
							m_nTickCount++;

							// Leaving Opening starts the logic timer, restarts the tick count and
							// tells clients the battle end time.
							if (m_nWaitTime <= 0)
							{
								m_GuildBattleSceneState = CopySceneStatus.EStatus_Opened;
								m_LogicTimer.BeginTimer(m_nTickInterval, CurTime - m_nTickInterval);
								m_nTickCount = 0;

								BeginGuildBattle();
							}
						}
						break;
					case CopySceneStatus.EStatus_Opened:
						{
							m_nDuration -= 1 * SCENE_NON_USER_OBJ_ID_MIN;
							// Running out of battle time ends the battle through SetFinish, the
							// same path a script can call earlier.
							if (m_nDuration <= 0)
							{
								SetFinish();
							}
						}
						break;
					case CopySceneStatus.EStatus_ReadyClose:
						{
							m_nWaitEndTime -= 1 * SCENE_NON_USER_OBJ_ID_MIN;

							// After the end delay the state moves to Closing, and every player is
							// sent back to their last scene with their fly state from there
							// restored.
							if (m_nWaitEndTime <= 0)
							{
								m_GuildBattleSceneState = CopySceneStatus.EStatus_Closing;

								int nCount = m_ScenePlayerManager.GetPlayerCount();
								Player pPlayer = null;

								for (int i = 0; i < nCount; i++)
								{
									pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
									if (pPlayer != null)
									{
										Obj_User pUser = pPlayer.GetObjUser();
										if (pUser != null)
										{
											pUser.ChangeToLastScene();
											pUser.IsFlyState = pUser.IsFlyStateLastScene;
										}
									}
								}
							}
						}
						break;
					case CopySceneStatus.EStatus_Closing:
						{
							m_nWaitClosingTime -= 1 * SCENE_NON_USER_OBJ_ID_MIN;

							if (m_nWaitClosingTime <= 0)
							{
								// Closing only completes once the scene is empty; until then it
								// checks again on each fire, and then the scene is reset and
								// marked Closed.
								if (m_ScenePlayerManager.GetPlayerCount() == 0)
								{
									OnSceneClose();
									CleanUpData();
									m_GuildBattleSceneState = CopySceneStatus.EStatus_Closed;
								}
							}
						}
						break;
				}
			}
		}

		/// <summary>
		/// Runs the OnCopySceneTick script whenever the logic timer fires and the state is not
		/// Closed.
		/// </summary>
		private void TickScript()
		{
			if (m_LogicTimer.CountingTimer(CurTime))
			{
				if (m_GuildBattleSceneState != CopySceneStatus.EStatus_Closed)
				{
					GetLuaInterface().ExeScript(m_nScriptId, "OnCopySceneTick", this, m_nTickCount);
					m_nTickCount++;
				}
			}
		}

		public override bool GetActive()
		{
			return m_GuildBattleSceneState != CopySceneStatus.EStatus_Closed;
		}

		public override void SetReady(bool bInitMonster = false, bool bInitZone = false)
		{
			m_GuildBattleSceneState = CopySceneStatus.EStatus_Ready;
		}

		/// <summary>
		/// Moves to ReadyClose and settles the result at once; the m_bEnd guard in OnGuildBattleEnd
		/// makes a second call only change the state.
		/// </summary>
		public void SetFinish()
		{
			m_GuildBattleSceneState = CopySceneStatus.EStatus_ReadyClose;
			OnGuildBattleEnd();
		}

		/// <summary>
		/// Records the new owner and always scores a Flag for vUser, even when the flag was already
		/// theirs. A camp holding five or more flags gets #{14012}; otherwise a change of owner
		/// gets the tip from GetFlagTips. For example, with flags {1,1,2,0,0}, SetFlag(3, 1, u)
		/// counts 3 for camp 1, and index 3 coming from owner 0 gives #{14013}.
		/// </summary>
		public void SetFlag(int nIndex, int nCamp, Obj_User vUser)
		{
			// Out-of-range indexes are ignored before any state changes.
			if (nIndex < 0 || nIndex >= m_Flag.Length)
				return;

			int nTemp = m_Flag[nIndex];
			m_Flag[nIndex] = nCamp;

			if (GetFlagCount(nCamp) >= 5)
			{
				BroadCastCSTips(ServerHelper.GetServerTipsStr("#{14012}", nCamp == 1 ? "红方" : "蓝方"), nCamp);
			}
			else if (nCamp != nTemp)
			{
				string strTips = GetFlagTips(nTemp, nIndex, vUser.UserName);

				if (!string.IsNullOrEmpty(strTips))
				{
					BroadCastCSTips(strTips, nCamp);
				}
			}

			OnGetSorce(vUser, EGetType.Flag);

			GC_GuildBattleFlagChange pChange = new GC_GuildBattleFlagChange();
			pChange.Index = nIndex;
			pChange.camp = nCamp;
			BroadCastToAllUser(pChange);
		}

		/// <summary>
		/// Sends the tip to every player in the scene; camp 1 selects the red tip type and any
		/// other value the blue one.
		/// </summary>
		public void BroadCastCSTips(string strTips, int nCamp)
		{
			int count = m_ScenePlayerManager.GetPlayerCount();

			Player pPlayer = null;
			for (int i = 0; i < count; i++)
			{
				pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
				if (pPlayer != null)
				{
					pPlayer.GetObjUser().SendServerTips(strTips, nCamp == 1 ? ETipsType.ETIP_GUILDBATTLE_RED : ETipsType.ETIP_GUILDBATTLE_BLUE);
				}
			}
		}

		/// <summary>
		/// Indexes 0 and 1 give a tip for a capture from no owner or from the other camp; higher
		/// indexes give one only for a capture from no owner, and null otherwise, which the caller
		/// then does not broadcast.
		/// </summary>
		private string GetFlagTips(int nOldCamp, int nIndex, string strUserName)
		{
			string strTips = null;

			if (nIndex < 2)
			{
				if (nOldCamp == 0)
				{
					strTips = ServerHelper.GetServerTipsStr("#{14012}", strUserName);
				}
				else
				{
					strTips = ServerHelper.GetServerTipsStr("#{14014}", strUserName);
				}
			}
			else
			{
				if (nOldCamp == 0)
				{
					strTips = ServerHelper.GetServerTipsStr("#{14013}", strUserName);
				}
			}

			return strTips;
		}

		public int GetFlagCount(int nCamp)
		{
			int nCount = 0;

			for (int i = 0; i < m_Flag.Length; ++i)
			{
				if (m_Flag[i] == nCamp)
				{
					nCount++;
				}
			}

			return nCount;
		}

		/// <summary>
		/// Writes outside 0..12 are dropped without error.
		/// </summary>
		public void SetParam(int nValue, int nIndex)
		{
			if (nIndex < 0 || nIndex >= m_Params.Length)
				return;

			m_Params[nIndex] = nValue;
		}

		/// <summary>
		/// Reads outside the array return 0 instead of throwing.
		/// </summary>
		public int GetParam(int nIndex)
		{
			if (nIndex < 0 || nIndex >= m_Params.Length)
				return 0;

			return m_Params[nIndex];
		}

		/// <summary>
		/// Returns the guid for a red or blue result and -1 while no result is set.
		/// </summary>
		public long GetWinGuildGuid()
		{
			EGuildBattleCamp nResult = (EGuildBattleCamp)m_Params[(int)EParam.EP_RESULT];

			if (nResult == EGuildBattleCamp.EGBC_Red)
			{
				return m_RedGuildGuid;
			}
			else if (nResult == EGuildBattleCamp.EGBC_Blue)
			{
				return m_BlueGuildGuid;
			}

			return -1;
		}

		/// <summary>
		/// Applies to players of the guild facing the champion only when the champion holds one of
		/// the two sides and has at least two wins. The impact is sent once per win beyond the
		/// first, so m_nWinCount 3 sends it twice.
		/// </summary>
		public void AddChampionImpact(int nObjId, int nImpactId)
		{
			if (m_lChampionGuid < 0)
				return;

			if (m_nWinCount < 2)
				return;

			long otherGuid = -1;
			if (m_lChampionGuid == m_RedGuildGuid)
			{
				otherGuid = m_BlueGuildGuid;
			}
			else if (m_lChampionGuid == m_BlueGuildGuid)
			{
				otherGuid = m_RedGuildGuid;
			}

			if (otherGuid < 0)
				return;

			List<int> lstGuildPlayer = null;
			if (!m_DicGuildPlayer.TryGetValue(otherGuid, out lstGuildPlayer))
			{
				return;
			}

			if (lstGuildPlayer == null)
				return;

			if (!lstGuildPlayer.Contains(nObjId))
				return;

			Obj_User pObj = GetObjById(nObjId, true) as Obj_User;

			if (pObj == null)
				return;

			for (int i = 0; i < m_nWinCount - 1; i++)
			{
				Impact_Core.Instance.SendImpactToUnit(pObj, nImpactId);
			}
		}

		/// <summary>
		/// Sends only the side that changed and -1 for the other. For example, last 10/5 and now
		/// 12/5 sends 12 and -1; with no change nothing is sent.
		/// </summary>
		public void UpdatePoint()
		{
			if (m_bEnd)
				return;

			if (m_nLastRedPoint == m_Params[(int)EParam.EP_RED_POINT] && m_nLastBluePoint == m_Params[(int)EParam.EP_BLUE_POINT])
				return;

			for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
			{
				Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
				if (pPlayer == null)
					continue;

				Obj_User pObj = pPlayer.GetObjUser();
				if (pObj == null)
					continue;

				pObj.UpdateGuildBattlePoint(m_nLastRedPoint == m_Params[(int)EParam.EP_RED_POINT] ? -1 : m_Params[(int)EParam.EP_RED_POINT],
											m_nLastBluePoint == m_Params[(int)EParam.EP_BLUE_POINT] ? -1 : m_Params[(int)EParam.EP_BLUE_POINT],
											-1, -1, -1, -1, -1, null, 
											-1, -1, -1, false);
			}

			m_nLastRedPoint = m_Params[(int)EParam.EP_RED_POINT];
			m_nLastBluePoint = m_Params[(int)EParam.EP_BLUE_POINT];
		}

		/// <summary>
		/// Gives every player the battle end time and the started flag once Opening ends.
		/// </summary>
		public void BeginGuildBattle()
		{
			for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
			{
				Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
				if (pPlayer == null)
					continue;

				Obj_User pObj = pPlayer.GetObjUser();
				if (pObj == null)
					continue;

				pObj.UpdateGuildBattlePoint(-1, -1, -1, -1, -1, -1, -1, null, -1, -1, CurTime + m_nDuration, true);
			}
		}

		/// <summary>
		/// Counts are rebuilt from the list sizes for every recipient, and the player whose guid
		/// equals lExGuid is skipped when lExGuid is positive.
		/// </summary>
		public void UpdatePlayerCount(long lExGuid)
		{
			for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
			{
				Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
				if (pPlayer == null)
					continue;

				Obj_User pObj = pPlayer.GetObjUser();
				if (pObj == null)
					continue;

				if (lExGuid > 0 && pObj.GetGuid().m_lGuid == lExGuid)
					continue;

				int nRedCount = 0;
				int nBlueCount = 0;

				foreach (var pair in m_DicGuildPlayer)
				{
					if (pair.Key == m_RedGuildGuid)
					{
						nRedCount = pair.Value.Count;
					}
					else if (pair.Key == m_BlueGuildGuid)
					{
						nBlueCount = pair.Value.Count;
					}
				}

				pObj.UpdateGuildBattlePoint(-1, -1, -1, -1, -1, nRedCount, nBlueCount, null,
					-1, -1, -1, false);
			}
		}

		/// <summary>
		/// Only sends to clients and does not store nHp in m_Params. Camp 1 fills the red HP slot,
		/// 2 the blue slot, and other camps send nothing.
		/// </summary>
		public void UpdateBaseHp(int nCamp, int nHp)
		{
			for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
			{
				Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
				if (pPlayer == null)
					continue;

				Obj_User pObj = pPlayer.GetObjUser();
				if (pObj == null)
					continue;
				if (nCamp == 1)
				{
					pObj.UpdateGuildBattlePoint(-1, -1, -1, -1, -1, -1, -1, null, nHp, -1, -1, false);
				}
				else if (nCamp == 2)
				{
					pObj.UpdateGuildBattlePoint(-1, -1, -1, -1, -1, -1, -1, null, -1, nHp, -1, false);
				}
			}
		}

		/// <summary>
		/// Runs once: decides the winner, commits the end task and, for each player, mails them,
		/// pays guild money by rank and sends the end message.
		/// </summary>
		private void OnGuildBattleEnd()
		{
			if (m_bEnd)
				return;

			SetWinner();

			GuildBattleEndTask task = new GuildBattleEndTask();

			// SetWinner always leaves red or blue here, so anything other than blue counts as a
			// red win.
			if ((EGuildBattleCamp)(m_Params[(int)EParam.EP_RESULT]) == EGuildBattleCamp.EGBC_Blue)
			{
				task.WinGuid = m_BlueGuildGuid;
				task.LoseGuid = m_RedGuildGuid;
			}
			else
			{
				task.WinGuid = m_RedGuildGuid;
				task.LoseGuid = m_BlueGuildGuid;
			}

			task.Commit();

			GC_GuildBattleEnd pMsg = new GC_GuildBattleEnd();
			pMsg.WinGuildGuid = GetWinGuildGuid();

			if (m_SceneRank != null)
			{
				List<SMDRankUnit> lstRank = m_SceneRank.GetRankList(0);
				pMsg.RankData.AddRange(lstRank);
			}

			pMsg.WinGuildMoney = ServerConfig.Instance.GuildBattleWinGuildMoney;
			pMsg.LoseGuildMoney = ServerConfig.Instance.GuildBattleLoseGuildMoney;

			long winGuildGuid = GetWinGuildGuid();

			for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
			{
				Player pPlayer = m_ScenePlayerManager.GetPlayerByIdx(i);
				if (pPlayer == null)
					continue;

				Obj_User pObj = pPlayer.GetObjUser();
				if (pObj != null)
				{
					bool bWin = (pObj.GetGuildId() == winGuildGuid);

					SendMail(pObj.GetGuid().m_lGuid, bWin);

					if (m_SceneRank != null)
					{
						// The rank position is 0-based, so row nRank + 1 of Tab_ActivityBonus is
						// used; players missing from the rank get only the mail.
						List<SMDRankUnit> lstRank = m_SceneRank.GetRankList(0);
						int nRank = GetRankIndex(lstRank, pObj.GetGuid().m_lGuid);
						if (nRank >= 0)
						{
							Tab_ActivityBonus tabAB = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(nRank + 1);
							if (tabAB != null)
							{
								// Entry 23 of the row plus the win or lose guild money is paid
								// only if CanAddMoney allows the full amount.
								int nAward = (int)tabAB.ParamList[23];
								nAward += (bWin ? ServerConfig.Instance.GuildBattleWinGuildMoney : ServerConfig.Instance.GuildBattleLoseGuildMoney);

								if (pObj.CanAddMoney(MONEYTYPE.MT_GUILD_MONEY, nAward))
								{
									pObj.AddMoney(MONEYTYPE.MT_GUILD_MONEY, nAward, EMoneySource.EMS_GuildBattleDayAward);
								}
							}
						}
					}
				}

				// Every listed player gets the end message, even one whose user object is null.
				pPlayer.SendMessage(pMsg);
			}

			m_bEnd = true;
		}

		/// <summary>
		/// League D maps to mail set 4, C to 3, B to 2, A to 1, and any other level to set 5, each
		/// with a win and a lose variant.
		/// </summary>
		private void SendMail(long lGuid, bool bWin)
		{
			SendMailTask task = new SendMailTask();
			task.ReceiverId = lGuid;

			if (LeagueLevel == (int)EGuildBattleLevel.EGBL_D)
			{
				task.MailTabId = bWin ? (int)EGuildBattleMailId.EGBM_Win_4 : (int)EGuildBattleMailId.EGBM_Lose_4;
			}
			else if (LeagueLevel == (int)EGuildBattleLevel.EGBL_C)
			{
				task.MailTabId = bWin ? (int)EGuildBattleMailId.EGBM_Win_3 : (int)EGuildBattleMailId.EGBM_Lose_3;
			}
			else if (LeagueLevel == (int)EGuildBattleLevel.EGBL_B)
			{
				task.MailTabId = bWin ? (int)EGuildBattleMailId.EGBM_Win_2 : (int)EGuildBattleMailId.EGBM_Lose_2;
			}
			else if (LeagueLevel == (int)EGuildBattleLevel.EGBL_A)
			{
				task.MailTabId = bWin ? (int)EGuildBattleMailId.EGBM_Win_1 : (int)EGuildBattleMailId.EGBM_Lose_1;
			}
			else
			{
				task.MailTabId = bWin ? (int)EGuildBattleMailId.EGBM_Win_5 : (int)EGuildBattleMailId.EGBM_Lose_5;
			}

			task.Commit();
		}

		/// <summary>
		/// Linear search returning the 0-based position of the guid, or -1.
		/// </summary>
		private int GetRankIndex(List<SMDRankUnit> list, long lGuid)
		{
			for (int i = 0; i < list.Count; ++i)
			{
				if (list[i].Guid == lGuid)
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// A result already set to red or blue is kept. Otherwise a missing guild loses, then
		/// higher base HP wins, then higher points, then the side whose exit flag alone is set, and
		/// a full tie is settled by a random pick. For example, HP 300/300 and points 40/55 gives
		/// blue.
		/// </summary>
		private void SetWinner()
		{
			if (m_Params[(int)EParam.EP_RESULT] == (int)EGuildBattleCamp.EGBC_Red || m_Params[(int)EParam.EP_RESULT] == (int)EGuildBattleCamp.EGBC_Blue)
				return;

			if (m_RedGuildGuid < 0)
			{
				m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Blue;
				return;
			}

			if (m_BlueGuildGuid < 0)
			{
				m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Red;
				return;
			}

			if (m_Params[(int)EParam.EP_RED_HP] > m_Params[(int)EParam.EP_BLUE_HP])
			{
				m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Red;
			}
			else if (m_Params[(int)EParam.EP_RED_HP] < m_Params[(int)EParam.EP_BLUE_HP])
			{
				m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Blue;
			}
			else
			{
				if (m_Params[(int)EParam.EP_RED_POINT] > m_Params[(int)EParam.EP_BLUE_POINT])
				{
					m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Red;
				}
				else if (m_Params[(int)EParam.EP_RED_POINT] < m_Params[(int)EParam.EP_BLUE_POINT])
				{
					m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Blue;
				}
				else
				{
					if (m_bIsRedExit && !m_bIsBlueExit)
					{
						m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Red;
					}
					else if (m_bIsBlueExit && !m_bIsRedExit)
					{
						m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Blue;
					}
					else
					{
						// A roll of 1 gives red and any other value blue.
						int nValue = RandomHelper.Instance.Range(1, 3);
						if (nValue == 1)
						{
							m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Red;
						}
						else
						{
							m_Params[(int)EParam.EP_RESULT] = (int)EGuildBattleCamp.EGBC_Blue;
						}
					}
				}
			}
		}

		/// <summary>
		/// Players without a rank row are skipped. Otherwise one counter is raised, contribution is
		/// recomputed, and a fresh rank unit is offered to the scene rank.
		/// </summary>
		private void OnGetSorce(Obj_User vUser, EGetType type)
		{
			long lGuid = vUser.GetGuid().m_lGuid;

			GBRank rankInfo = null;

			if (!m_DicRank.TryGetValue(lGuid, out rankInfo))
			{
				return;
			}

			if (type == EGetType.KillUser)
			{
				rankInfo.KillUser++;
			}
			else if (type == EGetType.Die)
			{
				rankInfo.Die++;
			}
			else if (type == EGetType.Flag)
			{
				rankInfo.Flag++;
			}

			rankInfo.ResetContribution();

			SMDRankUnit rankUnit = RankTool.CreateGBRank(vUser, m_nCopySceneId, 0, rankInfo);
			if (rankUnit != null)
			{
				m_SceneRank.TryAddRank(rankUnit);
			}
        }
#endregion
    }
}
