/*
 * Exposes C# entry points that Lua scripts call for copy-scene battles and timed activities. The
 * boss, arena robot and ladder functions read table rows through DataInstance, create monsters
 * with scene.CreateMonster and return the new ObjId, or a sentinel (-1 or 0) when a row or object
 * is missing. The activity functions read a Tab_TriggerActivity row, derive start and end times
 * from the server open time, a fixed refresh time or the current time, and store them in
 * ServerConfig. The arena and TuTeng functions update players and send them messages. Every method
 * catches exceptions and logs them, so no exception reaches the calling script.
 */
using System;
using LitJson;
using RabbitMQ.Client;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// 脚本可用的C#函数集
    /// </summary>
    public partial class LuaFnTbl
    {
        private static LuaFnTbl instance = new LuaFnTbl();


        #region 场景相关
        public void LuaFnStarCraftCopyEnd(Scene scene, Boolean IsWin)
        {
            try
            {
                // Only copy scenes can end a StarCraft copy; for any other scene type the call
                // does nothing.
                CopyScene starCraftScene = scene as CopyScene;
                if(starCraftScene == null) return;

                starCraftScene.StarCraftCopyEnd(IsWin);
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", er.ToString());
            }
        }

        public int LuaFnCreateStarCraftBoss(Scene scene, int nType, int nIdRoleBase, float fFaceDir, float fPosX, float fPosZ)
        {
            // -1 is the failure result, returned when either table row is missing or monster
            // creation fails.
            int retMonster = -1 ;
            try
            {
                Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nIdRoleBase);
                if (roleBaseAttr == null) return retMonster;

                Obj_Monster monster = scene.CreateMonster(roleBaseAttr, fFaceDir, fPosX, fPosZ, 0f, null, -1,
                                                          -1, -1, -1, false);

                if (monster == null) return retMonster;
                // Because the id is stored here, an exception thrown later in the try block still
                // returns this monster's id rather than -1.
                retMonster = monster.ObjId;

                // 1:巨兽 免疫增益buff
                if (nType == 1)
                {
                    monster.IsResistIncrement = true;
                }

                // The AttrBase row is looked up by the same id as the RoleBaseAttr row. If it is
                // missing, the monster's id is returned without filling its HP.
                Tab_AttrBase attrBase = DataInstance<Tab_AttrBase>.Instance.GetDataById(nIdRoleBase);
                if(attrBase == null) return retMonster;

                // HP is filled only after the AttrBase row has been found, so the monster starts
                // at full HP only when both rows exist.
                monster.FullHp();

                retMonster = monster.ObjId;
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("LuaFnCreateBattlefieBoss Luafn failed. Reason {0}", er.ToString());
            }

            return retMonster;
        }
        #endregion
        
        #region 寻宝活动
        public void LuaFnTreasureHuntOpen(Scene vScene, int nActivityId)
        {
            try
            {
                Tab_TriggerActivity tabTriggerActivityNew = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if(tabTriggerActivityNew == null)
                    return;
                
                bool bOpen = false;
                DateTime serverOpenTime = DBConfig.ServerOpenTime;
                int regionId = tabTriggerActivityNew.EffActivityBaseId;
                // ParamList[4] is a delay in days after server open. With an open time of day D at
                // 10:00 and ParamList[4] = 3, the hunt can open only from D+3 at 10:00; zero or a
                // negative value opens it at once.
                if(tabTriggerActivityNew.ParamList[4] > 0)
                {
                    //开服/开区多少天后开启
                    serverOpenTime = serverOpenTime.AddDays(tabTriggerActivityNew.ParamList[4]);
                    if(DateTime.Now >= serverOpenTime)
                    {
                        bOpen = true;
                    }
                }
                else
                {
                    bOpen = true;
                }
                
                if(!bOpen)
                    return;
                
                // The current time is kept as the start for any RefreshType other than 2 and 6,
                // and also for a merge activity under type 6.
                DateTime startTime = DateTime.Now;
                if (tabTriggerActivityNew.RefreshType == 2)               //指定时间刷新
                {
                    if (!tabTriggerActivityNew.IsMergeAct)
                    {
                        startTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabTriggerActivityNew.RefreshTime);
                    }
                    //合服后的活动需要去取合服的时间(合服活动会有MergePlatform)
                    else
                    {
                        startTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(ServerConfig.MergetServerActTime);
                    }
                }
                else if (tabTriggerActivityNew.RefreshType == 6) //相对开服时间
                {
                    //合服后的活动需要去取合服的时间(合服活动会有MergePlatform)
                    if(!tabTriggerActivityNew.IsMergeAct)
                    {
                        // RefreshTime is taken as minutes after server open; with RefreshTime =
                        // 1440 the hunt starts one day after the server opened.
                        startTime = DBConfig.ServerOpenTime.AddMinutes(tabTriggerActivityNew.RefreshTime);
                    }
                }

                // The results are only written to the shared ServerConfig singleton; unlike the
                // black card function, nothing here calls SyncServerConfig.
                ServerConfig.Instance.TreasureHuntActivityId = tabTriggerActivityNew.Id;
                ServerConfig.Instance.TreasureHuntStartTime = startTime;
                // With a start of 20:00 and ParamList[1] = 60, the end time is 21:00.
                ServerConfig.Instance.TreasureHuntEndTime = startTime.AddMinutes(tabTriggerActivityNew.ParamList[1]);//参数1是活动时长
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", er.ToString());
            }
        }
        #endregion

        #region 黑卡活动
        public void LuaFnBlackCardActivityOpen(Scene vScene, int nActivityId)
        {
            try
            {
                Tab_TriggerActivity tabTriggerActivityNew = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if(tabTriggerActivityNew == null)
                    return;
                
                // ParamList[0] selects which black card deadline is set. Any value other than 0 or
                // 1 sets neither, but SyncServerConfig is still called with that value.
                if(tabTriggerActivityNew.ParamList[0] == 0) //开启黑卡活动 领取次数
                {
                    // The time computed from the row's EndTime is stored as the ticket end time,
                    // not as a start time.
                    DateTime startTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabTriggerActivityNew.EndTime);
                    ServerConfig.Instance.BlackCardTicketEndTime = startTime;
                }
                else if(tabTriggerActivityNew.ParamList[0] == 1) //开启黑卡活动 领取首充礼包
                {
                    // Here EndTime is read as minutes after server open, unlike the fixed-time
                    // form used for kind 0.
                    DateTime endTime = DBConfig.ServerOpenTime.AddMinutes(tabTriggerActivityNew.EndTime);
                    ServerConfig.Instance.BlackCardBonusEndTime = endTime;
                }

                SyncServerConfig(nActivityId, tabTriggerActivityNew.ParamList[0]);
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", er.ToString());
            }
        }
        #endregion

        #region 直购活动
        public void LuaFnDirectPurchaseActivityOpen(Scene vScene, int nActivityId)
        {
            try
            {
                Tab_TriggerActivity tabTriggerActivityNew = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                // The activity is skipped when the row is missing or when the ParamList[4] day
                // delay after server open has not yet passed.
                if(tabTriggerActivityNew == null || !TimeCheck.IsAfterDays(DBConfig.ServerOpenTime, tabTriggerActivityNew.ParamList[4]))
                    return;

                Tab_IapGift2 giftInfo = null;
                // The first IapGift2 row whose IapId matches the activity id supplies the world
                // level limits; later matches are ignored.
                foreach(Tab_IapGift2 tabIapGift2 in DataInstance<Tab_IapGift2>.Instance.ListData)
                {
                    if(tabIapGift2.IapId == tabTriggerActivityNew.Id)
                    {
                        giftInfo = tabIapGift2;
                        break;
                    }
                }
                
                if(giftInfo != null)
                {
                    // The range is inclusive: with WorldLvList [50, 80], levels 50 through 80 pass
                    // and 81 returns. If no gift row matched, no level check is made.
                    if(DBConfig.ServerLevel < giftInfo.WorldLvList[0] || DBConfig.ServerLevel > giftInfo.WorldLvList[1])
                    {
                        return;
                    }
                }
                
                // Start time follows the same rules as the treasure hunt, but with no merge-server
                // case: fixed time for type 2, minutes after server open for type 6, otherwise
                // now.
                DateTime startTime = DateTime.Now;
                if (tabTriggerActivityNew.RefreshType == 2)               //指定时间刷新
                {
                    startTime = TimeCheck.StartTimeForFixTrigerTypeByYerr(tabTriggerActivityNew.RefreshTime);
                }
                else if (tabTriggerActivityNew.RefreshType == 6) //相对开服时间
                {
                    startTime = DBConfig.ServerOpenTime.AddMinutes(tabTriggerActivityNew.RefreshTime);
                }

                DateTime endTime = startTime.AddMinutes(tabTriggerActivityNew.ParamList[1]);

                // Start and end are stored as DateTime ticks. Group comes from ParamList[2] and
                // Kind from ParamList[0].
                SMDActivityTrigger setItem = new SMDActivityTrigger()
                {
                    ActivityId = nActivityId,
                    BaseId = tabTriggerActivityNew.EffActivityBaseId,
                    WorldLv = DBConfig.ServerLevel,
                    Group = tabTriggerActivityNew.ParamList[2],
                    Kind = tabTriggerActivityNew.ParamList[0],
                    StartTime = startTime.Ticks,
                    EndTime = endTime.Ticks,
                };

                ServerConfig.Instance.SetActivityTrigger(setItem);
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("LuaFnDirectPurchaseActivityOpen failed. Reason {0}", er.ToString());
            }
        }
        #endregion
        
        #region 竞技场
        public int LuaFnCreateArenaRobot(Scene scene, float fFaceDir, float fPosX, float fPosZ)
        {
            try
            {
                // Both outcomes return 0 as the failure value, including when an exception is
                // caught below.
                CopyScene copyScene = scene as CopyScene;
                if(copyScene == null)
                    return 0;

                // Without stored player data the opponent is a robot built from Tab_RobotBase.
                // With stored data, a monster is built from that player's data instead.
                if (copyScene.PvpFullUserData == null)
                {
                    int robotId = copyScene.GetArenaRobotId();
                    Tab_RobotBase robotBase = DataInstance<Tab_RobotBase>.Instance.GetDataById(robotId);
                    if(robotBase == null)
                        return 0;

                    Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(robotBase.RoleId);
                    if(roleBaseAttr == null)
                        return 0;
                
                    Obj_Monster monster = scene.CreateMonster(roleBaseAttr, fFaceDir, fPosX, fPosZ, 0f, null, -1,
                                                              -1, -1, -1, false);
                    // Arena robots are marked not to revive, and only passive skill ids greater
                    // than zero are added, so zero entries in the list are ignored.
                    monster.SetNoRelieve();
                    for(int i = 0; i < robotBase.PassiveSkillList.Count; i++)
                    {
                        if(robotBase.PassiveSkillList[i] > 0)
                        {
                            monster.AddPassiveSkill(robotBase.PassiveSkillList[i]);
                        }
                    }

                    return monster.ObjId;
                }
                else
                {
                    Obj_Monster stand = copyScene.CreateStandUser(copyScene.PvpFullUserData, fFaceDir, fPosX, fPosZ);
                    return stand.ObjId;
                }

            }
            catch (Exception er)
            {
                LogSystem.Login.Error("LuaFnCreateArenaRobot failed. Reason {0}", er.ToString());
                return 0;
            }
        }
        public void LuaFnEndArenaBattle(Scene scene, int objId, bool win)
        {
            try
            {
                CopyScene copyScene = scene as CopyScene;
                if(copyScene == null)
                    return;
                
                // The result is recorded only when objId refers to a user in this scene.
                Obj_User user = scene.GetObjById(objId) as Obj_User;
                if(user == null)
                    return;
                //竞技场数值计算，第三方SMD处理
                copyScene.OnArenaCopySceneEnd(user, win, copyScene.CopySceneEnterParam[1], 
                                              copyScene.CopySceneEnterParam[2]);


                // Win passes 1 and a loss passes 0.
                user.RewardArenaBattle(win ? 1 : 0);
#region 战斗成功，放到第三方系统处理。
                UpdateArenaRankTask task = new UpdateArenaRankTask
                {
                    Win = win,
                    DefenderGuid = copyScene.PvpFullUserData == null ? copyScene.CopySceneEnterParam[0] : copyScene.PvpFullUserData.basedata.CharGuid,
                    ChallengerCombatPower = user.m_nCombatPower,
                    ChallengerGender = user.Sex,
                    ChallengerManpai = user.MenPai,
                    Challenger = new SMDArenaRecordUnit
                    {
                        Guid = user.GetGuid().m_lGuid,
                        Name = user.UserName,
                        Rank = copyScene.CopySceneEnterParam[1],
                    },
                    WingId = user.Wing_GetWingId(),
                    AvatarColorInfoList = user.GetAvatarColorInfo(),
                    ClothModelID = user.GetClothModelId(),
                    WeaponModelID = user.GetWeaponModelId(),
                    HairModelID = user.GetHairModelId(),
                    realmBigLevel = (int)user.Realm_GetBigLevel(),
                    realmSmallLevel = (int)user.Realm_GetSmallLevel(),
                };

                if (win)
                {
                    // The challenger's full data is cloned only on a win, so the rank task carries
                    // a snapshot that can later be fought as a stored opponent.
                    task.fullData = user.UserData.m_DBFullUserData.CloneSMD();
                }

                // Rank and record updates are left to the SMD service; this method only queues the
                // task.
                ServiceManager.Instance.ReceiveTask(ServiceType.SMD, task);
#endregion
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("LuaFnRecordArenaResult failed. Reason {0}", er.ToString());
            }
        }

        public void LuaFnArenaCountTime(Scene vScene, int nObjId, int nTime = 0)
        {
            try
            {
                CopyScene copyScene = vScene as CopyScene;
                if (copyScene == null)
                    return;
                
				Obj_User pkerUser = vScene.GetObjById(nObjId) as Obj_User;
				if(pkerUser == null)
					return;

                GC_ArenaMatch_Ret msg = new GC_ArenaMatch_Ret();
                msg.OptType = 2;
                // nTime is scaled by 1000 before being added to the server time. nTime = 5 sends
                // server time + 5000; the default 0 sends the current server time.
                msg.StartTime = nTime * 1000 + ServerHelper.GetServerTime();
				pkerUser.GetPlayer().SendMessage(msg);
			}
            catch (Exception er)
            {
                LogSystem.Login.Error("LuaFnArenaCountTime failed. Reason {0}", er.ToString());
            }
        }

        public void LuaFnSyncArenaMonsterHp(Scene vScene, int nHostId, int nGuestId)
        {
            try
            {
				Obj_User pkerUser = vScene.GetObjById(nHostId) as Obj_User;
				Obj_Monster pkerMonster = vScene.GetObjById(nGuestId) as Obj_Monster;
				// Nothing is sent unless the host id is a user and the guest id is a monster in
				// this scene.
				if(pkerUser != null && pkerMonster != null)
				{
					GC_ArenaMatch_Ret msg = new GC_ArenaMatch_Ret();
					msg.OptType = 1;
					msg.CurHp = pkerMonster.Hp;
					msg.HpMax = pkerMonster.ActualProperty.HpMax;
                    // LingGang fields are sent only when the value is positive, and both current
                    // and max are set to the same value.
                    if (pkerMonster.ActualProperty.LingGangValue > 0)
                    {
                        msg.CurLingGang = pkerMonster.ActualProperty.LingGangValue;
                        msg.MaxLingGang = pkerMonster.ActualProperty.LingGangValue;
                        msg.IsLingGangCD = false;
                    }
					pkerUser.GetPlayer().SendMessage(msg);
				}
			}
            catch (Exception er)
            {
                LogSystem.Login.Error("LuaFnSyncArenaMonsterHp failed. Reason {0}", er.ToString());
            }
        }
        #endregion

        #region 天梯
        public int LuaFnCreateLadderMonster(Scene scene, int robotId, float fFaceDir, float fPosX, float fPosZ, int nShowLevel = -1,
                                            int nAdaptedExpType = -1, int nAttrRoleBaseId = -1, bool IsRelieve = false)
        {
            try
            {
                // The opponent is sized against the first user in the scene.
                Obj_User target = scene.GetUserByIdx(0);
                int baseId = target.LeaderRobotId;
                // A nonzero LeaderRobotId on the user skips the score-based choice and is used
                // directly as the robot id.
                if (baseId == 0)
                {
                    int nStep = 1;
                    int nStart = -1;
                    // nStart becomes the key of the last row, in the order GetData yields them,
                    // before a row with ID above 30 or a JiFen above the user's score.
                    foreach (var tabLadder in DataInstance<Tab_Ladder>.Instance.GetData())
                    {
                        if (tabLadder.Value.ID > 30)
                        {
                            break;
                        }
                        if (tabLadder.Value.JiFen > target.LadderData.Score)
                        {
                            break;
                        }
                        nStart = tabLadder.Key;
                    }
                    // Five ladder rows make one step. nStart = 12 gives (11)/5+1 = 3; if no row
                    // qualified, nStart = -1 gives (-2)/5+1 = 1 because integer division truncates
                    // toward zero.
                    nStep = (nStart - 1) / 5 + 1;
                    int tabClientconfigeId = 90000 + nStep;
                    // With nStep = 3 the config row 90003 is read; if it is missing, the base id
                    // falls back to 1900 + 20 = 1920.
                    baseId = DataInstance<Tab_ClientConfig>.Instance.GetDataById(tabClientconfigeId)?.Param ?? 1900 + (nStep - 1) * 10;
                    // Streak tiers add a random offset to the base robot id. Longer winning
                    // streaks draw from higher ranges, and players with fewer than 5 season
                    // matches draw from the lowest range.
                    if (target.LadderData.WinningStreak > 10)
                    {
                        baseId += RandomHelper.Instance.Range(8, 10);
                    }
                    else if (target.LadderData.WinningStreak > 5)
                    {
                        baseId += RandomHelper.Instance.Range(5, 8);
                    }
                    else if (target.LadderData.WinningStreak > -2)
                    {
                        if (target.LadderData.SeasonMatch < 5)
                        {
                            baseId += RandomHelper.Instance.Range(0, 2);
                        }
                        else
                        {
                            baseId += RandomHelper.Instance.Range(2, 5);
                        }
                    }
                    else
                    {
                        baseId += RandomHelper.Instance.Range(0, 2);
                    }
                    LogSystem.Login.Info("Ladder CreateMonster Reason, Score : {0}, Step : {1}, SeasonMatch : {2}, WinningStreak : {3}, robotBaseId : {4}", target.LadderData.Score, nStep, target.LadderData.SeasonMatch, target.LadderData.WinningStreak, baseId);
                }
                Tab_RobotBase robotBase = DataInstance<Tab_RobotBase>.Instance.GetDataById(baseId);
                if(robotBase == null)
                    return -1;

                Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(robotBase.RoleId);
                int nBattleMonsterId = -1;
                if(roleBaseAttr != null)
                {
                    Obj_Monster monster = scene.CreateMonster(roleBaseAttr, fFaceDir, fPosX, fPosZ, 0f, null, nShowLevel,
                                                              nAdaptedExpType, nAttrRoleBaseId, -1, true);
                    if (monster != null)
                    {
                        // Revival is allowed only when the caller passes IsRelieve = true.
                        if (!IsRelieve)
                        {
                            monster.SetNoRelieve();
                        }

                        for(int i = 0; i < robotBase.PassiveSkillList.Count; i++)
                        {
                            if(robotBase.PassiveSkillList[i] > 0)
                            {
                                monster.AddPassiveSkill(robotBase.PassiveSkillList[i]);
                            }
                        }

                        nBattleMonsterId = monster.ObjId;
                    }
                }


                // -1 is returned when the role row is missing or monster creation fails, as well
                // as for a missing robot row.
                return nBattleMonsterId;
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("CreateMonster failed. Reason {0}", er.ToString());
                return -1;
            }
        }
        #endregion
        
        #region 土腾国
        public void LuaFnSetTuTengScripts(Scene scene, int objId, int killerId)
        {
            try
            {
                // The call does nothing unless objId is a monster and killerId is a user in this
                // scene.
                Obj_Monster monster = scene.GetObjById(objId) as Obj_Monster;
                Obj_User target = scene.GetObjById(killerId) as Obj_User;
                if (target != null && monster != null)
                {
                    // The group point is found through the monster's GroupPointId. Missing,
                    // unconfigured or inactive points end the call.
                    Obj_GroupPoint groupPoint = scene.GetObjById(monster.GroupPointId) as Obj_GroupPoint;
                    // 确保怪物属于本副本
                    if(groupPoint == null || groupPoint.GroupPoint == null || groupPoint.Active == false)
                        return;
                    // 摧毁Imapct
                    target.RemoveImpactById(groupPoint.GroupPoint.ParamList[5]);
                    // 如果原owner有此玩家则退出
                    if (groupPoint.Owner.Contains(target.ObjId))
                        return;
                    // 清除原owner
                    if (groupPoint.Owner.Count > 0)
                    {
                        // 2022.3.31 土腾国boss关卡可由多人轮流挑战
                        if (groupPoint.Owner.Count >= groupPoint.GroupPoint.ParamList[1])
                        {
                            // When the owner list has reached the cap in ParamList[1], only the
                            // user in Owner[0] has TuTengGroupPointId and TuTengDelTime reset
                            // before the whole list is cleared. With a cap of 3 and owners [A, B,
                            // C], killer D leaves the list as [D].
                            int orgObjId = groupPoint.Owner[0];
                            Obj_User orgUser = scene.GetObjById(orgObjId) as Obj_User;
                            if (orgUser != null)
                            {
                                orgUser.TuTengGroupPointId = -1;
                                orgUser.TuTengDelTime = -1;
                            }

                            groupPoint.Owner.Clear();
                        }
                    }
                    // A pending leave time still in the future is moved to just before now before
                    // RemoveTuTengObjUser runs. It is then set to -1 further down, after the
                    // ownership is recorded.
                    if (target.TuTengDelTime >= ServerHelper.GetServerTime())
                    {
                        target.TuTengDelTime = ServerHelper.GetServerTime() - 1;
                        target.GetScene().RemoveTuTengObjUser();
                    }
                    // 建立新owner关系
                    groupPoint.Owner.Add(target.ObjId);
                    // The user keeps the group point's ObjId so that user-side TuTeng state points
                    // back to this owner list.
                    target.TuTengGroupPointId = groupPoint.ObjId;
                    // 事件通知
                    groupPoint.OnOwnerChange();
                    // 去除玩家24小时离开时间
                    target.TuTengDelTime = -1;
                    // 通知玩家触发地带规则 #{25606}
                    target.SendServerTips(ServerHelper.GetServerTipsStr("#{25606}", groupPoint.Level.ToString()), ETipsType.Invalid, -1);
                    // 通知玩家触发地带规则 挂机
                    GC_TellAutoCombat msg = new GC_TellAutoCombat();
                    msg.IsAuto = true;
                    target.GetPlayer().SendMessage(msg);
                }
            }
            catch (Exception er)
            {
                LogSystem.Login.Error("Luafn failed. Reason {0}", er.ToString());
            }
        }
        #endregion
    }
}
