/*
 * Covers the player-character side of several game systems: control-loss notices, login and
 * retention reporting, server experience-bonus buffs, VIP level recomputation, passive skill
 * triggers, the scene point counter for timed maps, and the many currency balances. Most methods
 * change the user's stored data in m_UserData.m_DBFullUserData and then push a message to the
 * client through GetPlayer().SendMessage. Currency setters compare the old and new amounts before
 * storing, so achievement and activity hooks get the delta while the stored value is still the old
 * one. The bSync flag decides whether a GC_Sync_Coin goes out. Scene points grow in AddScenePoint
 * until they reach 100, which sends the client a leave time; OnScenePointMax then moves the user
 * out.
 */
using CoreLib;
using System;
using System.Collections.Generic;


namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region Silence et

        //静身
        public override void Confinement(bool bStun, int lDuration)
        {
            // The base class updates the character's own limit state first, and only then is the
            // client told, so the message matches server state. The message is sent both when the
            // state is applied and when it is cleared, because LimitState carries the flag as
            // given.
            base.Confinement(bStun, lDuration);
            GC_OnDebuff gc = new GC_OnDebuff();
            gc.LimitId = (int)LimitType.LimitStateConfinement;
            gc.LimitState = bStun;
            // The client receives an absolute end time, not a length. For example, lDuration 5000
            // with NowTime 120000 gives 125000. A duration of zero or less leaves
            // LimitStateDuration unset.
            if (lDuration > 0)
                gc.LimitStateDuration = lDuration + NowTime;
            GetPlayer().SendMessage(gc);
        }

        //冰冻
        public override void OnFrozen(bool bFrozen, int lDuration)
        {
            // Follows the same steps as Confinement, with the frozen limit id. Base state changes
            // first, then the owning client gets the flag and, for positive durations, the
            // absolute end time.
            base.OnFrozen(bFrozen, lDuration);
            GC_OnDebuff gc = new GC_OnDebuff();
            gc.LimitId = (int)LimitType.LimitStateFrozen;
            gc.LimitState = bFrozen;
            if (lDuration > 0)
                gc.LimitStateDuration = lDuration + NowTime;
            GetPlayer().SendMessage(gc);
        }

        //定身
        public override void OnRoots(bool bRoots, int lDuration)
        {
            // Follows the same steps as Confinement, with the root limit id and the same
            // duration-to-end-time conversion.
            base.OnRoots(bRoots, lDuration);
            GC_OnDebuff gc = new GC_OnDebuff();
            gc.LimitId = (int)LimitType.LimitStateRoot;
            gc.LimitState = bRoots;
            if (lDuration > 0)
                gc.LimitStateDuration = lDuration + NowTime;
            GetPlayer().SendMessage(gc);
        }

        //沉默
        public override void OnSilence(bool bSilence, int lDuration)
        {
            // Follows the same steps as Confinement, with the silence limit id.
            base.OnSilence(bSilence, lDuration);
            GC_OnDebuff gc = new GC_OnDebuff();
            gc.LimitId = (int)LimitType.LimitStateSilence;
            gc.LimitState = bSilence;
            if (lDuration > 0)
                gc.LimitStateDuration = lDuration + NowTime;
            GetPlayer().SendMessage(gc);
        }
        //封技
        public override void OnSeal(bool bSeal, int lDuration)
        {
            // Follows the same steps as Confinement, with the seal limit id. All five overrides
            // differ only in the LimitType they report.
            base.OnSeal(bSeal, lDuration);
            GC_OnDebuff gc = new GC_OnDebuff();
            gc.LimitId = (int)LimitType.LimitStateSeal;
            gc.LimitState = bSeal;
            if (lDuration > 0)
                gc.LimitStateDuration = lDuration + NowTime;
            GetPlayer().SendMessage(gc);
        }

        #endregion
        /// <summary>
        /// Queues one login record to the HTTP service for each qualifying login. When the
        /// character's age in calendar days is between 1 and 30, it also queues a retention record.
        /// Nothing is awaited: both tasks are handed to ServiceManager and the method returns.
        /// </summary>
        public void LoginRecord()
        {
            // A server switch turns the whole report on or off. When it is off, neither the login
            // nor the retention task is queued.
            if (!ServerConfig.Instance.IsLoginAndKeep)
                return;

            // Robot users are never reported.
            if (IsRobot())
                return;

            Player _player = GetPlayer();
            if (_player != null)
            {
                CharLoginRecordTask task = new CharLoginRecordTask();
                task.charId = _player.GetObjUser().GetGuid().m_lGuid.ToString();
                task.account = _player.GetObjLogin().Account;
                task.loginTime = System.DateTime.Now;
                task.game = ServerConfig.GAME_ID;
                task.world = DBConfig.WorldId.ToString();
                task.platformId = _player.channelId;
                task.platformName = _player.platformName;
                task.channelId = _player.channelId;
                task.channelName = _player.channelName;

                // The device id comes from a different field per platform: DeviceSN for iOS logins
                // and IMEI for all others.
                if (_player.GetObjLogin().IsiOS)
                {
                    task.deviceId = _player.DeviceSN;
                }
                else
                {
                    task.deviceId = _player.IMEI;
                }

                task.deviceName = _player.deviceName;
                task.provinceId = _player.provinceId;
                task.provinceName = _player.provinceName;
                task.cityId = _player.cityId;
                task.cityName = _player.cityName;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_HTTP, task);

                // new DateTime(long) reads CreateTime as ticks. Only the date parts are compared,
                // so time of day does not count. Created at 23:59 and logging in at 00:01 the next
                // day gives dayDiff 1.
                DateTime d1 = new DateTime(_player.GetObjUser().CreateTime);
                TimeSpan ts = System.DateTime.Now.Date - d1.Date;
                int dayDiff = ts.Days;
                // Same-day logins (0) and logins from day 31 on send no retention record. Every
                // qualifying login sends one, so several logins on the same day each queue a task.
                if (dayDiff > 0 && dayDiff < 31)
                {
                    CharCreateKeepTask createKeepTask = new CharCreateKeepTask();
                    createKeepTask.charId = _player.GetObjUser().GetGuid().m_lGuid.ToString();
                    createKeepTask.day = dayDiff.ToString();
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_HTTP, createKeepTask);
                }
            }
        }
        /// <summary>
        /// Runs at login. For each destiny table row whose level and YuanShen level limits the user
        /// meets, and which has not been upgraded yet, it forces that row's prerequisite mission
        /// into the receivable state. Rows the user cannot reach yet are skipped, so their missions
        /// keep their state.
        /// </summary>
        public void UpMissionSatus()//上线时，未达到获得命格的前置任务，需直接修改为已完成
        {
            Dictionary<int, Tab_DestinyBase> tabal = DataInstance<Tab_DestinyBase>.Instance.GetData();
            foreach (Tab_DestinyBase cur in tabal.Values)
            {
                if (cur.LevelLimit > Level)
                    continue;
                if (cur.HuaShenLevelLimit > YuanShenLevel)
                    continue;
                if (IsDestinyLevelUpData(cur.Id))//已经升级过，不用管了
                   continue;
                // Locked missions and missions that are already receivable are left alone. A
                // mission in any other state gets its parameter written and its state rewritten to
                // EMISSION_CANRESIVE.
                if (GetMissionState(cur.MissionID) == EMission_State.EMISSION_LOCKED ||
                    GetMissionState(cur.MissionID) == EMission_State.EMISSION_CANRESIVE)
                    continue;
                SetMissionParam(cur.MissionID, 1, 0);
                SetMissionState(cur.MissionID, EMission_State.EMISSION_CANRESIVE);
            }
        }

        /// <summary>
        /// Adds the server experience-bonus impact when either configured rate is above 0.01. Both
        /// rates share one impact id and one end time.
        /// </summary>
        public void CheckServerExpRate()//检查服务器经验加成
        {
            if (ServerConfig.Instance.ADDLExpRate > 0.01f || ServerConfig.Instance.YuanShenAddExpRate > 0.01f)
            {
                ImpactLogic pImpact = GetImpactById((int)ServerConfig.Instance.ExpRateImpact);
                //减去服务器配置制定的时间，决定剩余加成时间
                int nLeftTime = (int)(ServerConfig.Instance.ADDLExpRateEndTime - System.DateTime.Now).TotalSeconds;
                // An impact that is already present is never refreshed or extended. Only a missing
                // one is added, so calling this on every login does not stack the buff.
                if (pImpact == null)
                {
                    if (nLeftTime > 0)
                    {
                        // After sending the impact, the code looks it up again by id to set its
                        // duration. If the add did not take, the lookup returns null and the
                        // duration step is skipped.
                        Impact_Core.Instance.SendImpactToUnit(this, (int)ServerConfig.Instance.ExpRateImpact, -1, -1, -1);
                        pImpact = GetImpactById((int)ServerConfig.Instance.ExpRateImpact);
                        if (pImpact != null)
                        {
                            // The remaining seconds are multiplied by Level_Max before being
                            // passed as the duration. For example, 600 seconds left becomes 600 *
                            // Level_Max.
                            pImpact.OnAddSetDuration(this, nLeftTime * Level_Max);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like CheckServerExpRate but uses the merge-server rate, impact id and end time.
        /// </summary>
        public void CheckMergeServerExpRate()//检查新服经验加成
        {
            // Users in another world get no merge bonus at all.
            if (IsInOtherWorld())
                return;
            if (ServerConfig.Instance.MergeADDLExpRate > 0.01f)
            {
                ImpactLogic pImpact = GetImpactById((int)ServerConfig.Instance.MergeExpRateImpact);
                //减去服务器配置制定的时间，决定剩余加成时间
                int nLeftTime = (int)(ServerConfig.Instance.MergeADDLExpRateEndTime - System.DateTime.Now).TotalSeconds;
                if (pImpact == null)
                {
                    if (nLeftTime > 0)
                    {
                        Impact_Core.Instance.SendImpactToUnit(this, (int)ServerConfig.Instance.MergeExpRateImpact, -1, -1, -1);
                        pImpact = GetImpactById((int)ServerConfig.Instance.MergeExpRateImpact);
                        if (pImpact != null)
                        {
                            pImpact.OnAddSetDuration(this, nLeftTime * Level_Max);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises the VIP level as long as the current level's table row Exp is covered and a row
        /// exists for the next level. It then always reports level, exp and VIP time to the client,
        /// unless one of the early returns fires.
        /// </summary>
        public void CalculateVipLvl()//计算VIP等级
        {
            // At most 50 level-ups happen in one call, which bounds the loop even if the table
            // allows more.
            for (int i = 0; i < 50; i++)
            {
                Tab_VIPPower vipPower = DataInstance<Tab_VIPPower>.Instance.GetDataById((int)GetVipLvl());
                // A missing row for the current level, or a level of 0 or less, returns at once.
                // In that case the GC_VipLevel message at the end is not sent. The break paths
                // below still send it.
                if (vipPower == null)
                    return;
                if (!(GetVipLvl() > 0))
                    return;
                if (GetVipExp() < vipPower.Exp)
                    break;
                int pNextLvl = GetVipLvl() + 1;
                Tab_VIPPower curLevel = DataInstance<Tab_VIPPower>.Instance.GetDataById(pNextLvl);
                // The top level has no next row, so the loop stops there and the remaining exp is
                // kept.
                if (curLevel == null)
                    break;
                this.AddVipExp(-vipPower.Exp * 100);
                this.SetVipLvl(pNextLvl);
            }
            // The final values after all level-ups are read back through the getters, so the
            // client sees what was stored.
            GC_VipLevel message = new GC_VipLevel();
            message.VipInfo = new SMDVIPInfo();
            message.VipInfo.VIPExp = GetVipExp();
            message.VipInfo.VIPLvl = GetVipLvl();
            message.VipInfo.VIPTime = GetVipTime();
            this.GetPlayer().SendMessage(message);
        }

        /// <summary>
        /// Called when one of the user's passive skills fires. It notifies the owner for visual or
        /// sound feedback, starts the skill's cooldown, and can broadcast the trigger to the scene
        /// zone. An unknown skill id does nothing.
        /// </summary>
        public override void OnTriggerPassiveSkill(int nId)
        {
            Tab_PassiveSkillBase psBase = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(nId);
            if (psBase == null)
                return;
            //显示伤害叠字和播放声音
            if (psBase.DamageBoardID > 0 || psBase.SoundId > 0)
            {
                // The owner only gets a message when the skill has a damage board or a sound to
                // play. Silent passive skills send nothing here.
                GC_TriggerPassiveSkill triggerMsg = new GC_TriggerPassiveSkill();
                triggerMsg.SkillId = nId;
                GetPlayer().SendMessage(triggerMsg);
            }

            if (psBase.CoolDownTime > 0)
            {
                Tab_CoolDownTime pcdbase = DataInstance<Tab_CoolDownTime>.Instance.GetDataById(psBase.CoolDownTime);
                if (pcdbase != null) 
                {
                    // The cooldown is stored under the cooldown row's id, not the skill id.
                    // GetDecCDTime receives the passive-skill reduction type, the skill id and the
                    // base CDTime, and the result becomes the cooldown length.
                    UpdateCdTime(pcdbase.Id, GetDecCDTime((int)CD_DECTYPE.CD_DECTYPE_PASSIVESKILL, nId, pcdbase.CDTime));
            
                }
            }
            // The broadcast needs both the table flag and a current scene. It goes only to the
            // user's zone, as given by ZoneID.
            if (psBase.IsBroadCast && GetScene() != null)
            {
                //广播客户端新的attr
                GC_BroadCastAttr message = new GC_BroadCastAttr();
                message.ObjId = ObjId;
                message.PassiveSkill = nId;
                GetScene().BroadCast(message, (int)ZoneID);
            }
        }
        /// <summary>
        /// Clears the cooldown started by OnTriggerPassiveSkill. Removal happens only when the
        /// skill row exists, names a positive cooldown id, and that id has a row in
        /// Tab_CoolDownTime.
        /// </summary>
        public override void OnRemovePassiveSkillCD(int nId)
        {
            Tab_PassiveSkillBase psBase = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(nId);
            if (psBase == null)
                return;
            if (psBase.CoolDownTime > 0)
            {
                Tab_CoolDownTime pcdbase = DataInstance<Tab_CoolDownTime>.Instance.GetDataById(psBase.CoolDownTime);
                if (pcdbase != null)
                {
                    RemoveCdTime(psBase.CoolDownTime);
                }
            }
        }

        //进入场景时添加场景伤血 到时间如果怪物没死就会一直掉血
        private void OnEnterSceneAddPointSceneBuff()
        {
            // Applies the scene damage impact when the user enters one of the timed scene groups,
            // with the user as both target and source. Scenes in the ShenShiKuangMai group receive
            // the same SceneBuff_YiLuoZhanJing impact as the YiLuoZhanJing group. In any other
            // scene whose class Type is 0, the scene point count is reset.
            if (IsMoXiangYaScene(CurSceneClassId))
            {
                Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneBuff_MoXiangYa, ObjId, -1, ObjId);
            }
            else if (IsPiaoMiaoShengDianScene(CurSceneClassId))
            {
                Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneBuff_PiaoMiaoShengDian, ObjId, -1, ObjId);
            }
            else if (IsYiLuoZhanJingScene(CurSceneClassId))
            {
                Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneBuff_YiLuoZhanJing, ObjId, -1, ObjId);
            }
            else if (IsShenShiKuangMaiScene(CurSceneClassId))
            {
                Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneBuff_YiLuoZhanJing, ObjId, -1, ObjId);
            }
            else
            {
                Tab_SceneClass tabSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
                // Only class Type 0 resets ScenePoint. Other types, and scene ids with no class
                // row, keep whatever count the user had.
                if (tabSceneClass != null && tabSceneClass.Type == 0)
                {
                    this.ScenePoint = 0;
                }
            }
        }
        /// <summary>
        /// A missing class row returns false before the scene point check runs. So an id from
        /// IsScenePointScene counts as special only if it also has a Tab_SceneClass row.
        /// </summary>
        private bool IsSpecialScene(int nSceneId)
        {
            Tab_SceneClass tabSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(nSceneId);
            if (tabSceneClass == null)
                return false;
            if (tabSceneClass.Type == 6)
                return true;
            if (tabSceneClass.Type == 7)
                return true;
            if (IsScenePointScene(nSceneId))
                return true;
            return false;
        }
        //所有限时场景输送点是一样的需要单独加
        private bool IsScenePointScene(int nSceneId)
        {
            // Only the MoXiangYa and PiaoMiaoShengDian groups count here. The YiLuoZhanJing and
            // ShenShiKuangMai groups are not included, even though AddScenePoint handles them.
            if (IsMoXiangYaScene(nSceneId))
                return true;
            if (IsPiaoMiaoShengDianScene(nSceneId))
                return true;
            return false;
        }

        //是否为魔相涯场景
        private bool IsMoXiangYaScene(int nSceneId)
        {
            // Matches exactly four scene ids.
            if (nSceneId == (int)SceneId.SCENEID_MOXIANGYASY || nSceneId == (int)SceneId.SCENEID_MOXIANGYASL ||
                nSceneId == (int)SceneId.SCENEID_MOXIANGYASC || nSceneId == (int)SceneId.SCENEID_MOXIANGYASJ)
                return true;
            return false;
        }

        //飘渺圣殿场景
        private bool IsPiaoMiaoShengDianScene(int nSceneId)
        {
            // Matches exactly two scene ids.
            if (nSceneId == (int)SceneId.SCENEID_PARAMSUN || nSceneId == (int)SceneId.SCENEID_PARAMSYN)
                return true;
            return false;
        }
        /// <summary>
        /// Matches the user, team and guild ids of the YiLuo group.
        /// </summary>
        private bool IsYiLuoZhanJingScene(int nSceneId)
        {
            if(nSceneId == (int)SceneId.SCENEID_YILUO_USER || nSceneId == (int)SceneId.SCENEID_YILUO_TEAM 
                || nSceneId == (int)SceneId.SCENEID_YILUO_GUILD)
                return true;
            return false;
        }
        /// <summary>
        /// Returns true only for SceneId.SCENEID_YILUO_USER.
        /// </summary>
        private bool IsMoXiangYaPersonScene(int nSceneId)
        {
            if (nSceneId == (int)SceneId.SCENEID_YILUO_USER)
                return true;
            return false;
        }
        /// <summary>
        /// Adds scene points and, on the call that first brings the total to 100 or more, applies
        /// the scene's max-point impact and tells the client when it will leave. The total is not
        /// clamped: 95 + 10 stores 105.
        /// </summary>
        public override void AddScenePoint(int nPoint)//获得限时地图输送点
        {
            // Once the cap is reached, later points are ignored. This means the max-point handling
            // below runs only on the call that crosses 100, not on every call after it.
            if (ScenePoint >= 100)
                return;

            ScenePoint += nPoint;
            if (ScenePoint >= 100)
            {
                int nBuffImpactId = -1;
                Scene pscene = GetScene();
                if (pscene != null)
                {
                    // In copy scenes only the MoXiangYa group gets a max-point impact. Other
                    // groups in a copy scene keep nBuffImpactId at -1.
                    if (pscene.IsCopyScene())
                    {
                        if (IsMoXiangYaScene(CurSceneClassId))
                        {
                            nBuffImpactId = (int)ImpactIdEx.SceneBuff_MoXiangYaMax;
                            //模拟一个扣血，把点数满了通知给客户端
                            Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneBuff_MoXiangYaMax, ObjId, -1, ObjId);
                        }
                    }
                    else//玩家场景，或者固定场景
                    {
                        // Outside copy scenes, each of the four timed groups gets its max-point
                        // impact. The YiLuoZhanJing and ShenShiKuangMai groups share
                        // SceneTimelimit_MaxScenePoint.
                        if (IsMoXiangYaScene(CurSceneClassId))
                        {
                            nBuffImpactId = (int)ImpactIdEx.SceneBuff_MoXiangYaMax;
                            //模拟一个扣血，把点数满了通知给客户端
                            Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneBuff_MoXiangYaMax, ObjId, -1, ObjId);
                        }
                        else if (IsPiaoMiaoShengDianScene(CurSceneClassId))
                        {
                            nBuffImpactId = (int)ImpactIdEx.SceneBuff_PiaoMiaoShengDianMax;
                            //模拟一个扣血，把点数满了通知给客户端
                            Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneBuff_PiaoMiaoShengDianMax, ObjId, -1, ObjId);
                        }
                        else if (IsYiLuoZhanJingScene(CurSceneClassId))
                        {
                            nBuffImpactId = (int)ImpactIdEx.SceneTimelimit_MaxScenePoint;
                            //模拟一个扣血，把点数满了通知给客户端
                            Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneTimelimit_MaxScenePoint, ObjId, -1, ObjId);
                        }
                        else if (IsShenShiKuangMaiScene(CurSceneClassId))
                        {
                            nBuffImpactId = (int)ImpactIdEx.SceneTimelimit_MaxScenePoint;
                            //模拟一个扣血，把点数满了通知给客户端
                            Impact_Core.Instance.SendImpactToUnit(this, (int)ImpactIdEx.SceneTimelimit_MaxScenePoint, ObjId, -1, ObjId);
                        }
                    }
                }

                //通知客户端
                int nValue = 3000;
                // If no branch set an impact id, or the id has no Tab_Impact row, the default of
                // 3000 from the line above is used as the delay.
                Tab_Impact impactBase = DataInstance<Tab_Impact>.Instance.GetDataById(nBuffImpactId);
                if (impactBase != null)
                {
                    // The first parameter of the impact row sets how long until the user leaves
                    // the scene.
                    nValue = impactBase.ParamValue_List[0];
                }

                GC_SyncAttr syncMsg = new GC_SyncAttr();
                // The leave time is sent as an absolute time. For example, NowTime 50000 with a
                // parameter of 5000 gives LevenSceneTime 55000.
                syncMsg.LevenSceneTime = NowTime + nValue;
                GetPlayer().SendMessage(syncMsg);
            }
        }

        /// <summary>
        /// Ladder guest users leave through QuitIsland. Every other user is sent to their previous
        /// scene.
        /// </summary>
        public override void OnScenePointMax()//限时地图输送点触发回城
        {
            if (IsLadderGuestUser)
            {
                QuitIsland();
            }
            else
            {
                ChangeToLastScene();
            }
        }

        /// <summary>
        /// Passes the version string straight to the owning client, without checking it.
        /// </summary>
        public void OnRefreshVersionInfo(string version)
        {
            GC_RefreshVersionInfo pmsg = new GC_RefreshVersionInfo();
            pmsg.Version = version;
            this.GetPlayer().SendMessage(pmsg);
        }
     
        /// <summary>
        /// GetMaxScenePoint returns the same 100 that AddScenePoint checks as a literal, so
        /// changing the cap means changing both places.
        /// </summary>
        public bool IsScenePointMax()
        {
            return ScenePoint >= GetMaxScenePoint();
        }

        private int GetMaxScenePoint()
        {
            return 100;
        }

        /// <summary>
        /// Rebuilds the client's whole buff list in one message. It lists every impact whose data
        /// asks for client notice and that is not fading out. Impacts with no table data are
        /// skipped. The message is sent even when the list is empty.
        /// </summary>
        public void RefreshAllImpact()//刷新所有buff
        {
            GC_RefreshAllBuff refreshAll = new GC_RefreshAllBuff(); 
            for (int i = 0; i < m_Impacts.Count; i++)
            {
                ImpactLogic cur = m_Impacts[i];
                Tab_Impact impact = cur.ImpactData;
                if (impact == null)
                {
                }
                else
                {
                    {
                        if (impact.IsNeedNoticeClient && !cur.FadeOut)
                        {
                            GC_Buff_Add pmsg = new GC_Buff_Add();
                            pmsg.ImpactId = cur.ImpactData.ImpactID;
                            pmsg.StartTime = NowTime;
                            // Sends the remaining time with StartTime set to now, so the client
                            // counts down from the present. For example, start 1000, duration 5000
                            // and NowTime 3000 gives 3000. Impacts with a duration of zero or less
                            // are sent as -1.
                            pmsg.Duration = cur.Duration > 0 ? cur.StartTime + cur.Duration - NowTime : -1;
                            pmsg.LogicId = cur.LogicId;
                            pmsg.OverLayCount = cur.OverLayCount;
                            // The impact writes its attribute entries into the message's Attrs
                            // collection.
                            cur.SetImpactAttrs(pmsg.Attrs);
                            refreshAll.BuffList.Add(pmsg);
                        }
                    }
                }
            }
            GetPlayer().SendMessage(refreshAll);
        }

        /// <summary>
        /// Matches the user, team and guild ids of the ShenShiKuangMai group.
        /// </summary>
        private bool IsShenShiKuangMaiScene(int nSceneId)
        {
            if (nSceneId == (int)SceneId.SCENEID_SSKM_USER || nSceneId == (int)SceneId.SCENEID_SSKM_TEAM
                || nSceneId == (int)SceneId.SCENEID_SSKM_GUILD)
                return true;
            return false;
        }

      
      
       
        /// <summary>
        /// Maps a currency type to the property or getter that holds its balance. Types with no
        /// case keep -1, and the clamp below turns both those and any negative balance into 0.
        /// Callers therefore cannot tell an unknown type from an empty balance.
        /// </summary>
        public long GetMoneyByType(MONEYTYPE nType)
        {
            long nMoney = -1;
            switch (nType)
            {
                case MONEYTYPE.MONEY_MONEY:
                    nMoney = Money;
                    break;
                case MONEYTYPE.MONEY_YUANBAO:
                    nMoney = YuanBao;
                    break;
                case MONEYTYPE.MONEY_BINDMONEY:
                    nMoney = BindMoney;
                    break;
                case MONEYTYPE.MONEY_SENSE:
                    nMoney = Sense;
                    break;
                case MONEYTYPE.MONEY_VITALITY:
                    nMoney = Vitality;
                    break;
                case MONEYTYPE.MONEY_ARENA:
                    nMoney = ArenaMoney;
                    break;
                case MONEYTYPE.MONEY_PVP:
                    nMoney = PvpMoney;
                    break;
                case MONEYTYPE.MONEY_TEAM:
                    nMoney = TeamMoney;
                    break;
                case MONEYTYPE.MONEY_CARD_SCORE:
                    nMoney = CardScore;
                    break;
                case MONEYTYPE.MONEY_PET_POINT:
                    nMoney = PetPoint;
                    break;
                case MONEYTYPE.MONEY_GUILD:
                    nMoney = GuildContribution;
                    break;
                case MONEYTYPE.MONEY_CHIVALROUS:      //侠义
                    nMoney = Chivalrous;
                    break;
                case MONEYTYPE.MONEY_BINDYUANBAO:    //礼金
                    nMoney = BindYuanBao;
                    break;
                case MONEYTYPE.MONEY_TREASURE:        //宝鉴
                    nMoney = GetTreasureMoney();
                    break;
                case MONEYTYPE.MONEY_RUNE_SPAR:       //符文碎片
                    nMoney = RuneSpar;
                    break;
                case MONEYTYPE.MONEY_RUNE_EXP:        //符文经验
                    nMoney = RuneExp;
                    break;
                case MONEYTYPE.MONEY_JUHUN_EXP:       //聚魂经验
                    nMoney = JuHunExp;
                    break;
                case MONEYTYPE.MONEY_JUHUN_STONE://聚魂宝石
                    nMoney = JuHunStone;
                    break;
                case MONEYTYPE.MONEY_JUHUN_SPAR://聚魂碎片
                    nMoney = JuHunSpar;
                    break;
                case MONEYTYPE.MONEY_COPYSCENE_SCORE://副本积分
                    nMoney = CopySceneScore;
                    break;
                case MONEYTYPE.MONENY_WORDCUPPOINT://世界杯积分
                    nMoney = WorldCupPoint;
                    break;

                    //灵攻灵御UI
                case MONEYTYPE.MONEY_LINGGONGPOINT:
                    nMoney = LingGongPoint;
                    break;
                case MONEYTYPE.MONEY_LINGYUPOINT:
                    nMoney = LingYuPoint;
                    break;

                case MONEYTYPE.MONEY_LINGBAOPOINT_PURPLE:
                    nMoney = LingBaoPointPurple;
                    break;
                case MONEYTYPE.MONEY_LINGBAOPOINT_ORANGE:
                    nMoney = LingBaoPointOrange;
                    break;
                case MONEYTYPE.MONEY_LINGBAOPOINT_RED:
                    nMoney = LingBaoPointRed;
                    break;
                case MONEYTYPE.MONEY_LINGBAOPOINT_GOLD:
                    nMoney = LingBaoPointGold;
                    break;
                case MONEYTYPE.MONEY_JIEYUANPOINT:
                    nMoney = JieYuanPoint;
                    break;
                case MONEYTYPE.MONEY_ZHUANJING_POINT:
                    nMoney = ZhuanJingPoint;
                    break;
                case MONEYTYPE.MONEY_TEZHI_POINT:
                    nMoney = TeZhiPoint;
                    break;
                case MONEYTYPE.MONEY_GONGCHENGPOINT:
                    nMoney = GongChengPoint;
                    break;
                case MONEYTYPE.MONEY_CHIJIPOINT:
                    nMoney = ChiJiPoint;
                    break;
                case MONEYTYPE.MONEY_YILUOZHANJINGPOINT:
                    nMoney = YiLuoZhanJingPoint;
                    break;
                case MONEYTYPE.MONEY_SHILIZHISHANGPOINT:
                    nMoney = ShiLiShop;
                    break;
                case MONEYTYPE.MONEY_Money_BOSS:
                    nMoney = BossMoney;
                    break;
                case MONEYTYPE.MONEY_ZHANJIAMONEY:
                    nMoney = ZhanJiaMoney;
                    break;
                case MONEYTYPE.MONEY_BATTLEFIELD: //PvP战场
                    nMoney = BattlefieldMoney;
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_GOLD:
                    nMoney = SoulPowerGoldMoney;
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_WOOD:
                    nMoney = SoulPowerWoodMoney;
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_WATER:
                    nMoney = SoulPowerWaterMoney;
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_FIRE:
                    nMoney = SoulPowerFireMoney;
                    break;
                case MONEYTYPE.MONEY_SOUL_POWER_SOIL:
                    nMoney = SoulPowerSoilMoney;
                    break;
                case MONEYTYPE.MONEY_MAIXUANGOU://乾坤1层-赠送-兑换积分
                    nMoney = XianYuZhiYi1Money1;
                    break;
                case MONEYTYPE.MONEY_XIAOZHANGELU://乾坤2层-赠送-兑换积分
                    nMoney = XianYuZhiYi2Money2;
                    break;
                case MONEYTYPE.MONEY_DIZUO3CENG://乾坤3层-赠送-兑换积分
                    nMoney = XianYuZhiYi3Money3;
                    break;
                case MONEYTYPE.MONEY_TANXIAInCENG://乾坤4层-赠送-兑换积分
                    nMoney = XianYuZhiYi4Money4;
                    break;
                case MONEYTYPE.MONEY_RITUAL_POINT: //灵武升级
                    nMoney = JiLingWuHunLevelUpPoint;
                    break;
                case MONEYTYPE.MONEY_RITUAL_NING_POINT: //灵武凝魂
                    nMoney = JiLingWuHunNingHunPoint;
                    break;
                case MONEYTYPE.MONEY_RITUAL_WEAPON_POINT: //武器幻化
                    nMoney = JiLingQiLingWuQi;
                    break;
                case MONEYTYPE.MONEY_RITUAL_PROTECT_POINT: //防具幻化
                    nMoney = JiLingQiLingFangJu;
                    break;
                case MONEYTYPE.MONEY_RITUAL_JEWELLERY_POINT: //饰品幻化
                    nMoney = JiLingQiLingShouShi;
                    break;
                case MONEYTYPE.MONEY_RITUAL_DESTINY_POINT: //命格升级
                    nMoney = JiLingDestiny;
                    break;
                case MONEYTYPE.MONEY_RITUAL_STATE_POINT: //精界进阶
                    nMoney = JiLingJingJie;
                    break;
                case MONEYTYPE.MONEY_NEWYEAR_POINT: //新春跨年夜 - 神装积分
                    nMoney = ShenZhuangPoint;
                    break;
                case MONEYTYPE.MONEY_KUGUAN: //新春跨年夜
                    nMoney = ShenKuMoney;
                    break;
                case MONEYTYPE.MONEY_RITUAL_NEW_POINT: //灵武升级 第二类灵武幻魂
                    nMoney = JiLingWuHunNewPoint;
                    break;
                case MONEYTYPE.MONEY_YUSHUI_MONEY: //渔水悬赏
                    nMoney = ShenYuMoney;
                    break;
                case MONEYTYPE.MONEY_STARCRAFT_MENPIAO: //仙域
                    nMoney = StarCraftMenPiao;
                    break;
                case MONEYTYPE.MONEY_CangLingJingShi: //仙界大会
                    nMoney = CangLingJingShi;
                    break;
                case MONEYTYPE.MONEY_OLD_GOD_ITEM_POINT: //远古装备-精魄-NEW
                    nMoney = OldGodItemPoint;
                    break;
                case MONEYTYPE.MONEY_OLD_GOD_DIAMOND_POINT: //远古装备-精魄-NEW
                    nMoney = OldGodDiamondPoint;
                    break;
                case MONEYTYPE.MONEY_TIANYU_MONRY:
                    nMoney = TianYuMoney;
                    break;
                case MONEYTYPE.MONEY_PRAYPOINT:
                    nMoney = GetPrayPoint();
                    break;
            }
            // Negative results never reach the caller.
            if (nMoney < 0)
            {
                nMoney = 0;
            }
            return nMoney;
        }
       /// <summary>
       /// Reads the balance straight from the stored base data, so it always shows the last
       /// SetMoney.
       /// </summary>
       public long Money
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.Money; }
        }
        /// <summary>
        /// Sends the change to achievements before storing it. For example, old 1000 and new 700
        /// reports a cost of 300; old 700 and new 1000 reports a gain of 300; equal amounts report
        /// nothing.
        /// </summary>
        public void SetMoney(long nMoney, int nSource, bool bSync = true, bool bIsNoTip = false)
        {
            long nOldMoney = m_UserData.m_DBFullUserData.m_UserBaseData.Money;
            if (nOldMoney > nMoney)
            {
                Achievement_CostMoney(nOldMoney - nMoney);
            }

            if (nOldMoney < nMoney)
            {
                Achievement_GetMoney(nMoney - nOldMoney);
            }
            // The sync message reads Money back after the store, so the client gets the stored
            // value.
            m_UserData.m_DBFullUserData.m_UserBaseData.SetMoney(nMoney);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_Money = Money;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }

        public int Chivalrous //侠义
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.Chivalrous; }
        }
        /// <summary>
        /// Stores the value with no achievement or activity hooks. The bSync and bIsNoTip flags
        /// work the same way as in SetMoney.
        /// </summary>
        public void SetChivalrous(int nMoney, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.SetChivalrous(nMoney);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_Chivalrous = Chivalrous;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }
        public int PvpMoney
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.PvpMoney; }
        }
        /// <summary>
        /// Stores the value and, when bSync is true, sends only this field with the tip flag.
        /// </summary>
        public void SetPvpMoney(int nMoney, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.SetPvpMoney(nMoney);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_PvpMoney = PvpMoney;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }
        public int TeamMoney
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.TeamMoney; }
        }
        /// <summary>
        /// Stores the value and, when bSync is true, sends only this field with the tip flag.
        /// </summary>
        public void SetTeamMoney(int nMoney, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.SetTeamMoney(nMoney);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_TeamMoney = TeamMoney;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }
        /// <summary>
        /// Unlike most balances, card score lives in the bytes data block rather than the base
        /// data.
        /// </summary>
        public int CardScore
        {
            get { return m_UserData.m_DBFullUserData.m_BytesData.GetCardScore(); }
        }
        /// <summary>
        /// The sync message uses the value passed in, not the value read back from storage.
        /// </summary>
        public void SetCardScore(int nCardScore, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_BytesData.SetCardScore(nCardScore);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_CardScore = nCardScore;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }
        public int YuanBao
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.YuanBao; }
        }
        public int BindYuanBao    //礼金
        {
            get
            {
                return m_UserData.m_DBFullUserData.m_UserBaseData.BindYuanBao;
            }
        }

        /// <summary>
        /// Whether spending from this source counts as consumption (VIP exp and the spending
        /// activities): GM changes and auction trading do not.
        /// </summary>
        private bool CanAddVipExp(EMoneySource eSource)
        {
            return eSource != EMoneySource.GM && eSource != EMoneySource.EMoneySource_GMCommand && eSource != EMoneySource.EMS_AuctionDraw;
        }

        /// <summary>
        /// Stores a new YuanBao balance. When the balance goes down, the amount spent feeds several
        /// achievement, mission, ranking and event counters, depending on the source. A rise only
        /// reports an achievement. All hooks run before the store, so any hook that reads YuanBao
        /// still sees the old balance.
        /// </summary>
        public void SetYuanBao(int nYuanBao, EMoneySource eSource, bool bSync = true, bool bIsNoTip = false)
        {
            int nOldYuanBao = m_UserData.m_DBFullUserData.m_UserBaseData.YuanBao;
            if (nOldYuanBao > nYuanBao)
            {
                Achievement_CostYuanbao(nOldYuanBao - nYuanBao);

                // StarCraft mission progress counts every spend, whatever the source.
                RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.STARCRAFT_MISSION_UNBIND_YUANBAO_COST, true, nOldYuanBao - nYuanBao);

                //绑定元宝是不记录的
                if (CanAddVipExp(eSource) || (int)EMoneySource.EMONEYSOURCE_CHOOSE_SCHOOL == (int)eSource)
                {
                    //送花功能,新荣誉榜接口
                    if (IsMarryRankOpen())
                    {
                        // Marry missions 11 to 13 each get the amount spent. This happens for
                        // counted sources and also for the choose-school source, but only while
                        // the marry ranking is open.
                        AddMarryMissionProgress(EMarryActivityMissionType.EMarry_Mission_11, (nOldYuanBao - nYuanBao));
                        AddMarryMissionProgress(EMarryActivityMissionType.EMarry_Mission_12, (nOldYuanBao - nYuanBao));
                        AddMarryMissionProgress(EMarryActivityMissionType.EMarry_Mission_13, (nOldYuanBao - nYuanBao));
                    }
                    if (GetPartnerGuid() > 0 && IsMarryRankOpen())
                    {
                        // Sends a marry message to an online partner with the amount spent. MenPai
                        // / TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT rounds MenPai down
                        // to a multiple of that constant through integer division; if it were 10,
                        // 23 would become 20.
                        GetOnlineUserTask(EFriendOptType.EFriendOpt_MarryMsg, GetPartnerGuid(), new object[] { new MarryMsgOpt(GetGuid().m_lGuid, GetPartnerGuid(), ServerHelper.GetServerTime(), GetName(), true,
                                   TEN_TIMES_PRATISE_COUNT, MenPai / TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT, GetKneadFaceFinalData(), GetAvatarHairModelId(),
                                   GetHairAvatarColorInfo(), (nOldYuanBao - nYuanBao), -1,-1,false, -1) });
                    }
                }

                // Only sources outside GM, GM command and auction draw reach these counters. The
                // choose-school source counts for the marry missions above but not here.
                if (CanAddVipExp(eSource))
                {
                    AddWorldCupPoint(EWorldCupPointSource.Cost_Money, (nOldYuanBao - nYuanBao));
                    

                    //宝鉴活动：元宝消费积灵
                    SetEternalTreasureMd(26, nOldYuanBao - nYuanBao);
                    SetActivityRankvalue(nOldYuanBao - nYuanBao);

                    // Today's yuanbao cost and today's consumption both grow by the amount spent.
                    // For example, a prior total of 200 and a spend of 50 gives 250.
                    SetMissionMD(EMissionDataId.EMissionDataIdTodayCostYuanbao, GetMissionMD(EMissionDataId.EMissionDataIdTodayCostYuanbao) + (nOldYuanBao - nYuanBao));
                    SetTodayConsumption((nOldYuanBao - nYuanBao) + GetTodayConsumption());
                    // The total-consume counter only grows while the current time is inside the
                    // configured window, with both ends included. The single-consume window below
                    // follows the same rule.
                    if (ServerConfig.Instance.GetTotalConsumeOpenTime() <= DateTime.Now)
                    {
                        if (ServerConfig.Instance.GetTotalConsumeEndTime() >= DateTime.Now)
                        {
                            SetMissionMD(EMissionDataId.EMissionDataIdServerConsumption, (nOldYuanBao - nYuanBao) + GetMissionMD(EMissionDataId.EMissionDataIdServerConsumption));
                        }
                    }
                    if (ServerConfig.Instance.GetOneConsumeOpenTime() <= DateTime.Now)
                    {
                        if (ServerConfig.Instance.GetOneConsumeEndTime() >= DateTime.Now)
                        {
                            SetMissionMD(EMissionDataId.EMissionDataIdServerOneConsumption, (nOldYuanBao - nYuanBao) + GetMissionMD(EMissionDataId.EMissionDataIdServerOneConsumption));
                        }
                    }

                    WanGuMission_UpdateProcess(WanGuMissionType.YuanBaoCost, nOldYuanBao - nYuanBao);
                }

                // This mission counter grows with every spend, whatever the source, including GM
                // and auction sources.
                SetMissionMD(EMissionDataId.EMissionDataId2299, (nOldYuanBao - nYuanBao) + GetMissionMD(EMissionDataId.EMissionDataId2299));
            }

            if (nOldYuanBao < nYuanBao)
            {
                Achievement_GetYuanbao(nYuanBao - nOldYuanBao);
            }

            // The new balance is stored only after every hook above has run.
            m_UserData.m_DBFullUserData.m_UserBaseData.SetYuanBao(nYuanBao);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_YuanBao = YuanBao;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }

        /// <summary>
        /// Stores a new bound YuanBao balance. On a drop, the spent amount feeds the eternal
        /// treasure counter and, while the marry ranking is open, marry missions 14 to 16 plus a
        /// message to the partner. Praise spending is left out of the marry part. A rise triggers
        /// no hook.
        /// </summary>
        public void SetBindYuanBao(int nBindYuanBao, bool bSync = true, bool bIsNoTip = false, int ESource = -1)
        {
            int nOldBindYuanBao = m_UserData.m_DBFullUserData.m_UserBaseData.BindYuanBao;
            if (nOldBindYuanBao > nBindYuanBao)
            {
                //宝鉴活动：绑定元宝消费积灵
                SetEternalTreasureMd(27, nOldBindYuanBao - nBindYuanBao);
                //送花功能,新荣誉榜接口
                if (IsMarryRankOpen() && !(ESource == (int)EMoneySource.EMONEYSOURCE_SET_PRAISE))
                {
                    AddMarryMissionProgress(EMarryActivityMissionType.EMarry_Mission_14, (nOldBindYuanBao - nBindYuanBao));
                    AddMarryMissionProgress(EMarryActivityMissionType.EMarry_Mission_15, (nOldBindYuanBao - nBindYuanBao));
                    AddMarryMissionProgress(EMarryActivityMissionType.EMarry_Mission_16, (nOldBindYuanBao - nBindYuanBao));
                }
                if (IsMarryRankOpen() && GetPartnerGuid() > 0 && !(ESource == (int)EMoneySource.EMONEYSOURCE_SET_PRAISE))
                {
                    // Passes 11 in the slot where SetYuanBao passes TEN_TIMES_PRATISE_COUNT. The
                    // rest of the message has the same layout, with the bound amount spent.
                    GetOnlineUserTask(EFriendOptType.EFriendOpt_MarryMsg, GetPartnerGuid(), new object[] { new MarryMsgOpt(GetGuid().m_lGuid, GetPartnerGuid(), ServerHelper.GetServerTime(), GetName(), true, 
                        11, MenPai / TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT, GetKneadFaceFinalData(), GetAvatarHairModelId(), GetHairAvatarColorInfo(),
                        (nOldBindYuanBao - nBindYuanBao), -1, -1, false,-1) });
                }
            }
            m_UserData.m_DBFullUserData.m_UserBaseData.SetBindYuanBao(nBindYuanBao);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_BindYuanBao = BindYuanBao;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }

        }
        /// <summary>
        /// Reads the arena balance from the stored base data.
        /// </summary>
        public int ArenaMoney
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.ArenaMoney; }
        }
        public void SetAreneMoney(int nArena, bool bSync = true, bool bIsNoTip = false)
        {
            int nOldArena = m_UserData.m_DBFullUserData.m_UserBaseData.ArenaMoney;
            if (nOldArena > nArena)
            {
                //消费侠凌魄数量统计
                Achievement_CostAreneMoney(nOldArena - nArena);
            }
            if (nOldArena < nArena)
            {
                Achievement_CostAreneMoney(nArena - nOldArena);
            }

            // The balance is stored after the achievement calls, and the sync message reads it
            // back.
            m_UserData.m_DBFullUserData.m_UserBaseData.SetArenaMoney(nArena);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_Arena = ArenaMoney;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }

        /// <summary>
        /// 绑定铜钱
        /// </summary>
        public long BindMoney
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.BindMoney; }
        }

        /// <summary>
        /// Reports cost or gain achievements from the delta, then stores the value and syncs it.
        /// Equal values report nothing.
        /// </summary>
        public void SetBindMoney(long nBindMoney, bool bSync = true, bool bIsNoTip = false)
        {

            long nOldBindMoney = m_UserData.m_DBFullUserData.m_UserBaseData.BindMoney;
            if (nOldBindMoney > nBindMoney)
            {
                Achievement_CostBindMoney(nOldBindMoney - nBindMoney);
            }
            if (nOldBindMoney < nBindMoney)
            {
                Achievement_GetBindMoney(nBindMoney - nOldBindMoney);
            }
            m_UserData.m_DBFullUserData.m_UserBaseData.SetBindMoney(nBindMoney);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_BindMoney = BindMoney;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }



        public int Sense
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.Sense; }
        }
        /// <summary>
        /// Stores the value with no hooks and, when bSync is true, syncs the value read back from
        /// storage.
        /// </summary>
        public void SetSense(int nSense, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBaseData.SetSense(nSense);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_Sense = Sense;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }
        /// <summary>
        /// Vitality is kept in the binary data block. The sync message uses the value passed in.
        /// </summary>
        public void SetVitality(int nVitality, bool bSync = true, bool bIsNoTip = false)
        {
            m_UserData.m_DBFullUserData.m_UserBinaryData.SetVitality(nVitality);
            if (bSync)
            {
                GC_Sync_Coin pmsg = new GC_Sync_Coin();
                pmsg.m_Vitality = nVitality;
                pmsg.m_IsNoTip = bIsNoTip;
                GetPlayer().SendMessage(pmsg);
            }
        }
        public int Vitality
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.GetVitality(); }
        }
        /// <summary>
        /// The setter writes the user's stored level first and then the base class field, so both
        /// copies hold the same value.
        /// </summary>
        public override int Level
        {
            get { return GetLevel(); }
            set
            {
                __SetLevel(value);
                //另外要设制基类的相关参数
                base.Level = value;
            }
        }

        public override long Hp
        {
            get { return m_UserData.m_DBFullUserData.m_UserBaseData.Hp; }
        }
        /// <summary>
        /// Upper-bounds HP by the current maximum and writes it to both the stored user data and
        /// the base class. Team members are then updated. There is no lower bound, so a negative
        /// value is stored as given.
        /// </summary>
        public override void SetHp(long nHp)
        {
            // A maximum of zero or less is only logged, and the method goes on. The clamp below
            // then lowers any positive nHp to that maximum.
            if (!(ActualProperty.HpMax > 0))
                LogSystem.Default.Error("ActualProperty.HpMax = " + ((Int64)0).ToString());
            // For example, HpMax 1000 and nHp 1200 stores 1000.
            if (nHp > ActualProperty.HpMax)
                nHp = ActualProperty.HpMax;
            m_UserData.m_DBFullUserData.m_UserBaseData.SetHp(nHp);
            base.SetHp(nHp);

            // Teammates get the clamped value along with the current maximum.
            if (IsInTeam())
            {
                SyncInfoToTeam(EInfoType.EInfo_Hp, nHp, ActualProperty.HpMax);
            }
        }

    }
}
