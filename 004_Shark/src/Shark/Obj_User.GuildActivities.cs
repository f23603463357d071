/*
 * Player-side guild and set-stone handlers for the user object. Set-stone methods read the stone
 * stored per equipment component and slot, pay the upgrade cost, save the new level, notify the
 * client and recalculate properties. Guild methods mostly fill in a task with the player's guid,
 * guild id and guild scene instance and either commit it with a callback or hand it to a
 * ServiceManager service; the callbacks then update local guild state and send the client message.
 * Several features keep day-based limits in mission data, packing a refresh stamp with a counter
 * in one int.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using UnityEngine;

namespace Shark
{
		public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Raises one set stone on equipment component nComponent by one level. Checks run in
        /// order: slot index, whether the equipped gear allows a stone there, the level cap,
        /// whether the next level's table row exists, then the cost. If SuiStoneCost returns false,
        /// nothing is saved and no reply is sent. For example, a stone at level 3 looks up the
        /// level 4 row, pays, is stored as level 4 and is sent back with Type 1.
        /// </summary>
        public void UpgradeEquipSetStone(int nComponent, int nIndex)
        {
            // Each component has only two stone slots, index 0 and index 1; any other index
            // returns with no reply.
            if (nIndex < 0 || nIndex > 1)
            {
                return;
            }

            var tmpLst = GetEquipedEquipLst();
            if (!PropertyCalc.GetCanSetStone(tmpLst, nComponent, nIndex))
            {
                return;
            }

            //檢查是否可升級
            SMDSuitStone data = GetSuitStone(nComponent, nIndex);
            int level = data.Level;

            // Level 15 is the top level here, so a stone at 15 is left unchanged and the client
            // gets no message.
            if (level == 15)
            {
                return;
            }

            // The row for the target level (current + 1) gives the upgrade cost; a missing row
            // also ends the upgrade.
            var levelData = PropertyCalc.GetSetStoneTabData(nComponent, nIndex, level + 1);
            if (levelData == null)
                return;

            //檢查待升級玉石 升級扣除耐久
            if (!SuiStoneCost(nComponent, nIndex, levelData, level))
                return;

            //操作
            data.Level = level + 1;
            // The level is written back through SetSuitStone so that the stored copy is updated,
            // not only this local data object.
            SetSuitStone(nComponent, nIndex, data);

            //回包
            GC_EquipSetStoneRet msg = new GC_EquipSetStoneRet();
            msg.Type = 1;
            msg.Component = nComponent;
            msg.Index = nIndex;
            msg.Stone = data;
            // Type 1 marks this reply as a level-up; the updated stone goes back to the client.
            GetPlayer().SendMessage(msg);

            //數值重算
            ReCalculateProperty();

            //檢查雷刃是否達到指定等級
            AchievementEquip_RaybladeLv();

            //记录套装玉石升级日记
            LogSystem.PlayerDevelopment.Info("[setStoneLevelup]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SetStoneId: {4}" +
              ",SetStonePoint: {5}, SetStoneLevel: {6}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, this.Level, this.GetVipLvl(), data.ItemId, nComponent, data.Level);
        }

        /// <summary>
        /// Collects, across all equipped gear, every stone that shares an item id with one of the
        /// two stones on component nComponent. It groups all stones with ItemId &gt; 0 by item id.
        /// It then returns up to two entries: the group matching slot 0's stone, then the group
        /// matching slot 1's stone. If slot 0 holds stone 500 and three pieces carry 500 while slot
        /// 1 is empty, the result is one entry with three stones. If both slots hold the same id,
        /// the same group appears twice.
        /// </summary>
        public List<SMDSuitData> GetNeedEquipSuitData(int nComponent)
        {
            List<SMDSuitData> retList = new List<SMDSuitData>();

            // Item ids of the two stones on this component; zero or negative means the slot has no
            // stone and adds no entry.
            int wuqiSetStoneId = this.GetSuitStone(nComponent, 0).ItemId;
            int ketiSetStoneId = this.GetSuitStone(nComponent, 1).ItemId;
            var tmpLstGroup1 = this.GetEquipSuitData();

            // Key is stone item id; value is every equipped stone with that id, in gear order and
            // then slot order.
            Dictionary<int, List<SMDSuitStone>> stoneList = new Dictionary<int, List<SMDSuitStone>>();
            //做套装玉石的分类处理 把统计 不同分类的玉石 一个 一组
            for (int i = 0; i < tmpLstGroup1.Count; ++i)
            {
                var tmpDataGroup1 = tmpLstGroup1[i];
                if (tmpDataGroup1 == null)
                    continue;

                for (int j = 0; j < tmpDataGroup1.SuitStoneList.Count; ++j)
                {
                    var data = tmpDataGroup1.SuitStoneList[j];
                    // Empty slots (ItemId <= 0) are skipped so they never form a group.
                    if (data.ItemId <= 0)
                        continue;

                    List<SMDSuitStone> tmpList;
                    if (!stoneList.ContainsKey(data.ItemId))
                    {
                        tmpList = new List<SMDSuitStone>();
                        stoneList.Add(data.ItemId, tmpList);
                    }
                    else
                    {
                        tmpList = stoneList[data.ItemId];
                    }

                    tmpList.Add(data);
                }
            }

            if (wuqiSetStoneId > 0 && stoneList.ContainsKey(wuqiSetStoneId))
            {
                var tmpData = new SMDSuitData();
                tmpData.SuitStoneList.AddRange(stoneList[wuqiSetStoneId]);
                retList.Add(tmpData);
            }
            if (ketiSetStoneId > 0 && stoneList.ContainsKey(ketiSetStoneId))
            {
                var tmpData = new SMDSuitData();
                tmpData.SuitStoneList.AddRange(stoneList[ketiSetStoneId]);
                retList.Add(tmpData);
            }

            return retList;
        }

        /// <summary>
        /// Returns true as soon as any stone slot on any equipment entry holds an item id above
        /// zero; null entries are skipped. An empty list gives false.
        /// </summary>
        public bool IsHaveEquipSlotStone()
        {
            var tmpLstGroup1 = this.GetEquipSuitData();
            for (int i = 0; i < tmpLstGroup1.Count; ++i)
            {
                var tmpDataGroup1 = tmpLstGroup1[i];
                if (tmpDataGroup1 == null)
                    continue;

                for (int j = 0; j < tmpDataGroup1.SuitStoneList.Count; ++j)
                {
                    var data = tmpDataGroup1.SuitStoneList[j];
                    if (data.ItemId > 0)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks whether any set-stone group bonus in Tab_EquipSetStoneGroupAttr is reached. It
        /// sums stone levels per equipment group, separately for slot 0 and slot 1, then compares
        /// each table row's Level with the sum for its EquipType and stone type. For example, if
        /// entries 0 and 3 both map to group 1 and carry slot-0 levels 5 and 7, group 1 sums to 12.
        /// Any StoneType 0 row with EquipType 1 and Level 12 or less then returns true.
        /// </summary>
        public bool IsHaveSuitStone()
        {
            var tmpLstGroup1 = this.GetEquipSuitData();
            //hack 方便插入数据 进行部位组的 重新划分
            int[] groupOrder = {1, 2, 3, 1, 2, 2, 2, 2, 3, 3,0,0};

            // Six counters indexed by group number from groupOrder; lstGroup1 sums slot-0 levels
            // and lstGroup2 sums slot-1 levels.
            List<int> lstGroup1 = new List<int>() { 0, 0, 0, 0, 0, 0 };
            List<int> lstGroup2 = new List<int>() { 0, 0, 0, 0, 0, 0 };

            // Entry i goes to group groupOrder[i]. Unlike the methods above, entries here are not
            // null-checked and both slots 0 and 1 are read directly.
            for (int i = 0; i < tmpLstGroup1.Count; ++i)
            {
                var tmpDataGroup1 = tmpLstGroup1[i];
                lstGroup1[groupOrder[i]] += tmpDataGroup1.SuitStoneList[0].Level;
                lstGroup2[groupOrder[i]] += tmpDataGroup1.SuitStoneList[1].Level;
            }

            // StoneType 0 compares against slot-0 totals; any other StoneType compares against
            // slot-1 totals.
            foreach (var suitStone in DataInstance<Tab_EquipSetStoneGroupAttr>.Instance.GetData())
            {
                if (suitStone.Value.StoneType == 0)
                {
                    if (suitStone.Value.Level <= lstGroup1[suitStone.Value.EquipType])
                        return true;
                }
                else
                {
                    if (suitStone.Value.Level <= lstGroup2[suitStone.Value.EquipType])
                        return true;
                }
            }

            return false;
        }

        #region 公会
        //=======================公会========================// 
        private void RefreshGuildData()
        {
            // The guild id from before the refresh is kept so that, if the refresh ends with no
            // guild, the old id can be stored in mission data.
            long lastGuildId = GetGuildId();

            RefreshGuildDataTask vTask = new RefreshGuildDataTask();
            vTask.PlayerId = GetGuid().m_lGuid;

            // The callback runs once the guild record has been loaded for this player. On failure,
            // the player is treated as having left: the id goes to -1, the position to -1, the
            // level to 0 and the name to null. On success, the record's values overwrite local
            // guild state and the rest of the guild sync follows.
            vTask.Commit(GetGuid().m_lGuid, delegate ()
            {
                if (OperateResult.RESULT_SUCCESS != vTask.Result)
                {
                    //退出公会 事件
                    SetGuildId(-1, true);
                    SetGuildName(null, true);
                    SetGuildPosition(-1, true);
                    SetGuildSceneInstId(-1, true);
                    SetGuildLevel(0, true);
                }
                else
                {
                    //mta事件处理
                    if (GetGuildId() != vTask.GuildOfflineRecord.GuildId && vTask.GuildOfflineRecord.GuildId > 0)
                    {
                        MTAManager.Mta_GameUnionUserJoinedEvent(this, GetGuildId(), GetGuildName(), 0);
                    }
                    else if (GetGuildId() > 0 && vTask.GuildOfflineRecord.GuildId < 0)
                    {
                        MTAManager.Mta_GameUnionUserJoinedEvent(this, GetGuildId(), GetGuildName(), 1);
                    }

                    // Every setter gets true as its second argument, matching the inline comments
                    // that they also change the offline data.
                    SetGuildId(vTask.GuildOfflineRecord.GuildId, true);//修改离线数据
                    SetGuildName(vTask.GuildOfflineRecord.GuildName, true, vTask.GuildData.Desc);//修改离线数据
                    SetGuildPosition(vTask.GuildOfflineRecord.GuildPosition, true);//修改离线数据
                    SetGuildSceneInstId(vTask.GuildOfflineRecord.GuildSceneInstId, true);//修改离线数据
                    SetGuildLevel(vTask.GuildOfflineRecord.GuildLevel, true);//修改离线数据

                    // Guild level and membership can affect properties, so properties are
                    // recalculated after all five guild fields have been set.
                    ReCalculateProperty();

                    // Pending guild applications are cleared once a successful refresh has
                    // finished.
                    GetApplyGuildData().Clear();
                    Achievement_OnJoinGuild();
                    Mission_OnAttributeChange(EMALogic.EMALogic_Guild);
                    Achievement_GangOne(1);

                    // The online status and member info tasks are sent only when the refreshed
                    // record gives a real guild id above zero.
                    if (this.GetGuildId() > 0)
                    {
                        RefreshGuildOnlineTask rgot = new RefreshGuildOnlineTask();
                        rgot.GuildId = GetGuildId();
                        rgot.IsOnline = true;
                        rgot.PlayerId = GetGuid().m_lGuid;
                        rgot.CombatValue = m_nCombatPower;
                        rgot.HeadPeiShiId = CurHeadPeiShiID;
                        rgot.Commit();

                        ChangeGuildMemberInfoTask cgmit = new ChangeGuildMemberInfoTask();
                        cgmit.lGuildGuid = this.GetGuildId();
                        cgmit.lUserGuid = this.GetGuid().m_lGuid;
                        // An empty name and a MenPai of -1 are sent along with the VIP level, sex
                        // and face data.
                        cgmit.strName = "";
                        cgmit.nMenPai = -1;
                        cgmit.nVipLevel = this.GetVipLvl();
                        cgmit.nSex = this.Sex;
                        cgmit.vData = this.GetKneadFaceFinalData();
                        cgmit.Commit();

                        // Position 1 gets an extra step: a snapshot of the player's look is built
                        // and sent to the guild battle service.
                        if (this.GetGuildId() > 0 && GetGuildPosition() == 1)
                        {
                            SMDKingAvatarData kingAvatar = new SMDKingAvatarData();
                            kingAvatar.Name = UserName;
                            kingAvatar.GuildId = GetGuildId();
                            kingAvatar.GuildName = GetGuildName();
                            kingAvatar.WingId = Wing_GetWingId();
                            kingAvatar.ClothAvatarUnit = GetSelectClothAvatar();
                            kingAvatar.WeaponAvatarUnit = GetSelectWeaponAvatar();
                            kingAvatar.HairAvatarUnit = GetSelectHairAvatar();
                            kingAvatar.MenPai = MenPai;
                            // HairId is set only when the hair skin row exists; otherwise the
                            // field keeps its default.
                            var hairData = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(GetHairAvatarId());
                            if (hairData != null)
                            {
                                kingAvatar.HairId = hairData.ModelID;
                            }
                            kingAvatar.Sex = Sex;
                            kingAvatar.KneadFaceFinalData = GetKneadFaceFinalData();
                            kingAvatar.StartNum = GetEquipSunStar();

                            ChangeWangZheMoBaiInfoTask cwzmbit = new ChangeWangZheMoBaiInfoTask();
                            cwzmbit.lGuildGuid = GetGuildId();
                            cwzmbit.kingAvatarData = kingAvatar;
                            ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL_SERIVCE_GUILD_BATTLE, cwzmbit);
                        }
                    }

                    // The full guild data from the task is sent with the success code after the
                    // local state has been synced.
                    GC_GetAllGuildMembersData_Ret vMsg = new GC_GetAllGuildMembersData_Ret();
                    vMsg.Result = (int)ERRORCODE.EC_GUILD_SUCCESS;
                    vMsg.GuildData = vTask.GuildData;
                    GetPlayer().SendMessage(vMsg);

                }

                // This check runs for both failure and success. A -1 id, from a failed refresh or
                // from the record, stores the previous guild id under EMDI_Guild_Title_Flag1. Any
                // other id sends the current guild dinner question to the client. Titles are
                // broadcast in both cases.
                if (-1 == GetGuildId())
                {
                    Title_BroadCast(true);
                    SetMissionMD(EMissionDataId.EMDI_Guild_Title_Flag1, (int)lastGuildId);
                }
                else
                {
                    //已加入公会
                    Title_BroadCast(true);

                    GC_SendGuildDinnerQuestion fGuildDinnerQuestion = new GC_SendGuildDinnerQuestion();
                    fGuildDinnerQuestion.QuestionId = vTask.GuildDinnerQuestionId;
                    fGuildDinnerQuestion.QuestionPlayerName = vTask.GuildDinnerQuestionPlayerName;
                    fGuildDinnerQuestion.QuestionTime = vTask.GuildDinnerQuestionTime;
                    GetPlayer().SendMessage(fGuildDinnerQuestion);
                }

            // When the player stands in scene class 100 but in an instance other than their
            // guild's, they are moved to the entry point of the last scene class and instance they
            // were in. If that scene class has no table row, they stay where they are.
            if (CurSceneClassId == 100 && GetGuildSceneInstId() != GetScene().SceneInstId)
            {
                var sceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(LastSceneClassId);
                if (sceneData != null)
                {
                    SceneID InScene = new SceneID(sceneData.SceneID, LastSceneInstId);
                    Vector3 pos = new Vector3(sceneData.Entry_x, 0, sceneData.Entry_z);
                    ChangeScene(InScene, pos, sceneData.Entry_Rotation, false);
                }
            }
            });
        }
        /// <summary>
        /// Commits the collect-data refresh for this player with no callback, so nothing is sent to
        /// the client here.
        /// </summary>
        private void RefreshGuildCollectData()
        {
            RefreshGuildCollectDataTask vTask = new RefreshGuildCollectDataTask();
            vTask.PlayerId = GetGuid().m_lGuid;

            vTask.Commit();
        }

        /// <summary>
        /// 捐献
        /// </summary>
        /// <param name="num">数量</param>
        public void DonateFood(int selfId, int targetId, int num)
        {
            // Two checks must both pass before the task is sent: the money password stage for
            // spending num tickets, then the ticket balance. Only the balance failure shows a tip
            // to the player.
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_TICKET, num))
            {
                return;
            }
            
            if (!CanDelMoney(MONEYTYPE.MONEY_TICKET, num, false,false))
            {
                SendServerTips("#{10215}", ETipsType.TIPS_TYPE_NORMAL);
                return;
            }

            // No money is taken in this method; the amount goes to the guild base manager in the
            // task, together with the guild-house scene class and this player's guild scene
            // instance.
            DonateFoodTask vTask = new DonateFoodTask();
            vTask.PlayerId = GetGuid().m_lGuid;
            vTask.PlayerName = UserName;
            vTask.Num = num;
            vTask.GuildSceneClassId = (int)SceneUtility.ESceneID.SCENE_ID_GANGHOUSE;
            vTask.GuildSceneInstId = GetGuildSceneInstId();
            ServiceManager.Instance.ReceiveTask(ServiceType.GUILD_BASE_MGR, vTask);
        }

		/// <summary>
		/// Always replies with the enroll-ended error code, whatever the dinner's state.
		/// </summary>
		public void OpenGuildDinnerUI()
		{
			GC_GuildDinnerEnroll_Ret ret = new GC_GuildDinnerEnroll_Ret();
			ret.Result = (int)ERRORCODE.EC_GUILD_DINNER_ENROLL_END;//发带有错误码的消息
			GetPlayer().SendMessage(ret);
		}

        /// <summary>
        /// Sends the enroll task to the guild base manager without checking guild membership or
        /// level; the task carries the guild-house scene class and the player's guild scene
        /// instance.
        /// </summary>
        public void GuildDinnerEnroll(int selfId, int targetId)
        {
            GuildDinnerEnrollTask vTask = new GuildDinnerEnrollTask();
            vTask.PlayerId = GetGuid().m_lGuid;
            vTask.PlayerName = UserName;
            vTask.GuildSceneClassId = (int)SceneUtility.ESceneID.SCENE_ID_GANGHOUSE;
            vTask.GuildSceneInstId = GetGuildSceneInstId();
            ServiceManager.Instance.ReceiveTask(ServiceType.GUILD_BASE_MGR, vTask);
        }

        public void GuildFormationEnroll(int selfId, int targetId, int type)
        {
			// The level gate applies only when activity row 31 exists and its JoinLimitType is 0.
			// In that case a player below JoinLimit gets a tip that includes the required level. A
			// missing row lets everyone through.
			Tab_ActivityBase tabActivity = DataInstance<Tab_ActivityBase>.Instance.GetDataById(31);
			if (tabActivity != null)
			{
				if(tabActivity.JoinLimitType == 0 && tabActivity.JoinLimit > this.Level)
				{
					SendServerTips(ServerHelper.GetServerTipsStr("#{3527}", tabActivity.JoinLimit.ToString()), ETipsType.TIPS_TYPE_NORMAL);
					return;
				}
			}

            GuildFormationEnrollTask vTask = new GuildFormationEnrollTask();
            vTask.PlayerId = GetGuid().m_lGuid;
            vTask.GuildSceneClassId = (int)SceneUtility.ESceneID.SCENE_ID_GANGHOUSE;
            vTask.GuildSceneInstId = GetGuildSceneInstId();
            vTask.Type = type;
            ServiceManager.Instance.ReceiveTask(ServiceType.GUILD_BASE_MGR, vTask);
        }

        /// <summary>
        /// 检查公会buff是否需要刷新
        /// </summary>
        public void CheckGuildTempTemporartIncantation()
        {
            // The mission data value packs a refresh stamp times 100 plus a two-digit part. A
            // stored 1234505 gives stamp 12345. If the refresh check returns 12346, the value is
            // rewritten as 1234620, so the lower part resets to 20 once per refresh period. An
            // unchanged stamp leaves the value as it was.
            int lastLogin = GetMissionMD(EMissionDataId.EMDI_GuildTempTemporartIncantation) / 100;
            int newLogin = TimeCheck.CheckRefreshTime(lastLogin, ERefreshType.ERefreshType_Day);
            if (lastLogin != newLogin)
            {
                SetMissionMD(EMissionDataId.EMDI_GuildTempTemporartIncantation, newLogin * 100 + 20);
            }
        }

        /// <summary>
        /// 请求进入公会战斗
        /// </summary>
        public void RequestEnterToGuildBattle()
        {
            // A guild id of 0 is not rejected here; only negative ids stop the request, and they
            // do so without any tip.
            if (GetGuildId() < 0)
            {
                return;
            }

            if (this.Level < 60)
            {
                SendServerTips("#{14023}", ETipsType.TIPS_TYPE_NORMAL); //等级小于60级时屏蔽入口
                return;
            }

            // The last entry time from mission data goes with the request.
            RequestEnterToGuildBattle rgbt = new RequestEnterToGuildBattle();
            rgbt.lUserGuid = GetGuid().m_lGuid;
            rgbt.lGuildGuid = GetGuildId();
            rgbt.nLastEnterTime = GetMissionMD(EMissionDataId.EMDI_EnterToGuildBattleTime);
            rgbt.Commit();
        }

        /// <summary>
        /// 更新公会胜利点数
        /// </summary>
        /// <param name="nRed"></param>
        /// <param name="nBlue"></param>
        /// <param name="nMax"></param>
        /// <param name="nRedGuild">红方公会id</param>
        /// <param name="nBlueGuild">蓝方公会id</param>
        /// <param name="isBegin">是否战斗开始</param>
        public void UpdateGuildBattlePoint(int nRed = -1, int nBlue = -1, int nMax = -1, long nRedGuild = -1, long nBlueGuild = -1,
            int nRedCount = -1, int nBlueCount = -1, List<int> groupList = null, int nRedHp = -1, int nBlueHp = -1,
            long lEndTime = -1, bool isBegin = false)
        {
            // Each argument's default of -1 (or null or false) means "leave this field unset".
            // Points, guild ids and end time are copied only when above 0. Counts and base HP are
            // also copied at 0. So a caller can send a count of 0 but not a point value of 0.
            GC_GuildBattlePoint msg = new GC_GuildBattlePoint();
            if (nRed > 0)
                msg.RedPoint = nRed;
            if (nBlue > 0)
                msg.BluePoint = nBlue;
            if (nMax > 0)
                msg.MaxPoint = nMax;
            if (nRedGuild > 0)
                msg.RedGuild = nRedGuild;
            if (nBlueGuild > 0)
                msg.BlueGuild = nBlueGuild;
            if(nRedCount >= 0)
                msg.RedCount = nRedCount;
            if (nBlueCount >= 0)
                msg.BlueCount = nBlueCount;
            if(groupList != null)
                msg.GroupList.AddRange(groupList);
            if (nRedHp >= 0)
                msg.RedBaseHp = nRedHp;
            if (nBlueHp >= 0)
                msg.BlueBaseHp = nBlueHp;
            if (lEndTime > 0)
                msg.EndTime = lEndTime;
            if (isBegin)
                msg.IsBegin = true;

            GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// 增加公会资金
        /// </summary>
        /// <param name="capital"></param>
        public void AddGuildCapital(int capital)
        {
            // Uses the current guild id without checking that the player is in a guild; Type is
            // always 1 here.
            var task = new AddGuildCapitalTask();
            task.GuildId = GetGuildId();
            task.GuildCapital = capital;
            task.Type = 1;
            task.Commit();
        }

        /// <summary>
        /// 增加公会战WS
        /// </summary>
        /// <param name="wsCount"></param>
        public void AddGuildBattleWS(int wsCount)
        {
            // Commits the WS increase for the player's current guild id; no membership or range
            // checks are made.
            var task = new AddGuildBattleWSTask();
            task.GuildId = GetGuildId();
            task.WSCount = wsCount;
            task.Commit();
        }

        /// <summary>
        /// 增加公会分红
        /// </summary>
        /// <param name="dividend"></param>
        public void AddGuildDividend(int dividend)
        {
            // Commits the dividend increase for the current guild id with no callback.
            var task = new AddGuildDividendTask();
            task.GuildId = GetGuildId();
            task.GuildDividend = dividend;
            task.Commit();
        }

        /// <summary>
        /// 增加个人公会贡献度
        /// </summary>
        /// <param name="contribution"></param>
        public void AddGuildContribution(int contribution)
        {
            // Personal contribution is stored as money of type MONEY_GUILD_CONTRI, not on the
            // guild, and is always recorded with the guild formation source.
            this.AddMoney(MONEYTYPE.MONEY_GUILD_CONTRI, contribution, EMoneySource.EMoneySource_GuildFormation);
        }

        /// <summary>
        /// 设置修行状态
        /// </summary>
        /// <param name="IsEnable"></param>
        /// <param name="GuildFormationLevel"></param>
        public void SetFormationEnable(bool IsEnable, int GuildFormationLevel)
        {
            // Adds or removes the personal attributes of each formation entry. Index 0 is skipped.
            // Each entry's level is capped at the guild formation level's PersonLevel, and the row
            // id is index * 1000 + capped level. For example, entry 2 at level 7 with PersonLevel
            // 5 reads row 2005. Disabling subtracts exactly what enabling added only if the
            // formation list and GuildFormationLevel are the same on both calls.
            List<int> FormationList = GetFormation();
            Tab_GuildFormationLevel tabGuildFormationLevel = DataInstance<Tab_GuildFormationLevel>.Instance.GetDataById(GuildFormationLevel);
            if (tabGuildFormationLevel != null)
            {
                for(int index = 1; index < FormationList.Count; index++)
                {
                    var tabGuildFormationBase = DataInstance<Tab_GuildFormationBase>.Instance.GetDataById(index * 1000 +
                        (FormationList[index] < tabGuildFormationLevel.PersonLevel ? FormationList[index] : tabGuildFormationLevel.PersonLevel));
                    if (tabGuildFormationBase != null)
                    {
                        if (IsEnable)
                        {
                            PropertyCalc.AddPropertyByAttrType(tabGuildFormationBase.AttrType, tabGuildFormationBase.PersonAttr, ActualProperty);
                        }
                        else
                        {
                            PropertyCalc.AddPropertyByAttrType(tabGuildFormationBase.AttrType, -tabGuildFormationBase.PersonAttr, ActualProperty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 检查公会酒宴任务
        /// </summary>
        public void CheckGuildDinnerMission(int missionId)
        {
            // The two mission lists share no ids, so at most one of the two branches can set type.
            // Only the food branch sends impact 9996 to the player.
            int[] GuildDinnerFoodMission = { 60055, 60056, 60057, 60058, 60059 }; // 公会酒宴食物任务
            int[] GuildDinnerBossMission = { 60100, 60102, 60104 }; // 公会酒宴酒场任务
            int GuildDinnerFoodLuck = 20;//食物任务概率
            int GuildDinnerBossLuck = 100;//酒场任务概率

            int type = 0;

            if (GuildDinnerFoodMission.Contains(missionId) && Helper.Random.Next() < GuildDinnerFoodLuck)
            {
                Impact_Core.Instance.SendImpactToUnit(this, 9996, -1, -1, -1, 0);
                type = 1;
            }
            if (GuildDinnerBossMission.Contains(missionId) && Helper.Random.Next() < GuildDinnerBossLuck)
            {
                type = 2;
            }

            // A type of 1 or 2 creates the dinner task for this player's guild scene instance;
            // type 0 sends nothing.
            if (type > 0)
            {
                CreateGuildDinnerUrlTask task = new CreateGuildDinnerUrlTask();
                task.PlayerId = GetGuid().m_lGuid;
                task.Type = type;
                task.GuildSceneClassId = (int)SceneUtility.ESceneID.SCENE_ID_GANGHOUSE;
                task.GuildSceneInstId = GetGuildSceneInstId();
                ServiceManager.Instance.ReceiveTask(ServiceType.GUILD_BASE_MGR, task);
            }
        }

        /// <summary>
        /// 检查公会组队任务
        /// </summary>
        public void CheckGuildFormationMission(int missionId)
        {
            int[] GuildFormationMission = { 110001, 110101, 110102, 110103, 110104, 110105, 110106, 110201, 110202, 110203, 110204, 110205,
            110206, 110301, 110302, 110303, 110304, 110305, 110306, 110307, 110308 }; // 公会组队活动任务

            // Only the listed mission ids send a boss task. It carries the player's name and the
            // mission id to the guild base manager.
            if (GuildFormationMission.Contains(missionId))
            {
                GuildFormationBossTask task = new GuildFormationBossTask();
                task.PlayerId = GetGuid().m_lGuid;
                task.PlayerName = UserName;
                task.MissionId = missionId;
                task.GuildSceneClassId = (int)SceneUtility.ESceneID.SCENE_ID_GANGHOUSE;
                task.GuildSceneInstId = GetGuildSceneInstId();
                ServiceManager.Instance.ReceiveTask(ServiceType.GUILD_BASE_MGR, task);
            }
        }

        /// <summary>
        /// 跨天清零离线临时
        /// </summary>
        public void RefreshOffLineTem()
        {
            // Commits the login task that handles offline temporary items for this player, with no
            // callback.
            var task = new UserLoginAddOffLineTemItemTask();
            task.lPlayerId = GetGuid().m_lGuid;
            task.Commit();
        }


        /// <summary>
        /// 跨天清零酒宴报名临时
        /// </summary>
        public void CheckGuildDinner()
        {
            // Runs only for a guild member who is inside the guild house. CheckRefreshTime(0, Day)
            // gives today's stamp. When the stored dinner refresh stamp equals it, the client
            // receives enroll result 0. Otherwise nothing is sent.
            if (GetGuildId() > 0 && CurSceneClassId == (int)SceneUtility.ESceneID.SCENE_ID_GANGHOUSE)
            {
                int nowTime = TimeCheck.CheckRefreshTime(0, ERefreshType.ERefreshType_Day);
                int lastTime = GetMissionMD(EMissionDataId.EMDI_GuildDinnerRefreshTime);
                if (nowTime == lastTime)
                {
                    GC_GuildDinnerEnroll_Ret msg = new GC_GuildDinnerEnroll_Ret();
                    msg.Result = 0;
                    GetPlayer().SendMessage(msg);
                }
            }
        }

        /// <summary>
        /// 申请公会仓库 每天的贡献信息
        /// </summary>
        public void CheckGuildWarehouseData()
        {
            // The task fills vMsg for this guild and player; the callback only forwards it to the
            // client.
            OnLoginGuildWarehouseTask vTask = new OnLoginGuildWarehouseTask();
            vTask.GuildId = GetGuildId();
            vTask.PlayerId = GetGuid().m_lGuid;
            vTask.Commit(GetGuid().m_lGuid, delegate()
            {
                //发送协议包
                GetPlayer().SendMessage(vTask.vMsg);
            });
        }
        #endregion

        #region 王者之战
        /// <summary>
        /// 申请王者战信息
        /// </summary>
        public void RequestGuildBattleInfo()
        {
            // The task is committed under this player's guid, and the callback forwards its vMsg
            // unchanged.
            RequestGuildBattleInfoTask vTask = new RequestGuildBattleInfoTask();
            vTask.Commit(GetGuid().m_lGuid, delegate ()
            {
                //发送协议包
                GetPlayer().SendMessage(vTask.vMsg);
            });
        }
        #endregion

        /// <summary>
        /// 领取冠军奖励
        /// </summary>
        public void RequestChampionReward()
        {
            // The stored stamp is passed through the daily refresh check. Equal values mean the
            // reward was already claimed in the current day period.
            int LastChampionRewardTime = GetMissionMD(EMissionDataId.EMDI_ChampionRewardTime);
            int NewChampionRewardTime = TimeCheck.CheckRefreshTime(LastChampionRewardTime, ERefreshType.ERefreshType_Day);

            GC_RequestChampionReward vMsg = new GC_RequestChampionReward();

            // Only a guild id of exactly -1 counts as having no guild.
            if (GetGuildId() == -1) //无公会
            {
                vMsg.ReqType = ERequestRewardError.NoGuild;
                GetPlayer().SendMessage(vMsg);
            }
            else
            {
                if (LastChampionRewardTime == NewChampionRewardTime) //已经领取过奖励
                {
                    vMsg.ReqType = ERequestRewardError.AlreadyReceive;
                    GetPlayer().SendMessage(vMsg);
                }
                else //未领取过奖励
                {
                    RequestChampionRewardTask vTask = new RequestChampionRewardTask();
                    vTask.GuildGuid = GetGuildId();

                    vTask.Commit(GetGuid().m_lGuid, delegate ()
                    {
                        // The claim stamp is saved in the callback whatever the result, so a
                        // player whose guild is not the champion also cannot ask again in the same
                        // day period.
                        SetMissionMD(EMissionDataId.EMDI_ChampionRewardTime, NewChampionRewardTime); //更新领取时间为今天领取

                        if (vTask.vMsg.ReqType == ERequestRewardError.Success) //是冠军
                        {
                            // Rewards come from row 1. RewardIDList and RewardNumList are paired
                            // by index, and ids of -1 are skipped as empty slots.
                            Tab_GuildBlessBase tabGuildBlessing = DataInstance<Tab_GuildBlessBase>.Instance.GetDataById(1);

                            //发奖
                            for (int i = 0; i < tabGuildBlessing.RewardIDList.Count; i++)
                            {
                                if (tabGuildBlessing.RewardIDList[i] == -1)
                                {
                                    continue;
                                }
                                ItemOperator.CreateItemToBag(this, tabGuildBlessing.RewardIDList[i], tabGuildBlessing.RewardNumList[i], true, EItemSource.EItemSource_KING_OF_GOULD);
                            }
                        }

                        // The task's reply is sent after any items have been created, for both
                        // success and failure codes.
                        GetPlayer().SendMessage(vTask.vMsg);
                    });
                }
            }
        }

        /// <summary>
        /// 领取公会祝福
        /// </summary>
        public void RequestGuildBlessInfo()
        {
            RequestGuildBlessInfoTask vTask = new RequestGuildBlessInfoTask();
            vTask.Commit(GetGuid().m_lGuid, delegate ()
            {
                // The client gets a reply only when the task succeeds; its message is marked as
                // the guild blessing type before it is sent.
                if (OperateResult.RESULT_SUCCESS == vTask.Result)   //探查成功
                {
                    vTask.vMsg.Rettype = GuildBlessingType.Guild;   //赋值
                    GetPlayer().SendMessage(vTask.vMsg);
                }
            });
        }

        /// <summary>
        /// 请求盟主祝福信息
        /// </summary>
        public void RequestGuildBlessLeaderInfo()
        {
            // The avatar shown is loaded for the player's current guild id. On failure, no message
            // is sent.
            GetGuildBattleShowAvatarData vTask = new GetGuildBattleShowAvatarData();
            vTask.GuildId = GetGuildId();

            vTask.Commit(GetGuid().m_lGuid, delegate()
            {
                if (OperateResult.RESULT_SUCCESS == vTask.Result)
                {
                    GC_SyncChampionAvatar vMessage = new GC_SyncChampionAvatar();
                    vMessage.LeaderInfo = vTask.AvatarData;
                    GetPlayer().SendMessage(vMessage);
                }
            });
        }

        /// <summary>
        /// 创建系统公会红包
        /// </summary>
        public void CreateSystemGuildLuckyPacket(int tabId, int index = 0)
        {
            // Index 0 builds a first-time packet from the First* fields. Any other index builds an
            // accumulated packet and also sets Recharge from AccomplishList[index]. MoneyNum
            // always comes from AwardList[index]. For example, index 2 uses AccomplishList[2] and
            // AwardList[2].
            Tab_GuildRedPacket tabGuildRedPacket = DataInstance<Tab_GuildRedPacket>.Instance.GetDataById(tabId);
            if (tabGuildRedPacket != null)
            {
                CreateGuildLuckyPacketTask vCreateGuildLuckyPacketTask = new CreateGuildLuckyPacketTask();
                vCreateGuildLuckyPacketTask.GuildId = GetGuildId();

                SMDGuildLuckyPacket vLuckyPacket = new SMDGuildLuckyPacket();
                vLuckyPacket.Type = 1;
                // The packet time is the server time multiplied by 10000.
                vLuckyPacket.Time = (long)ServerHelper.GetServerTime() * 10000;
                
                vLuckyPacket.State = (int)GuildLuckyPacketState.HadGet;

                var tabClientConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20005);
                // The description comes from client config row 20005 and is left empty when that
                // row is missing.
                vLuckyPacket.Desc = tabClientConfig != null ? tabClientConfig.StringParam : "";
                vLuckyPacket.MoneyType = (int)MONEYTYPE.MONEY_GUILD_RED_PACKET;
                // The receiver lists are cleared so that the new packet starts with no receivers.
                vLuckyPacket.CopyReceiverGuid.Clear();
                vLuckyPacket.CopyReceiverName.Clear();
                vLuckyPacket.CopyReceiverMenPai.Clear();
                vLuckyPacket.CopyReceiverSex.Clear();

                vLuckyPacket.SenderGuid = GetGuid().m_lGuid;
                vLuckyPacket.SenderName = UserName;
                vLuckyPacket.SenderMemPai = MenPai;
                vLuckyPacket.Sex = Sex;

                if (index == 0)
                {
                    vLuckyPacket.Content = tabGuildRedPacket.FirstName;
                    vLuckyPacket.Announcement = tabGuildRedPacket.FirstNotice.ToString();
                }
                else
                {
                    vLuckyPacket.Content = tabGuildRedPacket.AccumulatedName;
                    vLuckyPacket.Announcement = tabGuildRedPacket.AccumulatedNotice.ToString();
                    vLuckyPacket.Recharge = tabGuildRedPacket.AccomplishList[index];
                }

                vLuckyPacket.MoneyNum = tabGuildRedPacket.AwardList[index];

                vCreateGuildLuckyPacketTask.LuckyPacket = vLuckyPacket;

                vCreateGuildLuckyPacketTask.Commit(GetGuid().m_lGuid, delegate ()
                {
                    // The success code is sent only when the guild accepts the packet; failure
                    // sends nothing.
                    if (OperateResult.RESULT_SUCCESS == vCreateGuildLuckyPacketTask.Result)
                    {
                        GC_GetGuildLuckyPacket_Ret vMsg = new GC_GetGuildLuckyPacket_Ret();
                        vMsg.Result = (int)ERRORCODE.EC_SEND_SYSTEM_LUCKY_PACKET_SUCCESS;
                        GetPlayer().SendMessage(vMsg);
                    }
                });
            }
        }

        /// <summary>
        /// 发送公会拉人公告
        /// </summary>
        /// <param name="vStr"></param>
        public void SendGuildHorn(string vStr)
        {
            // Players without a positive guild id get no reply at all.
            if (GetGuildId() <= 0 )
            {
                return;
            }

            int nGuildHornNum = GetItemBag().GetItemCountById(102500000);
            int nRet;
            bool hasHorn = true;

            // If the bag holds none of item 102500000, one is bought from shop entry 1000001. When
            // the purchase fails, the reply is NOT_ENOUGH_MONEY.
            if (nGuildHornNum <= 0)
            {
                hasHorn = ShopOperator.BuyItemFromShop(this, 1000001, out nRet, 1);
            }

            GC_GuildHorn_Ret vMsg = new GC_GuildHorn_Ret();

            if (hasHorn == true)
            {
                // One horn is removed before the chat message is built. If the removal fails, the
                // method returns without sending any reply.
                if (ItemOperator.DeleteItemById(this, 102500000, EItemDel.SHARK_JOIN_NOTICE, 1) == false)
                {
                    return; //公会拉人公告失败
                }

                vMsg.Ret_Type = GuildHornRetType.SUCCESS;  //公会拉人公告成功
                // The link text must match the "[申请加入]" placeholder at the end of the formatted
                // message. It carries the guild id so the link points to this guild.
                UrlData vUrlData = ChatOperator.CreateUrlData("[申请加入]", EChatUrlType.ECHATURL_GUILD_FIGHT, null, new string[] { GetGuildId().ToString() });

                SendChatMsgTask vTask = new SendChatMsgTask();
                vTask.Message = string.Format("[FF5D6B]势力收人公告：[-]\n{0}\n[FF5D6B]赶快加入我们吧！[-][申请加入]", vStr);
                vTask.ChannalType = ChatChannal.GUILD_MSG;
                vTask.UserGuid = GetGuid().m_lGuid;
                vTask.UserName = UserName;
                vTask.MenPai = MenPai;
                vTask.Level = Level;
                vTask.Vip = GetVipLvl();
                vTask.UrlDataList.Clear();
                vTask.UrlDataList.Add(vUrlData);
                // The message goes to the chat manager on the guild channel with the sender's
                // profile, world id and account.
                vTask.WorldId = DBConfig.WorldId;
                vTask.HeadPeiShiId = CurHeadPeiShiID;
                vTask.ChatPeiShiId = CurChatPeiShiID;
                vTask.Sex = Sex;
                vTask.YuanShenLevel = YuanShenLevel;
                vTask.IsUserSend = true;
                vTask.yiDunGuid = GetPlayer().GetAccount();
                ServiceManager.Instance.ReceiveTask(ServiceType.CHAT_MGR, vTask);
            }
            else
            {
                vMsg.Ret_Type = GuildHornRetType.NOT_ENOUGH_MONEY;  //货币不足
            }
            
            GetPlayer().SendMessage(vMsg);

        }

        /// <summary>
        /// 公会召集请求（申请）
        /// </summary>
        public void GuildZhaoJiAsk()
        {
            // The mission data value packs the day stamp times Level_Max plus the number of asks
            // so far that day. A new day resets it to stamp * Level_Max, which means a count of 0.
            // The count can be decoded only while it stays below Level_Max.
            int askCount = 0;
            int askTime = GetMissionMD(EMissionDataId.EMDI_GuildZhaoJiAskTime);
            int newAskTime = TimeCheck.CheckRefreshTime(0, ERefreshType.ERefreshType_Day);
            if (askTime / Level_Max == newAskTime)
            {
                askCount = askTime % Level_Max;
            }
            else
            {
                askCount = 0;
                SetMissionMD(EMissionDataId.EMDI_GuildZhaoJiAskTime, newAskTime * Level_Max);
            }

            // The price grows with each ask that day and is capped at 50. The first ask of the day
            // costs 0. The third ask (count 2) costs 2 * TEN_TIMES_PRATISE_COUNT, unless that is
            // more than 50.
            int needPrice = askCount * TEN_TIMES_PRATISE_COUNT;
            if (needPrice > 50)
            {
                needPrice = 50;
            }

            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BIND_TICKET, needPrice))
            {
                return;
            }
            
            if (!CanDelMoney(MONEYTYPE.MONEY_BIND_TICKET, needPrice, false))
            {
                return;
            }

            // The money is taken before the count rises and before the task is sent. A failed
            // password-stage or balance check returns with no tip.
            DelMoney(MONEYTYPE.MONEY_BIND_TICKET, needPrice, EMoneySource.EMoneySource_GuildZhaoJi);

            // The packed value is read again after a possible reset on a new day, so adding 1
            // raises today's count.
            int newAskCount = GetMissionMD(EMissionDataId.EMDI_GuildZhaoJiAskTime);
            SetMissionMD(EMissionDataId.EMDI_GuildZhaoJiAskTime, newAskCount + 1);


            GuildZhaoJiAskTask vTask = new GuildZhaoJiAskTask();
            vTask.GuildId = GetGuildId();
            vTask.GuildPosition = GetGuildPosition();
            vTask.TargetGuid = GetGuid().m_lGuid;
            vTask.TargetMenPai = ChangeJobId;
            vTask.TargetLvl = GetLevel();
            vTask.TargetVipLvl = GetVipLvl();
            vTask.TargetName = GetName();
            vTask.SceneId = GetSceneClassID();
            vTask.SceneInstId = GetSceneInstId();
            vTask.PosX = GetScenePos().x;
            vTask.PosZ = GetScenePos().z;
            vTask.Sex = Sex;
            ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL_SERIVCE_GUILD, vTask);
        }

        /// <summary>
        /// 公会召集返回（召唤）
        /// </summary>
        public void GuildZhaoJiRet(GuildZhaoJiRetTask vTask)
        {
            // Copies every caller field from the returned task into the client message, one to
            // one, so a field added to one must also be added to the other.
            GC_GuildZhaoJi_Ret vMsg = new GC_GuildZhaoJi_Ret();
            vMsg.GuildPosition = vTask.GuildPosition;
            vMsg.TargetGuid = vTask.TargetGuid;
            vMsg.TargetMenPai = vTask.TargetMenPai;
            vMsg.TargetLvl = vTask.TargetLvl;
            vMsg.TargetVipLvl = vTask.TargetVipLvl;
            vMsg.TargetName = vTask.TargetName;
            vMsg.SceneId = vTask.SceneId;
            vMsg.SceneInstId = vTask.SceneInstId;
            vMsg.PosX = vTask.PosX;
            vMsg.PosZ = vTask.PosZ;
            vMsg.Sex = vTask.Sex;
            GetPlayer().SendMessage(vMsg);
        }

        /// <summary>
        /// 检查正在领取并将领取的多毛毛经验
        /// </summary>
        public void AddDuoMaoMaoExp()
        {
            // The bonus row is looked up by the player's level; no row means no experience and no
            // active time. The experience amount is entry 40 of the row's ParamList, and 30 is
            // then added to active time.
            var actBonusData = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
            if (actBonusData == null)
                return;

            GainExp(actBonusData.ParamList[40], EExpType.EXPFROMTYPE_NULL);

            //活动时间
            this.AddActiveTime(30);
        }
    }
}
