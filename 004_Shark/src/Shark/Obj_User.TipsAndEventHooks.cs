/*
 * Sends tip messages to this player's client and reacts to player events: dimension changes, item
 * expiry, equipment dress and favourite changes, property recalculation and client reconnects.
 * Most methods build a GC_* message and either send it through GetPlayer().SendMessage or
 * broadcast it to the scene zone. Table rows come from DataInstance<T>.Instance.GetDataById, and a
 * missing row means that step is skipped. OnClientReconnect is the longest path: it recomputes
 * server-side state, resends scene, position, item and mission data, and then calls the private
 * refresh helpers defined after it. The static date helpers compare "yyyy-MM-dd HH:mm:ss" strings
 * by calendar day in local time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace Shark
{
	public partial class Obj_User : Obj_Character
	{
		/// <summary>
		/// Wraps the numeric id in "#{...}", the same form the other tip senders use; the default
		/// id applies when the caller passes none.
		/// </summary>
		public void SendItemNotEnough(int id = 30008177)
		{
			this.SendServerTips("#{" + id.ToString() + "}", ETipsType.eSystem, -1);
		}

		public void SendItemGoldNotEnough()
		{
			this.SendServerTips("#{4757}", ETipsType.eSystem, -1);
		}

		public void SendItemTianYuNotEnough()
		{
			this.SendServerTips("#{1680001}", ETipsType.eSystem, -1);
		}

		/// <summary>
		/// ChannelId is set only when nChannalId is positive, and TipsType only when type is not
		/// eSystem; otherwise those fields keep their message defaults. For example,
		/// SendServerTips("#{4757}") sets only StrContent.
		/// </summary>
		public void SendServerTips(string strTips, ETipsType type = ETipsType.eSystem, int nChannalId = -1)
		{
			GC_Tips tipsMsg = new GC_Tips();
			tipsMsg.StrContent = strTips;
			if (nChannalId > 0)
			{
				tipsMsg.ChannelId = nChannalId;
			}
			if (type != ETipsType.eSystem)
			{
				tipsMsg.TipsType = (int)type;
			}
			this.GetPlayer().SendMessage(tipsMsg);
		}

		/// <summary>
		/// Only scene class types 7 and 9 produce a tip. Any other type, or a missing scene table
		/// row, sends nothing.
		/// </summary>
		public void SendOtherWorldServerTip()
		{
			Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(this.CurSceneClassId);
			if (sceneClass == null)
			{
			}
			else
			{
				if (sceneClass.Type == 7)
				{
					this.SendServerTips("#{99115}", ETipsType.eSystem, -1);
				}
				else
				{
					if (sceneClass.Type == 9)
					{
						this.SendServerTips("#{99244}", ETipsType.eSystem, -1);
					}
				}
			}
		}

		/// <summary>
		/// Logs identifying fields of the account and scene, then broadcasts this object's current
		/// BianShenId to the players in its scene zone.
		/// </summary>
		public void OnBianShenChange()
		{
			GC_BroadCastAttr attrMsg = new GC_BroadCastAttr();
			LogSystem.Default.Error("account:{0}, obj_id:{1}, m_guild:{2}, SceneClassId:{3},  SceneInstId:{4}, Name:{5} ", new object[]
			{
				base.GetPlayer().GetObjLogin().Account,
				this.ObjId,
				base.GetGuid().m_lGuid,
				base.GetScene().SceneClassId,
				base.GetScene().SceneInstId,
				this.UserName
			});
			attrMsg.ObjId = this.ObjId;
			attrMsg.BianShenId = this.GetBianShenId();
			base.GetScene().BroadCast(attrMsg, this.ZoneID);
		}

		/// <summary>
		/// Runs the base dimension handling first, logs the change, then cleans up
		/// m_DimensionTimer, the timer that CancleDimensionId starts for delayed cancels.
		/// </summary>
		public override void OnDimensionIdChange(int nNewId, int missionEventId = -1)
		{
			base.OnDimensionIdChange(nNewId, missionEventId);
			LogSystem.Default.Error(string.Concat(new object[]
			{
				"account:",
				base.GetPlayer().GetObjLogin().Account,
				", obj_id:",
				this.ObjId,
				", m_guild:",
				base.GetGuid().m_lGuid,
				", SceneClassId:",
				base.GetScene().SceneClassId,
				", DimensionId:",
				nNewId,
				" SceneInstId:",
				base.GetScene().SceneInstId,
				", Name:",
				this.UserName
			}));
			this.m_DimensionTimer.CleanUp();
		}

		/// <summary>
		/// When nDelay is positive, this method only starts m_DimensionTimer from NowTime and does
		/// not switch dimensions here. With zero or a negative delay, the switch to dimension 0
		/// happens at once.
		/// </summary>
		public void CancleDimensionId(int nDelay = 0)
		{
			if (nDelay > 0)
			{
				this.m_DimensionTimer.BeginTimer((long)nDelay, this.NowTime);
			}
			else
			{
				this.OnDimensionIdChange(0, -1);
			}
		}

		/// <summary>
		/// Removes expired items from the main bag list and then from the temporary bag list. A
		/// DeletTime of -1 is treated as no expiry. The comparison is strict: an item with
		/// DeletTime 100 is removed at server time 150 but kept at exactly 100. The client is told
		/// before each removal, and every removal marks the bag for immediate save.
		/// </summary>
		public void CheckOverdue()
		{
			List<SMDComItem> comItemLst = this.GetItemBag().GetComItemLst();
			// Walking backwards means RemoveAt(i) shifts only entries that have already been
			// visited, so no item is skipped.
			for (int i = comItemLst.Count - 1; i >= 0; i--)
			{
				if (comItemLst[i].DeletTime != -1L && comItemLst[i].DeletTime < ServerHelper.GetServerTime())
				{
					GC_Delet_ITEM deleteMsg = new GC_Delet_ITEM();
					deleteMsg.m_nItemGuid = comItemLst[i].ItemGuid;
					deleteMsg.m_nItemCount = comItemLst[i].ItemCount;
					this.GetPlayer().SendMessage(deleteMsg);
					comItemLst.RemoveAt(i);
					this.GetItemBag().MarkImmediateSave();
				}
			}
			// The temporary bag is checked the same way, and each expired item there is reported
			// with GC_DeleteTmpItem.
			List<SMDComItem> comTmpItemList = this.GetItemBag().GetComTmpBagItemList();
			for (int j = comTmpItemList.Count - 1; j >= 0; j--)
			{
				if (comTmpItemList[j].DeletTime != -1L && comTmpItemList[j].DeletTime < ServerHelper.GetServerTime())
				{
					GC_DeleteTmpItem deleteTmpMsg = new GC_DeleteTmpItem();
					deleteTmpMsg.ItemGuid = comTmpItemList[j].ItemGuid;
					this.GetPlayer().SendMessage(deleteTmpMsg);
					comTmpItemList.RemoveAt(j);
					this.GetItemBag().MarkImmediateSave();
				}
			}
		}

		/// <summary>
		/// A null point sends SceneId -1 with no position. A point whose GroupPoint is null sends
		/// no message at all.
		/// </summary>
		public void GoToGroup(Obj_GroupPoint point, int nSerchObjType)
		{
			GC_TellAutoSearch searchMsg = new GC_TellAutoSearch();
			if (point == null)
			{
				searchMsg.SceneId = -1;
				this.GetPlayer().SendMessage(searchMsg);
			}
			else
			{
				if (point.GroupPoint == null)
				{
					return;
				}
				searchMsg.SearchObjType = nSerchObjType;
				searchMsg.SceneId = this.GetSceneClassID();
				searchMsg.Posx = point.Posx;
				searchMsg.Posz = point.Posz;
				searchMsg.ServerId = point.ObjId;
				this.GetPlayer().SendMessage(searchMsg);
			}
		}

		/// <summary>
		/// After the base recalculation, clamps the current LingGangValue down to the new maximum
		/// in ActualProperty. For example, current 80 and maximum 50 gives DelLingGangValue(30).
		/// The value is never raised here.
		/// </summary>
		protected override void OnPropertyChanged()
		{
			base.OnPropertyChanged();
			if (this.LingGangValue > this.ActualProperty.LingGangValue)
			{
				this.DelLingGangValue(this.LingGangValue - this.ActualProperty.LingGangValue);
			}
		}

		/// <summary>
		/// Clears the detail property backup before refreshing with ResetAll.
		/// </summary>
		public void ResetAttribute()
		{
			this.m_DetailPropertyBackUp.CleanUp();
			this.RefeshAttrib(ERefeshAttrType.ResetAll);
		}

		/// <summary>
		/// Refreshes rates, resets attributes, then refreshes all impacts, in that order.
		/// </summary>
		public void OnEnterOtherServer()
		{
			this.RefreshAddRete();
			this.ResetAttribute();
			this.RefreshAllImpact();
		}

		/// <summary>
		/// Server-side state is recomputed first so the sync messages below carry the refreshed
		/// values.
		/// </summary>
		public void OnClientReconnect(CG_ReconnectCreateObj_Ask msg)
		{
			this.RefreshOldGodData();
			this.ReCalculateProperty(ERefeshAttrType.RefeshAll);
			this.ResetAttribute();
			this.RefreshAllImpact();
			this.RefreshAddRete();
			this.RefreshSkillList();
			this.OnChangeDeleteImpact();
			
			// This block runs only when the scene the client reports differs from the server's
			// scene class. For scenes 55 and 57 it also broadcasts CombatState 0, resyncs LingGang
			// and sends that scene's end or return message. The marriage query task to the Guild
			// service is sent for any scene mismatch.
			if (msg.SceneId != this.GetSceneClassID())
			{
				this.SendEnterSceneMsgToClient();
				switch (msg.SceneId)
				{
				case 55:
				{
					GC_BroadCastAttr attrMsg = new GC_BroadCastAttr();
					attrMsg.ObjId = this.ObjId;
					attrMsg.CombatState = 0;
					if (base.GetScene() != null)
					{
						base.GetScene().BroadCast(attrMsg, this.ZoneID);
					}
					this.SyncLingGang();
					GC_LadderMatch_Ret ladderRet = new GC_LadderMatch_Ret();
					ladderRet.OptType = 9;
					this.GetPlayer().SendMessage(ladderRet);
					break;
				}
				case 57:
				{
					GC_BroadCastAttr attrMsg = new GC_BroadCastAttr();
					attrMsg.ObjId = this.ObjId;
					attrMsg.CombatState = 0;
					if (base.GetScene() != null)
					{
						base.GetScene().BroadCast(attrMsg, this.ZoneID);
					}
					this.SyncLingGang();
					GC_ArenaPKEnd_Ret arenaEndRet = new GC_ArenaPKEnd_Ret();
					this.GetPlayer().SendMessage(arenaEndRet);
					break;
				}
				}
				PlayerLoginToMarry_AskTask marryAskTask = new PlayerLoginToMarry_AskTask();
				marryAskTask.Guid = this.GetGuid().m_lGuid;
				CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.Guild, marryAskTask);
			}

			// isMoving and isBloodAwake are only ever set to true here, never explicitly to false.
			// Position is read from GetScenePos for each axis.
			GC_ReconnectSyncData syncMsg = new GC_ReconnectSyncData();
			syncMsg.IsDie = (!this.IsAlive);
			syncMsg.MountId = this.MountId;
			syncMsg.PosX = this.GetScenePos().x;
			syncMsg.PosZ = this.GetScenePos().z;
			syncMsg.PosY = this.GetScenePos().y;
			if (this.IsMoving())
			{
				syncMsg.isMoving = true;
			}
			syncMsg.FaceDir = this.FaceDir;
			syncMsg.IsFlying = this.IsFlying;
			syncMsg.Hp = this.Hp;
			if (this.ActiveBloodAwakenId > 0)
			{
				syncMsg.isBloodAwake = true;
			}
			syncMsg.MissionData = this.GetMissionData().Data;
			this.GetPlayer().SendMessage(syncMsg);
			
			GC_ItemList itemListMsg = new GC_ItemList();
			this.FillItemLstMsg(itemListMsg);
			this.GetPlayer().SendMessage(itemListMsg);
			this.OnClientReconnectSyncBossData();
			this.RefreshMails();
			this.FriendOnEnterScene();

			this.RefreshChiJiClientData();
			this.RefreshChickenFightClientData();
			this.RefreshOtherWorldOpenedAct();
			this.RefreshOtherWorldEndAct();

			this.RefreshXingYunBlessBuff();


		}
		/// <summary>
		/// Handles trigger activity ids collected in nTriggerActIdList, choosing a branch by the
		/// first ParamList value of each activity row. Ids with no table row are skipped, but they
		/// are still removed when the list is cleared.
		/// </summary>
		private void RefreshOtherWorldOpenedAct()
		{
			if (this.nTriggerActIdList.Count <= 0)
			{
				return;
			}
			for (int i = 0; i < this.nTriggerActIdList.Count; i++)
			{
				Tab_TriggerActivity triggerActivity = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(this.nTriggerActIdList[i]);
				if (triggerActivity == null)
				{
				}
				else
				{
					int id = triggerActivity.Id;
					int param = triggerActivity.ParamList[0];
					// Integer division sends every param from 200 to 299 here; for example,
					// 205/100 is 2. Param 301 goes to the marriage branch, 10103 to the merge
					// branch, and 900, 1000 and 1010 to their own calls.
					if (param / 100 == 2)
					{
						this.CardActivityOpenClearData(id);
						this.SendCardMsg();
					}
					else
					{
						if (param >= 300 && param <= 303)
						{
							this.MarryPerfectLoverActOnLogin(true);
						}
						else
						{
							if (param >= 10101 && param <= 10106)
							{
								this.CheckMergeServerExpRate();
								this.RefreshMergeActivityData(id);
							}
							else
							{
								if (param == 900)
								{
									this.ActivityOpenSetFirstRechargeCount();
								}
								else
								{
									if (param == 1000)
									{
										this.SyncWanGuQiBaoData(true);
									}
									else
									{
										if (param == 1010)
										{
											this.InitZhuTianBaoLunData();
										}
										else
										{
											// Any param not matched above falls through to this
											// general refresh, which runs all of these calls for
											// the activity id.
											this.CheckServerExpRate();
											this.RefreshActivityData(id);
											this.RefreshRechargeData(id);
											this.RefreshTianXingBaoGeData(id);
											this.RefreshQiYuanBaoGeData(id);
											this.RefreshXianShiQiangGouData(id);
											this.ClearTreasurePlaceData();
											this.TianCiHongFuLogin();
											this.SyncShopListInfo();
										}
									}
								}
							}
						}
					}
				}
			}
			// Clearing the list after the loop stops the same ids from being handled again on a
			// later reconnect. The server config message is sent only when the list was non-empty.
			this.nTriggerActIdList.Clear();
			this.GetPlayer().SendMessage(ServerHelper.GetServerConfigMsg());
		}

		private void RefreshOtherWorldEndAct()
		{
			this.TickMergeActivity();
			this.TickWanGuQiBaoActivity();
		}

		/// <summary>
		/// Runs only for a positive guid. It writes each mission data value back with its own
		/// current value: the value stays the same, but the write still goes through SetMissionMD.
		/// </summary>
		private void RefreshChiJiClientData()
		{
			if (base.GetGuid().m_lGuid > 0L)
			{
				Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(310);
				if (copySceneLimit == null)
				{
					return;
				}
				this.SetMissionMD((EMissionDataId)copySceneLimit.MDId, this.GetMissionMD((EMissionDataId)copySceneLimit.MDId));
				this.SetMissionMD(EMissionDataId.eMD_ChiJiLevel, this.GetMissionMD(EMissionDataId.eMD_ChiJiLevel));
				this.Achievement_OnLogin();
			}
		}

		/// <summary>
		/// Uses the same write-back as above for limit row 1350. OnBianShenEnd is wrapped so that
		/// an exception from it is logged instead of escaping into OnClientReconnect.
		/// </summary>
		private void RefreshChickenFightClientData()
		{
			if (base.GetGuid().m_lGuid > 0L)
			{
				Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(1350);
				if (copySceneLimit == null)
				{
					return;
				}
				this.SetMissionMD((EMissionDataId)copySceneLimit.MDId, this.GetMissionMD((EMissionDataId)copySceneLimit.MDId));
				try
				{
					this.OnBianShenEnd();
				}
				catch (Exception ex)
				{
					LogSystem.Default.Error(ex.ToString());
				}
			}
		}

		/// <summary>
		/// Runs the team timeout handling, the flight logout handling and a movement stop for this
		/// user.
		/// </summary>
		public void OnTimeOut()
		{
			this.TeamOnTimeOut(false);
			this.FlyOnLogout();
			this.StopMove(false, true);
		}

		/// <summary>
		/// nIsSendSys controls only the OnFunctionLevelUp call. The rank update to the Arena
		/// service is always sent, while the guild refresh task is committed only when the guild id
		/// is positive.
		/// </summary>
		private void OnChangeJobLevelCompleted(bool nIsSendSys = true)
		{
			this.CheckOpenFunction(-1, true);
			if (nIsSendSys)
			{
				this.OnFunctionLevelUp(EFunctionOpenID.ChangeJob, -1, -1, null);
			}
			this.Achievement_ChangeJob();
			this.CheckAvatarOpenLimit(EAvatarOpenType.eAvatar_ChangeJob, true);
			this.StateBreakMisison();
			UpdateMyRankDataTask updateMyRankDataTask = new UpdateMyRankDataTask();
			updateMyRankDataTask.UserGuid = base.GetGuid().m_lGuid;
			updateMyRankDataTask.RealmLvl = this.Realm_GetLvl();
			updateMyRankDataTask.ChangeJob = this.ChangeJobId;
			CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.Arena, updateMyRankDataTask);
			if (this.GetGuildId() > 0L)
			{
				RefreshPlayerChangeJobLevelTask refreshPlayerChangeJobLevelTask = new RefreshPlayerChangeJobLevelTask();
				refreshPlayerChangeJobLevelTask.GuildId = this.GetGuildId();
				refreshPlayerChangeJobLevelTask.ChangeJobLevel = this.ChangeJobLevel;
				refreshPlayerChangeJobLevelTask.PlayerId = this.GetGuid().m_lGuid;
				refreshPlayerChangeJobLevelTask.Commit(0L, null);
			}
		}

		private void OnChangeJobStageCompleted()
		{
			
		}

		/// <summary>
		/// When the equipment's Component equals TEN_TIMES_PRATISE_COUNT, the mission flag is set
		/// even if no ShouHuBase row exists. Properties are refreshed and the show message is sent
		/// only when that row exists. Passive skill ids below zero are skipped.
		/// </summary>
		public void OnEquipDress(SMDEquipItem vEquipItem)
		{
			if (vEquipItem == null)
			{
				return;
			}
			int itemId = vEquipItem.ItemId;
			Tab_EquipAttr equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(itemId);
			if (equipAttr != null)
			{
				if (equipAttr.Component == TEN_TIMES_PRATISE_COUNT)
				{
					Tab_ShouHuBase shouHuBase = DataInstance<Tab_ShouHuBase>.Instance.GetDataById(itemId);
					if (shouHuBase != null)
					{
						this.RefreshProperty(ERefeshAttrType.RefeshAll);
						GC_ShowShouHu showMsg = new GC_ShowShouHu();
						showMsg.ShouHuId = itemId;
						showMsg.ObjId = this.ObjId;
						this.GetPlayer().SendMessage(showMsg);
					}
					this.SetMissionMF(EMissionFlagId.eMF_TX_ShowShouHu, true);
				}
				for (int i = 0; i < equipAttr.PassiveSkillIdList.Count; i++)
				{
					int passiveSkillId = equipAttr.PassiveSkillIdList[i];
					if (passiveSkillId >= 0)
					{
						this.AddNewPassiveSkill(passiveSkillId, true);
					}
				}
			}
		}

		/// <summary>
		/// Mirrors OnEquipDress, with three differences: it sends the end message, it does not
		/// refresh properties, and it leaves the mission flag unchanged. Passive skills are removed
		/// with false as the second argument.
		/// </summary>
		public void OnEquipUnDress(SMDEquipItem vEquipItem)
		{
			if (vEquipItem == null)
			{
				return;
			}
			int itemId = vEquipItem.ItemId;
			Tab_EquipAttr equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(itemId);
			if (equipAttr != null)
			{
				if (equipAttr.Component == TEN_TIMES_PRATISE_COUNT)
				{
					Tab_ShouHuBase shouHuBase = DataInstance<Tab_ShouHuBase>.Instance.GetDataById(itemId);
					if (shouHuBase != null)
					{
						GC_EndShouHu endMsg = new GC_EndShouHu();
						endMsg.ShouHuId = itemId;
						endMsg.ObjId = this.ObjId;
						this.GetPlayer().SendMessage(endMsg);
					}
				}
				for (int i = 0; i < equipAttr.PassiveSkillIdList.Count; i++)
				{
					int passiveSkillId = equipAttr.PassiveSkillIdList[i];
					if (passiveSkillId >= 0)
					{
						this.RemovePassiveSkill(passiveSkillId, false);
					}
				}
			}
		}

		/// <summary>
		/// When CheckRefreshTime returns a time different from MonitorTime, a new day has started.
		/// In that case it stores the new time, sets MonitorLevel to -1, drops ExpMonitor and
		/// zeroes every MonitorList value.
		/// </summary>
		public void TickMonitor()
		{
			int refreshTime = TimeCheck.CheckRefreshTime(this.MonitorTime, ERefreshType.Day);
			if (refreshTime != this.MonitorTime)
			{
				this.MonitorTime = refreshTime;
				this.MonitorLevel = -1;
				this.ExpMonitor = null;
				for (int i = 0; i < this.MonitorList.Count; i++)
				{
					this.MonitorList[i].Value = 0L;
				}
			}
		}

		/// <summary>
		/// Returns true when the local time plus nAddSeconds lands exactly on 00:00:00. For
		/// example, at 23:59:59 with 1 second added, it returns true.
		/// </summary>
		private bool IsDayLastSecond(int nAddSeconds)
		{
			DateTime dateTime = DateTime.Now.AddSeconds((double)nAddSeconds);
			return dateTime.Hour == 0 && dateTime.Minute == 0 && dateTime.Second == 0;
		}

		public void OnYuanShenLevelUp(int nOldLevel)
		{
			this.RefreshShenShiSkill();
			this.CheckOpenFunction(-1, true);
			this.CheckFunctionPerpare(-1, false);
		}

		public void OnEquipFav(SMDEquipItem vEquipItem)
		{
			if (vEquipItem == null)
			{
				return;
			}
			int itemId = vEquipItem.ItemId;
			Tab_EquipAttr equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(itemId);
			if (equipAttr != null)
			{
				for (int i = 0; i < equipAttr.PassiveSkillIdList.Count; i++)
				{
					int passiveSkillId = equipAttr.PassiveSkillIdList[i];
					if (passiveSkillId >= 0)
					{
						this.AddNewPassiveSkill(passiveSkillId, true);
					}
				}
			}
		}

		public void OnEquipUnFav(SMDEquipItem vEquipItem)
		{
			if (vEquipItem == null)
			{
				return;
			}
			int itemId = vEquipItem.ItemId;
			Tab_EquipAttr equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(itemId);
			if (equipAttr != null)
			{
				for (int i = 0; i < equipAttr.PassiveSkillIdList.Count; i++)
				{
					int passiveSkillId = equipAttr.PassiveSkillIdList[i];
					if (passiveSkillId >= 0)
					{
						this.RemovePassiveSkill(passiveSkillId, false);
					}
				}
			}
		}

		/// <summary>
		/// Both dates are cut to midnight before subtracting, so the time of day is ignored. A
		/// stored 23:30 on the previous day, checked at 00:10, gives 1 rather than 0. Math.Abs
		/// makes future dates count as positive days too. ParseExact throws FormatException for
		/// input in any other format, while null or empty input returns 0.
		/// </summary>
		public static int GetDateDaysPast(string sDate)
		{
			if (string.IsNullOrEmpty(sDate))
			{
				return 0;
			}
			DateTime d = DateTime.ParseExact(sDate, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			sDate = d.ToString("yyyy-MM-dd");
			DateTime t = DateTime.ParseExact(sDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
			DateTime now = DateTime.Now;
			string s = now.ToString("yyyy-MM-dd");
			DateTime d2 = DateTime.ParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture);
			TimeSpan ts = new TimeSpan(d2.Ticks - t.Ticks);
			return Math.Abs(ts.Days);
		}

		/// <summary>
		/// The explicit empty check is needed because GetDateDaysPast returns 0 for empty input,
		/// which would otherwise read as today.
		/// </summary>
		public static bool IsDateToday(string sData)
		{
			return !string.IsNullOrEmpty(sData) && Obj_User.GetDateDaysPast(sData) == 0 ;
		}

		/// <summary>
		/// Produces the same format that GetDateDaysPast parses, so strings stored from this method
		/// can be passed back to it.
		/// </summary>
		public static string GetDateNowStr()
		{
			return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}

		/// <summary>
		/// Takes the title and content from the Tab_Mail row for idMail and mails them to this
		/// user's guid with the given item lists. ItemBindList may be left null.
		/// </summary>
		public void SendToMeMail(int idMail, List<int> ItemIdList, List<int> ItemCountList, List<bool> ItemBindList = null)
		{
			Tab_Mail mailData = DataInstance<Tab_Mail>.Instance.GetDataById(idMail);
			MailOperator.SendMailByData(this.GetGuid().m_lGuid, mailData.Title, mailData.Content, ItemIdList, ItemCountList, ItemBindList, null, null, 0, -1, 0L);
		}
	}
}
