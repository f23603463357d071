/*
 * Handles a user's arrival in and departure from a scene, the daily resets run on arrival, and
 * loading the user from stored data. LoadChar fills the persistent record, chooses between the
 * stored scene and the last scene, and computes base properties. OnEnterScene checks the position
 * against the scene class table, informs the client through SendEnterSceneMsgToClient and
 * SyncPlayer, and calls CheckDailyFirstLogin on every entry. Stored mission-data stamps, not the
 * call site, limit the daily work to once per period. The m_FirstEnterScene flag separates
 * login-only work from ordinary scene changes, and SceneEffectFlag and CurSceneClassId carry the
 * previous scene from one entry to the next.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Two groups of resets are decided separately. EMD_JiLingDaysRefreshTime is compared
        /// against the Daily2 boundary, and EMD_PKValueRefreshTime against the Daily0 boundary, so
        /// one group can fire on an entry where the other does not. The free gift check and monitor
        /// tick at the end run on every call.
        /// </summary>
        public void CheckDailyFirstLogin()
        {
            // missionMD keeps the stamp read before JiLingDays runs. The check further down still
            // sees the value from the start of the call, whatever JiLingDays stores, and
            // RefreshOnLineDailyRewardTired also receives this old value.
            int missionMD = GetMissionMD(EMissionDataId.EMD_JiLingDaysRefreshTime);
            // The returned stamp is compared with the stored one, and any difference is treated as
            // a new period.
            int refreshTime = TimeCheck.CheckRefreshTime(missionMD, ERefreshType.ERT_Daily2);
            if (missionMD != refreshTime)
            {
                JiLingDays();
            }
            int pkMissionMD = GetMissionMD(EMissionDataId.EMD_PKValueRefreshTime);
            int pkRefreshTime = TimeCheck.CheckRefreshTime(pkMissionMD, ERefreshType.ERT_Daily0);
            // This group also needs a scene. With no scene the PK stamp is left untouched, so the
            // group is tried again on a later entry.
            if (pkMissionMD != pkRefreshTime && GetScene() != null)
            {
                SetMissionMF(EMissionFlagId.EMDF_BeAttackedPkZeroTip, false);
                // Writing the new stamp is what stops this group from running again until
                // CheckRefreshTime returns a different value.
                SetMissionMD(EMissionDataId.EMD_PKValueRefreshTime, pkRefreshTime);
                CheckFindReward();
                CheckEternalTreasure();
                GetActivityMail();
                ClearOutTimeRoundMission();
                RefreshLadderMissionDaily(ELadderType.ELT_LianDanFang);
                TryRefreshLadderData(ELadderType.ELT_LianDanFang);
                ClearPersonalGuYun();
                SetMissionMD(EMissionDataId.EMD_LingIndex, 0);
                SetMissionMD(EMissionDataId.EMD_LingNextIndex, 10000);
                SetMissionMD(EMissionDataId.EMD_LingPositionIndex, 10000);
                SetMissionMD(EMissionDataId.EMD_LingGangCurrent, 0);
                SetMissionMD(EMissionDataId.EMD_CollectSoulsDayCount, 0);
                CardDaily5Login();
                SetYesterdayVitality();
                CheckActivity();
                CheckActivityGiftAll();
                FuLiDaTingOnFirstLogin();
                FuLiDaTingOnLogin();
                ReSetQingYuanTimes();
                ClearDailyMissIndex();
                GlobalDataService.AddActivePlayerCount();
                // Players above level 350 are also counted in a second active-player tally. A
                // player at exactly 350 is counted only in the first.
                if (this.Level > 350)
                {
                	GlobalDataService.AddOtherActivePlayerCount();
                }
                RefreshHunJiangJuHunInfo();
                ResetCanAddFreeBossCount();
                ResetXingYunUserData(true);
                JiLing5Days();
                ShenYuDailyFirstLogin();
                ResetStarCraftDailyData(true);
                NiuDanJiActivity();
                RongYaoLotteryActivity();
            }
            // This is the same comparison as the JiLingDays call above, made on the saved
            // missionMD, so within one call both run or neither does.
            if (missionMD != refreshTime)
            {
                GetMarryReward();
                SetEveryDayLoginTime();
                SetMissionMD(EMissionDataId.EMD_RefreshTime, refreshTime);
                // A stored dungeon level of zero is treated as unset and filled with the current
                // level. A non-zero value is kept across days.
                if (GetMissionMD(EMissionDataId.EMD_FuBenLevel) == 0)
                {
                    SetMissionMD(EMissionDataId.EMD_FuBenLevel, this.Level);
                }
                SetMissionMD(EMissionDataId.EMD_WorldBossFightCount, 0);
                // The search and draw-card markers go back to -1, while the counters around them
                // go back to 0.
                SetMissionMD(EMissionDataId.EMD_WorldBossFightSearch, -1);
                SetMissionMD(EMissionDataId.EMD_UniverseFight, 0);
                SetMissionMD(EMissionDataId.EMD_CanCallUniverseFight, 0);
                SetMissionMD(EMissionDataId.EMD_RefreshTen_DrawCard, -1);
                CheckMondayLuckDrawMissions();
                OppoReward_Clear();
                CheckFestivalSignIn();
                CheckFestivalSignIn2();
                CheckAllItem();
                SetTodayConsumption(0L);
                ClearOnlineTime();
                RechargeAndConsumeActvity();
                TickXianYuShengHui();
                TickMergeActivity();
                ClearZhuTianBaoLunData();
                TickWanGuQiBaoActivity();
                this.WanGuMission_SignedDayFinished();
                RefreshCarnivalData();
                RefreshRandomFirstRefreshMF();
                ClarTimingBox();
                ClearTimeLimitBag();
                CheckNoOpenRechargeAndConsume();
                ClearPeelFruitsData();
                SetRewardState();
                CheckAddRebateRmbDays();
                ReSetFuBenFailStatus();
                ReSetGuildCollectFastTimes();
                CheckEveryMarryGift();
                RefreshChickenFightRewardData();
                ReSetOtherMarryGiftStatus();
                CardDailyFirstLogin();
                DuoBaoOnLogin();
                MarryActivityLogin();
                EndAncientSealMail();
                EndStarWishMail();
                EndBaiWanJiJie();
                EndBaiWanJiJie2();
                IsChickenFightOpen();
                ChickenFightSendGiftMail();
                GreetingCardOnLoginDaily();
                TaiGuRelicSpanDays();
                TianCiHongFuDay();
                SpokesmanDay();
                UpdateCurrSeasonId(GlobalDataService.CcurSeasonId);
                ClearPaintingMiss(false);
                // This receives the stamp as it was read at the top, before anything in this call
                // updated it.
                RefreshOnLineDailyRewardTired(missionMD);
                ShopOperator.RefDayXianGouShopGoods(this);
                BattleCampCrossDays();
                RenewSolreLiaBaoGe();
                RefreshTreasureHuntData();
				ClearBaiWanJiJieItems();
				ClearBaiWanJiJieItems2();
                //黑卡系统
                InitBlackCardMission();
                //黑卡系统-任务更新
                CheckBlackCardEnd();
                // The pay-card mission progress of 1 is reported after InitBlackCardMission and
                // CheckBlackCardEnd within the same rollover.
                UpdateBlackCardMission(EBlackCardMissionType.EBCMT_IsPayCard, 1);

                RefreshRebateDay();
                RefreshRebateOnceDay();
                // 定时返利
                RefreshRebateTimelyDay();
                // 重复返利
                RefreshRebateMultiDay();

                // 每日赛魂币限购
                SetMissionMD(EMissionDataId.EMD_XingHunCoinLimitdaily, 0);

                // 刷新定时聚宝符袋活动充值档位
                RefreshJuBaoFuDaiLotteryData();

                // 刷新定时聚宝盆充值档位
                RefreshJuBaoPenDaily();

                RefreshContinueBuyTimelyDay();
            }
            else
            {
                // On an entry within the same period, only these first-login checks run instead of
                // the daily reset group.
                CheckFestivalSignInFirst();
                CheckFestivalSignInFirst2();
                CheckWanGuSignedDayFirst();
                CheckPaintingMissLoginCount();
            }
            ShopOperator.CheckFreeGift(this);
            TickMonitor();
        }

        /// <summary>
        /// Pays the daily rebate money owed since the character's creation date, up to seven
        /// payouts in total. Nothing happens unless RebateRmb is positive and RebateRmbDays is
        /// between 1 and 6. With zero days paid, or all seven paid, the method returns at once.
        /// </summary>
        private void CheckAddRebateRmbDays()
        {
            if (!(this.RebateRmb <= 0 || this.RebateRmbDays <= 0 || this.RebateRmbDays >= 7))
            {
                DateTime dateTime = new DateTime(this.CreateTime);
                // CreateTime is read as DateTime ticks and compared with local DateTime.Now. Both
                // dates are cut to midnight, so the span is a whole number of days, and the +1
                // counts the creation day itself. Example: a character created two days before
                // today gives 2 + 1 = 3 days due.
                int owedDays = (int)Math.Ceiling((new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0) - new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0)).TotalDays) + 1;
                // Days already paid are subtracted. Example: 3 days due with RebateRmbDays = 1
                // leaves 2 owed.
                owedDays -= this.RebateRmbDays;
                if (owedDays > 0)
                {
                    for (int i = 0; i < owedDays; i++)
                    {
                        // The loop stops at seven payouts even when more days are owed, for
                        // instance after a long absence.
                        if (this.RebateRmbDays >= 7)
                        {
                            break;
                        }
                        // The payout made while RebateRmbDays is 6 (the seventh and last) is
                        // doubled. Example: RebateRmb 50, RebateRmbDays 5 and 4 days owed pays 50,
                        // then 100, and stops once RebateRmbDays reaches 7.
                        int payoutMultiplier = (this.RebateRmbDays == 6) ? 2 : 1;
                        AddMoney(MONEYTYPE.MT_BindMoney, this.RebateRmb * payoutMultiplier, EMoneySource.EMS_RebateRmb, true, true);
                        this.RebateRmbDays++;
                    }
                }
            }
        }

        private void SetRewardState()
        {
            SetMissionMD(EMissionDataId.EMD_RewardFlag, 0);
        }

        private void ClearOnlineTime()
        {
            SetMissionMD(EMissionDataId.EMD_NotBindOnlineTime, 0);
            SetMissionMD(EMissionDataId.EMD_OnlineTime, 0);
        }

        private void ReSetFuBenFailStatus()
        {
            SetMissionMD(EMissionDataId.EMD_FreeFuBenFailStatus, 0);
        }

        public void ReSetQingYuanTimes()
        {
            SetMissionMD(EMissionDataId.EMD_QingYuanCount, 0);
        }

        private void ReSetGuildCollectFastTimes()
        {
            SetMissionMD(EMissionDataId.EMD_GuildCollectFastCount, 0);
        }

        /// <summary>
        /// Sets a flag on consumption-gated items according to today's spend. The last decimal
        /// digit of ItemAttr holds the flag, and nothing is done while today's consumption is zero
        /// or below.
        /// </summary>
        private void CheckAllItem()
        {
            // Inside the daily group this runs before SetTodayConsumption(0L), so it sees the
            // spend recorded before the reset.
            long todayConsumption = GetTodayConsumption();
            if (todayConsumption > 0L)
            {
                for (int i = 0; i < GetItemBag().GetComItemLst().Count; i++)
                {
                    SMDComItem comItem = GetItemBag().GetComItemLst()[i];
                    Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(comItem.ItemId);
                    if (commonItem != null)
                    {
                        // Only items whose ExistTime is below -1 pass. An ExistTime of -1 and
                        // every non-negative value are skipped.
                        if (!(commonItem.ExistTime == -1 || commonItem.ExistTime >= 0))
                        {
                            Tab_BagTreasure bagTreasure = DataInstance<Tab_BagTreasure>.Instance.GetDataById(comItem.ItemId);
                            if (bagTreasure != null)
                            {
                                // ParamList[0] is the spend threshold. Below it the last digit is
                                // cleared; for example, ItemAttr 1231 becomes 1230.
                                if (todayConsumption < bagTreasure.ParamList[0])
                                {
                                    comItem.ItemAttr /= 10L;
                                    comItem.ItemAttr *= 10L;
                                }
                                else
                                {
                                    // At or above the threshold the last digit is forced to 1
                                    // (1230 becomes 1231, and 1237 also becomes 1231), and the
                                    // client is told which item changed.
                                    comItem.ItemAttr /= 10L;
                                    comItem.ItemAttr *= 10L;
                                    comItem.ItemAttr += 1L;
                                    GC_CheckConsumptionItem msg = new GC_CheckConsumptionItem();
                                    msg.GuidId = comItem.ItemGuid;
                                    GetPlayer().SendMessage(msg);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unequips every equipped item whose ActiveTime is earlier than the server time; an
        /// ActiveTime of -1 means no expiry. For each such item the client gets an equip reply with
        /// EquipGuid -1 and the timeout result, and then equip-count missions and equipment
        /// attributes are recomputed.
        /// </summary>
        private void CheckShouHuActvieTime()
        {
            for (int i = 0; i < GetEquipedEquipLst().Count; i++)
            {
                if (!(GetEquipedEquipLst()[i].ActiveTime >= ServerHelper.GetServerTime() || GetEquipedEquipLst()[i].ActiveTime == -1L))
                {
                    // The guid is copied before undressing, so the reply names the item that was
                    // removed.
                    long itemGuid = GetEquipedEquipLst()[i].ItemGuid;
                    ItemOperator.UnDressEquipToUser(this, GetEquipedEquipLst()[i].ItemGuid);
                    OperateResult optResult = OperateResult.OR_Shouhu_ActvieTimeout;
                    GC_EQUIP_ITEM_RET equipRetMsg = new GC_EQUIP_ITEM_RET();
                    equipRetMsg.EquipGuid = -1L;
                    equipRetMsg.UnEquipGuid = itemGuid;
                    equipRetMsg.OptResult = (int)optResult;
                    GetPlayer().SendMessage(equipRetMsg);
                    Mission_OnAttributeChange(EMALogic.EMALogic_EquipCount);
                    ReCalculateProperty(ERefeshAttrType.RAT_Equip);
                }
            }
        }

        public void AddAutoPickupBuff()
        {
            // Applies the configured auto-pickup impact to this user. RemoveAutoPickupBuff removes
            // it again by the same configured id.
            Impact_Core.Instance.SendImpactToUnit(this, ServerConfig.Instance.AutoPickupBuffId, ObjId, 0, -1, 0);
        }

        public void AddNewbieAutoPickupBuff()
        {
            // OnEnterScene adds this newbie variant on first entry while EMDF_NewbieAutoPickup is
            // unset.
            Impact_Core.Instance.SendImpactToUnit(this, ServerConfig.Instance.NewbieAutoPickupBuffId, ObjId, 0, -1, 0);
        }

        public void RemoveAutoPickupBuff()
        {
            RemoveImpactById(ServerConfig.Instance.AutoPickupBuffId);
        }

        public void RemoveBewbieAutoPickupBuff()
        {
            RemoveImpactById(ServerConfig.Instance.NewbieAutoPickupBuffId);
        }

        /// <summary>
        /// Runs each time the user is placed in a scene, and the order of steps matters. The scene
        /// ids are updated before anything reads CurSceneClassId, and the position is corrected
        /// before FlyOnEnterScene and the client enter message. CheckDailyFirstLogin also runs
        /// before the first-entry block.
        /// </summary>
        public override void OnEnterScene()
        {
            CheckDropLimit();
            base.OnEnterScene();
            if (IsLeaveToLadder)
            {
                // A user marked as leaving for the ladder gets its own ObjId as its dimension id.
                DimensionId = ObjId;
            }
            CleanChangeSceneFlag();
            Impact_Core.Instance.SendImpactToUnit(this, ServerConfig.Instance.InvBuffIdForEnterScene, -1, -1, -1, 0);
            // Saved before being overwritten, so the passive-skill step at the end can tell
            // whether the user has just left scene classes 1600 to 1610.
            int prevSceneClassId = CurSceneClassId;
            CurSceneClassId = GetScene().SceneClassId;
            CurSceneInstId = GetScene().SceneInstId;
            OnObjIdChange();
            Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (sceneClass != null)
            {
                CanChangePkMode = (sceneClass.PkAllowChange > 0);
                PkValueMode = sceneClass.PkValue;
                // x and z are checked against the rectangle OffX..Length and OffZ..Width. y only
                // matters for a flying user.
                float x = GetScenePos().x;
                float y = GetScenePos().y;
                float z = GetScenePos().z;
                if (IsFlying)
                {
                    // A flying user outside the rectangle is moved to the scene entry point,
                    // including the entry height.
                    if (x < sceneClass.OffX || x > sceneClass.Length || z < sceneClass.OffZ || z > sceneClass.Width)
                    {
                        LogSystem.Default.Error(string.Format("Flying Error Enter Scene Pos, Name: {0} Pos: {1}", UserName, GetScenePos()));
                        SetScenePos(sceneClass.Entry_x, sceneClass.Entry_z, sceneClass.Entry_y, sceneClass.Entry_Rotation);
                    }
                    else
                    {
                        // Inside the rectangle but outside FlyHeightMin..FlyHeightMax, only the
                        // height is reset to Entry_y and x and z are kept. The facing passed here
                        // is 100f rather than the entry rotation.
                        if (y < sceneClass.FlyHeightMin || y > sceneClass.FlyHeightMax)
                        {
                            LogSystem.Default.Warn("Flying Error Enter Scene Pos only y" + GetScenePos());
                            SetScenePos(x, z, sceneClass.Entry_y, 100f);
                        }
                    }
                }
                else
                {
                    if (x < sceneClass.OffX || x > sceneClass.Length || z < sceneClass.OffZ || z > sceneClass.Width)
                    {
                        LogSystem.Default.Warn("Error Enter Scene Pos" + GetScenePos());
                        // Robots outside the rectangle are only logged, and their position is left
                        // as it is.
                        if (!IsRobot())
                        {
                            // A walking user goes to the entry point at height 0.
                            SetScenePos(sceneClass.Entry_x, sceneClass.Entry_z, 0f, sceneClass.Entry_Rotation);
                        }
                    }
                }
                FlyOnEnterScene();
                if (sceneClass.IsAutoPickup)
                {
                    AddAutoPickupBuff();
                }
                int worldServerBySceneId = WorldServerTool.GetWorldServerBySceneId(sceneClass.SceneID);
                // Scene classes that belong to a world server are redirected through
                // GoOtherWorldScene when IsWorldServer returns false for the server id mapped from
                // the scene.
                if (WorldServerTool.IsWorldServerScene(CurSceneClassId) && !WorldServerTool.IsWorldServer(worldServerBySceneId))
                {
                    LogSystem.OtherWorld.Debug<long, int>("player {0} enter scene {1} but not in main server", GetGuid().m_lGuid, CurSceneClassId);
                    GoOtherWorldScene(sceneClass.SceneID);
                }
            }
            // In YiLuoZhanJing scenes, a non-guest user on a server where IsWorldServer(0) is
            // false goes straight to OnEnterOtherServer and gets no enter message here. Every
            // other case goes through SendEnterSceneMsgToClient, which also ends with
            // OnEnterOtherServer when the scene class row exists.
            if (IsYiLuoZhanJingScene(CurSceneClassId) && !IsLadderGuestUser && !WorldServerTool.IsWorldServer(0))
            {
                LogSystem.Default.Info<long, string>("YiLuoZhanJingScene Guid: {0}, Name: {1}", GetGuid().m_lGuid, Name);
                OnEnterOtherServer();
            }
            else
            {
                // On the first entry this runs while m_FirstEnterScene is still true, so that
                // entry never gets the fly-to-new-scene effect.
                SendEnterSceneMsgToClient();
            }
            CalculateShenYuFengHao(false);
            UpdateZone();
            SetActiveFlag(true);
            MissionOnEnterScene(GetSceneClassID());
            FriendOnEnterScene();
            SyncTeamMemberInfo(true);
            CheckOverdue();
            OnChangeSceneBoardTeamShip();
            OnChangeSceneTeamFollow();
            CheckGuildDinner();
            RideMountOnEnterScene();
            OpenTreasureWarehouse(true);
            // Called on every entry, and its own stored stamps limit the daily work to once per
            // period.
            CheckDailyFirstLogin();
            if (GetMissionMF(EMissionFlagId.EMDF_Vip))
            {
                // The VIP time is compared with the server time divided by 1000, and the VIP flag
                // is cleared once the difference is negative.
                if (GetVipTime() - ServerHelper.GetServerTime() / 1000L < 0L)
                {
                    SetMissionMF(EMissionFlagId.EMDF_Vip, false);
                }
            }
            // Login-only work happens here. Later scene changes take the else branch and only run
            // OnChangeDeleteImpact.
            if (m_FirstEnterScene)
            {
                TickTriggerActivity();
                MarryPerfectLoverActOnLogin(false);
                FuLiDaTingOnLogin();
                ImpactDataOnLogin();
                ShenShiOnFirstEnterScene();
                AncientSealShopOnLogin();
                ChickenFightDataOnLogin();
                StarWishOnLogin();
                MaiDianSuitOnLogin();
                FreeBossOnLogin();
                m_UserData.m_DBFullUserData.m_UserBaseData.OnlineState = 1;
                // The offline reward is granted only when bit 155 of the function-open mask is
                // set.
                if (BitOperator.GetBitFlag(GetFunctionOpen(), 155))
                {
                    OfflineReward();
                }
                CheckLevelReward(false, true);
                // A pending forced-cancel time for the second-level password is pushed to the
                // client with its panel shown.
                if (Level2PwdForceCancelTime != 0L)
                {
                    GC_Level2Pwd_Ret pwdRetMsg = new GC_Level2Pwd_Ret();
                    pwdRetMsg.ForceCancelTime = Level2PwdForceCancelTime;
                    pwdRetMsg.ShowPanel = true;
                    GetPlayer().SendMessage(pwdRetMsg);
                }
                CheckServerExpRate();
                CheckMergeServerExpRate();
                TianFuOnFirstEnterScene();
                ZhuanJingOnFirstEnterScene();
                LingGangSkillOnFirstEnterScene();
                SaveAll();
                // When MinutesOC is above zero and the VIP level is 1 or higher, a task is queued
                // to the session-login service to delete this user's push schedule.
                if (MinutesOC > 0)
                {
                    if (GetVipLvl() >= 1)
                    {
                        DelPushScheduleIdTask ctask = new DelPushScheduleIdTask();
                        ctask.UserGuid = GetGuid().m_lGuid;
                        CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ST_SessionLogin, ctask);
                    }
                }
                // Properties are recalculated and then refreshed with the forced type before the
                // first-entry flag is cleared.
                this.CalcActualProperty();
                this.RefeshAttrib(ERefeshAttrType.RAT_Forced);
                // From here on, the rest of this call and every later entry treat the user as
                // already in the world.
                m_FirstEnterScene = false;
                this.Wing_InitMaxLevel();
                // The newbie auto-pickup impact is added on each login until EMDF_NewbieAutoPickup
                // is set.
                if (!GetMissionMF(EMissionFlagId.EMDF_NewbieAutoPickup))
                {
                    AddNewbieAutoPickupBuff();
                }
                this.SendRebateRate();
                // Seven-day rank entries are submitted on every login, each with combat power and
                // a second value per rank.
                RankTool.Add7DaysNewRank(this, ERankId.ERI_RoleUpgrade, this.m_nCombatPower, this.GetDiamondAllLevel());
                long shenShouCombatPower = this.CalcShenShouTotalCombatpower();
                // For the beast rank, the beast total combat power is used for both values,
                // truncated to int for the second.
                RankTool.Add7DaysNewRank(this, ERankId.ERI_HunShou, shenShouCombatPower, (int)shenShouCombatPower);
                RankTool.Add7DaysNewRank(this, ERankId.ERI_Lingchong, this.m_nCombatPower, this.PetLevel);
                // With no current wing base, the wing rank gets 0 as its second value.
                RankTool.Add7DaysNewRank(this, ERankId.ERI_FaBao, this.m_nCombatPower, this.Wing_GetCurrentWingBase()?.ID ?? 0);
                RankTool.Add7DaysNewRank(this, ERankId.ERI_SolreLiaBaoGe, this.m_nCombatPower, this.CalcJieYuanCombatPower());
                RankTool.Add7DaysNewRank(this, ERankId.ERI_CangLing, this.m_nCombatPower, this.CalcWarPetTotalLevel());
                RankTool.AddMergeRank(this, ERankId.ERI_WarPet, this.ActualProperty.WarPetAttack);
            }
            else
            {
                OnChangeDeleteImpact();
            }
            Tab_SceneClass enteredSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetScene().SceneClassId);
            // Scene classes of type 2 log an entry record when the scene is a CopyScene.
            // friendCount is the number of the first three team slots that hold a friend other
            // than the user.
            if (enteredSceneClass != null && enteredSceneClass.Type == 2)
            {
                int friendCount = 0;
                // Only slots 0 to 2 are read, so m_ArrayTeamMem needs at least three entries.
                for (int i = 0; i < 3; i++)
                {
                    if (this.m_ArrayTeamMem[i].UserGuid != GetGuid().m_lGuid)
                    {
                        if (IsFriend(this.m_ArrayTeamMem[i].UserGuid))
                        {
                            friendCount++;
                        }
                    }
                }
                CopyScene copyScene = GetScene() as CopyScene;
                if (copyScene != null)
                {
                    LogSystem.SocialIntercourse.Info("[beginCopyScene]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, BigRealmLevel: {4}, SmallRealmLevel: {5}, CombatValue: {6}, Chongzhi: {7}, CopySceneId: {8}, CopySceneLevel: {9}, FriendNum: {10}", new object[]
                    {
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid,
                        Level,
                        GetVipLvl(),
                        (int)Realm_GetBigLevel(),
                        (int)Realm_GetSmallLevel(),
                        this.m_nCombatPower,
                        this.GetMissionMD(EMissionDataId.EMD_SumMondyRmb),
                        GetSceneClassID(),
                        copyScene.AdaptedLvl,
                        friendCount
                    });
                }
            }
            CreateRunningRobotTask();
            // Today's consumption is stored again through SetTodayConsumption, so whatever that
            // setter does runs on every entry.
            SetTodayConsumption(GetTodayConsumption());
            // An active transformation, meaning an id above 0, is reapplied after the scene
            // change.
            if (GetBianShenId() > 0)
            {
                OnBianShen(GetBianShenId(), false, false);
            }
            CheckShouHuActvieTime();
            ClearDeBuff();
            OnEnterSceneAddPointSceneBuff();
            ChangeToScenePkMode();
            m_CounterList.Clear();
            DelPlanesMission();
            YiLuoZhanJingSceneRefTuTengOccupyState();
            AddXingYunBlessBuff();
            // Passive skill 100004 is added on entering scene classes 1600 to 1610 inclusive. It
            // is removed only when the previous scene was in that range and the new one is not.
            // Example: moving from 1605 to 1200 removes it, while 1605 to 1608 adds it again.
            if (CurSceneClassId >= 1600 && CurSceneClassId <= 1610)
            {
                AddNewPassiveSkill(100004, false);
            }
            else
            {
                if (prevSceneClassId >= 1600 && prevSceneClassId <= 1610)
                {
                    RemovePassiveSkill(100004, false);
                }
            }
        }

        /// <summary>
        /// Sends the configured rebate rate to the client, narrowed to float.
        /// </summary>
        private void SendRebateRate()
        {
            GC_RebateRate rebateMsg = new GC_RebateRate();
            rebateMsg.RebateRate = (float)ServerConfig.Instance.RebateRate;
            GetPlayer().SendMessage(rebateMsg);
        }

        public void YiLuoZhanJingSceneRefTuTengOccupyState()
        {
            // Only scene classes 500, 501 and 502 get the occupy state. The scene fills the list
            // inside the message before it is sent.
            if (CurSceneClassId == 500 || CurSceneClassId == 501 || CurSceneClassId == 502)
            {
                GC_RefTuTengOccupyState occupyMsg = new GC_RefTuTengOccupyState();
                GetScene().GetTuTengOccupyStateList(occupyMsg.TuTengDataList);
                GetPlayer().SendMessage(occupyMsg);
            }
        }

        /// <summary>
        /// Builds and sends the enter-scene message only when the current scene class has a table
        /// row. With no row, nothing is sent and OnEnterOtherServer is not called from here.
        /// </summary>
        public void SendEnterSceneMsgToClient()
        {
            Tab_SceneClass curSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (curSceneClass != null)
            {
                GC_ENTER_SCENE enterSceneMsg = new GC_ENTER_SCENE();
                enterSceneMsg.Hp = Hp;
                enterSceneMsg.sceneclass = GetSceneClassID();
                enterSceneMsg.sceneinst = GetSceneInstId();
                // The position is filled in only for a valid scene; otherwise the message keeps
                // its default coordinates.
                if (IsSceneValid())
                {
                    enterSceneMsg.posX = GetScenePos().x;
                    enterSceneMsg.posZ = GetScenePos().z;
                    enterSceneMsg.posY = GetScenePos().y;
                }
                CopyScene copyScene = GetScene() as CopyScene;
                if (copyScene != null)
                {
                    enterSceneMsg.CopySceneId = copyScene.CopySceneId;
                    enterSceneMsg.CopySceneParam.AddRange(copyScene.CopySceneEnterParam);
                }
                ESceneEffectType effectType = ESceneEffectType.ESE_None;
                // The fly-to-new-scene effect needs all of the following: a later entry, a live
                // user, a previous scene class that differs and has a row, both classes of type 0
                // or 1, and ChangeSceneFlyEffect set on the previous class. Example: going from
                // type 0 to type 1 with the flag set flies, while re-entering the same class does
                // not.
                if (!m_FirstEnterScene && IsAlive)
                {
                    Tab_SceneClass lastSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(SceneEffectFlag);
                    if (lastSceneClass != null && CurSceneClassId != SceneEffectFlag)
                    {
                        if ((curSceneClass.Type == 0 || curSceneClass.Type == 1) && (lastSceneClass.Type == 0 || lastSceneClass.Type == 1) && lastSceneClass.ChangeSceneFlyEffect)
                        {
                            effectType = ESceneEffectType.ESE_FlyToNewScene;
                        }
                    }
                }
                // Updated only after the comparison above, so SceneEffectFlag holds the previous
                // scene class during the check and the current one afterwards.
                SceneEffectFlag = CurSceneClassId;
                enterSceneMsg.sceneeffecttype = (int)effectType;
                enterSceneMsg.mainplayerserverid = ObjId;
                enterSceneMsg.defaultpkmode = PkModeMask;
                enterSceneMsg.allowpkchange = CanChangePkMode;
                enterSceneMsg.pkvalue = PkValueMode;
                enterSceneMsg.isFlying = IsFlying;
                if (m_Player != null)
                {
                    m_Player.SendMessage(enterSceneMsg);
                    // SyncPlayer(this) sends the user its own create-player record right after the
                    // enter message.
                    SyncPlayer(this);
                }
                if (m_Player != null)
                {
                    GC_ChangePkModel pkModelMsg = new GC_ChangePkModel();
                    pkModelMsg.IsNoTips = true;
                    pkModelMsg.PkModelId = PkModeMask;
                    pkModelMsg.Result = 0;
                    m_Player.SendMessage(pkModelMsg);
                }
                OnEnterOtherServer();
            }
        }

        public override void OnLeaveScene()
        {
            // Base leave handling runs first. A user with a positive AutoPickUp attribute collects
            // all of its own drop boxes when leaving a CopyScene. The normal auto-pickup impact is
            // then removed in every case, and the newbie one is kept.
            base.OnLeaveScene();
            MissionOnLeavaScene();
            SkillOnLeaveScene();
            if (ActualProperty.AutoPickUp > 0)
            {
                Scene scene = GetScene();
                if (scene != null && scene is CopyScene)
                {
                    scene.PickAllOwnDropbox(this);
                }
            }
            RemoveAutoPickupBuff();
        }

        /// <summary>
        /// Builds the full create-player record from this user's state and sends it over this
        /// user's m_Player. vObjUser only supplies the scene used for the skill-list flag.
        /// SendEnterSceneMsgToClient calls this only after checking m_Player for null.
        /// </summary>
        public void SyncPlayer(Obj_User vObjUser)
        {
            GC_CREATE_PLAYER createPlayerMsg = new GC_CREATE_PLAYER();
			createPlayerMsg.serverId = ObjId;
			createPlayerMsg.guid = GetGuid().m_lGuid;
			createPlayerMsg.sceneInst = GetSceneInstId();
			createPlayerMsg.sceneClass = GetSceneClassID();
			createPlayerMsg.dataId = DataId;
			createPlayerMsg.nLevel = GetLevel();
			createPlayerMsg.posX = GetScenePos().x;
			createPlayerMsg.posZ = GetScenePos().z;
			createPlayerMsg.name = UserName;
			createPlayerMsg.nMenPai = MenPai;
			createPlayerMsg.Sex = Sex;
			createPlayerMsg.facedir = FaceDir;
			createPlayerMsg.isDie = !IsAlive;
			createPlayerMsg.ReliveTime = 0;
			createPlayerMsg.PKModle = 0;
            // MountID is set only for a real mount; a value of -1 leaves the message default.
            if (MountId != -1)
            {
                createPlayerMsg.MountID = MountId;
            }
            createPlayerMsg.MoveSpeed = ActualProperty.MoveSpeed;
            createPlayerMsg.ClothModelID = GetClothModelId();
            createPlayerMsg.WeaponModelID = GetWeaponModelId();
            createPlayerMsg.HairModelID = GetHairModelId();
            createPlayerMsg.AvatarColorInfo.AddRange(GetAvatarColorInfo());
            createPlayerMsg.CurTitleID = -1;
            createPlayerMsg.VipCost = 0;
            createPlayerMsg.nCamp = (int)CampId;
            createPlayerMsg.CombatState = (int)CombatState;
            createPlayerMsg.ShowStarSoulModelIndex = ShowStarSoulId;
            createPlayerMsg.ShowWarPetGuid = GetCurrGoToWarId();
            createPlayerMsg.ShowWarPetId = GetWarPetTabId();
            createPlayerMsg.realmBigLevel = (int)Realm_GetBigLevel();
            createPlayerMsg.realmSmallLevel = (int)Realm_GetSmallLevel();
            createPlayerMsg.TitleId = CurrentTitle;
            createPlayerMsg.WingId = Wing_GetWingId();
            createPlayerMsg.isFlying = IsFlying;
            // The flight height comes from CurFlyPos. Direction, animation and speed are added
            // only while the user is both flying and moving.
            if (IsFlying)
            {
                createPlayerMsg.posY = CurFlyPos.y;
                if (IsFlyMoving)
                {
                    createPlayerMsg.horDirX = HorDir.x;
                    createPlayerMsg.horDirY = HorDir.y;
                    createPlayerMsg.horDirZ = HorDir.z;
                    createPlayerMsg.vertDirX = VertDir.x;
                    createPlayerMsg.vertDirY = VertDir.y;
                    createPlayerMsg.vertDirZ = VertDir.z;
                    createPlayerMsg.needFaceTo = IsNeedFaceTo;
                    createPlayerMsg.animId = AnimId;
                    createPlayerMsg.flySpeed = CurFlySpeed;
                }
            }
            if (IsMoving())
            {
                createPlayerMsg.MoveTargetPosX = GetTargetPos().x;
                createPlayerMsg.MoveTargetPosZ = GetTargetPos().z;
            }
            createPlayerMsg.bindparent = BindParent.BindObjId;
            // The bind type is sent only when there is a bind parent, meaning a parent id above 0.
            if (BindParent.BindObjId > 0)
            {
                createPlayerMsg.bindType = (int)ObjBindType;
            }
            if (BindChildren.Count > 0)
            {
                createPlayerMsg.bindchildren.AddRange(GetBindChildrenOBj());
            }
            createPlayerMsg.BianShenId = GetBianShenId();
            createPlayerMsg.GuildGuid = GetGuildId();
            createPlayerMsg.GuildName = GetGuildName();
            createPlayerMsg.GuildPosition = GetGuildPosition();
            createPlayerMsg.PvpCamp = GetMissionMD(EMissionDataId.EMD_BattleMockCamp);
            createPlayerMsg.ActiveBloodAwakenId = ActiveBloodAwakenId;
            createPlayerMsg.PartnerName = GetPartnerName();
            createPlayerMsg.PartnerGuid = GetPartnerGuid();
            createPlayerMsg.PartnerDate = GetPartnerDate();
            createPlayerMsg.PartnerMenpai = GetPartnerMenPai();
            createPlayerMsg.ChangeJobLevel = ChangeJobLevel;
            createPlayerMsg.ShouHuId = GetShouHuId();
            createPlayerMsg.ActivityAvatarId = GetActivityAvatarCurActiveID();
            createPlayerMsg.ServerName = MyServerName;
            createPlayerMsg.IsInOtherWorld = IsInOtherWorld();
            if (XingHunSelectId > 0)
            {
                createPlayerMsg.XingHunSelectId = XingHunSelectId;
            }
            Scene scene = vObjUser.GetScene();
            CopyScene copyScene = scene as CopyScene;
            // Scene class 1350 sets isUseSkillList, while the chicken skill list is added to
            // OwnSkills in every scene.
            if (scene.SceneClassId == 1350)
            {
                createPlayerMsg.isUseSkillList = true;
            }
			createPlayerMsg.OwnSkills.AddRange(RefreshChickenSkillList());
            // The highest luck VIP flag that is set wins: LuckVIP3 gives 3 even if flags 1 and 2
            // are also set, and no flag set gives 0.
            if(GetMissionMF(EMissionFlagId.EMDF_LuckVIP3))
            {
				createPlayerMsg.FreeVipLevel =3;
            }
            else 
            {
				if (GetMissionMF(EMissionFlagId.EMDF_LuckVIP2))
				{
					createPlayerMsg.FreeVipLevel = 2;
				}
				else
				{
					if (GetMissionMF(EMissionFlagId.EMDF_LuckVIP1))
					{
						createPlayerMsg.FreeVipLevel = 1;
					}
					else
					{
						createPlayerMsg.FreeVipLevel = 0;
					}
                }
            }
            createPlayerMsg.LingGangStepLevel = LingGangStepLevel;
            createPlayerMsg.IsLingGangValueCD = IsLingGangValueCD;
            createPlayerMsg.BattleCamp = (int)m_BattleCamp;
            createPlayerMsg.SubmitType = GetSubmitType();
            createPlayerMsg.RuleAura = GetMaiDianActiveSuit(601);
            createPlayerMsg.LingJiang.AddRange(GetMaiDianData(602).ActiveSuit);
            createPlayerMsg.LongHun = GetMaiDianActiveSuit(605);
            m_Player.SendMessage(createPlayerMsg);
        }

        public void SerializeToDB(DBFullUserData vData)
        {
        }

        public void SerializeFromDB(DBFullUserData vData)
        {
        }

        private void Save(bool bImmediate)
        {
            // Packs the user's guid and data into a save task and hands it to the DB proxy
            // service.
            SaveUserDataTask saveUserDataTask = new SaveUserDataTask();
            saveUserDataTask.m_Guid = GetGuid();
            SerializeToDB(saveUserDataTask.m_Data);
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ST_DBProxy, saveUserDataTask);
        }

        /// <summary>
        /// Fills the record from the snapshot, then fills it again from CloneSMD of its own
        /// contents. After that it restores achievements and computes actual properties before
        /// setting HP again.
        /// </summary>
        public void LoadProperty(SMDFullUserData data)
        {
            m_UserData.m_DBFullUserData.InitFromSMD(data);
            SMDFullUserData smddata = m_UserData.m_DBFullUserData.CloneSMD();
            m_UserData.m_DBFullUserData.InitFromSMD(smddata);
            Achievement_InitAchieved(m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementGetAllAchieved());
            CalcActualProperty();
            SetHp(Hp);
        }

        /// <summary>
        /// Performs the same load as LoadProperty, and also restores strengthen targets and realm
        /// attribute ids, takes its facing from the current scene class entry rotation, and
        /// initialises skills. Unlike LoadChar, it sets no guid or position.
        /// </summary>
        public void LoadFakeChar(SMDFullUserData data)
        {
            m_UserData.m_DBFullUserData.InitFromSMD(data);
            SMDFullUserData smddata = m_UserData.m_DBFullUserData.CloneSMD();
            m_UserData.m_DBFullUserData.InitFromSMD(smddata);
            Achievement_InitAchieved(m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementGetAllAchieved());
            Strengthen_InitFinishTarget(m_UserData.m_DBFullUserData.m_UserBinaryData.StrengthenGetAllFinishTargets());
            Strengthen_InitRealmAddAttributeID(m_UserData.m_DBFullUserData.m_UserBinaryData.StrengthenGetAllRealmAddAttributeIDs());
            CalcActualProperty();
            SetHp(Hp);
            Tab_SceneClass sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
            if (sceneClass != null)
            {
                SetFaceDir(sceneClass.Entry_Rotation);
            }
            InitOwnSkills(m_OwnSkills);
        }

        /// <summary>
        /// Loads a real character in several steps. It sets the guid, fills the persistent record
        /// and restores achievement and strengthen data. It then decides whether to put the user
        /// back in its last scene, places it, derives base properties from the occupation, and
        /// starts the per-second timer.
        /// </summary>
        public void LoadChar(long charguid, SMDFullUserData nDBdata)
        {
            m_guid.m_lGuid = charguid;
            m_UserData.m_DBFullUserData.InitFromSMD(nDBdata);
            Achievement_InitAchieved(m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementGetAllAchieved());
            Strengthen_InitFinishTarget(m_UserData.m_DBFullUserData.m_UserBinaryData.StrengthenGetAllFinishTargets());
            Strengthen_InitRealmAddAttributeID(m_UserData.m_DBFullUserData.m_UserBinaryData.StrengthenGetAllRealmAddAttributeIDs());
            UserData.m_DBFullUserData.m_BytesData.BornedCardsData();
            bool restoreLastScene = false;
            // In special scenes, the user is sent back to the last scene after more than 3 minutes
            // offline, or when ScenePoint has reached 100, which also zeroes ScenePoint. Example:
            // 2 minutes offline with ScenePoint 40 stays put, while 5 minutes offline returns the
            // user but keeps ScenePoint at 40.
            if (IsSpecialScene(CurSceneClassId))
            {
                // An OfflineTime of 0 skips the time test.
                if (OfflineTime > 0L)
                {
                    DateTime dateTime = ServerHelper.GetDateTimeByLong(OfflineTime);
                    if ((DateTime.Now - dateTime).TotalMinutes > 3.0)
                    {
                        restoreLastScene = true;
                    }
                }
                if (ScenePoint >= 100)
                {
                    restoreLastScene = true;
                    m_UserData.m_DBFullUserData.m_UserBinaryData.ScenePoint = 0;
                }
            }
            else
            {
                // Outside special scenes, ScenePoint is always zeroed.
                m_UserData.m_DBFullUserData.m_UserBinaryData.ScenePoint = 0;
            }
            // These scenes always send the user back to the last scene on load, whatever the
            // checks above decided.
            if (CurSceneClassId == 999 || CurSceneClassId == 1650 || WorldServerTool.IsShenYuScene(CurSceneClassId) || WorldServerTool.IsInShenMoJiangYuScene(CurSceneClassId))
            {
                restoreLastScene = true;
            }
            Vector3 vector = new Vector3(m_UserData.m_DBFullUserData.m_UserBaseData.ScenePosX, m_UserData.m_DBFullUserData.m_UserBaseData.ScenePosY, m_UserData.m_DBFullUserData.m_UserBaseData.ScenePosZ);
            float sceneAngle = m_UserData.m_DBFullUserData.m_UserBaseData.SceneAngle;
            // Restoring overwrites the stored scene class and instance ids, and replaces the
            // position and angle with the last-scene values.
            if (restoreLastScene)
            {
                m_UserData.m_DBFullUserData.m_UserBaseData.SceneClassId = LastSceneClassId;
                m_UserData.m_DBFullUserData.m_UserBaseData.SceneInstId = LastSceneInstId;
                vector = GetLastScenePos();
                sceneAngle = LastSceneAngle;
            }
            // SetScenePos takes x, z, y and then the angle, in that order.
            SetScenePos(vector.x, vector.z, vector.y, sceneAngle);
            Tab_OccupationBase occupationBase = DataInstance<Tab_OccupationBase>.Instance.GetDataById(MenPai);
            if (occupationBase != null)
            {
                // DataId and base stats come from the occupation row. With no occupation or role
                // row, these fields are not assigned here.
                DataId = occupationBase.RoleBaseId;
                Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(occupationBase.RoleBaseId);
                if (roleBaseAttr != null)
                {
                    InitBaseProperty(roleBaseAttr.Id, roleBaseAttr.AttackType);
                    ModelId = occupationBase.DefaultModel;
                    CurWeaponModelId = occupationBase.DefaultWeapon;
                    m_ApMax = roleBaseAttr.MaxAP;
                }
            }
            CalcActualProperty();
            SetHp(Hp);
            InitOwnSkills(m_OwnSkills);
            m_nCampId = CampIdEnum.CampID_None;
            // Starts the 1000 ms timer from NowTime.
            m_TimerSecond.BeginTimer(1000L, NowTime);
            // Flight state is initialised with the same position chosen above, whether last-scene
            // or stored.
            InitFly(m_UserData.m_DBFullUserData.m_UserBaseData.IsFlyState, vector);
            // The load time is recorded as the last database save time.
            m_LastSaveDBTime = ServerHelper.GetServerTime();
        }
    }
}
