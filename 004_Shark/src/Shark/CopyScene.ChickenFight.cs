/*
 * Runs the match-side logic of a copy scene used for arena results and cross-server activity
 * rooms. It reports arena outcomes, sets up an instance from a cross-server start request, admits
 * joining players, keeps per-player point totals, and tracks the chicken-fight mode through
 * m_ChickenLittlePlayers. SetChickenFight registers players in that dictionary, and kill, death,
 * pickup and look-on events then update their entries. The live counts of identity 100 and 102
 * drive the broadcasts, the finish flag held in copy-scene param 6, and the win, loss and rank
 * answers. The start HandleTask clears the per-room dictionaries and sets RoomId, which every join
 * request must match; replies to the ladder side go out asynchronously through SendLadderMsgTask.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;

namespace Shark
{
	public partial class CopyScene : Scene
	{
		/// <summary>
		/// Replies with BossId 0 whatever the scene holds; an object id that does not resolve to a
		/// user sends nothing.
		/// </summary>
		public void AutoFindBoss(int nObjId)
		{
			Obj_User user = GetObjById(nObjId) as Obj_User;
			if(user == null)
				return;
			
			GC_BossAutoPatrol_Ret msg = new GC_BossAutoPatrol_Ret();
			msg.BossId = 0;
			user.GetPlayer().SendMessage(msg);
		}

		/// <summary>
		/// Builds the end-of-scene result for an arena copy and sends it to the player: reward
		/// items come from the arena reward row keyed by copy type and a 1/0 win flag, and rank and
		/// targetRank decide CopySceneParam and PingJi.
		/// </summary>
		public void OnArenaCopySceneEnd(Obj_User user, bool win, int rank, int targetRank)
		{
			GC_CopySceneEnd msg = new GC_CopySceneEnd();
			msg.IsSuccess = win;
			msg.CopySceneId = CopySceneId;

			Tab_ArenaReward rewardData = user.FindArenaRewardTable((int)(EArenaType.EST_COPY), (win ? 1 : 0));
			if(rewardData != null)
			{
				// ItemIdList and ItemCountList are read at the same index, so the count list must
				// be at least as long as the id list; pairs with a non-positive id or count are
				// skipped.
				for (int i = 0; i < rewardData.ItemIdList.Count; i++)
				{
					if (rewardData.ItemIdList[i] <= 0 || rewardData.ItemCountList[i] <= 0)
						continue;

					msg.RewardItemId.Add(rewardData.ItemIdList[i]);
					msg.RewardItemCount.Add(rewardData.ItemCountList[i]);
				}
			}

			if(win)
			{
				// On a win, rank 0 or a smaller targetRank reports targetRank with PingJi 1; e.g.
				// rank 50 beating targetRank 20 reports 20, while rank 10 beating targetRank 30
				// keeps 10 with PingJi 0.
				if (rank == 0)
				{
					msg.CopySceneParam = targetRank;
					msg.PingJi = 1;
				}
				else if (targetRank < rank)
				{
					msg.CopySceneParam = targetRank;
					msg.PingJi = 1;
				}
				else
				{
					msg.CopySceneParam = rank;
					msg.PingJi = 0;
				}

                ///成就系统
                user.SetMissionMD(EMissionDataId.EMD_ArenaCopyVictory, user.GetMissionMD(EMissionDataId.EMD_ArenaCopyVictory) + 1);
                user.Strengthen_OfflineCompetionWin();
            }
			else
			{
				// A loss reports the current rank unchanged with PingJi 0, and mission data is not
				// touched.
				msg.CopySceneParam = rank;
				msg.PingJi = 0;
			}

			user.GetPlayer().SendMessage(msg);
            LogSystem.Scene.Debug("[OnArenaCopySceneEnd] m_lGuid:{0}, CopySceneId:{1}, Win:{2}", user.GetGuid().m_lGuid, CopySceneId, win);
		}

		/// <summary>
		/// Takes the first enter parameter modulo 10000, e.g. 120045 gives 45; with no enter
		/// parameters it returns -1.
		/// </summary>
		public int GetArenaRobotId()
		{
			int index = -1;
			if (m_lstCopySceneEnterParam.Count > 0)
			{
				index = m_lstCopySceneEnterParam[0] % 10000;
			}
			return index;
		}


		/// <summary>
		/// Initialises this instance for a cross-server activity room, then announces the start to
		/// the ladder side. If the copy scene id has no limit row, only m_nCopySceneId changes: the
		/// rest of the state is left as it was and no start reply is sent.
		/// </summary>
		public override void HandleTask( RequesteKuaFuActivityCopyScene vTask)
		{
			m_nCopySceneId = vTask.CopySceneId;

            Tab_CopySceneLimit limit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
            if (limit == null)
                return;

            m_nTeamId = -1;
            IsCanFly = false;

            m_lstCopySceneEnterParam.Clear();

            m_nScriptId = limit.ScriptId;
            m_nTickInterval = limit.LogicInterval;
            m_nWaitStartTime = limit.WaitStarTime;
            m_nWaitEndTime = limit.WaitEndTime;
            // Wait-for-nobody is fixed at 60000 rather than read from the limit row; the other
            // timers are copied from the row and elapsed time restarts at zero.
            m_nWaitForNobody = 60000;
            m_nLogicTime = limit.LogicTime;
            m_nElapseTime = 0;

            // The requesting guid becomes the scene creator and the first player in the list, with
            // this server's internal IP recorded for it.
            m_GuidCSCreator.m_lGuid = vTask.Guid;
            m_nAdaptedLvl = vTask.KuaFuAdaptLevel;

            // A damage rank container exists only when the limit row has a positive DamageRankID;
            // otherwise m_SceneRank is left null.
            if (limit.DamageRankID > 0)
            {
                m_SceneRank = new RankContainer(limit.DamageRankID);
            }
            else
            {
                m_SceneRank = null;
            }
            m_Damagedic.Clear();
            m_lstPlayerGuid.Add(vTask.Guid);

            RoomId = vTask.RoomId;

            m_PlayerIpDic.Clear();
            m_PlayerIpDic.Add(vTask.Guid, ServerConfig.InternalServerIp);

            // Per-room point and chicken-fight dictionaries are emptied and the timestamps reset
            // to -1 or 0, values that SetMatchTime, SetChickenFight and SendKuaFuActivityData
            // treat as not yet set.
            m_DicPoint.Clear();
            m_EaglePoint.Clear();
            m_DicLuanDouData.Clear();
            m_ChickenLittlePlayers.Clear();
            m_KuaFuActivityId = vTask.KuaFuActivityId;
            m_BossRelifeTime = -1;
            m_SendMail = -1;
            m_ChickenOpenTime = -1;
            m_MatchTime = 0;
            m_IsExtendTime = false;
            m_IsCopyScenceEnd = false;
            // The start reply identifies this instance by scene class, instance id, room id and
            // copy scene id, and RunAsync sends it without waiting for completion.
            GL_KuaFuActivityStart_Ret start_msg = new GL_KuaFuActivityStart_Ret();
            start_msg.SceneId = SceneClassId;
            start_msg.InstId = SceneInstId;
            start_msg.Guid = vTask.Guid;
            start_msg.RoomId = RoomId;
            start_msg.CopySceneId = CopySceneId;
            SendLadderMsgTask sendMsg = new SendLadderMsgTask()
            {
                Msg = start_msg
            };
            sendMsg.RunAsync();
        }

        /// <summary>
        /// Admits a player into the room. Requests for another RoomId are ignored, and each guid
        /// and its IP are recorded once. With a session, the player is loaded or created in the
        /// pool and placed at the scene entry. The join reply is sent even when no session was
        /// supplied.
        /// </summary>
        public override void HandleTask(KuaFuActivityJoinTask vTask)
        {
            if (vTask.RoomId != RoomId)
                return;
            if (!m_lstPlayerGuid.Contains(vTask.Guid))
            {
                m_lstPlayerGuid.Add(vTask.Guid);
            }

            // An IP already stored for this guid is kept, so a repeated join does not overwrite
            // it.
            if (!m_PlayerIpDic.ContainsKey(vTask.Guid))
            {
                m_PlayerIpDic.Add(vTask.Guid, vTask.IntervalIp);
            }

            if (!String.IsNullOrEmpty(vTask.Session))
            {
                Player player = PlayerPool.Instance.GetPlayerBySession(vTask.Session);
                if (player == null)
                {
                    // A player unknown to the pool is built from the request's full data, then
                    // looked up again by session so the rest of the method works on the pooled
                    // instance.
                    PlayerPool.Instance.AddLadderPlayer(vTask.Session, vTask.FullData, EUserServerType.EST_COPYSCENE);
                }
                player = PlayerPool.Instance.GetPlayerBySession(vTask.Session);
                Obj_User user = player.GetObjUser();
                if (user != null)
                {
                    user.CurSceneClassId = vTask.SceneClassId;
                    user.CurSceneInstId = vTask.SceneInstId;
                    user.MyServerName = vTask.ServerName;

                    Tab_SceneClass classData = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneClassId);
                    if (classData != null)
                    {
                        // The entry position comes from this scene class's table row; without a
                        // row the user keeps its previous position.
                        user.SetScenePos(classData.Entry_x, classData.Entry_z, 0.0f, 100.0f);
                    }

                    user.ResetLadderGuestPlayerSkill(true);

                    // Flying and mount state are cleared and the team set to -1, so the guest
                    // arrives on foot and without a team.
                    if (user.IsFlying)
                    {
                        user.SetFlyState(false, user.GetScenePos(), user.FaceDir);
                    }

                    user.GetOffMount(false);

                    user.TeamId = -1;

                    LogSystem.Default.Info("[JoinKuaFuActivity] PlayerId = {0}, ActivityId = {1}", user.GetGuid().m_lGuid, m_KuaFuActivityId);
                }

                // Added as a scene change even when no user object was found for the player.
                m_ScenePlayerManager.Add(player, PlayerManager.EReasonForAddPlayer.Add_For_ChangeScene);
            }

            GL_KuaFuActivityJoin_Ret join_msg = new GL_KuaFuActivityJoin_Ret();
            join_msg.Guid = vTask.Guid;
            join_msg.RoomId = RoomId;
            SendLadderMsgTask sendMsg = new SendLadderMsgTask();
            sendMsg.Msg = join_msg;
            sendMsg.RunAsync();
        }


        /// <summary>
        /// Only the first call stamps the time; while m_MatchTime is positive, later calls leave it
        /// unchanged.
        /// </summary>
        public  void SetMatchTime()
        {
            if (m_MatchTime > 0)
                return;
            m_MatchTime = ServerHelper.GetServerTime();
        }

        /// <summary>
        /// Returns the guids of registered players not marked dead, in dictionary order; lookers
        /// are included unless dead.
        /// </summary>
        public List<long> GetPlayIdList()
        {
            List<long> L = new List<long>();
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.IsDie)
                    continue;
                L.Add(data.Key);
            }
            return L;
        }

        public bool GetCopyStatus()
        {
            return m_IsCopyScenceEnd;
        }


        /// <summary>
        /// Marks the matching player as a looker; an id not in the dictionary changes nothing.
        /// </summary>
        public void ChangeLookStatus(long nUserId)
        {
            foreach (var item in m_ChickenLittlePlayers)
            {
                if (item.Key == nUserId)
                {
                    item.Value.IsLooker = true;
                }
            }
        }

        /// <summary>
        /// Adds one buff pickup for the player; ids not in the dictionary are ignored.
        /// </summary>
        public void ChangePickTimes(long nUserId)
        {
            foreach (var item in m_ChickenLittlePlayers)
            {
                if (item.Key == nUserId)
                {
                    item.Value.PickBuffTimes += 1;
                }
            }
        }

        /// <summary>
        /// Increments SetEnergyChickenTimes for the player; ids not in the dictionary are ignored.
        /// </summary>
        public void ChangeIsChickenStatus(long nUserId)
        {
            foreach (var item in m_ChickenLittlePlayers)
            {
                if (item.Key == nUserId)
                {
                    item.Value.SetEnergyChickenTimes += 1;
                }
            }
        }

        /// <summary>
        /// Counts players whose identity is 100 and who are not dead; the looker flag does not
        /// affect the count.
        /// </summary>
        public int GetLiveChickNum()
        {
            int NUM = 0;
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.IsDie)
                    continue;
                if (data.Value.Identity == 100 )
                {
                    NUM++;
                }
            }
            return NUM;
        }

        /// <summary>
        /// Same count as GetLiveChickNum, but for identity 102.
        /// </summary>
        public int GetLiveEagleNum()
        {
            int NUM = 0;
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.IsDie)
                    continue;
                if (data.Value.Identity == 102)
                {
                    NUM++;
                }
            }
            return NUM;
        }

        /// <summary>
        /// Returns the stored identity of the user behind an object id, or -1 if the object is not
        /// a user or the user was never registered.
        /// </summary>
        public int GetChickenFightIdentity(int nObjId)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
                return -1;

            ChickenLittleData nScore = null;

            if (m_ChickenLittlePlayers.TryGetValue(user.GetGuid().m_lGuid, out nScore))
            {
                return nScore.Identity;
            }

            return -1;
        }

        /// <summary>
        /// Returns the object id of the first living registered player in this scene whose BianShen
        /// id is 101, or -1 if none; guids with no player here are skipped.
        /// </summary>
        public int GetEnergyFightChicken()
        {
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.IsDie)
                    continue;
                Player player = GetPlayerByGuid(data.Key);
                if(player != null)
                {
                    Obj_User user = player.GetObjUser();
                    if (user.GetBianShenId() == 101)
                    {
                        return user.ObjId;
                    }
                } 
            }
            return -1;
        }

        /// <summary>
        /// Same scan as GetEnergyFightChicken, but returns only whether such a player exists.
        /// </summary>
        public bool IsFightChicken()
        {
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.IsDie)
                    continue;
                Player player = GetPlayerByGuid(data.Key);
                if (player != null)
                {
                    Obj_User user = player.GetObjUser();
                    if (user.GetBianShenId() == 101)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sends every registered player found in the scene, dead or alive, the live counts and the
        /// energy state. The number of scene buffs of group 8007 decides the mushroom fields: with
        /// none present and is_samedie false, the time is now plus the group's RespawnTime;
        /// otherwise it is -1.
        /// </summary>
        public void SendChickenLittleDataToAllPlayer(bool is_samedie = false)
        {
            int tmpNum = 0;

            tmpNum = GetSceneRealyBuffCount(8007);

            Tab_GroupPoint _GroupPointList = DataInstance<Tab_GroupPoint>.Instance.GetDataById(8007);

            foreach (var data in m_ChickenLittlePlayers)
            {
                Player player = GetPlayerByGuid(data.Key);
                if (player != null)
                {
                    GC_ChickenLittlePlayingSync msg = new GC_ChickenLittlePlayingSync();
                    msg.ChickenNum = GetLiveChickNum();
                    msg.EagleNum = GetLiveEagleNum();
                    msg.IsBattleChicken = IsFightChicken();
                    if (msg.IsBattleChicken)
                    {
                        msg.EnergyChickenObjId = GetEnergyFightChicken();
                    }

                    // Example: tmpNum 0, is_samedie false and RespawnTime 30000 give server time +
                    // 30000 and IsEnergyMushroom false; tmpNum 2 gives -1 and IsEnergyMushroom
                    // true.
                    if (tmpNum == 0 && !is_samedie)
                    {
                        msg.EnergyMushroomTime = ServerHelper.GetServerTime()+ _GroupPointList.RespawnTime;
                    }
                    else
                    {
                        msg.EnergyMushroomTime = -1;
                    }

                    if (tmpNum > 0)
                    {
                        msg.IsEnergyMushroom = true;
                    }
                    else
                    {
                        msg.IsEnergyMushroom = false;
                    }

                    player.SendMessage(msg);
                }
            }
        }

        /// <summary>
        /// Sends living players a sync with IsBattleChicken false and EnergyMushroomTime set to the
        /// literal 60, not to the server-time stamp that SendChickenLittleDataToAllPlayer computes.
        /// </summary>
        public void SendIsEnergyChickenToAllPlayer()
        {
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.IsDie)
                    continue;
                Player player = GetPlayerByGuid(data.Key);
                if (player != null)
                {
                    GC_ChickenLittlePlayingSync msg = new GC_ChickenLittlePlayingSync();

                    msg.EnergyMushroomTime = 60;
                    msg.ChickenNum = GetLiveChickNum();
                    msg.EagleNum = GetLiveEagleNum();
                    msg.IsBattleChicken = false;
                    player.SendMessage(msg);
                }
            }
        }

        /// <summary>
        /// Falls back to the current server time until SetMatchTime has stored a positive value.
        /// </summary>
        public long GetMatchTime()
        {
            if(m_MatchTime <= 0)
            {
                return ServerHelper.GetServerTime();
            }
            return m_MatchTime;
        }

        /// <summary>
        /// Adds nPoint to the user's running total, which starts from 0 on first use, then runs
        /// OnGetKuaFuPoint with the new total and pushes it to the client. For example, a stored 30
        /// plus 15 stores and sends 45, and a negative nPoint lowers the total.
        /// </summary>
        public void AddKuaFuPoint(Obj_User vUser, int nPoint)
        {
            if (vUser == null)
            {
                return;
            }
            int nLuanDouPoint = 0;
            if (!m_DicPoint.TryGetValue(vUser.GetGuid().m_lGuid, out nLuanDouPoint))
            {
                nLuanDouPoint = 0;
            }
            int nTotalPoint = nLuanDouPoint + nPoint;

            m_DicPoint[vUser.GetGuid().m_lGuid] = nTotalPoint;

            OnGetKuaFuPoint(vUser, nTotalPoint);

            GC_KuaFuActivityData data_msg = new GC_KuaFuActivityData();
            data_msg.Point = nTotalPoint;
            vUser.GetPlayer().SendMessage(data_msg);

            LogSystem.Default.Info("[AddKuaFuPoint] PlayerId:{0}, UserName: {1}, KuaFuActivityId: {2}, TotalPoint: {3}", vUser.GetGuid(), vUser.UserName, m_KuaFuActivityId, nTotalPoint);
        }

        /// <summary>
        /// Object-id overload; ids that do not resolve to a user add nothing.
        /// </summary>
        public void AddKuaFuPoint(int nObjId, int nPoint)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
                return;

            AddKuaFuPoint(user, nPoint);
        }

        /// <summary>
        /// Registers the user with the given identity and zeroed counters; an already registered
        /// user keeps its first identity and data. The first call also stamps m_ChickenOpenTime,
        /// which UpIsDieStatus and GetChickenRank measure survival from.
        /// </summary>
        public void SetChickenFight(Obj_User vUser, int Identity)
        {
            if (vUser == null)
            {
                return;
            }

            if (m_ChickenOpenTime < 0)
            {
                m_ChickenOpenTime = ServerHelper.GetServerTime();
            }

            ChickenLittleData nScore = null;
            if (!m_ChickenLittlePlayers.TryGetValue(vUser.GetGuid().m_lGuid, out nScore))
            {
                nScore = new ChickenLittleData();
                nScore.KillNum = 0;
                nScore.Rank = -1;
                nScore.PlayerName = vUser.GetName();
                nScore.IsDie = false;
                nScore.Identity = Identity;
                nScore.LiveTime = 0;
                nScore.IsLooker = false;
                nScore.SetEnergyChickenTimes = 0;
                nScore.PickBuffTimes = 0;
                // Guild holds the player guid, and GetChickenRank matches ranks against this
                // field.
                nScore.Guild = vUser.GetGuid().m_lGuid;
                m_ChickenLittlePlayers.Add(vUser.GetGuid().m_lGuid, nScore);
            }
            else
            {
               
                return;
            }
        }

        /// <summary>
        /// Adds a zero damage entry once per user; GetChickenRank reads m_Damagedic for every
        /// registered non-102 player, so each of them needs an entry here first.
        /// </summary>
        public void SetKuaFuHurtData(Obj_User vUser)
        {
            if(!m_Damagedic.ContainsKey(vUser.GetGuid().m_lGuid))
            {
                m_Damagedic.Add(vUser.GetGuid().m_lGuid, 0);
            }
        }

        /// <summary>
        /// On reconnect, sets the user's BianShen id to the stored identity value; unregistered
        /// users are left unchanged.
        /// </summary>
        public void ChickenFightReconnect(int nObjId)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
                return;

            ChickenLittleData nScore = null;

            if (m_ChickenLittlePlayers.TryGetValue(user.GetGuid().m_lGuid, out nScore))
            {
                user.SetBianShenId(nScore.Identity);              
            }
        }

        /// <summary>
        /// Sends the client the activity state: point total, identity if registered, end time, and
        /// for activities 2 and 3 also the boss revive time and param 2 as HP percent. The first
        /// call for a user also creates its zeroed LuanDou data.
        /// </summary>
        public void SendKuaFuActivityData(int nObjId, int EnergyMushroomTime, bool IsChickenLittleGaming = false)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
                return;
            int nLuanDouPoint = 0;
            if (!m_DicPoint.TryGetValue(user.GetGuid().m_lGuid, out nLuanDouPoint))
            {
                nLuanDouPoint = 0;
            }

            KuaFuLuanDouData data = null;       
            if (!m_DicLuanDouData.TryGetValue(user.GetGuid().m_lGuid, out data))
            {
                data = new KuaFuLuanDouData();
                data.KillCount = 0;
                data.ContinuKillCount = 0;
                data.DieCount = 0;

                m_DicLuanDouData.Add(user.GetGuid().m_lGuid, data);

            }

            ChickenLittleData chickenLittleData = null;

            long logicTime = m_nLogicTime;
            Tab_ActivityChickenBase chickenBase;
            // For activity 1 with OpenType 0, the end is local midnight plus DurationTime/60
            // minutes plus one minute. For example, DurationTime 72000 gives 20:01 today, so at
            // 19:50 logicTime becomes 660000 ms. Once that moment has passed, m_nLogicTime is
            // used.
            if (m_KuaFuActivityId == 1)
            {
                chickenBase = DataInstance<Tab_ActivityChickenBase>.Instance.GetDataById(m_KuaFuActivityId);
                if (chickenBase != null && chickenBase.OpenType == 0)
                {
                    DateTime setTimeSpan = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day).AddMinutes(chickenBase.DurationTime/60);//需要转换迅速的某个时间段
                    DateTime newTimeSpan = setTimeSpan.AddMinutes(1);//再延时1分钟
                    TimeSpan end = newTimeSpan - DateTime.Now;//截至时间与现在的时间差
                    double esx = end.TotalMilliseconds;
                    if (esx > 0)
                    {
                        logicTime = (long)esx;
                    }
                }
            }

            GC_KuaFuActivityData msg = new GC_KuaFuActivityData();
           
            if (m_ChickenLittlePlayers.TryGetValue(user.GetGuid().m_lGuid, out chickenLittleData))
            {
                msg.Identity = chickenLittleData.Identity;
            }

            // A positive EnergyMushroomTime in seconds becomes an absolute server-time stamp, e.g.
            // 30 gives about server time + 30000; otherwise the field keeps its default.
            if(EnergyMushroomTime >0)
            {
                DateTime time = DateTime.Now;
                DateTime endTime = time.AddSeconds(EnergyMushroomTime);

                TimeSpan span = endTime - DateTime.Now;
                double sp = span.TotalMilliseconds;
                msg.EnergyMushroomTime = (long)sp + ServerHelper.GetServerTime();
            }

            msg.ActivityId = m_KuaFuActivityId;
            msg.Point = nLuanDouPoint;
            msg.EndTime = ServerHelper.GetServerTime() + logicTime;
            msg.IsChickenLittleGaming = IsChickenLittleGaming;

            // data was fetched or created above and is not null here, so this depends only on the
            // activity id; a revive time of zero or below is sent as 0.
            if ((m_KuaFuActivityId == 2 || m_KuaFuActivityId == 3) && data != null)
            {
                msg.BossRelifeTime = m_BossRelifeTime > 0 ? m_BossRelifeTime : 0;
                msg.HpPercent = m_vecCSDataParam[2];
            }
            user.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Resets m_nLogicTime to the limit row's value if it differs, asks the ladder side to
        /// change this player's match status, and sends an end time of now plus the full LogicTime.
        /// </summary>
        public void ExtendTime(int nObjId, int nWaitTime)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
                return;

            int nLuanDouPoint = 0;
            if (!m_DicPoint.TryGetValue(user.GetGuid().m_lGuid, out nLuanDouPoint))
            {
                nLuanDouPoint = 0;
            }

            ChickenLittleData chickenLittleData = null;

            Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(m_nCopySceneId);
            if (copySceneLimit == null)
            {
                return;
            }


            // m_IsExtendTime lets this reset happen at most once, until the start HandleTask
            // clears the flag.
            if (m_nLogicTime != copySceneLimit.LogicTime && !m_IsExtendTime)
            {
                m_IsExtendTime = true;
                m_nLogicTime = copySceneLimit.LogicTime;
            }


            GC_KuaFuActivityData msg = new GC_KuaFuActivityData();
            if (m_ChickenLittlePlayers.TryGetValue(user.GetGuid().m_lGuid, out chickenLittleData))
            {
                msg.Identity = chickenLittleData.Identity;
            }

            LG_KuaFuActivityChangeMatchStatus changeReq = new LG_KuaFuActivityChangeMatchStatus();
            changeReq.Guid = user.GetGuid().m_lGuid;
            changeReq.RoomId = RoomId;
            SendLadderMsgTask sendMsg = new SendLadderMsgTask();
            sendMsg.Msg = changeReq;
            sendMsg.RunAsync();

            msg.ActivityId = m_KuaFuActivityId;
            msg.Point = nLuanDouPoint;
            // The end time always uses the row's LogicTime, including on calls after m_nLogicTime
            // was already reset.
            msg.EndTime = ServerHelper.GetServerTime() + copySceneLimit.LogicTime;
            user.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Credits a kill to the user behind nObjId: KillNum rises by one and, for identity 102,
        /// nKillExp is added to its m_EaglePoint total. nkillerId is then looked up as a guid key
        /// in m_ChickenLittlePlayers, and a matching entry is marked dead.
        /// </summary>
        public void AddKillNum(int nObjId, int nKillExp, int nkillerId)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
                return;

            ChickenLittleData nScore = null;
            ChickenLittleData nScore1 = null;

            if (m_ChickenLittlePlayers.TryGetValue(user.GetGuid().m_lGuid, out nScore))
            {
                if (nScore.Identity == 102)
                {
                    int nLuanDouPoint = 0;
                    if (!m_EaglePoint.TryGetValue(user.GetGuid().m_lGuid, out nLuanDouPoint))
                    {
                        nLuanDouPoint = 0;
                    }
                    m_EaglePoint[user.GetGuid().m_lGuid] = nLuanDouPoint + nKillExp;
                }
                nScore.KillNum += 1;
            }

            if (m_ChickenLittlePlayers.TryGetValue(nkillerId, out nScore1))
            {
                nScore1.IsDie = true;
            }

        }

        /// <summary>
        /// Marks the user dead, with survival time in whole seconds since m_ChickenOpenTime (e.g.
        /// 95500 ms after opening gives 95). It then updates the finish flag and sends every looker
        /// the list of living guids.
        /// </summary>
        public void UpIsDieStatus(int nObjId)
        {
            Obj_User user = GetObjById(nObjId) as Obj_User;
            if (user == null)
                return;

            ChickenLittleData nScore = null;

            if (m_ChickenLittlePlayers.TryGetValue(user.GetGuid().m_lGuid, out nScore))
            {                
                nScore.LiveTime = (int)(ServerHelper.GetServerTime() - m_ChickenOpenTime) / 1000;
                nScore.IsDie = true;
            }

            // Runs after the death mark so that the live counts it checks already exclude this
            // player.
            IsCopySceneFinish();
   
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.IsLooker)
                {
                    Player player = GetPlayerByGuid(data.Key);
                    if (player != null)
                    {
                        GC_ChickenLittleWatchWar msg = new GC_ChickenLittleWatchWar();
                        msg.PlayerGuid.AddRange(GetPlayIdList());
                        player.SendMessage(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Adds nSkillAddExp to a living identity-102 player's m_EaglePoint total. For each
        /// threshold the new total reaches, a fixed temporary skill is replaced with the matching
        /// configured skill. For example, an old total of 40 plus 20 against thresholds 50, 100 and
        /// 150 grants only the first. Thresholds reached earlier are granted again on every later
        /// call.
        /// </summary>
        public void CheckEagleSkillLevelUp(Scene scene, Obj_User vUser, int nSkillAddExp, int nSkillId_1, int nSkillId_2, int nSkillId_3, int nSkillConditions_1, int nSkillConditions_2, int nSkillConditions_3)
        {
            ChickenLittleData nScore = null;

            if (m_ChickenLittlePlayers.TryGetValue(vUser.GetGuid().m_lGuid, out nScore))
            {
                if (nScore.Identity == 102 && !nScore.IsDie)
                {
                    int nSkillExp = 0;
                    if (!m_EaglePoint.TryGetValue(vUser.GetGuid().m_lGuid, out nSkillExp))
                    {
                        nSkillExp = 0;
                    }
                    m_EaglePoint[vUser.GetGuid().m_lGuid] = nSkillExp + nSkillAddExp;

                    if(nSkillExp + nSkillAddExp >= nSkillConditions_1)
                    {
                        vUser.ClearTmpSkill(2202007);
                        vUser.AddTmpChickenFightSkill(nSkillId_1, scene, vUser);
                        vUser.AddTmpSkill(nSkillId_1);
                    }

                    if (nSkillExp + nSkillAddExp >= nSkillConditions_2)
                    {
                        vUser.ClearTmpSkill(2202008);
                        vUser.AddTmpChickenFightSkill(nSkillId_2, scene, vUser);
                        vUser.AddTmpSkill(nSkillId_2);
                    }

                    if (nSkillExp + nSkillAddExp >= nSkillConditions_3)
                    {
                        vUser.ClearTmpSkill(2202009);
                        vUser.AddTmpChickenFightSkill(nSkillId_3, scene, vUser);
                        vUser.AddTmpSkill(nSkillId_3);
                        vUser.AddNewPassiveSkill(1210002, true);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Notifies every other user in the given scene with the leveling user's object id; the
        /// user itself is skipped by guid.
        /// </summary>
        public void SendLevelUpData(Scene scene, Obj_User vUser)
        {
            for(int i =0; i < scene.GetSceneUserCount(); i++)
            {
                GC_ChickFightSkillUp chickFightSkill = new GC_ChickFightSkillUp();
                Obj_User user = scene.GetUserByIdx(i);
                if (user.GetGuid().m_lGuid == vUser.GetGuid().m_lGuid)
                {
                    continue;
                }
                chickFightSkill.PlayerGuid = vUser.ObjId;
                user.GetPlayer().SendMessage(chickFightSkill);
            }
        }

        /// <summary>
        /// Param 6 holds the result set by IsCopySceneFinish: 2 returns true and 1 returns false.
        /// While it is still 0, the result is true only when is_end is set and some identity-100
        /// player is alive.
        /// </summary>
        public bool IsChickenWin(bool is_end)
        {

            if (GetCSParamByIdx(6) == 2)
            {
                return true;
            }
            else if (GetCSParamByIdx(6) == 1)
            {
                return false;
            }
            else
            {
                if (GetLiveChickNum() > 0 & is_end)
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Sets param 6 only while it is 0: to 1 when no identity-100 player lives, otherwise to 2
        /// when no identity-102 player lives; if both counts are zero at once, 1 is chosen.
        /// </summary>
        public void IsCopySceneFinish()
        {
            if (GetLiveChickNum() == 0 && GetCSParamByIdx(6) == 0)
            {
                SetCSParamByIdx(6, 1);
            }
            else if (GetLiveEagleNum() == 0 && GetCSParamByIdx(6) == 0)
            {
                SetCSParamByIdx(6, 2);
            }
        }

        /// <summary>
        /// Returns 0, 1 or 2 for a player of identity nshenfen. An nFirstResult of 2 gives 0 to
        /// identity 100 and 1 to 102, and an nFirstResult of 1 reverses that. Otherwise the live
        /// counts decide, and 2 means no rule applied.
        /// </summary>
        public int GetChickenFightResult(int nshenfen, bool is_end, int nFirstResult = -1)
        {
            if((nFirstResult == 2 && nshenfen == 100) || (nFirstResult == 1 && nshenfen == 102))
            {
                return 0;
            }
            else if((nFirstResult == 2 && nshenfen == 102) || (nFirstResult == 1 && nshenfen == 100))
            {
                return 1;
            }
            else if (is_end && nshenfen == 100 && GetLiveChickNum() > 0)
            {
                return 0;
            }
            else if (is_end && nshenfen == 102 && GetLiveChickNum() > 0)
            {
                return 1;
            }
            else
            {           
                // Since && binds tighter than ||, each side pairs one identity with one condition;
                // e.g. nshenfen 102 with no living 100 gives 0, and with living 100 but no living
                // 102 gives 1.
                if (nshenfen == 100 && GetLiveEagleNum() == 0 || (nshenfen == 102 && GetLiveChickNum() == 0))
                {
                    return 0;
                }
                else if (nshenfen == 102 && GetLiveEagleNum() == 0 || (nshenfen == 100 && GetLiveChickNum() == 0))
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }


        /// <summary>
        /// Ranks non-102 players by damage plus seconds survived, sorted ascending so the lowest
        /// score is rank 1, and writes each score back into the stored entry. Returns the 1-based
        /// position of guid, or 1 if guid is not among them.
        /// </summary>
        public int GetChickenRank(long guid)
        {
            List<ChickenLittleData> ChickenLittleDataList = new List<ChickenLittleData>();
            ChickenLittleData nScore = null;
            foreach (var data in m_ChickenLittlePlayers)
            {
                if (data.Value.Identity == 102)
                {
                    continue;
                }

                // Every counted player needs an m_Damagedic entry, which SetKuaFuHurtData creates.
                int hurt = (int)m_Damagedic[data.Key];

                if (data.Value.IsDie)
                {
                    data.Value.CalculateScore = hurt + data.Value.LiveTime;
                }
                else
                {
                    // A living player's survival runs to now; e.g. damage 300 and 120500 ms since
                    // opening give 420.
                    data.Value.CalculateScore = hurt + (int)(ServerHelper.GetServerTime() - m_ChickenOpenTime) / 1000;
                }
                nScore = new ChickenLittleData();
                nScore.Guild = data.Value.Guild;
                nScore.CalculateScore = data.Value.CalculateScore;
                ChickenLittleDataList.Add(nScore);
            }

            ChickenLittleDataList.Sort((ChickenLittleData a, ChickenLittleData b) =>
            {
                if (a.CalculateScore < b.CalculateScore)
                {
                    return -1;
                }
                else
                    return 1;
            });

            int Rank = 0;
            for (int i = 0; i < ChickenLittleDataList.Count; i++)
            {
                if (ChickenLittleDataList[i].Guild == guid)
                {
                    Rank = i;
                }
            }

            int RanNum = Rank + 1;
            return RanNum;

        }

    }
}
