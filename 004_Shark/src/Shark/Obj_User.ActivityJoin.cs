/*
 * Tracks a user's daily activity participation on the server. It decides whether an activity row
 * may be joined, counts each participation, awards vitality points, hands out the daily vitality
 * gifts and rolls these counters over when a new refresh period starts. Most counters live in
 * mission-data slots packed as refreshCount * base + count, where the base is Level_Max or 100.
 * Readers compare the stored refresh count with TimeCheck.CheckRefreshTime and reset the slot when
 * the two differ. AddActivityNum writes nothing unless both CanInsertActivity (local or
 * cross-world scope) and CanJoin (time window and player requirement) pass. The memory challenge
 * methods gate on IsActivityTimeLimited and answer the client with GC_MemoryChallenge_Ret option
 * codes.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public partial class Obj_User : Obj_Character
	{
		/// <summary>
		/// Re-evaluates every achievement row that is not yet achieved against the user's current
		/// state, so progress made before the achievement could be tracked is still credited. Rows
		/// whose Type matches none of the five cases are skipped.
		/// </summary>
		private void CheckAchievements()
		{
			foreach (Tab_AchievementBase vTab in DataInstance<Tab_AchievementBase>.Instance.ListData)
			{
				{
					// Already achieved rows are skipped, so each Achievement_* call below only
					// runs for open achievements.
					if (Achievement_IsAchieved(vTab.ID))
						continue;
				}
				{
					{
						switch ((AchievementType)vTab.Type)
						{
							// ParamList[0] holds a 1-based weapon order, while
							// Tab_GodWeaponBase.Order is 0-based; hence the +1 on both the
							// comparison and the call. For example, a row with ParamList[0] = 2
							// matches the weapon with Order 1.
							case AchievementType.GodEnginery_Lvl:
							{
								foreach (Tab_GodWeaponBase vTabI in DataInstance<Tab_GodWeaponBase>.Instance.ListData)
								{
									if ((vTabI.Order + 1) != vTab.ParamList[0])
										continue;
									int nLvl = GetGodEngineryLvl(vTabI.Order);
									Achievement_GodEngineryLvl(nLvl, vTabI.Order + 1);
								}
							}
							break;
							case AchievementType.Activate_Artifact:
							{
								{
									// The artifact is reported only when IsDestinyLevelUpData says
									// the user already has data for the id in ParamList[0].
									if (IsDestinyLevelUpData((int)vTab.ParamList[0]))
									{
										Achievement_Artifact(vTab.ParamList[0]);
									}
								}
							}
							break;
							case AchievementType.Fuse_Netflix:
							{
								// A null result means the user has no record for this id, so
								// nothing is reported.
								SMDNewBloodData vData = GetNewBloodData((int)vTab.ParamList[0]);
								if (vData != null)
								{
									Achievement_FuseNetflix(vData.Id);
								}
							}
							break;
							case AchievementType.HuaShenEquip:
							{
								// Equipment achievements are only checked once YuanShenLevel is
								// above 0.
								if (YuanShenLevel > 0)
								{
									CheckAchievementHuaShenEquip(vTab);
								}
							}
							break;
							case AchievementType.HuaShenLevel:
							{
								// The comparison is strict: with GoalNum 5, a YuanShenLevel of 5
								// reports nothing and 6 reports.
								if (YuanShenLevel > vTab.GoalNum)
								{
									Achievement_LevelupHuaShen(YuanShenLevel);
								}
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Leaving a team drops the fixed mission 61009 with no further checks.
		/// </summary>
		public void DelZhuQueMissionByQuitTeam()
		{
			Mission_Abandon(61009);
		}

		/// <summary>
		/// On login, mission 61009 is abandoned only when activity row 10 exists and none of its
		/// usable time slots is currently open.
		/// </summary>
		public void DelZhuQueMissionByOnLogin()
		{
			Tab_ActivityBase vActivityBase =
				DataInstance<Tab_ActivityBase>.Instance.GetDataById(10);
			if (vActivityBase != null)
			{
				List<bool> vListBJudge = new List<bool>();
				bool bFlag;
				for (int i = 0; i < vActivityBase.OpenTimeList.Count; i++)
				{
					// A slot with -1 as its open or end time is unused and adds no entry to the
					// list.
					if (vActivityBase.OpenTimeList[i] == -1 || vActivityBase.EndTimeList[i] == -1)
						continue;
					bool bJudge = TimeCheck.IsTrigger_BeginTime((ETriggerType)vActivityBase.OpenTimeType, vActivityBase.OpenTimeList[i], -1L) &&
					              TimeCheck.IsTrigger_EndTime((ETriggerType)vActivityBase.OpenTimeType, vActivityBase.EndTimeList[i], -1L);
					// The list stores the inverse of the window test: true means this slot is
					// closed now.
					if (bJudge == false)
						vListBJudge.Add(true);
					else
						vListBJudge.Add(false);
				}
				bFlag = false;

				// bFlag ends true only if every entry is true, that is, every slot is closed. An
				// empty list, when all slots are unused, leaves it false, so the mission is kept.
				for (int i = 0; i < vListBJudge.Count; i++)
				{
					if (vListBJudge[i] == true)
					{
						bFlag = true;
					}
					else
					{
						bFlag = false;
						break;
					}
				}

				if (bFlag == true)
				{
					Mission_Abandon(61009);
				}
			}
		}

		/// <summary>
		/// Rollover for the daily refresh period. It runs only when the refresh id stored in
		/// MDID_ActivityVitality_RefreshGuid differs from the one TimeCheck computes now. It then
		/// resets vitality, the Monday draw flags, per-activity join and add counts, sweep
		/// purchases, copy-scene limits and the vitality band index.
		/// </summary>
		public void CheckActivity()
		{
			int nData = GetMissionMD(EMissionDataId.MDID_ActivityVitality_RefreshGuid);
			// CheckRefreshTime gets the whole stored value here, not a quotient, because this slot
			// holds only the refresh id with no packed count.
			int nCount = TimeCheck.CheckRefreshTime(nData, ERefreshType.ERT_Day);

			Dictionary<int, Tab_ActivityBase> vAllDatas = DataInstance<Tab_ActivityBase>.Instance.GetData();
			List<Tab_MondayLuckDrawMissions> vMondayLuckDrawMissions =
				DataInstance<Tab_MondayLuckDrawMissions>.Instance.ListData;
			if (nData != nCount)
			{
				// Resets vitality to the new period with a count of 0. Passing 0 as the added
				// amount keeps SetDailyVitality from firing its achievement and WanGu updates.
				SetDailyVitality(nCount * Level_Max, 0); // 更新活动经验值
				{
					// 更新星期一抽奖任务MD状态
					for (int j = 0; j < vMondayLuckDrawMissions.Count; j++)
					{
						Tab_MondayLuckDrawMissions vData2 = vMondayLuckDrawMissions[j];
						if(vData2 != null)
						{
							// Each Monday draw row has its own mission-data slot at the fixed
							// offset 1791 plus the row ID. Only rows whose RefreshType is 1 are
							// cleared daily.
							int Mf2ID = 1791 + vData2.ID;
							if(vData2.RefreshType==1)//每天刷新标记
							{
								SetMissionMD((EMissionDataId)Mf2ID, 0);
							}
						}
					}
				}
				// The new refresh id is stored after the vitality reset, so a later call in the
				// same period skips this whole block.
				SetMissionMD(EMissionDataId.MDID_ActivityVitality_RefreshGuid, nCount);

				if (vAllDatas != null && vAllDatas.Count > 0)
				{
					Dictionary<int, Tab_ActivityBase>.Enumerator vIter = vAllDatas.GetEnumerator();
					while (vIter.MoveNext())
					{
						Tab_ActivityBase vData = vIter.Current.Value;
						// Rows with ActivityType -1 are not real activities and are ignored.
						if (vData.ActivityType == -1)
							continue;
						if (vData.AddActivityId != -1 && vData.RefreshType == (int)ERefreshType.ERT_Day)
						{
							// 更新活动参与次数
							int jnData = GetMissionMD((EMissionDataId)vData.JoinCountId);
							// The join-count slot is packed as refreshCount * Level_Max + joins.
							// Dividing by Level_Max gives its period, and a mismatch resets both
							// the join and add counters to the new period with zero count.
							if ((jnData / Level_Max) != nCount)
							{
								if (vData.JoinCountId != -1)
								{
									SetActivityJoinCountMD(vData.JoinCountId, nCount * Level_Max);
								}
								if (vData.AddActivityId != -1)
								{
									SetActivityAddNumMD(vData.AddActivityId, nCount * Level_Max);
								}
							}
						}
						else if (vData.RefreshType == (int)ERefreshType.ERT_Day_Extra)
						{
							// Day_Extra rows use their own refresh schedule, so the current period
							// is computed from this row's own slot instead of reusing nCount.
							int nExJoincountdata = GetMissionMD((EMissionDataId)vData.JoinCountId);//首次时间为0
							int nCurrentRefrehCount = TimeCheck.CheckRefreshTime(nExJoincountdata, ERefreshType.ERT_Day_Extra);

							if ((nExJoincountdata / Level_Max) != nCurrentRefrehCount)
							{
								if (vData.JoinCountId != -1)
								{
									SetActivityJoinCountMD(vData.JoinCountId, nCurrentRefrehCount * Level_Max);
								}
								if (vData.AddActivityId != -1)
								{
									SetActivityAddNumMD(vData.AddActivityId, nCurrentRefrehCount * Level_Max);
								}
							}
						}
						// Sweep purchase counts use base 100, not Level_Max, and are reset to the
						// daily refresh count for every row that has a slot.
						if (vData.MopUpMDID != -1)
						{
							SetBuySaoDangMD(vData.MopUpMDID, nCount * 100);
						}
					}
				}

				// 更新活动刷新时间
				Dictionary<int, Tab_CopySceneLimit> vTabCsDatas = DataInstance<Tab_CopySceneLimit>.Instance.GetData();
				Dictionary<int, Tab_CopySceneLimit>.Enumerator it = vTabCsDatas.GetEnumerator();
				while (it.MoveNext())
				{
					Tab_CopySceneLimit vData = it.Current.Value;
					// Copy-scene slots are packed as refreshCount * 100 + count and follow the
					// row's own RefreshType. For example, a stored value of 703 with a current
					// refresh count of 8 (703 / 100 = 7) is reset to 800.
					if (vData.MDId != -1)
					{
						int Joincountdata = GetMissionMD((EMissionDataId)vData.MDId);
						int CurrentRefrehCount = TimeCheck.CheckRefreshTime(Joincountdata, (ERefreshType)vData.RefreshType);

						if ((Joincountdata / 100) != CurrentRefrehCount)
						{
							SetCopySceneMD(vData.MDId, CurrentRefrehCount * 100);
						}
					}

					if (vData.BuyAttendTimesMDID != -1)
					{
						int BuyAttendTimesData =
							GetMissionMD((EMissionDataId)vData.BuyAttendTimesMDID);
						int CurrentRefreshCount =
							TimeCheck.CheckRefreshTime(BuyAttendTimesData, (ERefreshType)vData.RefreshType);

						if ((BuyAttendTimesData / 100) != CurrentRefreshCount)
						{
							SetBuyCopySceneCountMD(vData.BuyAttendTimesMDID, CurrentRefreshCount * 100);
						}
					}
				}

				// 个人活跃度跨天处理
				Dictionary<int, Tab_ActivityPoint> vActivityPoints = DataInstance<Tab_ActivityPoint>.Instance.GetData();
				Dictionary<int, Tab_ActivityPoint>.Enumerator vItActivityPoints = vActivityPoints.GetEnumerator();
				while (vItActivityPoints.MoveNext())
				{
					Tab_ActivityPoint vActivityPoint = vItActivityPoints.Current.Value;
					// The first band whose inclusive level range contains the player's level wins.
					// Its ID / 10 is stored as the band index that GiveActivityGiftByIndex later
					// expands back with * 10 + index.
					if (GetLevel() >= vActivityPoint.MinLevel && GetLevel() <= vActivityPoint.MaxLevel)
					{
						SetMissionMD(EMissionDataId.MDID_ActivityVitality_IndexID, vActivityPoint.ID / 10);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the row has no day delay (-1), or when the current server time is past
		/// the server open time plus AfterSomeDayOpen days.
		/// </summary>
		private bool CanJoinAfterSomeDayOpen(Tab_ActivityBase vData)
		{
			bool bJudge = false;

			if (vData.AfterSomeDayOpen != -1)
			{
				// The server time is multiplied by 10000 to become DateTime ticks (100 ns units),
				// so it can be compared with ddl, which is a tick count.
				long t = ServerHelper.GetServerTime() * 10000L;
				long ddl = DBConfig.ServerOpenTime.AddDays(vData.AfterSomeDayOpen).Ticks;

				DateTime vTempTime = new DateTime(
					DBConfig.ServerOpenTime.Year,
					DBConfig.ServerOpenTime.Month,
					DBConfig.ServerOpenTime.Day);
				vTempTime = vTempTime.AddDays(vData.AfterSomeDayOpen);

				if (t > ddl)
				{
					bJudge = true;
				}
			}
			else
			{
				bJudge = true;
			}

			return bJudge;
		}

		/// <summary>
		/// A cross-world server counts as configured only when WorldServerHost is set and is not
		/// the loopback address.
		/// </summary>
		private bool IsOpenOtherWorld()
		{
			if (String.IsNullOrEmpty(ServerConfig.WorldServerHost))
			{
				return false;
			}
			else if (ServerConfig.WorldServerHost.Equals("127.0.0.1"))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Only the first id in the list that passes CanInsertActivity is counted. Later ids are
		/// never tried, even if AddActivityNum then refuses the first one in CanJoin.
		/// </summary>
		public void AddActivityNumByList(List<int> vList)
		{
			for (int i = 0; i < vList.Count; ++i)
			{
				if (CanInsertActivity(vList[i]))
				{
					AddActivityNum(vList[i]);
					break;
				}
			}
		}

		/// <summary>
		/// Picks the first id that passes CanInsertActivity and returns CanJoin for it. When none
		/// passes, -1 is handed to CanJoin.
		/// </summary>
		public bool CanJoinByList(List<int> vList)
		{
			int nActivityBaseId = -1;
			for (int i = 0; i < vList.Count; ++i)
			{
				if (CanInsertActivity(vList[i]))
				{
					nActivityBaseId = vList[i];
					break;
				}
			}

			return CanJoin(nActivityBaseId);
		}

		/// <summary>
		/// Checks whether this server may host the activity, based on the row's OpenType. All is
		/// always allowed and Local only when no cross-world server is configured. World needs a
		/// cross-world server plus both level limits set, with the player's level inside them
		/// inclusively. Any other OpenType gives false.
		/// </summary>
		public bool CanInsertActivity(int nActivityBaseId)
		{
			var vTabData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityBaseId);
			if (vTabData == null)
			{
				return false;
			}
			bool bJudge = false;
			switch (vTabData.OpenType)
			{
				case (int)OpenType.All:
					bJudge = true;
					break;
				case (int)OpenType.Local:
					if (IsOpenOtherWorld() == false)
						bJudge = true;
					break;
				case (int)OpenType.World:
					if (IsOpenOtherWorld() == true)
					{
						if (vTabData.MinLvlLimit != -1 && vTabData.MaxLvlLimit != -1)
						{
							if (GetLevel() >= vTabData.MinLvlLimit && GetLevel() <= vTabData.MaxLvlLimit)
								bJudge = true;
						}
					}
					break;
			}
			return bJudge;
		}

		/// <summary>
		/// Returns true when the activity exists, has a type, passes the open-day rules, currently
		/// has an open time slot, and the player meets the row's join requirement.
		/// Fixed-participate activities skip the slot and requirement checks.
		/// </summary>
		public bool CanJoin(int nActivityBaseId)
		{
			var vTabData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityBaseId);
			if (vTabData == null)
			{
				// 如果BOSS没有排在DB表中，则活动参与进入后会报错
				return false;
			}

			if (vTabData.ActivityType == -1)
				return false;

			// The three test activities may be replaced by another row during the first days after
			// server open. A failed replacement lookup yields null, which means the activity
			// cannot be joined.
			vTabData = SeverOpenedFixedAct(vTabData);
			if (vTabData == null)
			{
				return false;
			}
			else
			{
				if (CanJoinAfterSomeDayOpen(vTabData) == false)
				{
					return false;
				}
			}

			// 固定参与类活动参与规则：到点不抢，时间内可随时参加，不能给奖励
			if (vTabData.OpenTimeType == (int)ETriggerType.ETT_FixedParticipate)
			{
				// Fixed-participate activities may be joined at any point inside their time, so
				// they return before any time slot or requirement check.
				return true;
			}

			List<Tab_ActivityBase> vFindData = new List<Tab_ActivityBase>();

			int nData = GetMissionMD((EMissionDataId)vTabData.AddActivityId);
			int nCount = nData % Level_Max;

			List<bool> vListBJudge = new List<bool>();
			// The server open time is packed into yyyyMMddHHmm digits and passed as the reference
			// time for the trigger checks.
			long nTargetTime = DBConfig.ServerOpenTime.Year * 100000000L
					+ DBConfig.ServerOpenTime.Month * 1000000L
					+ DBConfig.ServerOpenTime.Day * 10000L
					+ DBConfig.ServerOpenTime.Hour * 100L
					+ DBConfig.ServerOpenTime.Minute;
			for (int i = 0; i < vTabData.OpenTimeList.Count; i++)
			{
				if (vTabData.OpenTimeList[i] == -1 || vTabData.EndTimeList[i] == -1)
					continue;

				// 开启时间提前1分钟，分钟为0时借位
				int openTime = vTabData.OpenTimeList[i];
				// For server-join timing, a slot that has not begun yet is moved one minute
				// earlier, borrowing across the HHmm digits. For example, 1030 becomes 1029, 1200
				// becomes 1159 (minus 41), and 1000 or 2000 becomes 959 or 1959. Other values,
				// such as 0, are left unchanged.
				if (vTabData.OpenTimeType == (int)ETriggerType.ETT_ServerJoin
				    && !TimeCheck.IsTrigger_BeginTime((ETriggerType)vTabData.OpenTimeType, openTime, nTargetTime)
				    )
				{
					if (openTime % 100 > 0)
					{
						openTime--;
					}
					else if (openTime % 1000 > 0)
					{
						openTime -= (100 - 59);
					}
					else if (openTime % 10000 == 1000 || openTime % 10000 == 2000)
					{
						openTime -= (1000 - 9 * 100 - 59);
					}
				}

				bool bJudge = TimeCheck.IsTrigger_BeginTime((ETriggerType)vTabData.OpenTimeType, openTime, nTargetTime)
					&& TimeCheck.IsTrigger_EndTime((ETriggerType)vTabData.OpenTimeType, vTabData.EndTimeList[i], nTargetTime);

				if (bJudge == true)
					vListBJudge.Add(true);
				else
					vListBJudge.Add(false);
			}

			bool bFlag_Open = false;

			// One open slot is enough for the activity to count as open.
			for (int i = 0; i < vListBJudge.Count; i++)
			{
				if (vListBJudge[i] == true)
				{
					bFlag_Open = true;
					break;
				}
			}

			// 检查开启参与玩家条件
			bool bFlag_Join = false;
			// The GodPos requirement compares the last decimal digit of ChangeJobId. A
			// JoinLimitType outside the four cases leaves bFlag_Join false, so the user can never
			// join.
			switch ((JoinLimitType)vTabData.JoinLimitType)
			{
				case JoinLimitType.Level:
					bFlag_Join = Level >= vTabData.JoinLimit;
					break;
				case JoinLimitType.RealmLvl:
					bFlag_Join = GetRealmLvl() >= vTabData.JoinLimit;
					break;
				case JoinLimitType.GodPos:
					bFlag_Join = ChangeJobId % 10 >= vTabData.JoinLimit;
					break;
				case JoinLimitType.MissionID:
					bFlag_Join = IsMissionHaveDone(vTabData.JoinLimit);
					break;
			}

			if (bFlag_Open == true && bFlag_Join == true)
			{
				vFindData.Add(vTabData);
			}
			else
			{
				// Server time in milliseconds is converted to ticks only to log the time of the
				// rejection.
				DateTime vNewTime = new DateTime(ServerHelper.GetServerTime() * 10000L);

				if (bFlag_Open == false)
				{
					LogSystem.Default.Debug("bJudge 活动ID: {0}  未开启活动  当前时间: {1}, Guid: {2}, Name: {3}", nActivityBaseId,
						vNewTime.ToLocalTime(), GetGuid().m_lGuid, UserName);
				}

				if (bFlag_Join == false)
				{
					LogSystem.Default.Debug("bFlag_Join 活动ID: {0}  参加活动条件不够  当前时间: {1}, Guid: {2}, Name: {3}", nActivityBaseId,
						vNewTime.ToLocalTime(), GetGuid().m_lGuid, UserName);
				}
			}

			// vFindData holds at most this one row, so a non-empty list means both checks passed.
			if (vFindData.Count > 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Records one participation and awards its vitality points. Join and add counters are
		/// packed as refreshCount * Level_Max + count and are reset to the new period when their
		/// stored period is stale. Daily rows use the ERT_Day schedule and all other rows use
		/// ERT_Day_Extra.
		/// </summary>
		public void AddActivityNum(int nActivityBaseId)
		{
			if (CanInsertActivity(nActivityBaseId) == false)
				return;

			if (CanJoin(nActivityBaseId) == false)
				return;

			var vActivityData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityBaseId);
			if (vActivityData != null)
			{
				int nMulPoint = 1;
				// The experience copy-scene activity counts ExpCsMultiple participations at once,
				// never fewer than 1.
				if (vActivityData.ID == (int) ActivityId.ID_CopyScene_Exp)
				{
					// 秘境双倍经验
					nMulPoint = Math.Max(1, ExpCsMultiple);
				}
				if (vActivityData.RefreshType == (int)ERefreshType.ERT_Day)
				{
					// 增加针对活动的参加次数
					int nData = GetMissionMD((EMissionDataId)vActivityData.JoinCountId);
					// The stored period (nData / Level_Max) is passed in. A result different from
					// it means a new day, so the count restarts at nMulPoint instead of being
					// added to the old value.
					int nCount = TimeCheck.CheckRefreshTime(nData / Level_Max, ERefreshType.ERT_Day);

					if ((nData / Level_Max) != nCount)
					{
						if (vActivityData.JoinCountId != -1)
						{
							SetActivityJoinCountMD(vActivityData.JoinCountId, nCount * Level_Max + nMulPoint);
						}
					}
					else
					{
						if (vActivityData.JoinCountId != -1)
						{
							SetActivityJoinCountMD(vActivityData.JoinCountId, nData + nMulPoint);
						}
					}

					// 活动参与活跃度处理
					int nActivityValue =
						GetMissionMD(EMissionDataId
							.MDID_ActivityVitality_Started); // 获取今日活跃度
					int nActivityData = nActivityValue / Level_Max;
					int nActivityCount = TimeCheck.CheckRefreshTime(nActivityData, ERefreshType.ERT_Day);

					// 世界杯活跃度跨天清零
					if (nActivityData != nActivityCount)
					{
						nActivityValue = (nActivityCount * Level_Max);
						ActivityGetWorldCupPoint = 0;
					}

					int nActivityPoint2 = GetMissionMD((EMissionDataId)vActivityData.AddActivityId);
					int nActivityCount2 = TimeCheck.CheckRefreshTime(nActivityPoint2 / Level_Max, ERefreshType.ERT_Day);

					// The first participation in a new period always awards ActivityPoint,
					// whatever TotalPoint is.
					if ((nActivityPoint2 / Level_Max) != nActivityCount2)
					{
						if (vActivityData.AddActivityId != -1)
						{
							SetActivityAddNumMD(vActivityData.AddActivityId, nActivityCount2 * Level_Max + nMulPoint);
						}

						nActivityValue += vActivityData.ActivityPoint;
						SetDailyVitality(nActivityValue, vActivityData.ActivityPoint);
					}
					else
					{
						// Later participations are capped by TotalPoint. For example, with
						// ActivityPoint 10 and TotalPoint 30, counts 0, 1 and 2 give 10, 20 and 30
						// and are awarded, while count 3 gives 40 and earns nothing.
						int nCurTotalPoint = ((nActivityPoint2 % Level_Max) + 1) * vActivityData.ActivityPoint;

						if (nCurTotalPoint <= vActivityData.TotalPoint)
						{
							if (vActivityData.AddActivityId != -1)
							{
								SetActivityAddNumMD(vActivityData.AddActivityId, nActivityPoint2 + nMulPoint);
							}

							nActivityValue += vActivityData.ActivityPoint;
							SetDailyVitality(nActivityValue, vActivityData.ActivityPoint);
						}
					}

					int ActivityValueData = GetMissionMD(EMissionDataId.MDID_ACTIVITYVITALITY_REFRESHGUID);
					int CurrentRefrehCount =
						TimeCheck.CheckRefreshTime(ActivityValueData, ERefreshType.ERT_Day);
					// At 80 or more current vitality, the full-process counter is raised at most
					// once per daily refresh, because the refresh id is stored together with it.
					// It stops growing at 10.
					if (CurActivityNum >= 80 && ActivityValueData != CurrentRefrehCount && GetMissionMD(EMissionDataId.MDID_EveryDay_ActivityFullProcess) < 10)
					{
						SetMissionMD(EMissionDataId.MDID_ACTIVITYVITALITY_REFRESHGUID, CurrentRefrehCount);
						SetMissionMD(EMissionDataId.MDID_EveryDay_ActivityFullProcess, GetMissionMD(EMissionDataId.MDID_EveryDay_ActivityFullProcess) +1);
					}
				}
				else
				{
					// 增加针对活动的参加次数
					int nData = GetMissionMD((EMissionDataId)vActivityData.JoinCountId);
					int nCount = TimeCheck.CheckRefreshTime(nData / Level_Max, ERefreshType.ERT_Day_Extra);

					if ((nData / Level_Max) != nCount)
					{
						if (vActivityData.JoinCountId != -1)
						{
							SetActivityJoinCountMD(vActivityData.JoinCountId, nCount * Level_Max + nMulPoint);
						}
					}
					else
					{
						if (vActivityData.JoinCountId != -1)
						{
							SetActivityJoinCountMD(vActivityData.JoinCountId, nData + nMulPoint);
						}
					}

					// 活跃度跨天清零
					int TypeNumData = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day);
					int nActivityValue =
						GetMissionMD(EMissionDataId
							.MDID_ActivityVitality_Started); // 获取今日活跃度
					int nActivityData = nActivityValue / Level_Max;
					if (nActivityData != TypeNumData)
					{
						nActivityValue = (TypeNumData * Level_Max);
					}

					// 活动参与活跃度处理
					int nActivityPoint2 = GetMissionMD((EMissionDataId)vActivityData.AddActivityId);
					int nActivityCount2 =
						TimeCheck.CheckRefreshTime(nActivityPoint2 / Level_Max, ERefreshType.ERT_Day_Extra);

					if ((nActivityPoint2 / Level_Max) != nActivityCount2)
					{
						if (vActivityData.AddActivityId != -1)
						{
							SetActivityAddNumMD(vActivityData.AddActivityId, nActivityCount2 * Level_Max + nMulPoint);
						}

						nActivityValue += vActivityData.ActivityPoint;
						SetDailyVitality(nActivityValue, vActivityData.ActivityPoint);
					}
					else
					{
						int nCurTotalPoint = ((nActivityPoint2 % Level_Max) + 1) * vActivityData.ActivityPoint;

						if (nCurTotalPoint <= vActivityData.TotalPoint)
						{
							if (vActivityData.AddActivityId != -1)
							{
								SetActivityAddNumMD(vActivityData.AddActivityId, nActivityPoint2 + nMulPoint);
							}

							nActivityValue += vActivityData.ActivityPoint;
							SetDailyVitality(nActivityValue, vActivityData.ActivityPoint);
						}
					}

					int ActivityValueData = GetMissionMD(EMissionDataId.MDID_ACTIVITYVITALITY_REFRESHGUID);
					int CurrentRefrehCount =
						TimeCheck.CheckRefreshTime(ActivityValueData, ERefreshType.ERT_Day);
					if (CurActivityNum >= 80 && ActivityValueData != CurrentRefrehCount && GetMissionMD(EMissionDataId.MDID_EveryDay_ActivityFullProcess) < 10)
					{
						SetMissionMD(EMissionDataId.MDID_ACTIVITYVITALITY_REFRESHGUID, CurrentRefrehCount);
						SetMissionMD(EMissionDataId.MDID_EveryDay_ActivityFullProcess,GetMissionMD(EMissionDataId.MDID_EveryDay_ActivityFullProcess)+1);
					}
				}
			}
		}

		/// <summary>
		/// Stores the new packed vitality value and reports nAddPoint to the avatar, world cup,
		/// achievement, WanGu and black card systems. The threshold test must read the old value
		/// before SetMissionMD overwrites it.
		/// </summary>
		void SetDailyVitality(int nCurValue, int nAddPoint)
		{
			// 活跃度首次达到20点
			if (GetMissionMD(EMissionDataId.MDID_ActivityVitality_Started) % Level_Max < 20)
			{
				// RefTaiGuRelicItem fires only when this update moves the count from below 20 to
				// 20 or more.
				if (nCurValue % Level_Max >= 20)
				{
					RefTaiGuRelicItem(-1);
				}
			}

			OnAddActivityAvatarExp(nAddPoint);
			SetMissionMD(EMissionDataId.MDID_ActivityVitality_Started, nCurValue);
			AddWorldCupPoint(EWorldCupPointSource.Activity, nAddPoint);
			// Achievement and WanGu progress are skipped for zero additions, such as the rollover
			// reset in CheckActivity.
			if (nAddPoint > 0)
			{
				// 成就
				Achievement_Vitality(nAddPoint);
				WanGuMission_UpdateProcess(WanGuMissionType.DailyPoint, nAddPoint);
			}
			UpdateBlackCardMission(EBlackCardMissionType.ActiveValue, nAddPoint);
		}

		// 保留昨日活跃度
		void SetYesterdayVitality()
		{
			// Copies the vitality count into the yesterday slot only if its packed period equals
			// the day before the current one. A value stamped with today or an older day writes 0.
			int nValue = GetMissionMD(EMissionDataId.MDID_ActivityVitality_Started);

			int vData = 0;
			int vCount = TimeCheck.GetAfterDaysTime(TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day), -1);

			if ((nValue / Level_Max) == vCount)
			{
				vData = (nValue % Level_Max);
			}

			SetMissionMD(EMissionDataId.MDID_ActivityVitality_Yesterday, vData);
		}

		/// <summary>
		/// Resets each of the five vitality gift slots, packed as refreshCount * 100 + claimedFlag,
		/// to the new day with the flag cleared. Slots from the current day are left unchanged.
		/// </summary>
		public void CheckActivityGiftAll()
		{
			int nDataV = GetMissionMD(EMissionDataId.MDID_ActivityGift_1);
			int vCountV = TimeCheck.CheckRefreshTime(nDataV / 100, ERefreshType.ERT_Day);
			if ((nDataV / 100) != vCountV)
			{
				SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_1, vCountV * 100);
			}

			int nDataV2 = GetMissionMD(EMissionDataId.MDID_ActivityGift_2);
			int vCountV2 = TimeCheck.CheckRefreshTime(nDataV2 / 100, ERefreshType.ERT_Day);
			if ((nDataV2 / 100) != vCountV2)
			{
				SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_2, vCountV2 * 100);
			}

			int nDataV3 = GetMissionMD(EMissionDataId.MDID_ActivityGift_3);
			int vCountV3 = TimeCheck.CheckRefreshTime(nDataV3 / 100, ERefreshType.ERT_Day);
			if ((nDataV3 / 100) != vCountV3)
			{
				SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_3, vCountV3 * 100);
			}

			int nDataV4 = GetMissionMD(EMissionDataId.MDID_ActivityGift_4);
			int vCountV4 = TimeCheck.CheckRefreshTime(nDataV4 / 100, ERefreshType.ERT_Day);
			if ((nDataV4 / 100) != vCountV4)
			{
				SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_4, vCountV4 * 100);
			}

			int nDataV5 = GetMissionMD(EMissionDataId.MDID_ActivityGift_5);
			int vCountV5 = TimeCheck.CheckRefreshTime(nDataV5 / 100, ERefreshType.ERT_Day);
			if ((nDataV5 / 100) != vCountV5)
			{
				SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_5, vCountV5 * 100);
			}
		}

		/// <summary>
		/// Claims gift nIndex (1 to 5) of the player's vitality band. The row id is bandIndex * 10
		/// + nIndex, so band row ID 20 stores index 2 and serves gifts 21 to 25. Any other nIndex
		/// matches no case, and nothing is given.
		/// </summary>
		public void GiveActivityGiftByIndex(int nIndex)
		{
			int nActivityPoint = GetMissionMD(EMissionDataId.MDID_ActivityVitality_IndexID);
			var vTabData = DataInstance<Tab_ActivityPoint>.Instance.GetDataById(nActivityPoint * 10 + nIndex);
			if (vTabData != null)
			{
				var vTabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vTabData.RewardID);
				if (vTabItem != null)
				{
					// A row with no positive reward count gives nothing and leaves the claim flag
					// untouched.
					if (vTabData.RewardCount <= 0)
					{
						return;
					}

					int nData = -1;
					int vCount = -1;
					bool bJudge = false;

					switch (nIndex)
					{
						case 1:
							nData = GetMissionMD(EMissionDataId.MDID_ActivityGift_1);
							vCount = TimeCheck.CheckRefreshTime(nData / 100, ERefreshType.ERT_Day);

							// A stale period or a cleared low digit means the gift is still
							// unclaimed today. The slot is set to today * 100 + 1 before the item
							// is created, so a second call on the same day finds the flag and
							// gives nothing.
							if ((nData / 100) != vCount)
							{
								bJudge = true;
								SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_1, vCount * 100 + 1);
							}
							else
							{
								if ((nData % 100) == 0)
								{
									bJudge = true;
									SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_1, vCount * 100 + 1);
								}
							}
							break;
						case 2:
							nData = GetMissionMD(EMissionDataId.MDID_ActivityGift_2);
							vCount = TimeCheck.CheckRefreshTime(nData / 100, ERefreshType.ERT_Day);

							if ((nData / 100) != vCount)
							{
								bJudge = true;
								SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_2, vCount * 100 + 1);
							}
							else
							{
								if ((nData % 100) == 0)
								{
									bJudge = true;
									SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_2, vCount * 100 + 1);
								}
							}
							break;
						case 3:
							nData = GetMissionMD(EMissionDataId.MDID_ActivityGift_3);
							vCount = TimeCheck.CheckRefreshTime(nData / 100, ERefreshType.ERT_Day);

							if ((nData / 100) != vCount)
							{
								bJudge = true;
								SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_3, vCount * 100 + 1);
							}
							else
							{
								if ((nData % 100) == 0)
								{
									bJudge = true;
									SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_3, vCount * 100 + 1);
								}
							}
							break;
						case 4:
							nData = GetMissionMD(EMissionDataId.MDID_ActivityGift_4);
							vCount = TimeCheck.CheckRefreshTime(nData / 100, ERefreshType.ERT_Day);

							if ((nData / 100) != vCount)
							{
								bJudge = true;
								SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_4, vCount * 100 + 1);
							}
							else
							{
								if ((nData % 100) == 0)
								{
									bJudge = true;
									SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_4, vCount * 100 + 1);
								}
							}
							break;
						case 5:
							nData = GetMissionMD(EMissionDataId.MDID_ActivityGift_5);
							vCount = TimeCheck.CheckRefreshTime(nData / 100, ERefreshType.ERT_Day);

							if ((nData / 100) != vCount)
							{
								bJudge = true;
								SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_5, vCount * 100 + 1);
							}
							else
							{
								if ((nData % 100) == 0)
								{
									bJudge = true;
									SetActivityGiftMD((int)EMissionDataId.MDID_ActivityGift_5, vCount * 100 + 1);
								}
							}
							break;
					}

					if (bJudge == true)
					{
						ItemOperator.CreateItemToBag(this, vTabItem.Id, vTabData.RewardCount, true,
							EItemSource.EIS_ActivityVitality, false);
					}
				}
			}
		}

		public void VitalityExchange(int nType, int nCost, int Param = -1)
		{
		}

		/// <summary>
		/// Returns true when the activity is out of its time: the row exists, is not
		/// fixed-participate, and none of its slots is open now. Missing rows and fixed-participate
		/// rows give false, as does a failed test-activity substitution.
		/// </summary>
		public bool IsActivityTimeLimited(int nActivityID)
		{
			var vTabData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityID);
			if (vTabData != null &&
				vTabData.OpenTimeType != (int)ETriggerType.ETT_FixedParticipate)
			{
				vTabData = SeverOpenedFixedAct(vTabData);
				if (vTabData == null)
				{
					return false;
				}
				List<bool> vListBJudge = new List<bool>();

				// 活动显示判断
				long nTargetTime = DBConfig.ServerOpenTime.Year * 100000000L
						+ DBConfig.ServerOpenTime.Month * 1000000L
						+ DBConfig.ServerOpenTime.Day * 10000L
						+ DBConfig.ServerOpenTime.Hour * 100L
						+ DBConfig.ServerOpenTime.Minute;
				for (int i = 0; i < vTabData.OpenTimeList.Count; i++)
				{
					if (vTabData.OpenTimeList[i] == -1 || vTabData.EndTimeList[i] == -1)
						continue;

					bool bJudgeBegin = TimeCheck.IsTrigger_BeginTime(
						(ETriggerType)vTabData.OpenTimeType, vTabData.OpenTimeList[i], nTargetTime);
					bool bJudgeEnd = TimeCheck.IsTrigger_EndTime(
						(ETriggerType)vTabData.OpenTimeType, vTabData.EndTimeList[i], nTargetTime);

					if (bJudgeBegin && bJudgeEnd)
						vListBJudge.Add(true);
					else
						vListBJudge.Add(false);
				}

				bool bJudge = false;
				for (int i = 0; i < vListBJudge.Count; i++)
				{
					if (vListBJudge[i] == true)
					{
						bJudge = true;
						break;
					}
					bJudge = false;
				}

				// A row whose slots are all unused (-1) leaves bJudge false, so it is reported as
				// time limited.
				if (bJudge == false)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True while the local clock is before midnight at the start of the nDay-th day after the
		/// server open date. The hour of opening is ignored, so with the default of 3 it stays true
		/// for the open day and the two days after it.
		/// </summary>
		public bool SeverOpenedDay(int nDay = 3) // 默认3天
		{
			DateTime vServerOpenTime = DBConfig.ServerOpenTime;
			DateTime serverOpenTimeTemp = new DateTime(vServerOpenTime.Year, vServerOpenTime.Month, vServerOpenTime.Day);
			DateTime serverOpenTimeNewTemp = serverOpenTimeTemp.AddDays(nDay);
			DateTime currentTime = DateTime.Now;
			if (currentTime >= (serverOpenTimeNewTemp))
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public Tab_ActivityBase SeverOpenedFixedAct(Tab_ActivityBase vData)
		{
			Tab_ActivityBase vTabData = vData;
			if (vData == null)
			{
				return vTabData;
			}
			// Only the three test activity ids are swapped, and only while SeverOpenedDay() is
			// true. Every other row is returned as given.
			if ((vData.ID == (int)ActivityId.ID_TenMillionTestAPET)
				|| (vData.ID == (int)ActivityId.ID_TenMillionTestHYTM)
				|| (vData.ID == (int)ActivityId.ID_TenMillionTestLC))
			{
				if (SeverOpenedDay() == true)
				{
					int nActivityID = -1;
					switch (vData.ID)
					{
						case (int)ActivityId.ID_TenMillionTestAPET:
							nActivityID = (int)ActivityId.ID_TenMillionTestNewAPET;
							break;
						case (int)ActivityId.ID_TenMillionTestHYTM:
							nActivityID = (int)ActivityId.ID_NewTestHYTM;
							break;
						case (int)ActivityId.ID_TenMillionTestLC:
							nActivityID = (int)ActivityId.ID_NewTestLC;
							break;
						default:
							break;
					}
					// The result may be null if the replacement row is missing. Callers treat null
					// as not joinable.
					vTabData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityID);
				}
			}

			return vTabData;
		}

		// 记忆力大比拼
		// 开始
		public void MemoryChallengeStart()
		{
			// Each start calls SetMemoryChallengeRound and then reads the round. Round 3 counts
			// one participation, and rounds up to 3 get OptType 0. Past round 3 nothing is sent to
			// the client.
			if (IsActivityTimeLimited((int)ActivityId.ID_MemoryChallenge) == false)
			{
				SetMemoryChallengeRound();

				int nRound = GetMemoryChallengeRound();
				if (nRound <= 3)
				{
					if (nRound == 3)
					{
						AddActivityNum((int)ActivityId.ID_MemoryChallenge);
					}
					// 成功
					GC_MemoryChallenge_Ret vGC = new GC_MemoryChallenge_Ret();
					vGC.OptType = 0;
					GetPlayer().SendMessage(vGC);
				}
			}
			else
			{
				SendMemortChallengeTimeOut();
			}
		}

		// 每轮结束
		public void MemoryChallengeRoundEnd(int nFingerCount, bool bIsWin)
		{
			// Saves the score for the round currently stored and acknowledges it with OptType 1.
			if (IsActivityTimeLimited((int)ActivityId.ID_MemoryChallenge) == false)
			{
				int nRound = GetMemoryChallengeRound();
				SetMemoryChallengeFingerCount(nRound, nFingerCount, bIsWin);

				// 成功
				GC_MemoryChallenge_Ret vGC = new GC_MemoryChallenge_Ret();
				vGC.OptType = 1;
				GetPlayer().SendMessage(vGC);
			}
			else
			{
				SendMemortChallengeTimeOut();
			}
		}

		/// <summary>
		/// 设置记忆力大比拼的成绩
		/// </summary>
		/// <param name="nRound">第几轮</param>
		/// <param name="nFingerCount">2秒内按到的手指头数量</param>
		private void SetMemoryChallengeFingerCount(int nRound, int nFingerCount, bool bIsWin)
		{
			// Each round's score is packed as today's refresh count * Level_Max + fingers, so a
			// stale day can be told apart from a score. Rounds outside 1 to 3 are ignored.
			int nNewValue = 0;
			int vRefreshCount = -1;
			switch (nRound)
			{
				case 1:
					vRefreshCount = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day);
					SetMissionMD(EMissionDataId.MDID_MemoryChallenge_Round_1, (vRefreshCount * Obj_User.Level_Max) + nFingerCount);
					SetMissionMF(EMissionFlagId.Day_MemoryChallenge_Flag1, bIsWin);
					break;
				case 2:
					vRefreshCount = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day);
					SetMissionMD(EMissionDataId.MDID_MemoryChallenge_Round_2, (vRefreshCount * Obj_User.Level_Max) + nFingerCount);
					SetMissionMF(EMissionFlagId.Day_MemoryChallenge_Flag2, bIsWin);
					break;
				case 3:
					vRefreshCount = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day);
					SetMissionMD(EMissionDataId.MDID_MemoryChallenge_Round_3, (vRefreshCount * Obj_User.Level_Max) + nFingerCount);
					SetMissionMF(EMissionFlagId.Day_MemoryChallenge_Flag3, bIsWin);
					break;
			}
		}

		private void SendMemortChallengeTimeOut()
		{
			// 通知未开始
			GC_MemoryChallenge_Ret vGC = new GC_MemoryChallenge_Ret();
			// OptType 4 is the reply for every memory challenge request made outside the activity
			// time.
			vGC.OptType = 4;
			GetPlayer().SendMessage(vGC);
		}
		// 右键加经验、金钱
		public void MemoryChallengeFingerRight()
		{
			if (IsActivityTimeLimited((int)ActivityId.ID_MemoryChallenge) == false)
			{
				// The counter is raised before the limit test, so calls past the 27th still
				// increase it but give no reward.
				AddMemoryChallengeFindCount();
				int nCount = GetMemoryChallengeFindCount();
				if (nCount > 27)
				{
					return;
				}

				Tab_ActivityBonus vTabActivityBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(GetLevel());
				// The bonus row is chosen by player level. A missing row or a negative value in
				// the configured column gives no reward.
				if (vTabActivityBonus == null ||
					vTabActivityBonus.ParamList[ServerConfig.Instance.JiYiRightExpColumn] < 0)
				{
					return;
				}

				int nClickCount = GetMemoryChallengeEveryFindCount();

				// Going by the calls below, nExpAdd is the bind-silver amount (JiYiRightMoney *
				// clicks) and nMoneyAdd is the experience. For example, a column value of 200 with
				// 3 clicks gives 200 * 3 * 35 / 100 = 210 experience.
				long nExpAdd = ServerConfig.Instance.JiYiRightMoney * nClickCount;
				long nMoneyAdd = vTabActivityBonus.ParamList[ServerConfig.Instance.JiYiRightExpColumn] * nClickCount * 35L / 100L;

				AddMoney(MONEYTYPE.MONEYTYPE_BindSilver, nExpAdd, EMoneySource.EMS_JiYiRight, true);
				GainExp(nMoneyAdd, EExpType.Source_Activity, -1);
			}
			else
			{
				SendMemortChallengeTimeOut();
			}
		}
		// 获取奖励
		public void GetMemoryChallengeReward(int nType)
		{
			// Unknown reward types grant nothing, but OptType 3 is still sent.
			if (nType == (int)MemoryChallengeRewardType.Join)
			{
				SendMemoryChallengeJoinReward();
			}
			else if (nType == (int)MemoryChallengeRewardType.Round)
			{
				SendMemoryChallengeRoundReward();
			}
			else if (nType == (int)MemoryChallengeRewardType.All)
			{
				SendMemoryChallengeJoinReward();
				SendMemoryChallengeRoundReward();
			}

			GC_MemoryChallenge_Ret vGC = new GC_MemoryChallenge_Ret();
			vGC.OptType = 3;
			GetPlayer().SendMessage(vGC);
		}
		// 发送参加奖励
		private void SendMemoryChallengeJoinReward()
		{
			// The join reward is packed as refreshCount * Level_Max + claimedFlag. In a new day it
			// is granted only if the player has found at least once. Within the same day it is
			// granted whenever the flag is still 0.
			int nData = GetMissionMD(EMissionDataId.MDID_MemoryChallenge_IsGetJoinReward);
			int nCount = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day);
			if (nData / Obj_User.Level_Max != nCount)
			{
				if (GetMemoryChallengeFindCount() >= 1)
				{
					// The flag is written before the drop box is created, so a repeat call on the
					// same day takes the else branch and gives nothing.
					SetMissionMD(EMissionDataId.MDID_MemoryChallenge_IsGetJoinReward, nCount * Obj_User.Level_Max + 1);
					DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.JiYiJoinRewardId);
				}
			}
			else
			{
				if (nData % Obj_User.Level_Max == 0)
				{
					SetMissionMD(EMissionDataId.MDID_MemoryChallenge_IsGetJoinReward, nCount * Obj_User.Level_Max + 1);
					DropBoxOperator.CreateItemToUserByDropBox(this, ServerConfig.Instance.JiYiJoinRewardId);
				}
			}
		}
	}
}
