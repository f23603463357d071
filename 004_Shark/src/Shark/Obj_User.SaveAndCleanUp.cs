/*
 * Keeps a user's per-session runtime state and moves its persistent data out to storage.
 * CleanUpRunTimeData puts the runtime fields back to their starting values. SaveAll caps
 * over-stacked items and commits a CloneSMD() snapshot of the full user data to the database task.
 * SaveToMem serializes that data into a reusable buffer for the memory save, but only when the
 * data is dirty or the save is forced. Ladder guest users are never written here; SaveToMem routes
 * them to SaveGuestUserToNativeServer, which sends the snapshot back to their native world. The
 * Check*Limit methods form a family of rate limiters: each compares the current time with a stored
 * timestamp and moves the timestamp forward only when the check passes.
 */
using LitJson;
using NLog;
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Creates the collect data the first time it is read and stores it back into the binary
        /// data, so callers never get null.
        /// </summary>
        public SMDUserCollectData UserCollectData
		{
			get
			{
				if (m_UserData.m_DBFullUserData.m_UserBinaryData.UserCollectData == null)
				{
					m_UserData.m_DBFullUserData.m_UserBinaryData.UserCollectData = new SMDUserCollectData();
				}

				return m_UserData.m_DBFullUserData.m_UserBinaryData.UserCollectData;
			}
		}

        public long m_nCombatPower
		{
			get
			{
				return this._m_nCombatPower;
			}
			set
			{
				this._m_nCombatPower = value;
			}
		}

        public int PkModeMask { get; set; }
        public int LastPKModeMask { get; set; }

		// 是否允许改变pk模式。
		public bool CanChangePkMode { get; set; }

		// pk模式数值
		public int PkValueMode { get; set; }

        // 是否自动续命
        public bool AutoReliveInGuaJi { get; set; }

        public int ActiveBloodAwakenId { get; set; }

        public UserData UserData
        {
            get
            {
                return m_UserData;
            }
        }

        public int IdExecutingScript { get; set; }

        public int IdInteractingNpc { get; set; }

        public EGuildBattleCamp GuildBattleCamp { get; set; }

        public bool IsFirstAutoTunShi { get; set; }

        public int AutoTunShiCount { get; set; }

        public long AutoTunShiExp { get; set; }

        public int AutoTunShiOldLevel { get; set; }

        public int ExpCsMultiple { get; set; }
        public long ExpCSGetYuanShenExp { get; set; }

        public int StarCount { get; set; }

        public int MissionDropRate { get; set; }

        public Tab_OfflineReward CacheOfflineRewardData { get; set; }

        public float CacheOfflineRate { get; set; }

		public int CacheYunGouTotalCount { get; set; }

		public int CacheYunGouGiftCount { get; set; }

		public bool IsLadderGuestUser { get; set; }

        public EUserServerType EnterServerType { get; set; }
        /// <summary>
        /// True only when EnterServerType is ELadder; CleanUpRunTimeData sets it back to ENative.
        /// </summary>
        public bool IsFromLadder
        {
            get { return (this.EnterServerType == EUserServerType.ELadder); }
        }

        public EUserServerType LeaveServerType { get; set; }
        public bool IsLeaveToLadder { get; set; }

		public ESceneCamp Camp { get; set; }

		public int ShenYuFengHaoId { get; set; }

		public bool IsUpdateOtherWorldDataWhileConnected { get; set; }
		/// <summary>
		/// SaveGuestUserToNativeServer sets this once a save with a real next step has been sent,
		/// and returns early while it stays true; CleanUpRunTimeData clears it.
		/// </summary>
		public bool IsGuestUserFinalSaved { get; set; }

		public int LastRightGuildQuestion { get; set; }

        public Tab_MonitorBase ExpMonitor { get; set; }

		public bool IsDropLimit { get; set; }

        public string MyServerName { get; set; }

        public int NativeWorldId { get; set; }


        /// <summary>
        /// 灵肝值恢复CD
        /// </summary>
        public bool IsLingGangValueCD { get; set; }

        public Dictionary<int, Dictionary<int, int>> OldGodDic { get { return m_OldGodDic; } }

		/// <summary>
		/// Resets per-session fields to their defaults. -1 marks "none" for ids and timestamps, so
		/// after the reset m_nTimeChangeScene = -1 makes NowTime - (-1) large and IsChangeSceneFlag
		/// returns false.
		/// </summary>
		private void CleanUpRunTimeData()
		{
			this.m_DetailPropertyBackUp.CleanUp();
			
			this.m_lTimeLeveCombat = -1;
			this.m_OwnSkills.Clear();
			m_nCombatPower = 0;
			m_realmAddedExp = 0;
			m_wingPromoteAddedExp = 0;
			m_DimensionTimer.CleanUp();
			this.TimeEnterCS = 0;
			m_nFirstCSBox = -1;
			m_nSecondCSBox = -1;
			m_bDisableSelfAttr = false;
			
			// Zeroes the first TEN_TIMES_PRATISE_COUNT slots of m_CopySceneParam, the array that
			// GetUserCsParam and SetUserCsParm index.
			for (int i = 0; i < Obj_User.TEN_TIMES_PRATISE_COUNT; ++i)
				m_CopySceneParam[i] = 0;
            IdExecutingScript = -1;
            IdInteractingNpc = -1;
			m_FirstEnterScene = true;
			m_ApMax = 0;

            GuildBattleCamp = EGuildBattleCamp.EGC_NONE;
            m_CounterList.Clear();
            m_LastReducePkValueTime = 0;
            ActiveBloodAwakenId = -1;
            ActiveBloodAwakenEndTime = -1;
            m_MissionFailedTimeCheck.Clear();
            m_MissionExpireTimeCheck.Clear();
            m_GuildLevel = 0;
            TeamTimeOut = false;

            m_nTimeChangeScene = -1;
            SceneEffectFlag = -1;
            m_bLastInTeamShip = false;

            IsFirstAutoTunShi = true;
            AutoTunShiCount = 0;
            AutoTunShiExp = 0;
            AutoTunShiOldLevel = 0;
			AutoReliveInGuaJi = false;
            StarCount = 0;
            MissionDropRate = 0;
            CacheOfflineRewardData = null;
            CacheOfflineRate = 0;

            IsMatchPvp = false;

            m_DicWorldBossData.Clear();
            CacheYunGouTotalCount = 0;
            CacheYunGouGiftCount = 0;
            m_nLastStarSoulAttack = 0;
            m_MemSaveMonitor.CleanUp();
            m_TimerFastSave.CleanUp();
            m_TimerSlowSave.CleanUp();
            ExpMonitor = null;

            LastRightGuildQuestion = -1;
            m_AuctionPasswordErrorCount = 0;
            m_LastAuctionPasswordCompareTime = 0;
            // These start as this server's own name and world id. SaveGuestUserToNativeServer
            // treats NativeWorldId == DBConfig.WorldId as a local user, so a freshly cleaned user
            // is never sent to another world until this value is changed.
            MyServerName = ServerConfig.ServerName;
            NativeWorldId = DBConfig.WorldId;

            // Every ladder flag returns to the native defaults, so IsFromLadder is false and
            // SaveAll/SaveToMem take the normal local paths.
            IsLeaveToLadder = false;
            EnterServerType = EUserServerType.ENative;
            LeaveServerType = EUserServerType.ENative;
            IsLadderGuestUser = false;
			IsGuestUserFinalSaved = false;
            TuTengGroupPointId = -1;

            LevelSealAddRate = 0;
            IsLingGangValueCD = false;

            m_LastMoveSpeed = 0;

            TuTengDelTime = -1;
            
            ExpCSGetYuanShenExp = 0;
            m_BattleCamp = EBattleCamp.EBC_Null;//初始化玩家阵营
            Camp = ESceneCamp.ESCENE_CAMP_NULL;
            LastSelectObjId = -1;
            // Unlike the other ids here, this one resets to 1 rather than -1.
            ShenYuFengHaoId = 1;
            m_OldGodDic.Clear();

			GongMingMap.Clear();
            ShopCDTime = 0;
            UseVoucherCDTime = 0;
            LeaderRobotId = 0;
		}
        
        /// <summary>
        /// idx is used directly as an array index, so it must lie within m_CopySceneParam's bounds
        /// or an IndexOutOfRangeException is thrown.
        /// </summary>
        public int GetUserCsParam(int idx)
        {
            return m_CopySceneParam[idx];
        }

        public void SetUserCsParm(int idx, int value)
        {
            m_CopySceneParam[idx] = value;
        }

        /// <summary>
        /// 存储玩家数据到原服务器
        /// </summary>
        /// <param name="nextStep"></param>
        public void SaveGuestUserToNativeServer(SaveToNativeServerTask.EnumNextStep nextStep)
        {
            // Returns without sending anything when NativeWorldId is 0 or this world, meaning the
            // user belongs here, or when a final save has already gone out. For example, with
            // NativeWorldId 7 on world 3 and no final save yet, the method continues.
            if (((this.NativeWorldId == 0) || (this.NativeWorldId == DBConfig.WorldId))
                || (this.IsGuestUserFinalSaved))
            {
                // 说明不是客服端玩家
                return;
            }

            // 检测是否组队，如果有组队，退出队伍，告知鹊桥服务器，同事广播队伍成员的变化
            if ((nextStep == SaveToNativeServerTask.EnumNextStep.BackToNative) 
                || (nextStep == SaveToNativeServerTask.EnumNextStep.Logout))
            {
                // Only a return to the native world or a logout takes the user out of a team
                // first. The client gets GC_QuitTeam with SelfLeave true, and this happens before
                // the snapshot is taken.
                if (this.IsInTeam())
                {
                    this.RequestQuitTeam(false);
                    this.OnLeaveTeam();
                    GC_QuitTeam msg = new GC_QuitTeam();
                    msg.UserGuid = this.GetGuid().m_lGuid;
                    msg.SelfLeave = true;
                    this.GetPlayer().SendMessage(msg);
                }
            }

            SS_SaveDataToNativeServer netMsg = new SS_SaveDataToNativeServer();
            netMsg.NextStep = (int)nextStep;
            netMsg.PlayerData = this.m_UserData.m_DBFullUserData.CloneSMD();
            // The message is routed by EnterServerType to the world given by NativeWorldId.
            WorldServerTool.TransMsgToWorldServer(this.EnterServerType, this.NativeWorldId, netMsg);
            // DoNothing acts as a periodic save (SaveToMem uses it), so it leaves the flag clear;
            // any other step marks the final save and blocks later sends.
            if (nextStep != SaveToNativeServerTask.EnumNextStep.DoNothing)
            {
                this.IsGuestUserFinalSaved = true;
            }
        }

        /// <summary>
        /// Ladder guests return at once because their data goes back to the native world. Robots
        /// skip the database entirely and only collect their own drop boxes.
        /// </summary>
        public void SaveAll()
        {
            if (this.IsLadderGuestUser)
            {
                return;
            }

            if (IsRobot())
            {
                Scene scene = GetScene();
                if (null != scene)
                    scene.PickAllOwnDropbox(this);
            }
            else
            { 
                // A non-positive guid stops the save with an error. A DBVersion of -1 is only
                // logged, and the save still goes ahead.
                if( m_guid.m_lGuid <=0 )
                {
                    LogSystem.Default.Error( "try to save a obj_user with guid 0!!" );
                    return;
                }

                if( DBVersion == -1 )
                {
                    LogSystem.Default.Error("try to save a obj_user with DBVersion -1!!  GUID = {0}", m_guid.m_lGuid);
                }

                if( ActualProperty.AutoPickUp > 0 )
                {
                    Scene scene = GetScene();
                    if( null != scene )
                        scene.PickAllOwnDropbox( this );
                }
				
                DBFullUserDataTask task = new DBFullUserDataTask();
                task.Charguid = m_guid.m_lGuid;

                // Any bag item whose count exceeds its table MaxStackSize is logged and set to 1
                // in the live data before the snapshot. For example, MaxStackSize 99 and count 150
                // gives a stored count of 1. Items without a table row are left unchanged.
                foreach (SMDComItem pItem in m_UserData.m_DBFullUserData.m_DataItemBag.GetComItemLst())
                {
                    Tab_CommonItem pCFItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(pItem.ItemId);

                    if (null != pCFItem)
                    {
                        if (pCFItem.MaxStackSize < pItem.ItemCount)
                        {
                            LogSystem.Monitor.Info("[MonitorItem]: charid: {0}, itemid: {1}, itemcount: {2} exceed maxstacksize: {3}, set to 1",
                                task.Charguid, pItem.ItemId, pItem.ItemCount, pCFItem.MaxStackSize);
                            pItem.ItemCount = 1;
                        }
                    }
                }

                // The same stack-size cap is applied to the warehouse items, using the same rule
                // and log line.
                foreach (SMDComItem pItem in m_UserData.m_DBFullUserData.m_DataItemBag.GetWarehouseComItem())
                {
                    Tab_CommonItem pCFItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(pItem.ItemId);

                    if (null != pCFItem)
                    {
                        if (pCFItem.MaxStackSize < pItem.ItemCount)
                        {
                            LogSystem.Monitor.Info("[MonitorItem]: charid: {0}, itemid: {1}, itemcount: {2} exceed maxstacksize: {3}, set to 1",
                                task.Charguid, pItem.ItemId, pItem.ItemCount, pCFItem.MaxStackSize);
                            pItem.ItemCount = 1;
                        }
                    }
                }

                // The snapshot is taken only after both caps, so the committed data holds the
                // corrected counts.
                task.FullUserData = m_UserData.m_DBFullUserData.CloneSMD();
                task.CommitForSave(task.Charguid);
            }
        }

        /// <summary>
        /// Checks run in order: ladder guests go to their native world; robots, a disabled
        /// memcache, and clean data that is not forced all return; only then does serialization
        /// happen.
        /// </summary>
        public void SaveToMem(bool bForceSave)
        {
            if (IsLadderGuestUser)
            {
                if (m_UserData.m_DBFullUserData.IsDirty || bForceSave)
                {
                    SaveGuestUserToNativeServer(SaveToNativeServerTask.EnumNextStep.DoNothing);
                }
                return;
            }

            if( IsRobot() )
            {
                return;
            }

            if (DBConfig.EnableMemCached == false)
                return;

            if( !m_UserData.m_DBFullUserData.IsDirty && !bForceSave )
            {
                return;
            }

            // The buffer is allocated once and reused on every later save; the committed segment
            // points into it rather than into a new array.
            if( m_UserData.m_DBFullUserData.Buff == null )
                m_UserData.m_DBFullUserData.Buff = new byte[0x80000];

            // The dirty flag is cleared before serializing, so a size of 0 or less still counts as
            // saved and nothing is committed until the next change or a forced save.
            m_UserData.m_DBFullUserData.ClearDirty();
            m_MemSaveMonitor.OnMemSave();

            int nSize = ServerHelper.SerializeProbufferMsg( m_UserData.m_DBFullUserData.Buff, m_UserData.m_DBFullUserData.GetSMD() );
            if( nSize > 0 )
            {
                DBFullUserDataTask task = new DBFullUserDataTask();
                task.Charguid = m_guid.m_lGuid;
                // Only the first nSize bytes of the shared buffer make up the payload.
                task.BinData =new ArraySegment<byte>( m_UserData.m_DBFullUserData.Buff , 0 , nSize );
                task.CommitForMemSave( task.Charguid );
            }
        }

        public void CleanChangeSceneFlag()
        {
            m_nTimeChangeScene = -1;
        }

        public void MarkChangeScene()
        {
            m_nTimeChangeScene = NowTime;
        }

        /// <summary>
        /// True within 2000 ms of MarkChangeScene. For example, a mark at 9000 and NowTime 10000
        /// gives 1000 &lt; 2000, which is true.
        /// </summary>
        public bool IsChangeSceneFlag()
        {
            return (NowTime - m_nTimeChangeScene) < 2000L;
        }

        /// <summary>
        /// Uses ServerHelper.GetServerTime rather than NowTime. It passes at most once every 5000
        /// ms, and a failed check does not restart the wait.
        /// </summary>
        public bool CheckRequesCSTime()
        { 
            bool bCheckRequestCS = false;
            const long lRequestTime = 5000L;
            if (ServerHelper.GetServerTime() - m_lTimeLastRequestCS > lRequestTime)
            {
                bCheckRequestCS = true;
                m_lTimeLastRequestCS = ServerHelper.GetServerTime();
            }  
            return bCheckRequestCS;
        }

        /// <summary>
        /// Same pattern keyed on NowTime and m_lTimeLastRequestCDK: a call 6000 ms after the last
        /// pass returns true and stamps NowTime.
        /// </summary>
        public bool CheckCDKRequestLimit()
        {
            bool bCheck = false;
            const long lRequestTime = 5000L;
            if (NowTime - m_lTimeLastRequestCDK > lRequestTime)
            {
                bCheck = true;
                m_lTimeLastRequestCDK = NowTime;
            }

            return bCheck;
        }

        public string GetCDTime()
        { 
            return Math.Abs(5 - (int)(NowTime - m_lTimeLastRequestCDK) / Level_Max).ToString();
        }

        /// <summary>
        /// Flower requests pass at most once every 300000 ms, and the timestamp moves only on a
        /// pass.
        /// </summary>
        public bool CheckRequestFlowerLimit()
        {
            bool bCheck = false;
            const long lRequestTime = 300000L;
            if (NowTime - m_RequestFlowerTime > lRequestTime)
            {
                bCheck = true;
                m_RequestFlowerTime = NowTime;
            }

            return bCheck;
        }

        public string GetFlowerCDTime()
        {
            return Math.Abs(300 - (int)(NowTime - m_RequestFlowerTime) / Level_Max).ToString();
        }

        /// <summary>
        /// Unlike the other limiters, a refused request also sends OR_SHUATU_WAIT_TIP to the
        /// client.
        /// </summary>
        public bool CheckInformRequestLimit()
        {
            bool bCheckInformRequest = false;
            const long lRequestTime = 20000L;
            if (NowTime - m_lTimeLastInform > lRequestTime)
            {
                bCheckInformRequest = true;
                m_lTimeLastInform = NowTime;
            }
            else
            {
                this.SendOperateResult(OperateResult.OR_SHUATU_WAIT_TIP);
            }
            return bCheckInformRequest;
        }

        /// <summary>
        /// A silent 20000 ms limiter with its own timestamp, separate from the inform limiter.
        /// </summary>
        public bool CheckShenYuRankCombatTime()
        {
            bool bCheckInformRequest = false;
            const long lRequestTime = 20000L;
            if (NowTime - m_LastSyncShenYuRankCombatTime > lRequestTime)
            {
                bCheckInformRequest = true;
                m_LastSyncShenYuRankCombatTime = NowTime;
            } 
            return bCheckInformRequest;
        }

        public bool CheckInformIsPartner(long nGuild)
        {
            bool bCheck = false;
            if (GetPartnerGuid() == nGuild)
            {
                bCheck = true;
            }
            return bCheck;
        }

		/// <summary>
		/// Clears the flag first, then sets it only for the listed channel ids when the month-card
		/// mission data is 0 and VIP level is below 3. For example, VIP 2 with no month card gives
		/// IsDropLimit true, and VIP 3 gives false.
		/// </summary>
		public void CheckDropLimit()
		{
			IsDropLimit = false;
			if (channel_id.Equals("6") ||
                channel_id.Equals("201") ||
				channel_id.Equals("200") ||
				channel_id.Equals("51") ||
				channel_id.Equals("10") ||
                channel_id.Equals("32") ||
                channel_id.Equals("31"))
            {
				if (GetMissionMD(EMissionDataId.EMDI_MONTH_CARD) == 0 &&
					m_UserData.m_DBFullUserData.m_UserBinaryData.GetVIPLvl() < 3)
				{
					IsDropLimit = true;
				}
			}
		}

		/// <summary>
		/// 更新易容数据
		/// </summary>
		public void UpdateDefectKneadFaceData(SMDKneadFaceFinalData data)
		{
			// Created on first use; every field below is then overwritten from data.
			if (DefectKneadFaceData == null)
			{
				DefectKneadFaceData = new SMDKneadFaceFinalData();
			}

			DefectKneadFaceData.FacePrefabId = data.FacePrefabId;
			DefectKneadFaceData.EyeId = data.EyeId;
			DefectKneadFaceData.HairId = data.HairId;
			DefectKneadFaceData.LipId = data.LipId;
			DefectKneadFaceData.TattoId = data.TattoId;
			DefectKneadFaceData.EyeBrowId = data.EyeBrowId;
			DefectKneadFaceData.PupilColor = data.PupilColor;
			// FaceParam is cleared before AddRange, so calling this again replaces the
			// entries in the existing list.
			DefectKneadFaceData.FaceParam.Clear();
			DefectKneadFaceData.FaceParam.AddRange(data.FaceParam);
		}
    }
}
