/*
 * Carries out game-master commands sent by a client by dispatching each one to a handler that
 * changes one user's money, items, mission data, copy-scene counters or other state. A single
 * instance, made when the type is first used, fills a dictionary from EGMCommand to handler in its
 * constructor. ProcessGMCommand is the entry point: it checks server config, world id, and either
 * the caller's remote address or its account, then logs the request and looks up the handler by
 * CommandId. Handlers read Param1, Param2 or Param3, mostly call methods on Obj_User, and some
 * queue tasks on ServiceManager services or send a reply to the player. Several reset handlers
 * share GMResetCopyCount and GMResetDailyMission.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using SharkServer;
using CoreLib;
using UnityEngine;
using static LogSystem;

namespace Shark
{
    public class GMManager
    {
        /// <summary>
        /// Shape of every handler: the incoming command message and the user it acts on. The type
        /// parameters carry the same names as the concrete types, and the dictionary below closes
        /// them with those types. So every registered handler is an ordinary method taking
        /// CG_GMCommand and Obj_User.
        /// </summary>
        private delegate void GMHandler<CG_GMCommand,Obj_User>(CG_GMCommand vMsg, Obj_User vUser);

        /// <summary>
        /// Maps a command id to its handler. RegisterHandler fills it once; afterwards
        /// ProcessGMCommand only reads it. A command id with no entry here is ignored.
        /// </summary>
        private Dictionary<EGMCommand,GMHandler<CG_GMCommand,Obj_User>>
        m_dicHandler  = new Dictionary<EGMCommand, GMHandler<CG_GMCommand, Obj_User>>();

        /// <summary>
        /// Set by the static initializer the first time GMManager is used, so the private
        /// constructor and its registration run once, and Instance returns this same object from
        /// then on.
        /// </summary>
        private static readonly GMManager m_sInstance = new GMManager();
        public static GMManager Instance
        {
            get
            {
                return m_sInstance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to reach the manager and the handler table is built
        /// a single time.
        /// </summary>
        private GMManager()
        {
            RegisterHandler();
        }
        
        /// <summary>
        /// Each key can be added only once. Dictionary.Add throws ArgumentException on a duplicate,
        /// and because this runs from the static field initializer, that would surface as a
        /// TypeInitializationException and leave Instance unusable. Several keys route to handlers
        /// whose names differ from the key, for example AddXingYunData to GMResetXingYunData and
        /// RefreshKillCount to GM_ResetKill. Find the behaviour by following the handler, not the
        /// enum name.
        /// </summary>
        private void RegisterHandler()
        {
            m_dicHandler.Add(EGMCommand.EGMCommand_Money,GMAddMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_BindMony,GMAddBindMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_YuanBao,GMAddYuanBao);
            m_dicHandler.Add(EGMCommand.EGMCommand_PlayerExp, GMAddPlayerExp);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddItem,GMAddItem);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddCard,GMAddCard);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddStarSoul,GMAddStarSoul);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddRealmExp, GMAddRealmExp);
            m_dicHandler.Add(EGMCommand.EGMCommand_ChangeScene, GMChangeScene);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetCuiTiLvl, GMSetCuiTiLvl);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetMission, GMSetMission);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetVitality, GMSetVitality);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetAchievement, GMSetAchievement);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetStorySceneId, GMSetStorySceneId);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetTeamMoney, GMSetTeamMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_FunctionAllOpen, GMSetFunctionAllOpen);
            m_dicHandler.Add(EGMCommand.EGMCommand_AssignFunctionOpen, GMOpenAssignFunction);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetVipLvl, GMSetVipLvl);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddRetroactiveTimes, GMAddRetroactiveTimes);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddPrizeDrawTimes, GMAddPrizeDrawTimes);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetPkValue, GMSetPkValue);
            m_dicHandler.Add(EGMCommand.EGMCommand_TianQianBuff, GMTianQianBuff);
            m_dicHandler.Add(EGMCommand.EGMCommand_StartGuildBattle, GMStartGuildBattle);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddPetPoint,GMAddPetPoint);  
            m_dicHandler.Add(EGMCommand.EGMCommand_AddCardScore,GMAddCardScore);  
            m_dicHandler.Add(EGMCommand.EGMCommand_AddChivalrous,GMAddChivalrous);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddGuildCapital,GMAddGuildCapital);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddGuildBattleWS,GMAddGuildBattleWS);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddGuildDividend,GMAddGuildDividend);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddPvpMoney,GMAddPvpMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddGuildContribution,GMAddGuildContribution);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddImpact,GMAddImpact);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddNpc,GMAddNpc);
            m_dicHandler.Add(EGMCommand.EGMCommand_GreenHand,GMGreenHand);
            m_dicHandler.Add(EGMCommand.EGMCommand_CoerceCompleteCurMissionList, GMCoerceCompleteCurMissionList);
            m_dicHandler.Add(EGMCommand.EGMCommand_StartQuestionActivity, GMStartQuestionActivity);
            m_dicHandler.Add(EGMCommand.EGMCommand_RefreshWish, GMRefreshWish);
            m_dicHandler.Add(EGMCommand.EGMCommand_RefreshFreeWish, GMRefreshFreeWish);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddPassiveSkill, GMAddPassiveSkill);
            m_dicHandler.Add(EGMCommand.EGMCommand_RemovePassiveSkill, GMRemovePassiveSkill);
            m_dicHandler.Add(EGMCommand.EGMCommand_RefreshWorldBossKillCount, GMRefreshWorldBossKillCount);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddBindYuanBao, GMAddBindYuanBao);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetUserHp, GMSetUserHp);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddTowerLayer, GMAddTowerLayer);
            m_dicHandler.Add(EGMCommand.EGMCommand_FullAP, GMFullAP);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddRuneExp, GMAddRuneExp);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddRuneSpar, GMAddRuneSpar);
            m_dicHandler.Add(EGMCommand.EGMCommand_ChangeJob, GMChangeJob);
            m_dicHandler.Add(EGMCommand.EGMCommand_ClearYunGouData, GMClearYunGouData);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddJuHunExp, GMAddJuHunExp);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddJuHunStone, GMAddJuHunStone);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddJuHunSpar, GMAddJuHunSpar);
            m_dicHandler.Add(EGMCommand.EGMCommand_ChangeMenPai, GMChangeMenPai);
            m_dicHandler.Add(EGMCommand.EGMCommand_ClearUpBag, GM_ClearUpBag);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddLadderArtifact, GMAddLadderArtifact);
            m_dicHandler.Add(EGMCommand.EGMCommand_StartActivity, GMStartActivity);
            m_dicHandler.Add(EGMCommand.EGMCommand_StartDurationSys, GMStartDurationSys);   
            m_dicHandler.Add(EGMCommand.EGMCommand_LadderScore, GMLadderScore);
            m_dicHandler.Add(EGMCommand.EGMCommand_LadderHonor, GMLadderHonor);
            m_dicHandler.Add(EGMCommand.EGMCommand_WorldCupPoint, GMWorldCupPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_EquipGhostGongCopyScene, GMEquipGhostGongCopyScene);
            m_dicHandler.Add(EGMCommand.EGMCommand_EquipGhostYuCopyScene, GMEquipGhostYuCopyScene);
            m_dicHandler.Add(EGMCommand.EGMCommand_EquipGhostGongMoney, GMEquipGhostGongMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_EquipGhostYuMoney, GMEquipGhostYuMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateBenYuanItem, GMCreateBenYuanItem);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateLingBaoPointPurple, GMCreateLingBaoPointPurple);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateLingBaoPointOrange, GMCreateLingBaoPointOrange);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateLingBaoPointRed, GMCreateLingBaoPointRed);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateLingBaoPointGold, GMCreateLingBaoPointGold);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateJieYuanPoint, GMCreateJieYuanPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateJieYuanItem, GMCreateJieYuanItem);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddXingHunTeZhiPoint, GMAddXingHunTeZhiPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddXingHunZhuanJingPoint, GMAddXingHunZhuanJingPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_CreateXingHunTeZhiEquip, GMCreateXingHunTeZhiEquip);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddGongChengPoint, GMAddGongChengPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddChiJiPoint, GMAddChiJiPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetExpCopy, GMResetExpCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetStarSoulCopy, GMResetStarSoulCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetShiLianBossCopy, GMResetShiLianBossCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetXueShiBaoKuCopy, GMResetXueShiBaoKuCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetShouTaiCopy, GMResetShouTaiCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetXuLingCopy, GMResetXuLingCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetXiLianBossCopy, GMResetXiLianBossCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetDailyMission, GMResetDailyMission);
            m_dicHandler.Add(EGMCommand.EGMCommand_RefreshKillCount, GM_ResetKill);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddLuckDraw, GM_MondayLuckDraw);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddRedPacket, GM_GlobalRedPacket);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetBossFirstKill, GM_ResetBossFirstKill);
            m_dicHandler.Add(EGMCommand.EGMCommand_Destiny_AddNatalChart, GM_Destiny_AddNatalChart);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddShiLiShop, GMAddShiLiShop);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetTianFuZhanJieGongCopy, GMResetTianFuZhanJieGongCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetTianFuZhanJieYuCopy, GMResetTianFuZhanJieYuCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetQingYuanCopy, GMResetQingYuanCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddMarryLovePoints, GM_AddMarryLovePoints);
            m_dicHandler.Add(EGMCommand.EGMCommand_SelRechargeNum, GM_SelRechargeNum);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddHomeBossMoney, GMAddHomeBossMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_Level2PwdForceUnLock, GMLevel2PwdForceUnLock);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddChickenMission, GM_AddChickenMission);
            m_dicHandler.Add(EGMCommand.EGMCommand_BianShen, GM_BianShen);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddYiLuoZhanJingPoint, GMYiLuoZhanJingPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetCombatPetCopy, GMResetCombatPetCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetCombatPetData, GMResetCombatPetData);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddShenWangZhanJia1, GM_ShenWangZhanJia1);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddShenWangZhanJia2, GM_ShenWangZhanJia2);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddWarpetIntegral, GM_WarpetIntegral);
            m_dicHandler.Add(EGMCommand.EGMCommand_ResetZhanJiaCopy, GMResetZhanJiaCopy);
            m_dicHandler.Add(EGMCommand.EGMCommand_SetZhanJiaCopyPass, GMSetZhanJiaCopyPass);
            m_dicHandler.Add(EGMCommand.EGMCommand_GMEndLevelSealTask, GMGMEndLevelSealTask);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddWarPetEquipExp, GM_WarPetEquipExp);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddWarPetArrayLock, GM_WarPetArrayLock);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddBuildNum, GMAddBuildNum);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddXingYunData, GMResetXingYunData);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddBattlefieldMoney, GMAddBattlefieldMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddMoneyType, GMAddMoneyType);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddLingGangLingWu, GMAddLingGangLingWu);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddShenZhuangResolve, GMAddShenZhuangResolve);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddShenYuanExp, GMAddShenYuanExp);
            m_dicHandler.Add(EGMCommand.EGMCommand_Prop, GMProp);
            m_dicHandler.Add(EGMCommand.EGMCommand_ClearMd,GMClearMd);
            m_dicHandler.Add(EGMCommand.EGMCommand_Drop,GMDrop);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddShenYuPoint, GMAddShenYuPoint);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddShenYuMoney, GMAddShenYuMoney);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddStarCraftMenPiao, GMAddStarCraftMenPiao);
            m_dicHandler.Add(EGMCommand.EGMCommand_AddStarCraftJiFen, GMAddStarCraftJiFen);
        }

        /// <summary>
        /// Broad reset of per-user counters, done in this order: the fixed world boss kill counts,
        /// then table-driven kill counts, reward data and kill flags for every Tab_WorldBoss row,
        /// then every copy scene limit through GMResetCopyCount. After that come the general timed
        /// counters, treasure free times, two WXB values, dragon copy scene entries, per-row
        /// Tab_RMB data, wish counts and arena challenges, and last the daily round missions. The
        /// message is read only where it is passed on to GMResetDailyMission.
        /// </summary>
        private void GMClearMd(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBelzebubCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossUrukHaiCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBeiBaoShizheCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossJiangShiCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossZhouBiCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossWuxianCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBelialCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossWuwangCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBaiGuTianCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossElderMonsterCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossSalamanderCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossIceRageCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossIceQueenCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossAvatarCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossZhangLaoCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossUncleCiCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossAvatarCount, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossMixXinrrTreeCount, 0); 
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossMixXinrrTreeCountType2, 0); 
            vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossShenshuXiaoxuanCount, 0);
            var l_listWorldBoss = DataInstance<Tab_WorldBoss>.Instance.ListData;
            for (var i = 0; i < l_listWorldBoss.Count; i++)
            {
                // Rows mark "no entry" with 0 or less for the kill count and with -1 for the
                // reward data and the kill flag, so each id is checked before it is cast to the
                // enum and written.
                if (l_listWorldBoss[i].KillCountMDid > 0)
                {
                    vUser.SetMissionMD((EMissionDataId)l_listWorldBoss[i].KillCountMDid,0);
                }

                if (l_listWorldBoss[i].GetRewardMdId != -1)
                    vUser.SetMissionMD((EMissionDataId)l_listWorldBoss[i].GetRewardMdId, 0);
                if (l_listWorldBoss[i].WorldBossKillMFid != -1)
                    vUser.SetMissionMF((EMissionFlagId)l_listWorldBoss[i].WorldBossKillMFid, false);
            }
            var l_copySceneLimitDic =
                DataInstance<Tab_CopySceneLimit>.Instance.GetData();
            // Runs the per-id reset for every configured limit row. Each row takes whichever of
            // the three branches in GMResetCopyCount its Id selects, so some counters are trimmed
            // rather than zeroed.
            foreach (var item in l_copySceneLimitDic)
            {
                GMResetCopyCount(vUser, item.Key);
            }
            // Sets every integer between the two enum values, both ends included, so the result
            // depends on those ids being consecutive in EMissionDataId. Any id placed between them
            // would also be zeroed. The dragon loop below follows the same rule.
            for (int i = (int)EMissionDataId.eMDBI_RTIME_GeneralTimesID_0; i <= (int)EMissionDataId.eMDBI_RTIME_GeneralTimesID_29; i++)
            {
                vUser.SetMissionMD((EMissionDataId)i, 0);
            }

            vUser.SetNewTreasureFreeTime(0);
            vUser.SetNewTreasureHuaShenFreeTime(0);

            vUser.SetMissionMD(EMissionDataId.eMDBI_WXB_Round, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_WXB_Flag, 0);

            for (int i = (int)EMissionDataId.eMDBI_DRAGON_CopyScene_ID_0; i <= (int)EMissionDataId.eMDBI_DRAGON_CopyScene_ID_9; i++)
            {
                vUser.SetMissionMD((EMissionDataId) i, 0);
            }

            // Only RMB rows with a positive MDId have a per-user entry to clear; the others are
            // skipped.
            var payData = DataInstance<Tab_RMB>.Instance.GetData();
            foreach (var pair in payData)
            {
                if (pair.Value.MDId > 0)
                {
                    vUser.SetMissionMD((EMissionDataId) pair.Value.MDId, 0);
                }
            }
            
            vUser.ClearWishCount();
            vUser.GmRefreshWishFree();

            // Challenges is changed on the object that GetArenaData returns. No other call is made
            // here to store the change.
            var arenaData = vUser.GetArenaData();
            arenaData.Challenges = 0;
            
            // Called last, so the daily round missions are reset after all the counters above.
            GMResetDailyMission(vMsg, vUser);
        }

        /// <summary>
        /// Rolls drop box Param1 Param2 times for the user. Both parameters must be present or
        /// nothing happens, and a Param2 of zero or less performs no rolls.
        /// </summary>
        private void GMDrop(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (!vMsg.Param1Specified || !vMsg.Param2Specified)
            {
                return;
            }

            for (int i = 0; i < vMsg.Param2; i++)
            {
                DropBoxOperator.CreateItemToUserByDropBox(vUser, vMsg.Param1,false);
            }
        }

        /// <summary>
        /// Adds Param2 to the user's GM property bonus keyed by Param1, creating the entry when it
        /// is absent, then recalculates properties. Keys outside 0..999 are rejected. Example:
        /// Param1 12 and Param2 50 on an entry already at 30 leave 80. If Param1 or Param2 is
        /// missing, nothing changes.
        /// </summary>
        private void GMProp(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg.Param1Specified)
            {
                if (vMsg.Param1 < 0 || vMsg.Param1 >= 1000)
                {
                    return;
                }

                if (vMsg.Param2Specified)
                {
                    if (vUser.GMProp.ContainsKey(vMsg.Param1))
                    {
                        vUser.GMProp[vMsg.Param1] += vMsg.Param2;
                    }
                    else
                    {
                        vUser.GMProp.Add(vMsg.Param1,vMsg.Param2);
                    }
                    vUser.ReCalculateProperty(ERefeshAttrType.Init);
                }
            }

        }

        /// <summary>
        /// Reads the amount from Param3, like GMAddMoney and GMAddPlayerExp, and does nothing when
        /// Param3 is unset.
        /// </summary>
        private void GMAddShenYuanExp(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            if (vMsg.Param3Specified)
            {
                vUser.AddYuanShenExp(vMsg.Param3, EYuanShenExpType.GMAdd);
            }
        }

        /// <summary>
        /// This handler and the similar point handlers below check only for a null message. They
        /// pass Param1 straight to AddMoney without testing Param1Specified, with GM as the money
        /// source.
        /// </summary>
        private void GMAddShenZhuangResolve(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.SHENZHUANG_RESOLVE, vMsg.Param1, EMoneySource.GM, true);
        }

        private void GMCreateLingBaoPointPurple(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_LINGBAOPOINTPURPLE, vMsg.Param1, EMoneySource.GM, true);
        }

        private void GMCreateLingBaoPointOrange(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_LINGBAOPOINTORANGE, vMsg.Param1, EMoneySource.GM, true);
        }

        private void GMCreateLingBaoPointRed(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_LINGBAOPOINTRED, vMsg.Param1, EMoneySource.GM, true);
        }

        private void GMCreateLingBaoPointGold(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_LINGBAOPOINTGOLD, vMsg.Param1, EMoneySource.GM, true);
        }

        private void GMCreateJieYuanPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_JIEYUANPOINT, vMsg.Param1, EMoneySource.GM, true);
        }

        private void GMYiLuoZhanJingPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_YILUOZHANJING, vMsg.Param1, EMoneySource.GM, true);
        }
        
        /// <summary>
        /// Adds Param1 to the current integral, then reads both the current and the practice
        /// integral back from the user. The reply therefore carries the totals after the change,
        /// not the amount added.
        /// </summary>
        private void GM_ShenWangZhanJia1(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
            {
                return;
            }
            vUser.AddShenWangIntegral(vMsg.Param1);

            var tell = new GC_ZhanJiaSysIntegral
            {
                CurrIntegral = vUser.GetCurrIntegral(), 
                PracticeIntegral = vUser.GetPracticeIntegral()
            };
            vUser.GetPlayer().SendMessage(tell);
        }
        
        /// <summary>
        /// Same pattern as GM_ShenWangZhanJia1, but Param1 goes to the practice integral; the reply
        /// again carries both totals.
        /// </summary>
        private void GM_ShenWangZhanJia2(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
            {
                return;
            }
            vUser.AddPracticeIntegral(vMsg.Param1);

            var tell = new GC_ZhanJiaSysIntegral
            {
                CurrIntegral = vUser.GetCurrIntegral(), 
                PracticeIntegral = vUser.GetPracticeIntegral()
            };
            vUser.GetPlayer().SendMessage(tell);
        }
        
        /// <summary>
        /// A Param1 of zero or less is treated as a request for the maximum, so int.MaxValue is
        /// added instead. Example: Param1 -1 adds 2147483647, and Param1 500 adds 500. The reply
        /// carries the resulting total read back from the user.
        /// </summary>
        private void GM_WarpetIntegral(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
            {
                return;
            }
            vUser.AddWarPetCurrIntegral(vMsg.Param1 <= 0 ? int.MaxValue : vMsg.Param1);

            var tell = new GC_WarPetCulture
            {
                CurrIntegral = vUser.GetWarPetCurrIntegral()
            };
            vUser.GetPlayer().SendMessage(tell);
        }
        
        /// <summary>
        /// Uses the same zero-or-less rule as GM_WarpetIntegral. The reply reports the amount
        /// added, recomputed from Param1, rather than the user's resulting total.
        /// </summary>
        private void GM_WarPetEquipExp(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
            {
                return;
            }
            vUser.AddWarPetEquipExp(vMsg.Param1 <= 0 ? int.MaxValue : vMsg.Param1);

            var tell = new GC_DecomposeWarPetEquip
            {
                warPetEquipExp = vMsg.Param1 <= 0 ? int.MaxValue : vMsg.Param1,
            };
            vUser.GetPlayer().SendMessage(tell);
        }
        
        /// <summary>
        /// Raises the war pet array level to Param1 and recomputes the add rate and slots. Lowering
        /// is refused: a Param1 below the current level returns before anything changes. An equal
        /// value is accepted and runs the recalculation again.
        /// </summary>
        private void GM_WarPetArrayLock(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
            {
                return;
            }
            var data = vUser.GetWarPetArrayData();
            if (data == null)
            {
                return;
            }
            if (vMsg.Param1 < data.warPetArrayLevel)
            {
                return;
            }

            // The level is stored before the table check. A Param1 with no
            // Tab_WarPetArrayTechniqueLevelUp row keeps the new level but skips the rate, the slot
            // reset, the property refresh and the reply.
            data.warPetArrayLevel = vMsg.Param1;
            var techniqueLevelUp = DataInstance<Tab_WarPetArrayTechniqueLevelUp>.Instance.GetDataById(data.warPetArrayLevel);
            if (techniqueLevelUp == null)
            {
                return;
            }
            
            // Counts table rows whose key is at most Param1 and whose UnLockItem is positive.
            // Example: if rows 2, 5 and 9 have unlock items and Param1 is 6, addRate ends at 2.
            var enumerator = DataInstance<Tab_WarPetArrayTechniqueLevelUp>.Instance.GetData().GetEnumerator();
            var addRate = 0;
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Key <= vMsg.Param1 && enumerator.Current.Value.UnLockItem > 0)
                {
                    addRate ++;
                }
            }

            // A count of exactly 21 is stored as 20; every other count is stored unchanged.
            if (addRate == 21)
            {
                addRate --;
            }

            data.warPetArrayAddRate = addRate;
            
            // Above level 8, every entry of warPetArrayList is set to 0. The list keeps its
            // length.
            if (vMsg.Param1 > 8)
            {
                for (int i = 0; i < data.warPetArrayList.Count; i++)
                {
                    data.warPetArrayList[i] = 0;
                }
            }

            // Properties are recalculated before the reply is built, so the reply is sent after
            // the new level has been applied.
            vUser.ReCalculateProperty(ERefeshAttrType.Init);

            var msg = new GC_WarPetArrayLevelUp_Ret();
            msg.ArrayLevel = data.warPetArrayLevel;
            msg.ArrayExp = data.warPetArrayExp;
            msg.IsShengJie = true;
            msg.ArrayList.AddRange(data.warPetArrayList);
            vUser.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Creates Param2 items of id Param1 in the bag with GM as the source. GMCreateBenYuanItem
        /// makes the same call without the null check.
        /// </summary>
        private void GMCreateJieYuanItem(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            ItemOperator.CreateItemToBag(vUser, vMsg.Param1, vMsg.Param2, true, EItemSource.GM);
        }

        private void GMCreateBenYuanItem(CG_GMCommand vMsg, Obj_User vUser)
        {
            ItemOperator.CreateItemToBag(vUser, vMsg.Param1, vMsg.Param2, true, EItemSource.GM);
        }

        /// <summary>
        /// 设置魂神副本进度
        /// </summary>
        /// <param name="vMsg"></param>
        /// <param name="vUser"></param>
        private void GMEquipGhostGongCopyScene(CG_GMCommand vMsg, Obj_User vUser)
        {
            // Param1 is written as the progress value as given, with no table lookup. The same
            // holds for the Yu variant below.
            vUser.SetMissionMD(EMissionDataId.EMDBI_GHOST_BODY_GONG_SCENE_ID, vMsg.Param1);
        }
        /// <summary>
        /// 设置浊神副本进度
        /// </summary>
        /// <param name="vMsg"></param>
        /// <param name="vUser"></param>
        private void GMEquipGhostYuCopyScene(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.SetMissionMD(EMissionDataId.EMDBI_GHOST_BODY_YU_SCENE_ID, vMsg.Param1);
        }
        
        private void GM_MondayLuckDraw(CG_GMCommand vMsg, Obj_User vUser)
        {
            // Overwrites the stored value with Param1 rather than adding to it.
            vUser.SetMissionMD(EMissionDataId.eMDBI_MONDAY_LUCK_DRAW_ALL, vMsg.Param1);
        }

        /// <summary>
        /// Builds a server-wide lucky packet from Tab_GuildRedPacket row 300, with the calling user
        /// as sender, and hands it to the Guild service. Nothing happens when that row is missing.
        /// No message parameter is read.
        /// </summary>
        private void GM_GlobalRedPacket(CG_GMCommand vMsg, Obj_User vUser)
        {
            
            Tab_GuildRedPacket l_DiceData = DataInstance<Tab_GuildRedPacket>.Instance.GetDataById(300);
            if (l_DiceData != null)
            {
                //发送全服红包
                var l_createLuckyPacketTask = new CreateGlobalLuckyPacketTask();
                l_createLuckyPacketTask.CharGuid = vUser.GetGuid().m_lGuid;
                SMDGuildLuckyPacket l_data = new SMDGuildLuckyPacket();
                l_data.Type = 4;
                // Time is the server time multiplied by 10000.
                l_data.Time = ServerHelper.GetServerTime() * 10000;
                l_data.State = 2;
                Tab_ClientConfig l_textData = DataInstance<Tab_ClientConfig>.Instance.GetDataById(20004);
                // When Tab_ClientConfig row 20004 is absent, the description falls back to an
                // empty string instead of throwing.
                l_data.Desc = l_textData != null ? l_textData.StringParam : "";
                l_data.MoneyType = 21;
                // The four receiver lists are emptied so the packet starts with no recipients
                // recorded.
                l_data.CopyReceiverGuid.Clear();
                l_data.CopyReceiverName.Clear();
                l_data.CopyReceiverMenPai.Clear();
                l_data.CopyReceiverSex.Clear();
                l_data.SenderGuid = vUser.GetGuid().m_lGuid;
                l_data.SenderName = vUser.UserName;
                l_data.SenderMemPai = vUser.MenPai;
                l_data.Sex = vUser.Sex;
                l_data.Content = l_DiceData.FirstName;
                l_data.Announcement = l_DiceData.FirstNotice.ToString();
                // The amount is the first entry of AwardList, so the row needs at least one award
                // or the indexer throws.
                l_data.MoneyNum = l_DiceData.AwardList[0];
                l_data.Recharge = -1;
                l_createLuckyPacketTask.LuckyPacket = l_data;
                // Only queues the task; the packet itself is created by the Guild service.
                ServiceManager.Instance.ReceiveTask(ServiceType.Guild, l_createLuckyPacketTask);
            }
        }

        /// <summary>
        /// 重置世界BOSS首杀
        /// </summary>
        /// <param name="vMsg"></param>
        /// <param name="vUser"></param>
        private void GM_ResetBossFirstKill(CG_GMCommand vMsg, Obj_User vUser)
        {
            //重置首杀记录
            var to_beClear = new ClearWorldBossFirstKillDataTask();
            // Clears this user's server-side first-kill records through the Guild service. Next,
            // for each world boss marked IsFirstKillShow, it resets the user's reward data and
            // kill flag. Last, it queues a check of whether first-kill packets should be issued.
            to_beClear.lUesrGuid = vUser.GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.Guild, to_beClear);
            
            List<Tab_WorldBoss> l_listWorldBoss = DataInstance<Tab_WorldBoss>.Instance.ListData;
            for (int i = 0; i < l_listWorldBoss.Count; i++)
            {
                // Bosses not shown for first kill keep their reward data and flags. GMClearMd, by
                // contrast, resets them for every row.
                if (!l_listWorldBoss[i].IsFirstKillShow)
                {
                    continue;
                }

                if (l_listWorldBoss[i].GetRewardMdId != -1)
                    vUser.SetMissionMD((EMissionDataId)l_listWorldBoss[i].GetRewardMdId, 0);
                if (l_listWorldBoss[i].WorldBossKillMFid != -1)
                    vUser.SetMissionMF((EMissionFlagId)l_listWorldBoss[i].WorldBossKillMFid, false);
            }
            
            //检测首杀红包是否需要发放
            var to_check = new CheckLuckyPacketTask();
            // Queued after the clear task, on the same Guild service.
            ServiceManager.Instance.ReceiveTask(ServiceType.Guild, to_check);
        }

        private void GM_Destiny_AddNatalChart(CG_GMCommand msg, Obj_User user)
        {
            // Param1 is passed straight to UnLockDestinyPatch with no table check.
            user.UnLockDestinyPatch(msg.Param1);
        }

        private void GMEquipGhostGongMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.SetLingGongPoint(vMsg.Param1, true, false, true);
        }

        private void GMEquipGhostYuMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.SetLingYuPoint(vMsg.Param1, true, false, true);
        }

        /// <summary>
        /// Adds Param1 world cup points locally. It also queues the same amount, with the user's
        /// guid and name, to the Guild service, so one command updates both the user and the
        /// Guild-side record.
        /// </summary>
        private void GMWorldCupPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.AddMoney(MONEYTYPE.WORLD_CUP_POINT, vMsg.Param1, EMoneySource.GM, true);
            var task = new AddWorldCupPointTask();
            task.nPoint = vMsg.Param1;
            task.lUserGuid = vUser.GetGuid().m_lGuid;
            task.strName = vUser.UserName;
            ServiceManager.Instance.ReceiveTask(ServiceType.Guild, task);
        }

        private void GMLadderHonor(CG_GMCommand vMsg, Obj_User vUser)
        {
            // Adds Param1 honor on the 1v1 ladder; the trailing true is passed through to
            // AddLadderHonor.
            vUser.AddLadderHonor(ELadderType.LADDER_TYPE_1V1,vMsg.Param1,true);
        }

        /// <summary>
        /// Adds Param1 to the 1v1 ladder score, then builds a GL_UpdatePlayerLadder1v1Score. The
        /// message holds the updated score, the server and platform names, the combat power, the
        /// CloneSMD result of the full user data and the XinRui flag. It is sent through
        /// SendLadderMsgTask.RunAsync, which is not awaited here.
        /// </summary>
        private void GMLadderScore(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.LadderData.CombatCount = 21;    //战斗记录满20抹除新手标记
            vUser.AddLadderScore(ELadderType.LADDER_TYPE_1V1,vMsg.Param1);
            GL_UpdatePlayerLadder1v1Score msg = new GL_UpdatePlayerLadder1v1Score();
            msg.Guid = vUser.GetGuid().m_lGuid;
            // Score is read after AddLadderScore, so the message carries the new value.
            msg.Score = vUser.LadderData.Score;
            msg.ServerName = ServerConfig.ServerName;
            msg.PlatformName= ServerConfig.PlatformName;
            msg.CombatPower = vUser.m_nCombatPower;
            msg.FullUserData = vUser.UserData.m_DBFullUserData.CloneSMD();
            msg.IsXinRui = LadderSystem.IsLadderXinRui();

            SendLadderMsgTask run = new SendLadderMsgTask();
            run.Msg = msg;
            run.RunAsync();
        }

        /// <summary>
        /// Configures the rolling announcement with Param1 as its duration and Param2 as its
        /// interval, plus a text that embeds both numbers. The task runs on the DurationSys
        /// service.
        /// </summary>
        private void GMStartDurationSys(CG_GMCommand vMsg, Obj_User vUser)
        {
            SetDurationSysTask to_set = new SetDurationSysTask();
            to_set.DicInfo = "这里是滚动公告持续时间是" + vMsg.Param1.ToString() + "秒钟并且" + vMsg.Param2.ToString() + "秒钟播报一次";
            to_set.DurationMin = vMsg.Param1;
            to_set.IntervalMin = vMsg.Param2;
            ServiceManager.Instance.ReceiveTask(ServiceType.DurationSys, to_set);
        }

        /// <summary>
        /// Queues a clear of this user's YunGou data on the Guild service; no parameters are read.
        /// </summary>
        private void GMClearYunGouData(CG_GMCommand vMsg, Obj_User vUser)
        {
            ClearYunGouDataTask to_task = new ClearYunGouDataTask();
            to_task.UserGuid = vUser.GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.Guild, to_task);
        }

        /// <summary>
        /// Starts a trigger activity in the caller's current scene by running OnActivityStart from
        /// that activity's script. Param1 is the Tab_TriggerActivity id and defaults to 0 when
        /// unset. A missing scene or a missing row stops without effect.
        /// </summary>
        private void GMStartActivity(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_activityHash = 0;
            if (vMsg.Param1Specified)
            {
                l_activityHash = vMsg.Param1;
            }
            Scene l_scene = vUser.GetScene();
            if (l_scene == null)
                return;

            Tab_TriggerActivity l_triggerActivity = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(l_activityHash);
            if (l_triggerActivity == null)
                return;

            // The arguments after the function name are the scene, 0 and the activity id, in that
            // order.
            l_scene.GetLuaInterface().ExeScript(l_triggerActivity.ScriptID, "OnActivityStart", l_scene, 0, l_activityHash);
        }

        /// <summary>
        /// Sets the current tower floor to Param1 only when Tab_CopySceneTower has a row with that
        /// key; any other value is ignored.
        /// </summary>
        private void GMAddTowerLayer(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            var l_dic = DataInstance<Tab_CopySceneTower>.Instance.GetData();
            if (l_dic.ContainsKey(vMsg.Param1))
            {
                vUser.SetMissionMD(EMissionDataId.eMDBI_CurTowerFloor, vMsg.Param1);
            }
        }

        private void GMAddBindYuanBao(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_BIND_YUANBAO, vMsg.Param1, EMoneySource.GM, true);
        }

        /// <summary>
        /// Forces completion of each mission in the user's current list, skipping empty slots
        /// marked with MissionId -1.
        /// </summary>
        private void GMCoerceCompleteCurMissionList(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            var l_curList = vUser.GetCurMissionList();

            for (var i = 0; i < l_curList.Count; i++)
            {
                var l_mu = l_curList[i];
                if (l_mu.MissionId == -1)
                    continue;

                vUser.OnMissionCompleteForGM(l_mu.MissionId);
            }
        }

        /// <summary>
        /// Applies the configured TianQian buff Param1 + 1 times, because the loop bound is
        /// inclusive. Example: Param1 0 applies it once and Param1 2 applies it three times; a
        /// negative Param1 applies none.
        /// </summary>
        private void GMTianQianBuff(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;


            for (int i = 0; i <= vMsg.Param1; i++)
            {
                Impact_Core.Instance.SendImpactToUnit(vUser, ServerConfig.Instance.TianQianBuff, vUser.ObjId);
            }

        }

        /// <summary>
        /// Sets the PK value directly and resets the reduce timer to 3600. It then tells the client
        /// when the whole value will be gone: 3600 for the current point plus 3600 for each further
        /// point. Example: PkValue 3 gives 3600 + 2 * 3600 = 10800, and PkValue 0 gives 3600 - 3600
        /// = 0.
        /// </summary>
        private void GMSetPkValue(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;
            vUser.PkValue = vMsg.Param1;
            vUser.ClearPkValueTime = 3600;
            GC_SyncReducePkValueTime l_gcMsg = new GC_SyncReducePkValueTime();
            l_gcMsg.LastReducePkValueTime = vUser.ClearPkValueTime + (vUser.PkValue - 1) * 3600;
            vUser.GetPlayer().SendMessage(l_gcMsg);
        }

        /// <summary>
        /// Reads the amount from Param3 into a long; an unset Param3 makes the call add 0.
        /// GMAddBindMoney and GMAddPlayerExp follow the same rule.
        /// </summary>
        private void GMAddMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            long l_count = 0;
            if (vMsg.Param3Specified)
            {
                l_count = vMsg.Param3;
            }
            vUser.AddMoney(MONEYTYPE.MONEY_NORMAL, l_count, EMoneySource.GM,true);
        }

        private void GMAddBindMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            long l_count = 0;
            if (vMsg.Param3Specified)
            {
                l_count = vMsg.Param3;
            }
            vUser.AddMoney(MONEYTYPE.MONEY_BIND_MONEY,l_count, EMoneySource.GM,true);
        }

        /// <summary>
        /// Adds Param1 yuan bao, then treats the same Param1 as a Tab_RMB id. If that row exists, a
        /// SendRMBItemTask is built with the id and the row's price and routed to the user through
        /// the UserData service. Example: Param1 6 adds 6 yuan bao and, when RMB row 6 exists, also
        /// dispatches that purchase. Unlike most handlers here, it passes a fifth true argument to
        /// AddMoney.
        /// </summary>
        private void GMAddYuanBao(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }

            vUser.AddMoney(MONEYTYPE.MONEY_YUANBAO, l_count, EMoneySource.GM,true,true);

            // The lookup uses vMsg.Param1 directly, not l_count, so it runs on the field's value
            // even when Param1Specified is false.
            var l_rmbData = DataInstance<Tab_RMB>.Instance.GetDataById(vMsg.Param1);
            if (l_rmbData == null)
                return;

            SendRMBItemTask l_task = new SendRMBItemTask();
            l_task.rmbId = l_count;
            l_task.price = l_rmbData.Price;
            l_task.charGuid = vUser.GetGuid().m_lGuid;
            l_task.IsYuanBao = false;
            l_task.nCoin = 0;
            l_task.nExtraCoin = 0;
            // Both order ids are built from a fixed prefix and the character guid, so repeated
            // commands for one character produce the same ids.
            l_task.orderId = "channel_order_id_" + l_task.charGuid;
            l_task.bingo_orderId = "bingo_order_id_" + l_task.charGuid;

            // The task is wrapped with the user's guid so the UserData service can deliver it to
            // that user.
            Guid64 l_guid = new Guid64();
            l_guid.m_lGuid = vUser.GetGuid().m_lGuid;
            var l_ttuTask = new TransportToUserTask()
            {
                m_Guid = l_guid,
                m_Task = l_task
            };
            ServiceManager.Instance.ReceiveTask(ServiceType.UserData, l_ttuTask);
        }

        /// <summary>
        /// Grants Param3 player exp; an unset Param3 grants 0.
        /// </summary>
        private void GMAddPlayerExp(CG_GMCommand vMsg, Obj_User vUser)
        {
            long l_count = 0;
            if (vMsg.Param3Specified)
            {
                l_count = vMsg.Param3;
            }
            vUser.GainExp(l_count, EExpType.Player);
        }

        /// <summary>
        /// Stores today's refresh day together with a capped copy of Param1 in one mission data
        /// value. It then adds the uncapped amount to the activity avatar exp and the daily point
        /// progress, and reports the new total in a Type 4 reply.
        /// </summary>
        private void GMAddRealmExp(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }
            var day = TimeCheck.CheckRefreshTime(0);
            // Values of 1000 or more are stored as 999, so the exp stays in the lower three
            // decimal digits. Example: day 12 and Param1 250 give 12 * 1000 + 250 = 12250, while
            // Param1 5000 gives 12999.
            var exp = vMsg.Param1 >= 1000 ? 999 : vMsg.Param1;
            vUser.SetMissionMD(EMissionDataId.eMDBI_USER_AVATAR_REFRESH, (day *1000 + exp));
            
            // The amount here is l_count, not the capped exp, so large values are added in full.
            vUser.AddActivityAvatarExp(l_count);
            vUser.WanGuMission_UpdateProcess(WanGuMissionType.DailyPoint, l_count);
            var l_msg = new GC_ActivityAvatar_Ret();
            l_msg.Type = 4;
            l_msg.Exp = vUser.GetActivityAvatarExp();
            vUser.GetPlayer().SendMessage(l_msg);
        }

        private void GMSetCuiTiLvl(CG_GMCommand vMsg, Obj_User vUser)
        {
            int cuiti = 0;
            if (vMsg.Param1Specified)
            {
               
                cuiti = vMsg.Param1;
            }

            // Writes the level directly, with no table check; an unset Param1 writes 0.
            vUser.SetMissionMD(EMissionDataId.eMDBI_CUITILevel, cuiti);
        }

        //添加物品 param2为数量
        private void GMAddItem(CG_GMCommand vMsg,Obj_User vUser)
        {
            // Both the id and the count must be present, otherwise nothing is created.
            if (vMsg.Param1Specified && vMsg.Param2Specified)
            {
              
                ItemOperator.CreateItemToBag(vUser,vMsg.Param1,vMsg.Param2, true, EItemSource.GM);
            }
        }

        /// <summary>
        /// Applies impact Param1 to the user Param2 times, with the user as both the target and the
        /// source object id. Both parameters must be present.
        /// </summary>
        private void GMAddImpact(CG_GMCommand vMsg,Obj_User vUser)
        {
            if (vMsg.Param1Specified&&vMsg.Param2Specified)
            {
                for (int i = 0; i < vMsg.Param2; i++)
                {
                    Impact_Core.Instance.SendImpactToUnit(vUser,vMsg.Param1,vUser.ObjId);
                }
                
            }
        }
        
        
        //param1 卡类型 param2 增加等级
        public void GMAddCard(CG_GMCommand vMsg,Obj_User vUser)
        {
            if (vMsg.Param1Specified&&vMsg.Param2Specified)
            {
               
                
                // The new count is the current count plus Param2. SetCardCount returns toFree
                // through an out parameter; a nonzero value is added as card score money and also
                // passed to CG_UpdateCardData.
                int l_currentCount = vUser.GetCardCount(vMsg.Param1);
                vUser.SetCardCount(vMsg.Param1, l_currentCount + vMsg.Param2,out var toFree);
                if(toFree!=0)
                    vUser.AddMoney((MONEYTYPE)MONEYTYPE.MONEY_CardScore, toFree, EMoneySource.GM,true);

                // 卡片系统升级成就
                vUser.Achievement_OnGetCard(vMsg.Param2);
                // Only this one card type is listed in the update passed to CG_UpdateCardData.
                List<int> l_IDs = new List<int>();
                l_IDs.Add(vMsg.Param1);

                vUser.CG_UpdateCardData(false, false, l_IDs, toFree);

                // Auto-upgrade runs only when the user's daily automatic flag is set and this card
                // type reports max level.
                if (vUser.GetMissionMF(EMissionFlagId.eMDBF_CURDAY_CARD_AUTOMATIC) &&
                    vUser.IsCardMaxLevel(vMsg.Param1))
                {
                    List<int> l_AutoUpList = new List<int>();
                    l_AutoUpList.Add(vMsg.Param1);
                    vUser.CardAutomatic(l_AutoUpList);
                }

            }
            
        }

        public void GMAddCardScore(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            // Unset Param1 leaves the amount at 0; the same default applies in the chivalrous,
            // rune and JuHun handlers below.
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }
            
            vUser.AddMoney((MONEYTYPE)MONEYTYPE.MONEY_CardScore, l_count, EMoneySource.GM,true);

        }

        public void GMAddChivalrous(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1; 
            }
            vUser.AddMoney(MONEYTYPE.MONEY_CHIVALROUS, l_count, EMoneySource.GM,true);
        }

        public void GMAddStarSoul(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }

            vUser.AddMoney(MONEYTYPE.MONEY_STAR_SOUL_POINT, vMsg.Param1, EMoneySource.GM,true);
        }

        private void GMAddRuneExp(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }
            vUser.AddMoney(MONEYTYPE.MONEY_RuneExp, l_count, EMoneySource.GM,true);
        }

        private void GMAddRuneSpar(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }

            vUser.AddMoney(MONEYTYPE.MONEY_RuneSpar, l_count, EMoneySource.GM,true);
        }
        public void GMAddPetPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }
            
            vUser.AddMoney((MONEYTYPE)MONEYTYPE.MONEY_PetPoint, vMsg.Param1, EMoneySource.GM,true);
        }

        private void GMAddJuHunExp(CG_GMCommand vMsg,Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }

            vUser.AddMoney(MONEYTYPE.MONEY_JUHUN_EXP, l_count, EMoneySource.GM,true);
        }

        private void GMAddJuHunStone(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }

            vUser.AddMoney(MONEYTYPE.MONEY_JUHUN_STONE, l_count, EMoneySource.GM,true);
        }

        private void GMAddJuHunSpar(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }

            vUser.AddMoney(MONEYTYPE.MONEY_JUHUN_SPAR, l_count, EMoneySource.GM,true);
        }
        
        /// <summary>
        /// Moves the user to scene Param1 as described by its Tab_SceneClass row. Rows with Type 2
        /// enter their CopySceneID through GotoCopyScene. Other rows change scene to
        /// SceneID(Param1, 0) at the row's entry x and z, with y left at 0 and the current facing
        /// kept. An unknown id or an unset Param1 does nothing.
        /// </summary>
        public void GMChangeScene(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg.Param1Specified)
            {
                var sceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(vMsg.Param1);
                if (sceneClass != null)
                {
                    if (sceneClass.Type == 2)
                        vUser.GotoCopyScene(sceneClass.CopySceneID);
                    else
                    {
                        SceneID l_SceneID = new SceneID(vMsg.Param1,0);
                        Vector3 l_Pos = Vector3.zero;
                        l_Pos.x = sceneClass.Entry_x;
                        l_Pos.z = sceneClass.Entry_z;
                        vUser.ChangeScene(l_SceneID,l_Pos,vUser.FaceDir);   
                    }
                }
            }
        }
        /// <summary>
        /// Entry point for each GM command. The checks run in order, and any failure returns
        /// without a reply: GM commands must be enabled in ServerConfig, DBConfig.WorldId must be
        /// at most 1000, and neither the message nor the user may be null. The player's remote
        /// address is then tested against two fixed substrings. If it contains neither, the login
        /// account must appear in the account_gm table. Only after these checks is the request
        /// logged and dispatched.
        /// </summary>
        public void ProcessGMCommand(CG_GMCommand vMsg,Obj_User vUser)
        {
            if(ServerConfig.Instance.GMCommandOn == 0)
                return;
            if (DBConfig.WorldId > 1000)
                return;
            if (vMsg == null || vUser == null)
                return;
            
            Player l_player = vUser.GetPlayer();
            string l_ipAddress = l_player.GetRemoteAddress();

            // Contains is a substring test, so any address string that includes either fixed text
            // skips the account lookup.
            if (!l_ipAddress.Contains("192.168.32.")&&!l_ipAddress.Contains("127.0.0.1"))
            {
                //检查该账号是否使用权限
                var l_account = l_player.GetObjLogin().Account;
                if (!GMCheckAccount(l_account))
                {
                    return;
                }
            }
            
            // Logged before dispatch, so commands with no registered handler are still recorded.
            // Casting an int to the enum prints the name for known ids and the bare number
            // otherwise.
            GMOrderLogger.Info("[gm]: Id: {0}, GMType: {1}, IP: {2}, GMCommand: {3}, GMParam1: {4}, GMParam2: {5}, GMParam3: {6}", l_player.GetObjLogin().Account, ((EGMCommand)vMsg.CommandId).ToString(), l_player.GetRemoteAddress(), vMsg.CommandId, vMsg.Param1, vMsg.Param2, vMsg.Param3);
            
            GMHandler<CG_GMCommand,Obj_User> l_handler = null;
            // A command id with no registered handler simply returns, with no reply to the player.
            if (m_dicHandler.TryGetValue((EGMCommand) vMsg.CommandId, out l_handler))
            {
                l_handler(vMsg,vUser);
            }
        }

        /// <summary>
        /// Returns true when account_gm has at least one row for the account and false otherwise.
        /// The account is bound as a parameter rather than joined into the SQL text. The first
        /// successful Read returns at once, and the using blocks dispose the reader, command and
        /// connection on that return too. A database exception propagates to ProcessGMCommand,
        /// which does not catch it.
        /// </summary>
        private bool GMCheckAccount(string account)
        {
            using (DbConnection conn = DBService.GetDbWrapper().GetConnection())
            {
                conn.Open();
                using (var comm = conn.CreateCommand())
                {
                    comm.CommandText = "select * from account_gm where account =@account;";
                    DbHelper.AddParameter(comm, "@account", account);
                    using (var reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the GM mission operation for mission Param1, except for ids strictly between 8000
        /// and 8100, which are ignored. Example: 8050 is ignored, while 8000 and 8100 go through.
        /// </summary>
        public void GMSetMission(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            if (vMsg.Param1Specified)
            {
                if (vMsg.Param1 > 8000 && vMsg.Param1 < 8100)
                    return;
                vUser.MissionOperationForGM(vMsg.Param1);
                
            }
        }

        /// <summary>
        /// The amount is added through AddMoney, not assigned, and only when Param1 is present.
        /// </summary>
        public void GMSetVitality(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            if (vMsg.Param1Specified)
            {
                vUser.AddMoney(MONEYTYPE.MONEY_VITALITY, vMsg.Param1, EMoneySource.GM,true);
            }
        }

        public void GMSetAchievement(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            // Passes Param1 and Param3 to Achievement_DirectAdd; Param2 is not used.
            vUser.Achievement_DirectAdd(vMsg.Param1, vMsg.Param3);
        }

        public void GMSetStorySceneId(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.SetCurStorySceneId(vMsg.Param1);
        }

        /// <summary>
        /// Writes the same value to both the current-day team money entry and its Tmp counterpart,
        /// so the two hold equal values afterwards. An unset Param1 writes 0 to both.
        /// </summary>
        public void GMSetTeamMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            int l_money = 0;
            if (vMsg.Param1Specified)
            {
                l_money = vMsg.Param1;
            }
            vUser.SetMissionMD(EMissionDataId.eMDBI_TeamCurDayMoney, l_money);
            vUser.SetMissionMD(EMissionDataId.eMDBI_TeamCurDayMoneyTmp, l_money);
        }

        /// <summary>
        /// Opens every function in Tab_FunctionBase except rows with UnlockType 4, then sends the
        /// full open state and recalculates properties. With a null or empty table, nothing is
        /// opened, no message is sent and properties are not recalculated.
        /// </summary>
        public void GMSetFunctionAllOpen(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            Dictionary<int, Tab_FunctionBase> l_dicb = DataInstance<Tab_FunctionBase>.Instance.GetData();
            GC_SyncFunctionOpen l_msg = new GC_SyncFunctionOpen();
            if (l_dicb != null && l_dicb.Count > 0)
            {
                var enumerator = l_dicb.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.Value.UnlockType == 4)
                        continue;
                    vUser.SetFunctionOpenData(enumerator.Current.Value);
                }

                l_msg.FunctionOpenData = vUser.GetFunctionOpen();
                vUser.GetPlayer().SendMessage(l_msg);
                vUser.ReCalculateProperty(ERefeshAttrType.Init);
            }
        }

        /// <summary>
        /// Opens function Param1 by index, then sends the full open state with only Param1 listed
        /// in FunctionIdList.
        /// </summary>
        public void GMOpenAssignFunction(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.SetFunctionOpenByIndex(vMsg.Param1);
            GC_SyncFunctionOpen l_msg = new GC_SyncFunctionOpen();
            l_msg.FunctionOpenData = vUser.GetFunctionOpen();
            l_msg.FunctionIdList.Add(vMsg.Param1);
            vUser.GetPlayer().SendMessage(l_msg);
        }

        /// <summary>
        /// Extends VIP time to the current server time plus 1000000000, sets the level to Param1
        /// and resets VIP exp to 0, in that order.
        /// </summary>
        public void GMSetVipLvl(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.SetVipTime(ServerHelper.GetServerTime() + 1000000000L);
            vUser.SetVipLvl(vMsg.Param1);
            vUser.SetVipExp(0);
        }

        public void GMAddRetroactiveTimes(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;
        }

        /// <summary>
        /// Adds Param1 to the stored prize draw count by reading it and writing it back; a negative
        /// Param1 lowers it.
        /// </summary>
        public void GMAddPrizeDrawTimes(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;
            vUser.SetMissionMD(EMissionDataId.eMDBI_PrizeTimes, vUser.GetMissionMD(EMissionDataId.eMDBI_PrizeTimes) + vMsg.Param1);
        }

        /// <summary>
        /// Clears the user's guild battle data on every call. The battle request is committed only
        /// when Param1 is present and positive.
        /// </summary>
        public void GMStartGuildBattle(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;
            vUser.SetMissionMD(EMissionDataId.eMDBI_GuildBattleData, 0);
            if (vMsg.Param1Specified && vMsg.Param1 > 0)
            {
                var req = new GMRequestBeginGuildBattle();
                req.Commit();
            }
        }

        public void GMStartQuestionActivity(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.SetMissionMD(EMissionDataId.eMDBI_Question_Round, 0);
        }

        public void GMRefreshWish(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.ClearWishCount();
        }

        public void GMRefreshFreeWish(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.GmRefreshWishFree();
        }

        /// <summary>
        /// This handler and the other guild handlers below require the user to be in a guild
        /// (GetGuildId above 0); otherwise they return without change.
        /// </summary>
        public void GMAddGuildCapital(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null || vUser.GetGuildId() <= 0)
                return;

            vUser.AddGuildCapital(vMsg.Param1);
        }

        public void GMAddGuildBattleWS(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null || vUser.GetGuildId() <= 0)
                return;

            vUser.AddGuildBattleWS(vMsg.Param1);
        }

        public void GMAddGuildDividend(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null || vUser.GetGuildId() <= 0)
                return;

            vUser.AddGuildDividend(vMsg.Param1);
        }
        
        public void GMAddPvpMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddMoney(MONEYTYPE.MONEY_SCORE, vMsg.Param1, EMoneySource.GM,true);
        }

        public void GMAddGuildContribution(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null || vUser.GetGuildId() <= 0)
                return;

            vUser.AddGuildContribution(vMsg.Param1);
        }

        /// <summary>
        /// Spawns a monster from Tab_RoleBaseAttr row Param1 at the user's current x and z in the
        /// user's scene; an unknown id does nothing. The 2.5f and 0 are passed through to
        /// CreateMonster as given.
        /// </summary>
        public void GMAddNpc(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null || vUser == null)
                return;

            var l_objBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vMsg.Param1);
            if (l_objBase != null)
            {
                vUser.GetScene().CreateMonster(l_objBase, 2.5f, vUser.GetScenePos().x, vUser.GetScenePos().z, 0);
            }
        }

        /// <summary>
        /// Opens function Param1 from Tab_FunctionBase. The HUIZHANG id is the exception: it calls
        /// SetFunctionResest instead of opening anything. Ids without a row are ignored.
        /// </summary>
        public void GMGreenHand(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg != null)
            {
                var l_FunctionOpen = DataInstance<Tab_FunctionBase>.Instance.GetDataById(vMsg.Param1);
                if (l_FunctionOpen != null)
                {
                    if (vMsg.Param1 == (int)FunctionOpenId.HUIZHANG)
                    {
                        vUser.SetFunctionResest();
                    }
                    else
                        vUser.SetFunctionOpenData(l_FunctionOpen);
                }
            }
            
        }

        /// <summary>
        /// Adds passive skill Param1, then recalculates properties. GMRemovePassiveSkill below does
        /// not recalculate.
        /// </summary>
        public void GMAddPassiveSkill(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg != null)
            {
                vUser.AddNewPassiveSkill(vMsg.Param1,true);
                vUser.ReCalculateProperty(ERefeshAttrType.Init);
            }
        }

        public void GMRemovePassiveSkill(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg != null)
            {
                vUser.RemovePassiveSkill(vMsg.Param1,true);
            }
        }
        
        /// <summary>
        /// Resets the fixed world boss kill counts as GMClearMd does, then the table-driven kill
        /// count of every row. Reward data and kill flags are reset only for bosses with Class
        /// 11000. A flag is cleared only when its id lies between eMDBF_WoldBoss_Begin and
        /// eMDBF_WorldBoss_End, both ends included.
        /// </summary>
        public void GMRefreshWorldBossKillCount(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg != null)
            {
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBelzebubCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossUrukHaiCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBeiBaoShizheCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossJiangShiCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossZhouBiCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossWuxianCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBelialCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossWuwangCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossBaiGuTianCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossElderMonsterCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossSalamanderCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossIceRageCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossIceQueenCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossAvatarCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossZhangLaoCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossUncleCiCount,0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossAvatarCount, 0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossMixXinrrTreeCount, 0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossMixXinrrTreeCountType2, 0);
                vUser.SetMissionMD(EMissionDataId.eMDBI_WorldBossShenshuXiaoxuanCount, 0);
                var l_listWorldBoss = DataInstance<Tab_WorldBoss>.Instance.ListData;
                for (var i = 0; i < l_listWorldBoss.Count; i++)
                {
                    if (l_listWorldBoss[i].KillCountMDid > 0)
                    {
                        vUser.SetMissionMD((EMissionDataId)l_listWorldBoss[i].KillCountMDid, 0);
                    }

                    // Rows of any other class keep their reward data and flags; their kill count
                    // has already been cleared above.
                    if (l_listWorldBoss[i].Class != 11000) continue;
                    
                    if (l_listWorldBoss[i].GetRewardMdId != -1)
                        vUser.SetMissionMD((EMissionDataId)l_listWorldBoss[i].GetRewardMdId, 0);
                    if (l_listWorldBoss[i].WorldBossKillMFid >= (int)EMissionFlagId.eMDBF_WoldBoss_Begin &&
                        l_listWorldBoss[i].WorldBossKillMFid <= (int)EMissionFlagId.eMDBF_WorldBoss_End)
                        vUser.SetMissionMF((EMissionFlagId)l_listWorldBoss[i].WorldBossKillMFid, false);
                }
            }
        }

        /// <summary>
        /// Sets HP to Param3 by applying the difference from the current HP as an increment.
        /// Example: Hp 500 and Param3 200 apply -300, while Param3 900 applies +400.
        /// </summary>
        private void GMSetUserHp(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
            {
                return;
            }
            long l_hp = vUser.Hp;
           
            vUser.HealthIncrement(vMsg.Param3-l_hp, null);
            
        }

        private void GMFullAP(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;
            
            // Fills AP to 100 percent; no parameters are read.
            vUser.SetApByPercent(100);
        }

        /// <summary>
        /// Steps the job up from the current ChangeJobLevel toward Param1, calling ChangeJobForGM
        /// once per step. Each step looks up Tab_ChangeJobBase row MenPai + i and stops at the
        /// first missing row. Example: MenPai 10, level 1 and Param1 3 check rows 11 and 12. A
        /// Param1 at or below the current level does nothing.
        /// </summary>
        private void GMChangeJob(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;
            for (int i = vUser.ChangeJobLevel; i < vMsg.Param1; i++)
            {
                Tab_ChangeJobBase l_data = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(vUser.MenPai + i);
                if (l_data != null)
                {
                    vUser.ChangeJobForGM();
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Changes MenPai to Param1 only when some Tab_CreatePlayer row has that MenPai. The second
        /// argument is Param1 % 2. Example: Param1 3 passes 1, and Param1 4 passes 0.
        /// </summary>
        private void GMChangeMenPai(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            var l_data = DataInstance<Tab_CreatePlayer>.Instance.GetData();
            var l_enumerator = l_data.GetEnumerator();
            while (l_enumerator.MoveNext())
            {
                if (l_enumerator.Current.Value.MenPai == vMsg.Param1)
                {
                    vUser.ChangeMenPai(vMsg.Param1, vMsg.Param1 % 2);
                    break;
                }
            }
            // Disposed after the loop, whether it broke early or ran to the end.
            l_enumerator.Dispose();
        }

        /// <summary>
        /// Deletes every common item and every equipment item in the bag. Both lists are first
        /// copied into new Lists, so deleting items cannot change the list being iterated. No
        /// parameters are read.
        /// </summary>
        private void GM_ClearUpBag(CG_GMCommand vMsg, Obj_User vUser)
        {
            List<SMDComItem> l_comItems = new List<SMDComItem>();
            l_comItems.AddRange(vUser.GetItemBag().GetComItemLst());
            for (int i = 0; i < l_comItems.Count; i++)
            {
                ItemOperator.DeleteItemByGuid(vUser, l_comItems[i].ItemGuid, EItemDel.GMDel, l_comItems[i].ItemCount);
            }
            List<SMDEquipItem> l_equipItems = new List<SMDEquipItem>();
            l_equipItems.AddRange(vUser.GetItemBag().GetEquipLstInBag());
            for (int i = 0; i < l_equipItems.Count; i++)
            {
                // Equipment is deleted with a count of 1 per guid, while common items above are
                // deleted with their full ItemCount.
                ItemOperator.DeleteItemByGuid(vUser, l_equipItems[i].ItemGuid, EItemDel.GMDel, 1);
            }
        }

        /// <summary>
        /// Replaces artifact Param1: the first existing entry with that id is removed, then a new
        /// one is added with Param2 and the fixed values 1000 and 10. An id without a
        /// Tab_ArtifactBase row does nothing.
        /// </summary>
        private void GMAddLadderArtifact(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            var l_curData = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(vMsg.Param1);
            if (l_curData == null)
                return;

            for (int i = 0; i < vUser.ArtifactList.Count; i++)
            {
                if (vUser.ArtifactList[i].Id == vMsg.Param1)
                {
                    vUser.ArtifactList.RemoveAt(i);
                    break;
                }
            }

            vUser.AddArtifact(vMsg.Param1, vMsg.Param2, 1000, 10);
        }

    private void GMAddXingHunTeZhiPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }
            vUser.AddMoney(MONEYTYPE.MONEY_XINGHUNTEZHIPOINT, l_count, EMoneySource.GM,true);
        }

        private void GMAddXingHunZhuanJingPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            int l_count = 0;
            if (vMsg.Param1Specified)
            {
                l_count = vMsg.Param1;
            }

            vUser.AddMoney(MONEYTYPE.MONEY_XINGHUNZHUANJINGPOINT, l_count, EMoneySource.GM,true);
        }

        /// <summary>
        /// Creates Param2 items of id Param1 only when both are present and the item class is
        /// eIC_XingHunTeZhi; other ids are ignored.
        /// </summary>
        private void GMCreateXingHunTeZhiEquip(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg.Param1Specified && vMsg.Param2Specified)
            {
                if (ItemTool.GetItemClass(vMsg.Param1) == EItemClass.eIC_XingHunTeZhi)
                {
                    vUser.CreateXingHunTeZhiItem(vMsg.Param1, vMsg.Param2, EItemSource.GM,false,true);
                }
            }
        }

        /// <summary>
        /// This handler and the three point handlers after it add Param1 only when Param1 is
        /// present.
        /// </summary>
        private void GMAddGongChengPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg.Param1Specified)
            {
                vUser.AddMoney(MONEYTYPE.MONEY_GONGCHENGPOINT, vMsg.Param1, EMoneySource.GM,true);
            }
        }

        private void GMAddChiJiPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg.Param1Specified)
            {
                vUser.AddMoney(MONEYTYPE.MONEY_ICHIJIPOINT, vMsg.Param1, EMoneySource.GM,true);
            }
        }

        private void GMAddShiLiShop(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg.Param1Specified)
            {
                vUser.AddMoney(MONEYTYPE.MONEY_SHILISHOPPOINT, vMsg.Param1, EMoneySource.GM,true);
            }
        }
        
        private void GMAddHomeBossMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg.Param1Specified)
            {
                vUser.AddMoney(MONEYTYPE.MONEY_HOMEBOSSPOINT, vMsg.Param1, EMoneySource.GM,true);
            }
        }

        private void GMLevel2PwdForceUnLock(CG_GMCommand vMsg, Obj_User vUser)
        {
            // Passes the user's own current Level2Pwd to UnLockLevel2Pwd; no message parameter is
            // read.
            vUser.UnLockLevel2Pwd(vUser.Level2Pwd);
        }

        /// <summary>
        /// This reset handler and those below each pass one Tab_CopySceneLimit id to
        /// GMResetCopyCount. Which of its three branches runs depends on that id.
        /// </summary>
        private void GMResetExpCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, (int)CopySceneID.GoldenCopySceneId);
        }

        private void GMResetStarSoulCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, (int)CopySceneID.TreasureCopySceneId);
        }

        private void GMResetShiLianBossCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 900);
        }
        
        private void GMResetXiLianBossCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 300);
        }

        private void GMResetCombatPetCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 1501);
        }

        private void GMResetZhanJiaCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 1600);
        }
        
        private void GMSetZhanJiaCopyPass(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            // Only forwards to GMSetZhanJiaCsPass, which does the table check.
            GMSetZhanJiaCsPass(vMsg, vUser);
        }

        /// <summary>
        /// Queues a GMEndLevelSealTask on the Guild service. The user only has to be non-null, and
        /// no parameters are read.
        /// </summary>
        private void GMGMEndLevelSealTask(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser !=null)
            {
                GMEndLevelSealTask task = new GMEndLevelSealTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.Guild, task);
            }
        }

        private void GMResetXueShiBaoKuCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 951);
        }
        
        private void GMResetShouTaiCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 600);
        }

        private void GMResetXuLingCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 1801);
        }
        
        private void GMResetTianFuZhanJieGongCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 1101);
        }

        private void GMResetTianFuZhanJieYuCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;
            GMResetCopyCount(vUser, 1131);
        }

        /// <summary>
        /// Besides resetting the copy count for id 1200, it clears the married boss level and kill
        /// count, clears ranks 300 and 301, and resets QingYuan times. The two rank clears take no
        /// user argument.
        /// </summary>
        private void GMResetQingYuanCopy(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;

            GMResetCopyCount(vUser, 1200);
            vUser.SetMissionMD(EMissionDataId.eMDBI_Married_BossLife_Level, 0);
            vUser.SetMissionMD(EMissionDataId.eMDBI_Married_BossKill_Count, 0);
            RankTool.ClearRank(300);
            RankTool.ClearRank(301);

            vUser.ReSetQingYuanTimes();
        }

        /// <summary>
        /// Sets the love points to Param1 (replacing, not adding) when marriage ranking is open for
        /// the user. It then sends the daily mission data and the reward data together.
        /// </summary>
        private void GM_AddMarryLovePoints(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
            {
                return;
            }
            //未发生婚姻不允许操作
            if (!vUser.IsMarryRankOpen())
            {
                return;
            }

            //设置恋爱积分
            var rewardData = vUser.GetMarryRewardData();
            rewardData.MarryLovePoints = vMsg.Param1;

            var dailyMissionData = vUser.GetMarryMissionData();

            var tell = new GC_MarryMissionData
            {
                MarryMissionData = dailyMissionData,
                MarryRewardData = rewardData
            };
            vUser.GetPlayer().SendMessage(tell);
        }

        private void GM_SelRechargeNum(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser == null)
                return;



            // Shows the stored paid total divided by 10 with integer division. Example: a stored
            // 1234 is shown as 123.
            vUser.SendServerTips("充值总金额 ："+(vUser.GetMissionMD(EMissionDataId.eMDBI_InstancePaid)/10).ToString(),ETipsType.eTIPS_Fly_right);
        }

        /// <summary>
        /// Resets the counters of one copy scene limit row; ids with no row do nothing. Ids 702,
        /// 703, 300, 1200 and 1801 take the first branch, ids 900, 951, 600, 1101, 1131, 1501 and
        /// 1600 the second, and all other ids the third, which zeroes the counters.
        /// </summary>
        private void GMResetCopyCount(Obj_User vUser, int param)
        {
            var l_CSL = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(param);
            if (l_CSL != null)
            {
                if (l_CSL.Id == 702 || l_CSL.Id == 703 || l_CSL.Id == 300 || l_CSL.Id == 1200 || l_CSL.Id == 1801)
                {
                    // The stored value is rounded down to a multiple of 100, clearing its last two
                    // decimal digits. Example: 1234 becomes 1200. The same value is also written
                    // to the buy-times entry.
                    var l_charMD = vUser.GetMissionMD((EMissionDataId)l_CSL.MDId);
                    if(l_CSL.MDId!=-1)
                        vUser.SetCopySceneMD(l_CSL.MDId, l_charMD/100*100);
                    if(l_CSL.BuyAttendTimesMDID!=-1)
                        vUser.SetBuyCopySceneCountMD(l_CSL.BuyAttendTimesMDID,l_charMD/100*100);
                    // Ids 702, 703 and 300 use the fixed activity ids 37, 39 and 44 in place of
                    // the row's ActivityID. Ids 1200 and 1801 keep the row's value.
                    var l_activityid = l_CSL.ActivityID;
                    if (l_CSL.Id == 702)
                    {
                        l_activityid = 37;
                    }
                    else if(l_CSL.Id == 703)
                    {
                        l_activityid = 39;
                    }
                    else if (l_CSL.Id == 300)
                    {
                        l_activityid = 44;
                    }

                    var l_activityData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(l_activityid);
                    if (l_activityData != null)
                    {
                        // Join and add counts are set to the stored join value divided by 1000.
                        // Example: 5123 gives 5.
                        var l_activeJoinMD = vUser.GetMissionMD((EMissionDataId) l_activityData.JoinCountId);
                        if (l_activityData.JoinCountId != -1)
                        {
                            vUser.SetActivityJoinCountMD(l_activityData.JoinCountId, l_activeJoinMD/1000);
                        }
                       
                        if (l_activityData.AddActivityId != -1)
                        {
                            vUser.SetActivityAddNumMD(l_activityData.AddActivityId, l_activeJoinMD/1000);
                        }
                    }
                    // Id 1200 keeps its cooldown; the other ids in this branch clear it and send
                    // GC_ClearCopySceneCD_Ret.
                    if (l_CSL.Id != 1200)
                    {
                        vUser.SetCopySceneCDMD(l_CSL.CoolDownTimeMDID, 0, l_CSL);
                        GC_ClearCopySceneCD_Ret l_CScdMsg = new GC_ClearCopySceneCD_Ret();
                        vUser.GetPlayer().SendMessage(l_CScdMsg);
                    }
                }
                else if (l_CSL.Id == 900 || l_CSL.Id == 951 || l_CSL.Id == 600 || l_CSL.Id == 1101 || l_CSL.Id == 1131|| l_CSL.Id == 1501|| l_CSL.Id == 1600)
                {
                    // In this branch the value is divided by 100 rather than rounded. Example:
                    // 1234 becomes 12, and that is written to both entries.
                    var l_charMD = vUser.GetMissionMD((EMissionDataId)l_CSL.MDId);
                    if(l_CSL.MDId!=-1)
                        vUser.SetCopySceneMD(l_CSL.MDId, l_charMD/100);
                    if(l_CSL.BuyAttendTimesMDID!=-1)
                        vUser.SetBuyCopySceneCountMD(l_CSL.BuyAttendTimesMDID,l_charMD/100);
                    // The bonus value keeps only its thousands part. Example: 4567 becomes 4000.
                    int l_bonus = vUser.GetMissionMD((EMissionDataId) l_CSL.CSBonusMDID)/1000;
                    vUser.SetMissionMD((EMissionDataId)l_CSL.CSBonusMDID, l_bonus*1000);

                    // Activity id by row: 900 maps to 40 and also resets the world boss PK round;
                    // 951 maps to 45, 600 to 59, 1101 to 52, 1131 to 53 and 1501 to 70. Id 1600
                    // leaves 0, so the lookup uses activity row 0.
                    int id = 0;

                    if (l_CSL.Id == 900)
                    {
                        id = 40;
                        vUser.OnSetMissionMD(EMissionDataId.eMDBI_WorldBoss_PK_Round, 0);
                    }
                    else if (l_CSL.Id == 951)
                    {
                        id = 45;
                    }
                    else if (l_CSL.Id == 600)
                    {
                        id = 59;
                    }
                    else if (l_CSL.Id == 1101)
                    {
                        id = 52;
                    }
                    else if (l_CSL.Id == 1131)
                    {
                        id = 53;
                    }
                    else if (l_CSL.Id == 1501)
                    {
                        id = 70;
                    }
                    var l_activityData =DataInstance<Tab_ActivityBase>.Instance.GetDataById(id);
                    if (l_activityData != null)
                    {
                        var l_activeJoinMD = vUser.GetMissionMD((EMissionDataId) l_activityData.JoinCountId);
                        if (l_activityData.JoinCountId != -1)
                        {
                            vUser.SetActivityJoinCountMD(l_activityData.JoinCountId, l_activeJoinMD/1000);
                        }
                       
                        if (l_activityData.AddActivityId != -1)
                        {
                            vUser.SetActivityAddNumMD(l_activityData.AddActivityId, l_activeJoinMD/1000);
                        }
                    }
                }
                else
                {
                    // Positive MDId and CSBonusMDID entries, and any buy-times entry other than
                    // -1, are set to 0.
                    if (l_CSL.MDId > 0)
                    {
                        vUser.SetCopySceneMD(l_CSL.MDId, 0);
                    }

                    if (l_CSL.BuyAttendTimesMDID != -1)
                    {
                        vUser.SetBuyCopySceneCountMD(l_CSL.BuyAttendTimesMDID, 0);
                    }

                    if (l_CSL.CSBonusMDID > 0)
                    {
                        vUser.SetMissionMD((EMissionDataId)l_CSL.CSBonusMDID,0);
                    }
                    
                }
                
            }
        }

        /// <summary>
        /// Resets two round-mission groups, config ids 11 and 19. For each group that exists it
        /// drops the held round mission, saves the current cooldown with round 0 and sets the
        /// section round to 1. It then writes the refresh period times 1000 into the activity's
        /// join and add counts and clears the daily mission index. Group 11 uses activity 23 with a
        /// weekly period; group 19 uses activity 4 with a daily period.
        /// </summary>
        private void GMResetDailyMission(CG_GMCommand vMsg, Obj_User vUser)
        {
            Tab_MissionRoundConfig l_baseData = null;
            var l_dailyMission = vUser.GetMissionRoundLogic(11, out l_baseData);
            if (l_dailyMission != null)
            {
                vUser.DelHaveRoundMission(l_baseData.Id);
                var l_cooldown = l_dailyMission.NowCoolDown(l_baseData.CooldownType);
                l_dailyMission.SaveCooldownRound(vUser, l_baseData.Id, l_cooldown, 0);
                MissionRoundLogic.SaveSectionRound(vUser, l_baseData.Id, 1, 0);
                var l_activityData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(23);
                if (l_activityData != null)
                {
                    // The stored value is the period value times 1000, leaving the lower three
                    // digits at 0. Example: week 7 stores 7000.
                    var l_day = TimeCheck.CheckRefreshTime(0, ERefreshType.Week);
                    if (l_activityData.JoinCountId != -1)
                    {
                        vUser.SetActivityJoinCountMD(l_activityData.JoinCountId, l_day*1000);
                    }

                    if (l_activityData.AddActivityId != -1)
                    {
                        vUser.SetActivityAddNumMD(l_activityData.AddActivityId, l_day*1000);
                    }

                    vUser.ClearDailyMissIndex();
                }
            }

            // l_baseData is reused as the out target, so after this call it describes group 19.
            var l_dailyMission2 = vUser.GetMissionRoundLogic(19, out l_baseData);
            if (l_dailyMission2 != null)
            {
                vUser.DelHaveRoundMission(l_baseData.Id);
                var l_cooldown = l_dailyMission2.NowCoolDown(l_baseData.CooldownType);
                l_dailyMission2.SaveCooldownRound(vUser, l_baseData.Id, l_cooldown, 0);
                MissionRoundLogic.SaveSectionRound(vUser, l_baseData.Id, 1, 0);
                var l_activityData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(4);
                if (l_activityData != null)
                {
                    var l_day = TimeCheck.CheckRefreshTime(0, ERefreshType.Day);
                    if (l_activityData.JoinCountId != -1)
                    {
                        vUser.SetActivityJoinCountMD(l_activityData.JoinCountId, l_day*1000);
                    }

                    if (l_activityData.AddActivityId != -1)
                    {
                        vUser.SetActivityAddNumMD(l_activityData.AddActivityId, l_day*1000);
                    }

                    vUser.ClearDailyMissIndex();
                }
            }
        }

        private void GM_ResetKill(CG_GMCommand vMsg, Obj_User vUser)
        {
            // Applies minus the current HP through HealthIncrement, rather than assigning HP,
            // which brings HP to 0.
            vUser.HealthIncrement(-vUser.Hp, null);
        }

        /// <summary>
        /// Appends mission Param1 to the user's chicken mission data with progress 0 and reward
        /// state 0, then sends the whole data to the client. The three lists are appended together,
        /// so one index refers to the same mission in each list. An unknown id does nothing.
        /// </summary>
        private void GM_AddChickenMission(CG_GMCommand vMsg, Obj_User vUser)
        {
            var task = DataInstance<Tab_ActivityChickenMission>.Instance.GetDataById(vMsg.Param1);
            if (task == null)
                return;
            
            var taskData = vUser.GetChickenFightRewardData();

            // 获得一个随机数
            int rand = RandomHelper.Instance.Range(0, taskData.ChickenTaskId.Count);
            taskData.ChickenTaskId.Add(vMsg.Param1); // 任务ID
            taskData.ChickenProgress.Add(0); // 任务进度
            taskData.ChickenRewardState.Add(0); // 未完成

            var l_msg = new GC_OpenChickenLittleUI();
            l_msg.ChickenLittleMissionData = taskData;
            vUser.GetPlayer().SendMessage(l_msg);
        }

        private void GM_BianShen(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.OnBianShen(vMsg.Param1);
        }

        private void GMResetCombatPetData(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser!=null)
            {
                vUser.ClearCombatPetData();
            }
        }

        /// <summary>
        /// Writes Param1 as the pass record only when Tab_ShenWangZhanJiaCsBase has that id; the
        /// user and the message must both be non-null.
        /// </summary>
        private void GMSetZhanJiaCsPass(CG_GMCommand vMsg, Obj_User vUser)
        { 
            if (vUser!=null)
            {
                if (vMsg != null)
                {
                    var l_curData = DataInstance<Tab_ShenWangZhanJiaCsBase>.Instance.GetDataById(vMsg.Param1);
                    if (l_curData != null)
                    {
                        vUser.SetMissionMD(EMissionDataId.EMDBI_ShenWangZhanJiaCsPass,vMsg.Param1);
                    }
                }
            }
        }
        
        /// <summary>
        /// Queues a build-number change of Param1, with the user's guid and battle camp, on the
        /// Guild service.
        /// </summary>
        private void GMAddBuildNum(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vUser != null)
            {
                AddBuildNumTask l_task = new AddBuildNumTask();
                l_task.PlayerGuid = vUser.GetGuid().m_lGuid;
                l_task.BattleCamp = (int)vUser.m_BattleCamp;
                l_task.MoneyNum = vMsg.Param1;
                ServiceManager.Instance.ReceiveTask(ServiceType.Guild, l_task);
            }
        }

        private void GMAddBattlefieldMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.AddBattlefieldMoneyTask(vMsg.Param1);
        }

        private void GMResetXingYunData(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null || vUser == null)
            {
                return;
            }

            vUser.ResetXingYunUserData();
        }

        /// <summary>
        /// Param1 above 100 is treated as a drop box id rolled Param2 times. Any other value is
        /// cast to MONEYTYPE, and Param2 of that money type is added. Example: Param1 5 adds Param2
        /// of money type 5, while Param1 150 rolls drop box 150 Param2 times.
        /// </summary>
        private void GMAddMoneyType(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            if (vMsg.Param1 > 100)
            {
                for (int i = 0; i < vMsg.Param2; i++)
                {
                    DropBoxOperator.CreateItemToUserByDropBox(vUser, vMsg.Param1, false);
                }

                return;
            }
            
            vUser.AddMoney((MONEYTYPE)vMsg.Param1, vMsg.Param2, EMoneySource.GM,true,true);
        }

        private void GMAddLingGangLingWu(CG_GMCommand vMsg, Obj_User vUser)
        {
            if (vMsg == null)
                return;

            vUser.AddLingGangLingWu(vMsg.Param1);
        }


        private void GMAddShenYuPoint(CG_GMCommand vMsg, Obj_User vUser)
        {
            // Adds Param1 shen yu points with GM as the source type.
            vUser.AddShenYuPoint(EShenYuGetPointType.GM,vMsg.Param1);
        }
        
        /// <summary>
        /// 领取神域货币 -- 创造
        /// </summary>
        /// <param name="vMsg"></param>
        /// <param name="vUser"></param>
        private void GMAddShenYuMoney(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.AddMoney(MONEYTYPE.LINGGANGLINGWU, vMsg.Param1, EMoneySource.GM, true);
        }

        
        private void GMAddStarCraftMenPiao(CG_GMCommand vMsg, Obj_User vUser)
        {
            vUser.AddMoney(MONEYTYPE.MONEY_STARCRAFTMENPIAO, vMsg.Param1, EMoneySource.GM, true);
        }

        private void GMAddStarCraftJiFen(CG_GMCommand vMsg, Obj_User vUser)
        {
            // Passes Param1 and Param2 to AddStarCraftScore unchanged.
            vUser.AddStarCraftScore(vMsg.Param1, vMsg.Param2);
        }
    }
}
