/*
 * Handles a player's logout and adds a few small per-player helpers: filling base info, checking a
 * ban, throttling through a timestamp lock, and queuing a lucky-packet sync. OnLogout first
 * settles mission data and online-time totals from LoginTime and the new LastLogoutTime. It then
 * calls the team, friend, mission and fly logout hooks and queues tasks to the friend-state
 * service, the guild and the character-record service. Last it writes a series of attribute and
 * session log lines. The ThreadLock field links IsThreadLock and ClearThreadLock: the first sets
 * it and the second resets it.
 */
using CoreLib;
using ProtoBuf;
using Shark;
using SharkServer;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Compression;
using System.Net.Sockets;
using LitJson;

namespace Shark
{
	public partial class Obj_User : Obj_Character
	{
		/// <summary>
		/// Copies only the level and the guid value into the caller's object, writing into its
		/// existing m_Guid rather than replacing it, so vInfo.m_Guid must already exist.
		/// </summary>
		public void FillUserBaseInfo(UserBaseInfo vInfo)
		{
			vInfo.m_nLevel = Level;
			vInfo.m_Guid.m_lGuid = GetGuid().m_lGuid;
		}





		public bool GetIsBanned()
		{
			// Both conditions must hold: a ban status other than -1 and a SilenceTime not yet
			// passed; once server time moves beyond SilenceTime the player counts as not banned
			// even if BanStatus is still set.
			if (BanStatus != -1 && SilenceTime >= ServerHelper.GetServerTime())
			{
				return true;
			}

			return false;
		}

		#region 线程锁


		public bool IsThreadLock()
		{
			// Acts as a throttle: a call within the configured window of the last stamp reports
			// locked and leaves the stamp alone. For example, with a window of 500 and a stamp of
			// 1000, a call at 1300 returns true. A call at 1600 passes, restamps to 1600 and
			// returns false.
			if (ServerHelper.GetServerTime() - ThreadLock <= ServerConfig.Instance.ThreadLock)
				return true;
			ThreadLock = ServerHelper.GetServerTime();
			return false;
		}

		public void ClearThreadLock()
		{
			// Zeroing the stamp makes the next IsThreadLock call pass at once, since server time
			// minus zero exceeds the window.
			ThreadLock = 0;
		}
		#endregion


		public void OnLogout()
		{
			//每5天刷新判断一次

			int data1 = GetMissionMD(EMissionDataId.EMDI_PAYPICTUREVIP_5DAYS);
			int data1Result = TimeCheck.CheckRefreshTime(data1, ERefreshType.FiveDays);
			// Writes the five-day counter back only when the refresh check changed it.
			if (data1 != data1Result)
			{
				SetMissionMD(EMissionDataId.EMDI_PAYPICTUREVIP_5DAYS, data1Result);
			}

			InitOnlineTime(LoginTime / 1000);
			// With no recorded login, the current server time is used instead, so the session
			// durations below come out as zero rather than spanning from time zero.
			long loginTime = LoginTime <= 0 ? ServerHelper.GetServerTime() : LoginTime;
			if (LoginTime <= 0)
			{
				LogSystem.PlayQuit.Info("[OnLogout] LoginTime < 0 ,Account: {0}, Guid: {1}, WorldId: {2}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, DBConfig.WorldId);
			}

			LastLogoutTime = ServerHelper.GetServerTime();
			//累计在线时间
			SetMissionMD(EMissionDataId.EMDI_TOTAL_ONLINE_TIME, GetMissionMD(EMissionDataId.EMDI_TOTAL_ONLINE_TIME) + (int)(LastLogoutTime - loginTime) / 1000);

			// Reports the session in whole minutes by integer division, so 150000 ms reports 2.
			MTAManager.Mta_GameOnlineDurationEvent(this, (int)(LastLogoutTime - loginTime) / 60000);
			TeamOnTimeOut(true);
			LockLevel2Pwd();
			FriendOnLogout();
			MissionOnLogout();
			FlyOnLogout();

			StopMove(false, true);

			// Robots skip the friend-state notification and the character-record and attribute
			// logs further down.
			if (!this.IsRobot())
			{
				FriendUserLogoutTask friendUserLogoutTask = new FriendUserLogoutTask();
				friendUserLogoutTask.m_lGuid = m_guid.m_lGuid;
				ServiceManager.Instance.ReceiveTask(ServiceType.FriendUserState, friendUserLogoutTask);

			}

			RefreshGuildOnlineTask guildTask = new RefreshGuildOnlineTask();
			guildTask.GuildId = GetGuildId();
			guildTask.IsOnline = false;
			guildTask.PlayerId = GetGuid().m_lGuid;
			guildTask.LogoutTime = ServerHelper.GetServerTime() * 10000;
			guildTask.CombatValue = m_nCombatPower;
			guildTask.HeadPeiShiId = CurHeadPeiShiID;
			guildTask.Commit();
			ChangeGuildMemberInfoTask task = new ChangeGuildMemberInfoTask();
			task.lGuildGuid = GetGuildId();
			task.lUserGuid = GetGuid().m_lGuid;
			task.strName = "";
			task.nMenPai = -1;
			task.nVipLevel = GetVipLvl();
			task.nSex = Sex;
			task.Commit();

			CleanUpMails();
			ClearZhuQueData();
			SaveImpactDataOnLogout();
			ClearVipInfo();


			ChangeShouHu(); //  基情守护取消
			// A pending marriage request is answered with a cancel only when one is remembered;
			// the remembered id is then reset to -1 in every case.
			if (GetMemMarryPlayerId() != -1)
			{
				Marry_Request_Ret((int)Marry_RequestRet_Type.Marry_RequestRet_Cancel); // 退出游戏取消未回应的婚姻请求
			}

			SetMemMarryPlayerId(-1);

			// All remaining steps depend on a table row for the player's MenPai. Without one, the
			// item-use confirmation is not reset, the character record is not queued, none of the
			// attribute or logout logs are written and the MTA login record event is not sent.
			Tab_OccupationBase tempOccupationBase = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
			if (tempOccupationBase != null)
			{
				List<int> occumationSkillIdList = new List<int>();
				for (int i = 0; i < tempOccupationBase.SkillList.Count; i++)
				{
					var temp = GetSkill(tempOccupationBase.SkillList[i]);
					if (temp == null)
					{
						occumationSkillIdList.Add(0);
					}
					else
					{
						occumationSkillIdList.Add(temp.Level);
					}
				}

				for (int i = 0; i < 9; i++)
				{
					var temp1 = GetSkill(tempOccupationBase.SkillList[i / 3] + i % 3 + 1);

					if (temp1 == null)
					{
						occumationSkillIdList.Add(0);
					}
					else
					{
						occumationSkillIdList.Add(temp1.Level);
					}
				}

				List<int> SmeltBodyList = new List<int>();
				for (int i = 0; i < 10; i++)
				{
					SmeltBodyList.Add(GetSmeltBodyLvlID(i));
				}

				List<int> SmeltBodyEleMentList = new List<int>();
				for (int i = 0; i < 8; i++)
				{
					SmeltBodyEleMentList.Add(GetSmeltBodyEleMentLvlID(i));
				}

				List<int> ZhenFaList = new List<int>();
				for (int i = 0; i < 8; i++)
				{
					ZhenFaList.Add(GetZhenFaLevel(i));
				}


				this.ConfirmOk_UseItem = false;
				// Milliseconds between the raw LoginTime and the logout stamp; the logs below
				// divide it by 1000 to give seconds.
				long onLine = LastLogoutTime - LoginTime;


				if (!this.IsRobot())
				{
					// The yuanbao amount and the recharge total are sent as strings, the recharge
					// total divided by 10 with integer division, so 1234 becomes "123".
					CharModifyRecordTask charModifyRecordTask = new CharModifyRecordTask()
					{
						charId = GetGuid().m_lGuid.ToString(),
						charName = UserName,
						charMenpai = MenPai,
						charSex = Sex,
						charTransfer = ChangeJobId,
						charLevel = Level,
						charVipLvl = GetVipLvl(),
						charyuanbao = GetMoneyByType((MONEYTYPE)EMoneyDataId.EMDI_YUANBAO).ToString(),
						totalonlinetime = onLine,
						bannedStage = GetIsBanned() ? "1" : "0",
						isonline = false,
						yuanshenLevel = YuanShenLevel,
						chartotalrecharge = (GetMissionMD(EMissionDataId.EMDI_RMB_TOTAL) / 10).ToString(),
						combatpower = m_nCombatPower,
						worldId = DBConfig.WorldId
					};
					ServiceManager.Instance.ReceiveTask(ServiceType.CharModifyRecord, charModifyRecordTask);

					LogSystem.PlayQuit.Info("[PlayerAttrBase]: Account: {7}, Guid: {8}, WorldId: {9}, Level: {0}, VIP: {1}, CombatPower: {2}, Yuanbao: {3}, BindMoney: {4}, Chivalrous: {5}, GuildCurContribute: {6}", Level, GetVipLvl(), m_nCombatPower, YuanBao, BindMoney, Chivalrous, GetGuildCurContribute(), GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, DBConfig.WorldId);
				}
				string tempEquipStr = "";
				List<SMDEquipItem> tempSMDEquipItem = GetEquipedEquipLst();
				for (int i = 0; i < tempSMDEquipItem.Count; i++)
				{
					SMDEquipItem tempData = tempSMDEquipItem[i];
					tempEquipStr += "EquipId = " + tempData.ItemId.ToString() + " EquipAttr1 = " + tempData.AttrAndValue1.ToString() + " EquipAttr2 = " + tempData.AttrAndValue2.ToString() + " EquipAttr3 = " + tempData.AttrAndValue3.ToString() + " EquipAttr4 = " + tempData.AttrAndValue4.ToString() + "  EquipAttr5 = " + tempData.AttrAndValue5.ToString() + " EquipAttr6 = " + tempData.AttrAndValue6.ToString() + " ";
				}
				// Strengthen levels, inlay slot values and xilian values build up into one string
				// logged as PlayerAttrEquip2, with commas between the entries inside each group;
				// levels [3,5] give "3,5".
				string tempEquipStrengthenLvlListStr = "";
				List<int> tempData2 = GetEquipStrengthenLvlList();
				for (int i = 0; i < tempData2.Count; i++)
				{
					tempEquipStrengthenLvlListStr = tempEquipStrengthenLvlListStr + tempData2[i].ToString() + (i == tempData2.Count - 1 ? "" : ",");
				}

				List<SMDEquipInlayUnit> tempData3 = this.GetEquipInlayData();
				for (int i = 0; i < tempData3.Count; i++)
				{
					for (int j = 0; j < tempData3[i].SlotArray.Count; j++)
					{
						tempEquipStrengthenLvlListStr = tempEquipStrengthenLvlListStr + tempData3[i].SlotArray[j] + (i == tempData3.Count - 1 && j == tempData3[i].SlotArray.Count - 1 ? "" : ",");
					}
				}

				List<Int64> tempData4 = this.GetXiLianAttrAndValueList();
				for (int i = 0; i < tempData4.Count; i++)
				{
					tempEquipStrengthenLvlListStr = tempEquipStrengthenLvlListStr + tempData4[i].ToString() + (i == tempData4.Count - 1 ? "" : ",");
				}
				LogSystem.PlayQuit.Info("[PlayerAttrEquip2] = {0}", tempEquipStrengthenLvlListStr);

				string tempGodWeaponLvl = "";
				List<int> tempData5 = GetGodEngineryLvlList();
				for (int i = 0; i < tempData5.Count; i++)
				{
					tempGodWeaponLvl = tempGodWeaponLvl + tempData5[i].ToString() + (i == tempData5.Count - 1 ? "" : ",");
				}
				LogSystem.PlayQuit.Info("[PlayerAttrGodWeapon] = {0}", tempGodWeaponLvl);
				// Format is realm level, a semicolon, then wing big and small levels, e.g.
				// "4;2,7".
				string realmLevel = GetRealmLvl().ToString() + ";" + Wing_GetBigLevel().ToString() + "," + Wing_GetSmallLevel().ToString();

				LogSystem.PlayQuit.Info("[PlayerAttrRealm] = {0}", realmLevel);

				string tempStaStr = "";
				LogSystem.PlayQuit.Info("[PlayerAttrPet] = {0}", tempStaStr);

				string tempPetStr = "";
				// PetLevel is the table key. When a row exists the string is HpMax, PMAttack,
				// PMDefence and Speed joined by commas, then a semicolon and PetLevel; otherwise
				// an empty string is logged.
				var tempPet = DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel);
				if (tempPet != null)
				{
					tempPetStr = tempPetStr + tempPet.HpMax.ToString() + "," + tempPet.PMAttack.ToString() + "," + tempPet.PMDefence.ToString() + "," + tempPet.Speed.ToString() + ";" + PetLevel.ToString();
				}
				LogSystem.PlayQuit.Info("[PlayerAttrArray] = {0}", tempPetStr);

				// Total friend count, then online friend count, joined by a comma.
				string tempFriend = GetFirendCount() + "," + GetOnlineFriendCount();
				LogSystem.PlayQuit.Info("[PlayerAttrFriends] = {0}", tempFriend);

				string runeid = "";
				List<SMDRuneDataUnit> runelist = GetEquipedRuneList();
				// Ids are joined by commas, with a semicolon after the last, and then the levels
				// follow: ids [11,12] with levels [3,4] give "11,12;3,4". An empty rune list logs
				// an empty string.
				for (int i = 0; i < runelist.Count; ++i)
				{
					runeid = runeid + runelist[i].Id + (i == runelist.Count - 1 ? ";" : ",");
				}
				for (int i = 0; i < runelist.Count; ++i)
				{
					runeid = runeid + runelist[i].Level + (i == runelist.Count - 1 ? "" : ",");
				}
				LogSystem.PlayQuit.Info("[PlayerAttrRune] = {0}", runeid);

				LogSystem.PlayerBase.Info("[logout]: Id: {0}, Level: {1}, BigRealmLevel: {2}, SmallRealmLevel: {3}, VIP: {4}, Terrace: {5}, Accout: {6}, Name: {7}, ChongZhi: {8}, YuanBao: {9}, Money: {10}, BindMoney: {11}, CombatValue: {12}, SceneClassID: {13}, PosX: {14}, PosZ: {15}, IP: {16}", m_guid.m_lGuid, Level, Realm_GetBigLevel(), Realm_GetSmallLevel(), GetVipLvl(), GetMissionMD(EMissionDataId.EMDI_PHASEID), GetPlayer().GetObjLogin().Account, Name, GetMissionMD(EMissionDataId.EMDI_RMB_TOTAL), YuanBao, Money, BindMoney, m_nCombatPower, GetSceneClassID(), GetScenePos().x, GetScenePos().z, GetPlayer().m_PlayerIPEndPoint);
				LogSystem.BeHavior.Info("[Logout]: ChannelId = {0}, Account = {1}, Name = {2} ,,MenPai = {3}, Sex = {4},  Level = {5}, VIP = {6} , Mac = {7}, IP = {8}, ChongZhi: {9}, YuanBao: {10}, BindYuanBao: {11}, Money: {12}, CombatValue: {13}, SceneClassID: {14}, PosX: {15}, PosZ: {16}, mission = {17}", GetPlayer().channelId, GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), "", GetPlayer().m_PlayerIPEndPoint, GetMissionMD(EMissionDataId.EMDI_RMB_TOTAL), YuanBao, BindYuanBao, Money, m_nCombatPower, GetSceneClassID(), GetScenePos().x, GetScenePos().z, GetCurMissionIdList());

				// new DateTime counts ticks from 0001-01-01, so these times print correctly only
				// if LoginTime and LastLogoutTime hold milliseconds counted from that date.
				LogSystem.PlayerBase.Info("[PlayerLogout]: Account: {0}, Guid: {1}, WorldId: {2}, OnlineTime: {3}s, loginTime: {4}, logoutTime: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, DBConfig.WorldId, onLine / 1000, new DateTime(LoginTime * TimeSpan.TicksPerMillisecond).ToString("yyyy-MM-dd HH:mm:ss"), new DateTime(LastLogoutTime * TimeSpan.TicksPerMillisecond).ToString("yyyy-MM-dd HH:mm:ss"));

				// Each record gets a fresh GUID in "N" form (32 hex digits without hyphens) and
				// the machine's local wall-clock time, not server time.
				LogSystem.onlinelng_r.Info("{0},{1},{2},{3},{4},{5},{6},{7}", System.Guid.NewGuid().ToString("N"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), DBConfig.WorldId, GetPlayer().GetObjLogin().Account, GetPlayer().channelName, GetGuid().m_lGuid, GetName(), onLine / 1000);
				MTAManager.It_Mta_GamePlayerLoginRecordEvent(this, false, channel_id, true);
			}
		}

		public void RefreshGlobalLuckyPacketData()
		{
			// Queues a lucky-packet sync for this character to the ShareData service, keyed only
			// by the character's guid.
			SynchroGlobalLuckyPacketTask task = new SynchroGlobalLuckyPacketTask();
			task.CharGuid = GetGuid().m_lGuid;
			ServiceManager.Instance.ReceiveTask(ServiceType.ShareData, task);
		}
	}
}
