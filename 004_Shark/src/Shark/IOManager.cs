using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Lidgren.Network;
using System.Threading;
using CoreLib;



namespace Shark
{
    class IOManager
    {
        //Get handler template methods
        public bool InitMessageHandler()
        {
            RegisterMsgHandler(typeof(Msg_Ping), MsgPingHandler.Execute);
            RegisterMsgHandler(typeof(CG_MOVE), CGMoveHandler.Execute);
            RegisterMsgHandler(typeof(CG_StopMove), CGStopMoveHandler.Execute);
            RegisterMsgHandler(typeof(CG_SKILL_USE), CG_SKILL_USE_Handler.Execute);
            RegisterMsgHandler(typeof(CG_FLYSTATE), CGSFlyStateHandler.Execute);
            RegisterMsgHandler(typeof(CG_FLYMOVE), CGFlyMoveHandler.Execute);
            RegisterMsgHandler(typeof(CG_FLYSTOPMOVE), CGFlyStopMoveHandler.Execute);
            RegisterMsgHandler(typeof(CG_FLYANIMSTATE), CGFlyAnimStateHandler.Execute);
            RegisterMsgHandler(typeof(CG_FlyCollision_Ask), CGFlyCollisionHandler.Execute);
            RegisterMsgHandler(typeof(CG_SelectTarget), CG_SelectTarget_Handler.Execute);
            RegisterMsgHandler(typeof(CG_Player_ReLive), CGPlayerReLiveHandler.Execute);
            RegisterMsgHandler(typeof(CG_ScriptDefaultEvent), CGScriptDefaultEventHandler.Execute);
            RegisterMsgHandler(typeof(CG_ScriptEventRequest), CGScriptEventRequestHandler.Execute);
            RegisterMsgHandler(typeof(CG_USE_ITEM), CGUseItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_Delete_ITEM), CGDeleteItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_Add_BackPack_Capacity), CGAddBackPackCapacityHandler.Execute);
            RegisterMsgHandler(typeof(CG_ASK_PICKUP_ITEM), CGAskPickUpItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_SortItemBag), CG_SortItemBagHandler.Execute);
            RegisterMsgHandler(typeof(CG_ReceiveTmpItem_Ask), CG_ReceiveTmpItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_OnceReceiveTmpItem_Ask), CG_OnceReceiveTmpItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_MissionAccept), CGMissionAccept.Execute);
            RegisterMsgHandler(typeof(CG_MissionComplete), CGMissionComplete.Execute);
            RegisterMsgHandler(typeof(CG_MissionAbandon), CGMissionAbandon.Execute);
            RegisterMsgHandler(typeof(CG_MissionSkip), CG_MissionSkipHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradeSkillLevel_Ask), CG_UpgradeSkillLevel_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradeShenTongLevel_Ask), CG_UpgradeShenTongLevel_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EnterArea_Ask), CGEnterAreaAsk.Execute);
            RegisterMsgHandler(typeof(CG_AutoSearchChangeScene), CGAutoSearchSceneHandler.Execute);
            RegisterMsgHandler(typeof(CG_EQUIP_ITEM), CG_EQUIP_ITEMHandler.Execute);
            RegisterMsgHandler(typeof(CG_UNEQUIP_ITEM), CG_UNEQUIP_ITEMHandler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeItem_Ask), CG_DecomposeItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_SplitItem_Ask), CG_SplitItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_MissionTimeOutCheck), CG_MissionTimeOutCheckHandler.Execute);
            RegisterMsgHandler(typeof(CG_MissionAnswerPuzzle), CG_MissionAnswerPuzzleHandler.Execute);
            RegisterMsgHandler(typeof(CG_Card_Break_Ask), CG_Card_Break_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_Card_LevelUp_Ask), CG_Card_LevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiBan_LevelUp_Ask), CG_JiBan_LevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_StarSoulLevelUp), CG_StarSoulLevelUpHandler.Execute);
            RegisterMsgHandler(typeof(CG_ShowStarSoulModel), CG_ShowStarSoulModelHandler.Execute);
            RegisterMsgHandler(typeof(CG_UnLockStarSoulUnit), CG_UnLockStarSoulUnitHandler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeStarSoulItem), CG_DecomposeStarSoulItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_StarPicture_Challenge_Ask), CG_StarPicture_Challenge_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_StarPicture_GetChallengeResult_Ask), CG_StarPicture_GetChallengeResult_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_StarPicture_Lighten_Ask), CG_StarPicture_Lighten_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_StarPicture_Redraw_Ask), CG_StarPicture_Redraw_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_StarPicture_SaveRedrawResult_Ask), CG_StarPicture_SaveRedrawResult_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RealmPromote_Ask), CG_Realm_Promote_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_CombatUpGetReward_Ask), CG_CombatUpGetRewardHandler.Execute);
            RegisterMsgHandler(typeof(CG_FlySpeedUp), CGFLySpeedUpHandler.Execute);
            RegisterMsgHandler(typeof(CG_ShopBuy_Ask), CG_ShopBuy_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ShopSell_Ask), CG_ShopSell_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_MoneyChangeToActive_Ask), CG_MoneyChangeToActive_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestShopGoods), CGRequestShopGoodsHandler.Execute);
            RegisterMsgHandler(typeof(CG_ShopRefresh_Ask), CG_ShopRefresh_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_CreateChar), CGCreateCharHandler.Execute);
            RegisterMsgHandler(typeof(CG_SelectChar), CGSelectCharHandler.Execute);
            RegisterMsgHandler(typeof(CG_AskCancleBianShen), CGCancleBianShenHandler.Execute);
            RegisterMsgHandler(typeof(CG_GMCommand), CGGMCommandHandler.Execute);
            RegisterMsgHandler(typeof(CG_SaveKneadFaceMeshData), CG_SaveKneadFaceMeshData_Handler.Execute);
            RegisterMsgHandler(typeof(CG_TRANSMIT), CGTransmitHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradeCuitibyItem_Ask), CG_UpgradeCuitibyItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradeCuitiQuenchLevel_Ask), CG_UpgradeCuitiQuenchLevel_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradeCuiBodySmelt_Ask), CG_UpgradeCuiBodySmelt_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradeCuiBodySmeltElement_Ask), CG_UpgradeCuiBodySmeltElement_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_GodEquipStrengthen_Ask), CG_GodEquipStrengthen_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipPartZhuHun_Ask), CG_EquipPartZhuHun_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EquipGongZhen_Ask), CG_CG_EquipGongZhen_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_WingPractise_Ask), CG_WingPractise_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_WingChange_Ask), CG_WingChange_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DiamondQuickCompound_Ask), CG_DiamondQuickCompound_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DiamondNormalCompound_Ask), CG_DiamondNormalCompound_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_ChatClickUrl_Ask), CG_ChatClickUrl_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChatSendMsg), CG_ChatSendMsgHandler.Execute);
            RegisterMsgHandler(typeof(CG_QuickShoutFormTeam), CG_QuickShoutFormTeamHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChatSoundMsg_Ask), CG_ChatSoundMsg_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestSoundData), CG_RequestSoundDataHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChatUserInfo_Ask), CG_ChatUserInfo_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_InviteJoinTeam_Ask), CG_InviteJoinTeam_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_InviteJoinTeam_Ret), CG_InviteJoinTeam_RetHandler.Execute);
            RegisterMsgHandler(typeof(CG_CheckOtherPlayerInfo), CG_CheckOtherPlayerHandler.Execute);
            RegisterMsgHandler(typeof(CG_PlayPose), CG_PlayPoseHandler.Execute);

            RegisterMsgHandler(typeof(CG_DiamondInlay_Ask), CG_DiamondInlay_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DiamondTakeOff_Ask), CG_DiamondTakeOff_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipExAttrSop_Ask), CG_EquipExAttrSop_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipExAttrSopSave_Ask), CG_EquipExAttrSopSave_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipExAttrExtend_Ask), CG_EquipExAttrExtend_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipExAttrChange_Ask), CG_EquipExAttrChange_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipHandMade_Ask), CG_EquipHandMade_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_MoneyChange_Ask), CG_MoneyChange_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_TransPoint), CGTransPointHandler.Execute);

            RegisterMsgHandler(typeof(CG_MakeGodWordCharm), CG_MakeGodWordCharmHandler.Execute);
            RegisterMsgHandler(typeof(CG_ResetGodWordCharm), CG_ResetGodWordCharmHandler.Execute);
            
            RegisterMsgHandler(typeof(CG_RankListAsk), CG_RankListAskHandler.Execute);

            RegisterMsgHandler(typeof(CG_GuideCompleted), CG_GuideCompletedHandler.Execute);

            RegisterMsgHandler(typeof(CG_CreateGuild), CG_CreateGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DisbandGuild), CG_DisbandGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ApplyPlayerGuild), CG_ApplyPlayerGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RefusePlayerGuild), CG_RefusePlayerGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_InvitePlayerGuild), CG_InvitePlayerGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_AgreeInviteGuild), CG_AgreeInviteGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_AddPlayerGuild), CG_AddPlayerGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DeletePlayerGuild), CG_DeletePlayerGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ChangePositionGuild), CG_ChangePositionGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SearchGuild), CG_SearchGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_QuickApplyGuild), CG_QuickApplyGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_QuitGuild), CG_QuitGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetAllGuildData), CG_GetAllGuildData_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetAllGuildMembersData), CG_GetAllGuildMembersData_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetGuildAnnouncement), CG_GetGuildAnnouncement_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetGuildProposers), CG_GetGuildProposers_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ClearGuildProposers), CG_ClearGuildProposers_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SetGuildAutoAccept), CG_SetGuildAutoAccept_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SetGuildDesc), CG_SetGuildDesc_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SetGuildWx), CG_SetGuildWx_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EnterGuildScene), CG_EnterGuildScene_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradeGuild), CG_UpgradeGuild_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DonateGuildFood), CG_DonateGuildFood_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ClickGuildDinnerUrl), CG_ClickGuildDinnerUrl_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ExchangeTreasure_Ask), CG_ExchangeTreasure_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DoubleTreasure_Ask), CG_DoubleTreasure_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UpgradePlayerFormation), CG_UpgradePlayerFormation_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetDividend), CG_GetDividend_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetGuildInheritor), CG_GetGuildInheritor_Handler.Execute);
            RegisterMsgHandler(typeof(CG_AnswerGuildDinnerQuestion), CG_AnswerGuildDinnerQuestion_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetNewBaseAttr), CG_GetNewBaseAttr_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DonateGuildBossItem), CG_DonateGuildBossItem_Handler.Execute);
            RegisterMsgHandler(typeof(CG_StartGuildBoss), CG_StartGuildBoss_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetGuildBossData), CG_GetGuildBossData_Handler.Execute);
            RegisterMsgHandler(typeof(CG_AssignGuildBattleReward), CG_AssignGuildBattleReward_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetGuildLuckyPacket), CG_GetGuildLuckyPacket_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SendVipGuildLuckyPacket), CG_SendVipGuildLuckyPacket_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SendSystemGuildLuckyPacket), CG_SendSystemGuildLuckyPacket_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OpGuildLuckyPacket), CG_OpGuildLuckyPacket_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ChangeGuildTip), CG_ChangeGuildTip_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RequestGuildBattleInfo), CG_RequestGuildBattleInfoHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestEnterGuildBattleScene), CG_RequestEnterGuildBattleSceneHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestGuildBlessInfo), CG_RequestGuildBlessInfoHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestChampionReward), CG_RequestChampionRewardHandler.Execute);
            
            RegisterMsgHandler(typeof(CG_OpenMail), CG_OpenMail_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetMailAttachment), CG_GetMailAttachment_Handler.Execute);
            RegisterMsgHandler(typeof(CG_LeaveForMailNpc), CG_LeaveForMailNpc_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DeleteMail), CG_DeleteMail_Handler.Execute);
            
            RegisterMsgHandler(typeof(CG_PvpEnroll), CG_PvpEnroll_Handler.Execute);
            RegisterMsgHandler(typeof(CG_PvpMatch), CG_PvpMatch_Handler.Execute);
            RegisterMsgHandler(typeof(CG_PvpMatchCancel), CG_PvpMatchCancel_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetPvpRankData), CG_GetPvpRankData_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetPvpReward), CG_GetPvpReward_Handler.Execute);

            RegisterMsgHandler(typeof(CG_SyncFriends), CG_SyncFriends_Handler.Execute);
            RegisterMsgHandler(typeof(CG_AddFriend), CG_AddFriendHandler.Execute);
            RegisterMsgHandler(typeof(CG_DelFriend), CG_DelFriendHandler.Execute);
            RegisterMsgHandler(typeof(CG_DelRecent), CG_DelRecentHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpdateFriendList), CG_UpdateFriendListHandler.Execute);
            RegisterMsgHandler(typeof(CG_SearchFriend_Ask), CG_SearchFriendAskHandler.Execute);
            RegisterMsgHandler(typeof(CG_SendItemToFriend), CG_SendItemToFriendHandler.Execute);

            RegisterMsgHandler(typeof(CG_PetAddExp_Ask), CG_PetAddExp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_PetSetSelMountIdx_Ask), CG_PetSetSelMountIdx_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_PetRideMount_Ask), CG_PetRideMount_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_LearnPetMountSkill_Ask), CG_LearnPetMountSkill_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UnlockPetMount), CG_UnlockPetMountHandler.Execute);
            RegisterMsgHandler(typeof(CG_StoryEventEnd), CGStoryEventEndHandler.Execute);

            RegisterMsgHandler(typeof(CG_AuctionStall_Ask), CG_AuctionStall_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_AuctionDealRecord_Ask), CG_AuctionDealRecord_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_StallOn), CG_StallOnHandler.Execute);
            RegisterMsgHandler(typeof(CG_StallOff), CG_StallOffHandler.Execute);
            RegisterMsgHandler(typeof(CG_GetAuctionCaredItems_Ask), CG_GetAuctionCaredItems_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BuyAuctionItem), CG_BuyAuctionItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_SearchAuctionItem_Ask), CG_SearchAuctionItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_GetAuctionItemPirce_Ask), CG_GetAuctionItemPirce_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_AddCaredAuctionItem), CG_AddCaredAuctionItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_DelCaredAuctionItem), CG_DelCaredAuctionItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_ReStallOn), CG_ReStallOnHandler.Execute);

            RegisterMsgHandler(typeof(CG_SelectStarSkyIndex_Ask), CG_SelectStarSkyIndex_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_RequestAchievement), CG_RequestAchievement_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RequestAchievementAward), CG_RequestAchievementAward_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RequestTitle), CG_RequestTitle_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ChangeTitle), CG_ChangeTitle_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GatherTeamMem), CG_GatherTeamMemHandler.Execute);
            RegisterMsgHandler(typeof(CG_BuildTeam_Ask), CG_BuildTeam_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_QuitTeam_Ask), CG_QuitTeam_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DismissTeam_Ask), CG_DismissTeam_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestJoinTeam_Ask), CG_RequestJoinTeam_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestJoinTeam_Ret), CG_RequestJoinTeam_RetHandler.Execute);
            RegisterMsgHandler(typeof(CG_ClearApplicant), CG_ClearApplicantHandler.Execute);
            RegisterMsgHandler(typeof(CG_AppointLeader_Ask), CG_AppointLeader_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChangeMemberPosition_Ask), CG_ChangeMemberChange_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestBecomeLeader_Ask), CG_RequestBecomeLeader_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestBecomeLeader_Ret), CG_RequestBecomeLeader_RetHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChangeTeamTarget_Ask), CG_ChangeTeamTarget_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestTeamPlatformData_Ask), CG_RequestTeamPlatformData_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestTeamCountInfo_Ask), CG_RequestTeamCountInfo_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UserAutoMatch), CG_UserAutoMatchHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestTeamShip_Ask), CG_RequestTeamShip_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BoardTeamShip_Ask), CG_BoardTeamShip_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_TeamFollow_Ask), CG_TeamFollow_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestGetOffTeamShip), CG_RequestGetOffTeamShipHandler.Execute);

            RegisterMsgHandler(typeof(CG_RequestTowerData), CGRequestTowerDataHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestTower), CGRequestTowerHandler.Execute);
            RegisterMsgHandler(typeof(CG_OptOnCSEnd), CGOptOnCSEndHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenCSItemBox), CGOpenCSItemBoxHandler.Execute);
            
            RegisterMsgHandler(typeof(CG_ClientCopySceneReady), CGClientCopySceneReady.Execute);
            RegisterMsgHandler(typeof(CG_RequestJuLingChallenge), CG_RequestJuLingChallengeHandler.Execute);
            RegisterMsgHandler(typeof(CG_JuHunCopyScene_Ask), CG_JuHunCopyScene_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestCardChallenge), CGCardChallengeHandler.Execute);

            RegisterMsgHandler(typeof(CG_WorldTrans), CGWorldTransHandler.Execute);

            RegisterMsgHandler(typeof(CG_RequestTeamerPosits), CG_RequestTeamerPosits_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ActiveSceneBuff), CG_ActiveSceneBuffHandler.Execute);
            RegisterMsgHandler(typeof(Msg_Lua), Msg_LuaHandler.Execute);
            RegisterMsgHandler(typeof(CG_CheckActivityNum), CG_CheckActivityNum_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ZhuQueTeamInfo), CG_ZhuQueTeamInfoHandler.Execute);
            RegisterMsgHandler(typeof(CG_RewardType), CG_RewardTypeHandler.Execute);
            RegisterMsgHandler(typeof(CG_BloodDecompose_Ask), CG_BloodDecompose_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BloodMis_Ask), CG_BloodMis_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ActiveBloodAwaken_Ask), CG_ActiveBloodAwaken_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EndBloodAwaken_Ask), CG_EndBloodAwaken_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChangePkModel), CG_ChangePkModelHandler.Execute);

            RegisterMsgHandler(typeof(CG_CreateOrder_Ask), CG_CreateOrder_AskHandler.Execute);

            // 短期神咒 三个
            RegisterMsgHandler(typeof(CG_RequestTemporaryIncantation_Ask), CG_RequestTemporaryIncantation_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_TemporaryIncantationDonation), CG_TemporaryIncantationDonationHandler.Execute);
            RegisterMsgHandler(typeof(CG_TemporaryIncantation_Ask), CG_TemporaryIncantation_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenTemporaryIncantationrecord), CG_OpenTemporaryIncantationrecordHandler.Exectute);

            RegisterMsgHandler(typeof(CG_SetAvatar_Ask), CG_SetAvatar_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UnEquipAvater_Ask), CG_UnEquipAvater_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_AvatarDecompose_Ask), CG_AvatarDecompose_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_FittingLevelUp_Ask), CG_FittingLevelUp_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_EquipDecompose_Ask), CG_EquipDecompose_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_VitalityExchange), CG_VitalityExchange_Handler.Execute);
            RegisterMsgHandler(typeof(CG_FleeBugPostition), CG_FleeBugPostition_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ComfirmOperation), CG_ConfirmOperation_Handler.Execute);

            RegisterMsgHandler(typeof(CG_SetFlyLimit), CG_SetFlyLimitHandler.Execute);

            RegisterMsgHandler(typeof(CG_RequestAddItemToWarehouse), CG_RequestAddItemToWarehouseHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestDeleteItemFromWarehouse), CG_RequestDeleteItemFromWarehouseHandler.Execute);
            RegisterMsgHandler(typeof(CG_TowerFirstTimeReward_Ask), CG_TowerFirstTimeReward_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BuyCardPacket_Ask), CG_BuyCardPacket_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_StrengthenEquipQH_Ask), CGStrengthenEuqipQH.Execute);

            RegisterMsgHandler(typeof(CG_ReconnectCreateObj_Ask), CG_ReconnectCreateObj_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_MyMarry_Ask), CG_MyMarry_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestMarry_Ret), CG_RequestMarry_RetHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestDivorce_Ret), CG_RequestDivorce_RetHandler.Execute);

            // 离婚
            RegisterMsgHandler(typeof(CG_RequestDivorce_Ask), CG_RequestDivorce_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ForceDivorce_Ask), CG_ForceDivorce_AskHandler.Execute);

            // 婚礼
            RegisterMsgHandler(typeof(CG_OrderWedding_Ask), CG_OrderWedding_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_ApplyJoinHunLi_Ask), CG_ApplyJoinHunLi_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_InviteGuest_Ask), CG_InviteGuest_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_AddWeddingMaxNum_Ask), CG_AddWeddingMaxNum_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UpdateYuYueList_Ask), CG_UpdateYuYueList_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenYaoQingBinKePanel_Ask), CG_OpenYaoQingBinKePanel_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChangeMarryScene_Ask), CG_ChangeMarryScene_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BaiTang_Ask), CG_BaiTang_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BaiTang_Ret), CG_BaiTang_RetHandler.Execute);
            RegisterMsgHandler(typeof(CG_BinKeGuanLi_Ask), CG_BinKeGuanLi_AskHandler.Execute);

            // 伉俪
            RegisterMsgHandler(typeof(CG_CreateMarryWuNv_Ask), CG_CreateMarryWuNv_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_MarryXinWuLevelUp_Ask), CG_MarryXinWuLevelUp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ActiveMarryXinWu_Ask), CG_MarryXinWuActive_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_BuyOrSignMarryGift_Ask), CG_BuyOrSignMarryGift_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_AskForMarryGift), CG_AskForMarryGiftHandler.Execute);

            RegisterMsgHandler(typeof(CG_BuyMarryFubenTimes_Ask), CG_BuyMarryFubenTimes_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_ChooseQingYuan_Ask), CG_ChooseQingYuan_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BuyMarryShop), CG_BuyMarryShop_Handler.Execute);

            RegisterMsgHandler(typeof(CG_OpenMarryMission), CG_OpenMarryMission_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ReceiveMarryReward), CG_ReceiveMarryReward_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ChangeSceneMirror), CGChangeSceneMirrorHandler.Excecute);

            RegisterMsgHandler(typeof(CG_AnswerQuestion_Ask), CG_AnswerQuestion_AskHandler.Excecute);
            RegisterMsgHandler(typeof(CG_SynQuestionData_Ask), CG_SynQuestionData_AskHandler.Excecute);

            RegisterMsgHandler(typeof(CG_JugleQuestionAct), CG_JugleQuestionActHandler.Excecute);
            RegisterMsgHandler(typeof(CG_Wish_Ask), CG_Wish_AskHandler.Excecute);
             RegisterMsgHandler(typeof(CG_RequestSameSceneUserInfo), CG_RequestSameSceneUserInfoHandler.Execute);

            RegisterMsgHandler(typeof(CG_UrgeTeamLeader), CG_UrgeTeamLeaderHandler.Execute);
            RegisterMsgHandler(typeof(CG_ReturnGoToCopyScene), CG_ReturnGoToCopySceneHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestGoToCopyScene), CG_RequestGoToCopySceneHandler.Execute);

            RegisterMsgHandler(typeof(CG_YingYanGetReward_Ask), CG_YingYanGetReward_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_YingYanLevelStart_Ask), CG_YingYanLevelStart_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_YingYanLevelEnd_Ask), CG_YingYanLevelEnd_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_YingYanPickPig_Ask), CG_YingYanPickPig_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_MemoryChallenge_Ask), CG_MemoryChallenge_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_UseFlyShoe_Ask), CG_UseFlyShoeHandler.Execute);

            RegisterMsgHandler(typeof(CG_MopUpCopyScene_Ask), CG_MopUpCopyScene_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_BuyCopySceneCout_Ask), CG_BuyCopySceneCount_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_AddPetSoulStone_Ask), CG_AddPetSoulStone_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_DiamondLevelUp_Ask), CG_DiamondLevelUp_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_OpenGuildWarehouse_Ask), CG_OpenGuildWarehouseHandler.Execute);
            RegisterMsgHandler(typeof(CG_DonationToGuildWarehouse_Ask), CG_DonationToGuildWarehouseHandler.Execute);
            RegisterMsgHandler(typeof(CG_CleanUpGuildWarehouse_Ask), CG_CleanUpGuildWarehouseHandler.Execute);
            RegisterMsgHandler(typeof(CG_ExchangeItemFromGuildWarehouse_Ask), CG_ExchangeItemFromGuildWarehouseHandler.Execute);

            RegisterMsgHandler(typeof(CG_RequestGoToWorldBoss), CG_RequestGoToWorldBossHandler.Execute);
            RegisterMsgHandler(typeof(CG_AttentionWorldBoss_Ask), CG_AttentionWorldBoss_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_RequestArtifactCopyScene), CG_RequestArtifactCopySceneHandler.Execute);

            RegisterMsgHandler(typeof(CG_OpenEquipXiLian_Ask), CG_OpenEquipXiLianHandler.Execute);
            RegisterMsgHandler(typeof(CG_XiLianAttr_Ask), CG_XiLianAttrHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenXiLianAttr_Ask), CG_OpenXiLianAttrHandler.Execute);
            RegisterMsgHandler(typeof(CG_LockXiLianAttr_Ask), CG_LockXiLianAttrHandler.Execute);

            RegisterMsgHandler(typeof(CG_EquipTunShi_Ask), CG_EquipTunShi_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_LevelUpGodEnginery_Ask), CG_LevelUpGodEngineryHandler.Excecute);
           
            RegisterMsgHandler(typeof(CG_GuaJiSet_Ask), CG_GuaJiSet_Ask_Handler.Excecute);
            RegisterMsgHandler(typeof(CG_GuaJiOperation_Ask), CG_GuaJiOperation_Ask_Handler.Excecute);

            RegisterMsgHandler(typeof(CG_ExpEncourage_Ask), CG_ExpEncourage_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ExpPotion_Ask), CG_ExpPotion_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ExpShouHu_Ask),CG_ExpShouHu_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_CSShopExchange_Ask), CG_CSShopExchange_Ask_Handler.Execute);
 
            RegisterMsgHandler(typeof(CG_BuyOffLineCard),CG_BuyOffLineCard_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EnterBrawlCS), CG_EnterBrawlCS_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetBrawlReward), CG_GetBrawlReward_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OpenTianDaoShengYuanRank), CG_TianDaoShengYuanRank_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_NewCompound_Ask), CG_NewCompound_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_TreasureItem_Ask), CG_TreasureItemHnadler.Execute);
            RegisterMsgHandler(typeof(CG_OpenTreasureWarehouse_Ask), CG_OpenTreasureWarehouseHandler.Execute);
            RegisterMsgHandler(typeof(CG_OutTreasureWarehouse_Ask), CG_OutTreasureWarehouseHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenTreasureItemPanel_Ask), CG_OpenTreasureItemPanelHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenTreasureShopPanel_Ask), CG_OpenTreasureShopPanelHandler.Execute);

            RegisterMsgHandler(typeof(CG_SkipChangeJob_Ask),CG_SkipChangeJob_AskHandler.Execute );
            RegisterMsgHandler(typeof(CG_NextChangeJobStage_Ask), CG_NextChangeJobStage_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_ClearCopySceneCD_Ask), CG_ClearCopySceneCD_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EquipSuitStone_Ask), CG_EquipSuitStone_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ChangeMenPai_Ask), CG_ChangeMenPai_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_EquipRune_Ask), CG_EquipRune_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeRune_Ask), CG_DecomposeRune_AskHander.Execute);
            RegisterMsgHandler(typeof(CG_LevelUpRune_Ask), CG_LevelUpRune_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DemountRune_Ask), CG_DemountRune_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipSpecialRune_Ask), CG_EquipSpecialRune_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DemountSpecialRune_Ask), CG_DemountSpecialRune_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_JieUpRune_Ask), CG_JieUpRune_AskHandler.Execute);
            
            RegisterMsgHandler(typeof(CG_GetFreeOCTime_Ask), CG_GetFreeOCTimeHandler.Execute);

            RegisterMsgHandler(typeof(CG_Sync_SJCopySceneStart), CG_Sync_SJCopySceneStartHandler.Execute);
            RegisterMsgHandler(typeof(CG_ReceiveMissionSectionReward_Ask), CG_ReceiveMissionSectionReward_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_RenewShouHu_Ask),CG_RenewShouHu_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenLevelGiftPanel_Ask), CG_OpenLevelGiftPanelHandler.Execute);
            RegisterMsgHandler(typeof(CG_Recharge_Ask), CG_Recharge_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_GetRoundMissionReward_Ask), CG_GetRoundMissionReward_AskHandler.Execute);
            //点化神器，测试
            RegisterMsgHandler(typeof(CG_ShenQiRenZhu_Ask), CG_ShenQiRenZhu_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_VipProbation), CG_VipProbationHandler.Execute);
            RegisterMsgHandler(typeof(CG_TimeLimitActivity_Ask), CG_TimeLimitActivity_AskHandler.Execute);
            //请求装备掉落世界公告
            RegisterMsgHandler(typeof(CG_DropNotice_Ask), CG_DropNotice_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_WorldDropNotice_Ask), CG_WorldDropNotice_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_LookOtherWorldPlayer), CG_LookOtherWorldPlayer_Handler.Execute);
            //推送设置
            RegisterMsgHandler(typeof(CG_PushSet_Ask), CG_PushSet_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_BagTreasure_Ask), CG_BagTreasure_AskHandler.Execute);

            RegisterMsgHandler(typeof(GG_PlayerDisconnect), GG_PlayerDisconnectHandler.Execute);

            RegisterMsgHandler(typeof(CG_KingMoBai_Ask), CG_KingMoBai_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_KingMessage_Ask), CG_KingMessage_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ChangeShenTong_Ask), CG_ChangeShenTong_AskHandler.Execute);// 替换神通

            RegisterMsgHandler(typeof(CG_DuiHuanCode_Ask), CG_DuiHuanCode_AskHandler.Execute); //兑换码

            RegisterMsgHandler(typeof(CG_YueKa_Ask), CG_YueKa_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_VIPInvest_Ask), CG_VIPInvest_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ExchangeGift_Req), CG_ExchangeGift_ReqHandler.Execute);
             RegisterMsgHandler(typeof(CG_RequestSetScenePos), CG_RequestSetScenePosHandler.Execute);

             //冲榜活动
            RegisterMsgHandler(typeof(CG_GetKaiFuPaiHang_Ask), CG_GetKaiFuPaiHang_AskHandler.Execute);            
            RegisterMsgHandler(typeof(CG_GetKaiFuPaiHangReward_Ask), CG_GetKaiFuPaiHangReward_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_YuanBaoInvest_Ask), CG_YuanBaoInvest_Ask_Handler.Execute); //元宝基金

            RegisterMsgHandler(typeof(CG_ChangeActiveChangeShenTong), CG_ChangeActiveChangeShenTongHandler.Execute);//频繁替换神通

            RegisterMsgHandler(typeof(CG_EquipJuHun_Ask), CG_EquipJuHun_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_LevelUpJuHun_Ask), CG_LevelUpJuHun_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_UnEquipJuHun_Ask), CG_UnEquipJuHun_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeJuHun_Ask), CG_DecomposeJuHun_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ComposeJuHun_Ask), CG_ComposeJuHun_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_SplitJuHun), CG_SplitJuHunHandler.Execute);

            //限时抢购
            RegisterMsgHandler(typeof(CG_XianShiQiangGou_Ask), CG_OpenXianShiQiangGou_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_LevelUpTianFu_Ask), CG_LevelUpTianFu_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ResetTianFu_Ask), CG_ResetTianFu_AskHandler.Execute);

            //玩家属性界面 魂格和命格
            RegisterMsgHandler(typeof(CG_OpenHunGe_Ask), CG_OpenHunGe_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_OpenMingGe_Ask), CG_OpenMingGe_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_RechargeGift_Ask), CG_RechargeGiftAskHandler.Exeucte);

            RegisterMsgHandler(typeof(CG_BOSSInvest_Ask), CG_BOSSInvest_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_Suggest), CG_Suggest_Handler.Execute);//投诉建议

            RegisterMsgHandler(typeof(CG_YunGou_Ask), CG_YunGou_Ask_Handler.Execute);//云购


            RegisterMsgHandler(typeof(CG_RechargeAndConsumeActivity_Ask), CG_RechargeAndConsumeActivity_AskHandler.Execute);//累充累消

            //单人匹配
            RegisterMsgHandler(typeof(CG_ApplySoloMatch), CG_ApplySoloMatch_Handler.Execute);

            //支付返回验证
            RegisterMsgHandler(typeof(CG_PaymentVerify_Ask), CG_PaymentVerify_AskHandler.Execute);

            //请求充值订单号 充值
            RegisterMsgHandler(typeof(CG_RechargeOrderId_Ask), CG_RechargeOrderId_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_PrintBehaviorLog), CG_PrintBehaviorLog_Handler.Execute); //直接打印行为日志

            //天行宝阁
            RegisterMsgHandler(typeof(CG_OpenTianXingBaoGe_Ask), CG_OpenTianXingBaoGe_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_JianBao_Ask), CG_JianBao_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_EquipShenShouItem_Ask), CG_EquipShenShouItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_QuickUnEquipShenShouItem_Ask), CG_QuickUnEquipShenShouItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_SelectShenShou_Ask), CG_SelectShenShou_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_AddShenShouSelectCount_Ask), CG_AddShenShouSelectCount_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_StrengthenShenShouItem_Ask), CG_StrengthenShenShouItem_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_SellShenShouItem), CG_SellShenShouItemHandler.Execute);
            RegisterMsgHandler(typeof(CG_AbandonShenShouItem), CG_AbandonShenShouItemHandler.Execute);

            RegisterMsgHandler(typeof(CG_ChangeName_Ask), CG_ChangeName_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DailyRechargeAward_Ask), CG_DailyRechargeAward_AskHandler.Execute);//每日充值领取更换书童
            RegisterMsgHandler(typeof(CG_OpenQiYuanBaoGe_Ask), CG_OpenQiYuanBaoGe_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_QiYuanBaoGe_Ask), CG_QiYuanBaoGe_AskHandler.Execute);
            //藏宝秘境
            RegisterMsgHandler(typeof(CG_TreasurePlace_Ask), CG_TreasurePlace_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ActivityAvatar_Ask), CG_ActivityAvatar_Ask_Handler.Execute);
            //巅峰切磋
            RegisterMsgHandler(typeof(CG_LadderMatch_Ask), CG_LadderMatch_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GoToWanMoDao), CG_GoToWanMoDao_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UploadJPushRegistrationID), CG_UploadJPushRegistrationIDHandler.Execute);
            RegisterMsgHandler(typeof(CG_LadderData), CG_LadderData_Handler.Execute);
            //逆印
            RegisterMsgHandler(typeof(CG_ArtifactLevelUp_Ask), CG_ArtifactLevelUp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_SelectArtifact_Ask), CG_SelectArtifact_AskHandler.Execute);

            //建
            RegisterMsgHandler(typeof(CG_BuyJingXiXianGou_Ask), CG_BuyJingXiXianGou_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_DrawOppoReward_Ask), CG_DrawOppoReward_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_OppoPrintPoint_Ask), CG_OppoPrintPoint_AskHandler.Execute);

            //世界杯
            RegisterMsgHandler(typeof(CG_RequestWorldCupData), CG_RequestWorldCupDataHandler.Execute);
            RegisterMsgHandler(typeof(CG_BetWorldCup_Ask), CG_BetWorldCup_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_BuyWorldCupShopItem), CG_BuyWorldCupShopItemHandler.Execute);

            RegisterMsgHandler(typeof(CG_EquipGhost_Ask), CG_EquipGhost_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GoToPosition), CG_GoToPosition_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GuildZhaoJi_Ask), CG_GuildZhaoJi_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_EquipZhuHun_Ask), CG_EquipZhuHun_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EquipBenYuan), CG_EquipBenYuan_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnEquipBenYuan), CG_UnEquipBenYuan_Handler.Execute);
            RegisterMsgHandler(typeof(CG_BenYuanItemLevelUp), CG_BenYuanItemLevelUp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_BenYuanItemStepUp), CG_BenYuanItemStepUp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_BenYuanCompound), CG_BenYuanCompound_Handler.Execute);

            RegisterMsgHandler(typeof(CG_UnlockLingBao_Ask), CG_UnlockLingBao_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_LingBaoLevelUp_Ask), CG_LingBaoLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_LingBaoQiLing_Ask), CG_LingBaoQiLing_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_LingBaoDecompose_Ask), CG_LingBaoDecompose_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GuildHorn_Ask), CG_GuildHorn_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_RequestFuLiDaTingReward), CG_RequestFuLiDaTingRewardHandler.Execute);

            RegisterMsgHandler(typeof(CG_SendFlower_Ask), CG_SendFlower_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SendKiss_Ask), CG_SendKiss_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_OpenShenWangShiLian), CG_OpenShenWangShiLian_Handler.Execute);

            //劫缘系统
            RegisterMsgHandler(typeof(CG_EquipJieYuan_Ask), CG_EquipJieYuan_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnEquipJieYuan_Ask), CG_UnEquipJieYuan_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RefreshJieYuanNewStat_Ask), CG_RefreshJieYuanNewStat_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JieYuanLevelUp_Ask), CG_JieYuanLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeJieYuan_Ask), CG_DecomposeJieYuan_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_AddJieSoulStone_Ask), CG_AddJieSoulStone_Ask_Handler.Execute);

            //情缘系统
            RegisterMsgHandler(typeof(CG_ShengLingLevelUp_Ask), CG_ShengLingLevelUp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ShengLingUnLock), CG_SHengLingUnLock_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ShengLingCopyScen), CG_ShengLingCopyScen_Handler.Execute);

            //新功能
            RegisterMsgHandler(typeof(CG_ResetYiLuoZhanJingScenePoint), CG_ResetYiLuoZhanJingScenePointHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestLevelSealLevelUp), CG_RequestLevelSealLevelUpHandler.Execute);
            RegisterMsgHandler(typeof(CG_ResetShenShiKuangMaiScenePoint), CG_ResetShenShiKuangMaiScenePointHandler.Execute);

            //配饰系统
            RegisterMsgHandler(typeof(CG_Peishi_Ask), CG_Peishi_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JieYuanCompound_Ask), CG_JieYuanCompound_Ask_Handler.Execute);

            //特质系统
            //精工
            RegisterMsgHandler(typeof(CG_TeZhiOpt_Ask), CG_TeZhiOpt_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_TeZhiFenJie), CG_TeZhiFenJie_Handler.Execute);
            //专精
            RegisterMsgHandler(typeof(CG_ZhuanJingOpt_Ask), CG_ZhuanJingOpt_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ZhuanJingFenJie), CG_ZhuanJingFenJie_Handler.Execute);

            //星魂系统
            RegisterMsgHandler(typeof(CG_XingHunLevelUp), CG_XingHunLevelUpHandler.Execute);
            RegisterMsgHandler(typeof(CG_ChangeXingHunUnit), CG_ChangeXingHunUnitHandler.Execute);
            RegisterMsgHandler(typeof(CG_BuyXHLevelUpCount), CG_BuyXHLevelUpCountHandler.Execute);

            // 赤箭匹配
            RegisterMsgHandler(typeof(CG_ChiJiMatch_Ask), CG_ChiJiMatch_Ask_Handler.Execute);

            // 天魔龙脉
            RegisterMsgHandler(typeof(CG_GetGongChengBossInfo_Ask), CG_GetGongChengBossInfo_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_BenYuanSell_Ask), CG_BenYuanSell_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_CheckKneadFaceMeshData), CG_CheckKneadFaceMeshData_Handler.Execute);

            // 排行榜查看别人的信息
            RegisterMsgHandler(typeof(CG_RankViewPlayerInfo), CG_RankViewPlayerInfo_Handler.Execute);

            // 定海神柱柱状态炸弹
            RegisterMsgHandler(typeof(CG_SetPillarState), CG_SetPillarState_Handler.Execute);
            // state trigger
            RegisterMsgHandler(typeof(CG_SetPanGuFuStateEffect), CG_PanGuFuStateEffect_Handler.Execute);

            //设置二级密码
            RegisterMsgHandler(typeof(CG_SetLevel2Pwd_Ask), CG_SetLevel2Pwd_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_Level2PwdShow), CG_Level2PwdShow_Handler.Execute);

            RegisterMsgHandler(typeof(CG_IsOnLine), CG_IsOnine_Handler.Execute);

            // VIP 领取特权
            RegisterMsgHandler(typeof(CG_GetVipDailyGift), CG_GetVipDailyGift_Handler.Execute);

            //请求新锐榜
            RegisterMsgHandler(typeof(CG_RequestXinRuiRankData), CG_RequestXinRuiRankDataHandler.Execute);

            // 体验VIP
            RegisterMsgHandler(typeof(CG_GetVipEnjoyGift), CG_GetVipEnjoyGift_Handler.Execute);

            // 免费领取vip
            RegisterMsgHandler(typeof(CG_GetFreeVip), CG_GetFreeVip_Handler.Execute);

            // 购买vip
            RegisterMsgHandler(typeof(CG_BuyVipCard), CG_BuyVipCard_Handler.Execute);

            RegisterMsgHandler(typeof(CG_PlayJump_Ask), CG_PlayJump_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ArtifactMissionAddImpact), CG_ArtifactMissionAddImpact_Handler.Execute);

            // 快速换装
            RegisterMsgHandler(typeof(CG_QuickChangeEquip_Ask), CG_QuickChangeEquip_Ask_Handler.Execute);

            // 激活装备孔
            RegisterMsgHandler(typeof(CG_UnLockEquipPos_Ask), CG_UnLockEquipPos_Ask_Handler.Execute);

            // 购买折扣商店物品
            RegisterMsgHandler(typeof(CG_BuyZheKouShangDianItem_Ask), CG_BuyZheKouShangDianItem_AskHandler.Execute);

            // 请求派对拼图活动
            RegisterMsgHandler(typeof(CG_SMDPuzzleData), CG_SMDPuzzleData_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_WitCompete), CG_WitCompete_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ActWitRank), CG_ActWitRank_Handler.Execute);
            RegisterMsgHandler(typeof(CG_InheritRewAndState), CG_InheritRewAndState_Handler.Execute);
            RegisterMsgHandler(typeof(CG_TimingBox), CG_TimingBox_Handler.Execute);

            //注灵活动
            RegisterMsgHandler(typeof(CG_GetZhongShenDianRankData_Ask), CG_GetZhongShenDianRankData_AskHandler.Execute);

            // 拍摄活动
            RegisterMsgHandler(typeof(CG_CombatUpGetAttribute_Ask),CG_CombatUpGetAttributeHandler.Execute);

            RegisterMsgHandler(typeof(CG_FirstRechargeData), CG_FirstRechargeDataHandler.Execute);

            RegisterMsgHandler(typeof(CG_LingGangLevelUp_Ask), CG_LingGangLevelUp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_LingGangDecompose_Ask), CG_LingGangDecompose_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_LingGangStepLevelUp_Ask), CG_LingGangStepLevelUp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_LingGangSkillLevelUp_Ask), CG_LingGangSkillLevelUp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ReSetLingGangSkill_Ask), CG_ReSetLingGangSkill_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RewardSurvey), CG_RewardSurveyHandler.Execute);

            RegisterMsgHandler(typeof(CG_LingYuanGouBuy_Ask), CG_LingYuanGouBuy_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_LingYuanGouGetReward_Ask), CG_LingYuanGouGetReward_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_MondayLuckDrawReceive_Ask), CG_MondayLuckDrawReceive_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_MondayLuckDrawSetReward_Ask), CG_MondayLuckDrawSetReward_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_MondayLuckDrawRoll_Ask), CG_MondayLuckDrawRoll_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_MondayLuckDrawNotice_Ask), CG_MondayLuckDrawNotice_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_MondayLuckDrawGetItem_Ask), CG_MondayLuckDrawGetItem_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_PersonMondayLuckDrawNotice_Ask), CG_PersonMondayLuckDrawNotice_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_LevelRewardAsk), CG_LevelReward_AskHandler.Execute);

            RegisterMsgHandler(typeof(CG_LogOpenUI_Ask), CG_LogOpenUI_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_LogClick_Ask), CG_LogClick_AskHandler.Execute);
            //魂将
            RegisterMsgHandler(typeof(CG_UnLockHunJiangUnit_Ask), CG_UnLockHunJiangUnit_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangLevelUp_Ask), CG_HunJiangLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ShowHunJiangModel_Ask), CG_ShowHunJiangModel_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangShangZhen_Ask), CG_HunJiangShangZhen_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnLockHunJiangShangZhen_Ask), CG_UnLockHunJiangShangZhen_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangEquip_Ask), CG_HunJiangEquip_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangUnEquip_Ask), CG_HunJiangUnEquip_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnLockHunJiangJiBan_Ask), CG_UnLockHunJiangJiBan_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangJiBanLevelUp_Ask), CG_HunJiangJiBanLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangJuHun_Ask), CG_HunJiangJuHun_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangXunBao_Ask), CG_HunJiangXunBao_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OpenHunJiangXunBao_Ask), CG_OpenHunJiangXunBao_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangItemLevelUp_Ask), CG_HunJiangItemLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangRongLian_Ask), CG_HunJiangRongLian_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangSell_Ask), CG_HunJiangSell_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HunJiangLearnSkill_Ask), CG_HunJiangLearnSkill_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_UpdatePartnerHairInfo_Ask), CG_UpdatePartnerHairInfo_AskHandler.Execute);

            //宿命系统
            RegisterMsgHandler(typeof(CG_LevelUpDestiny),CG_LevelUpDestiny_Handler.Execute);
            RegisterMsgHandler(typeof(CG_LevelUpBlood), CG_LevelUpBlood_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnlockNewBlood), CG_UnlockNewBlood_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DestinyTemper), CG_DestinyTemper_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DestinyCulture), CG_DestinyCulture_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DestinyMovStatus), CG_DestinyMovStatus_Handler.Execute);
            RegisterMsgHandler(typeof(CG_StarArrayMovStatus), CG_StarArrayMovStatus_Handler.Execute);
            //太古遗迹
            RegisterMsgHandler(typeof(CG_BuyTaiGuRelic), CG_BuyTaiGuRelic_Handler.Execute);

            //清除新图标
            RegisterMsgHandler(typeof(CG_CancelNewIcon_Ask), CG_CancelNewIcon_AskHnadler.Execute);
            
            //七阶系统
            RegisterMsgHandler(typeof(CG_ActiveSevenStart_Ask), CG_ActiveSevenStart_AskHnadler.Execute);
            RegisterMsgHandler(typeof(CG_SevenStartLevelUP), CG_LevelUpSevenStart_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GetBossFirstKillReward_Ask), CG_GetBossFirstKillReward_AskHnadler.Execute);
            RegisterMsgHandler(typeof(CG_BossFirstKillLike_Ask), CG_BossFirstKillLike_AskHnadler.Execute);

            //炼妖塔
            RegisterMsgHandler(typeof(CG_EnterCopySence), CG_EnterCopySence_AskHnadler.Execute);

            //取消月月抽图标
            RegisterMsgHandler(typeof(CG_CancelMondayLuckDrawNewIcon_Ask), CG_CancelMondayLuckDrawNewIcon_AskHnadler.Execute);

            //乾坤夺宝 仙尊寻宝
            RegisterMsgHandler(typeof(CG_QianKunDuoBao), CG_QianKunDuoBao_Hnadler.Execute);
            RegisterMsgHandler(typeof(CG_CardXunBao_Ask), CG_CardXunBao_Ask_Hnadler.Execute);
            RegisterMsgHandler(typeof(CG_CardGetRward_Ask), CG_CardGetRward_Ask_Hnadler.Execute);
            RegisterMsgHandler(typeof(CG_CardAutomaticStatu), CG_CardAutomaticStatu_Hnadler.Execute);
            RegisterMsgHandler(typeof(CG_GetCardRank), CG_GetCardRank_Hnadler.Execute);

            //天赋协议 => 哈哈哈， 修仙图鉴
            RegisterMsgHandler(typeof(CG_GuideCollection), CG_GuideCollection_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GuideCollectionRanking), CG_GuideCollectionRanking_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_RealmPractice), CG_RealmPractice_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BuyAncientSealShop), CG_BuyAncientSealShop_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SearchAncientSeal), CG_SearchAncientSeal_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OpenSearchAncientSealUI), CG_OpenSearchAncientSealUI_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RewardAncientSeal), CG_RewardAncientSeal_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OpenAncientSealLock), CG_OpenAncientSealLock_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GuildWarehouseAutoDelete), CG_GuildWarehouseAutoDeleteHandler.Execute);

            RegisterMsgHandler(typeof(CG_TeamJoinRobot), CG_TeamJoinRobot_Handler.Execute);

            RegisterMsgHandler(typeof(CG_SynchronizeInformation), CG_SynchronizeInformation_Handler.Execute);

            RegisterMsgHandler(typeof(CG_RequestKuaFuActivityMach), CG_RequestKuaFuActivityMach_Handler.Execute);

            RegisterMsgHandler(typeof(CG_OpenChickenLittleUI), CG_OpenChickenLittleUI_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ChickenLittleWatchWar), CG_ChickenLittleWatchWar_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RewardChickenLittleMission), CG_RewardChickenLittleMission_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RewardChickenLittleGift), CG_RewardChickenLittleGift_Handler.Execute);

            //7阶装备融合
            RegisterMsgHandler(typeof(CG_EquipFusion), CG_EquipFusion_Handler.Execute);

            //皮皮星愿
            RegisterMsgHandler(typeof(CG_StarWish_Ask), CG_StarWish_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_StarWishNotice_Ask), CG_StarWishNotice_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_StarWishGetBottleReward_Ask), CG_StarWishGetBottleReward_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_SetGuildName), CG_SetGuildName_Handler.Execute);
            //红包
            RegisterMsgHandler(typeof(CG_AddRedPackage), CG_AddRedPackage_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetRedPackage), CG_GetRedPackage_Handler.Execute);

            RegisterMsgHandler(typeof(CG_HotFixTipsTest), CG_HotFixTipsTest_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GetMissionAndMonsterExp), CG_GetMissionAndMonsterExp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetExpGlobe), CG_GetExpGlobe_Handler.Execute);

            RegisterMsgHandler(typeof(CG_RequestPlayerFaceInfo), CG_RequestPlayerFaceInfoHandler.Execute);

            //设置代言人
            RegisterMsgHandler(typeof(CG_SetAndGetSpokesman), CG_SetAndGetSpokesman_Handler.Execute);

            //元宝购招财金
            RegisterMsgHandler(typeof(CG_ChooseGoldMoney), CG_ChooseGoldMone_Handler.Execute);

            //贺卡牌
            RegisterMsgHandler(typeof(CG_SendGreetingCard), CG_SendGreetingCard_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DeleteGreetingCard), CG_DeleteGreetingCard_Handler.Execute);
            RegisterMsgHandler(typeof(CG_CheckGreetingCard), CG_CheckGreetingCard_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetGreetingCardReward), CG_GetGreetingCardReward_Handler.Execute);

            RegisterMsgHandler(typeof(CG_SetShenTongName), CG_SetShenTongName_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BuyMergeGiftBox), CG_BuyMergeGiftBox_Handler.Execute);//购买功能开放红包

            RegisterMsgHandler(typeof(CG_WearShenWangEquip), CG_WearShenWangEquip_Handler.Execute);//穿戴神王甲胄换技能
            RegisterMsgHandler(typeof(CG_DecomposeShenWangEquip), CG_DecomposeShenWangEquip_Handler.Execute);//分解背包的神王甲胄

            //战甲界面
            RegisterMsgHandler(typeof(CG_ZhanJiaMakeOrPractice), CG_ZhanJiaMakeOrPractice_Handler.Execute);//引灵/修炼战甲系统
            
            RegisterMsgHandler(typeof(CG_ActivationBeforeZhanJia), CG_ActivationBeforeZhanJia_Handler.Execute);//激活之前的战甲之前需要判断是否已经开启

            RegisterMsgHandler(typeof(CG_FallOffShenWangEquip), CG_FallOffShenWangEquip_Handler.Execute);//脱下神王装备

            RegisterMsgHandler(typeof(CG_ZhanJiaMov), CG_ZhanJiaMov_Handler.Execute);
            //扩展战宠消息包
            RegisterMsgHandler(typeof(CG_ComposeWarPet), CG_ComposeWarPet_Handler.Execute);

            //战宠系统1.0
            RegisterMsgHandler(typeof(CG_DecomposeWarPetItem), CG_DecomposeWarPetItem_Handler.Execute);//分解战宠蛋
            RegisterMsgHandler(typeof(CG_WarPetCulture), CG_WarPetCulture_Handler.Execute);//培养
            RegisterMsgHandler(typeof(CG_WarPetRelease), CG_WarPetRelease_Handler.Execute);//放生
            RegisterMsgHandler(typeof(CG_WarPetGoToWarAndRest), CG_WarPetGoToWarAndRest_Handler.Execute);//出战/隐藏
            RegisterMsgHandler(typeof(CG_WarPetSkillLevelUp), CG_WarPetSkillLevelUp_Handler.Execute);//技能升级
            RegisterMsgHandler(typeof(CG_WarPetSkillForget), CG_WarPetSkillForget_Handler.Execute);//技能遗忘
            RegisterMsgHandler(typeof(CG_WarPetTalentLearn), CG_WarPetTalentLearn_Handler.Execute);//天赋学习
            RegisterMsgHandler(typeof(CG_WarPetInherit), CG_WarPetInherit_Handler.Execute);//继承
            RegisterMsgHandler(typeof(CG_CombatPetReward), CG_CombatPetReward_Handler.Execute);//领取每日战胜战宠奖励
            RegisterMsgHandler(typeof(CG_EnterCombatPetScene), CG_EnterCombatPetScene_Handler.Execute);//挑战战宠活动
            RegisterMsgHandler(typeof(CG_UseWarPetSkill), CG_UseWarPetSkill_Handler.Execute);//使用战宠技能

            RegisterMsgHandler(typeof(CG_WanGuMissionDataReward), CG_WanGuMissionDataReward_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UpdateWanGuPropExp), CG_UpdateWanGuPropExp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UpdateWanGuPropReward), CG_UpdateWanGuPropReward_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UpdateWanGuData), CG_UpdateWanGuData_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BuyZhanJiaShop), CG_BuyZhanJiaShop_Handler.Execute);

            RegisterMsgHandler(typeof(CG_RequestZhanJiaChallenge), CG_EnterShenWangZhanJiaScene_Handler.Execute);

            RegisterMsgHandler(typeof(CG_LookZhanJiaRankAsk), CG_LookZhanJiaRankAsk_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BuyZhanJiaShopSpecial), CG_BuyZhanJiaShopSpecial_Handler.Execute);

            RegisterMsgHandler(typeof(CG_TaiGuRelicRef), CG_TaiGuRelicRef_Handler.Execute);

            RegisterMsgHandler(typeof(CG_CloseZhanJiaJingXiShop), CG_CloseZhanJiaJingXiShop_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ZhanJiaLadderData), CG_ZhanJiaLadderData_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BuyPaintingLevel), CG_BuyPaintingLevel_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetPaintingReward), CG_GetPaintingReward_Handler.Execute);

            RegisterMsgHandler(typeof(CG_WarPetCompoundAsk), CG_WarPetCompoundAsk_Handler.Execute);
            RegisterMsgHandler(typeof(CG_WarPetEvolutionAsk), CG_WarPetEvolutionAsk_Handler.Execute);

            RegisterMsgHandler(typeof(CG_WearWarPetEquip), CG_WearWarPetEquip_Handler.Execute);
            RegisterMsgHandler(typeof(CG_FallOffWarPetEquip), CG_FallOffWarPetEquip_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeWarPetEquip), CG_DecomposeWarPetEquip_Handler.Execute);
            RegisterMsgHandler(typeof(CG_StrengthenLevelUp), CG_StrengthenLevelUp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_WarPetDevourAsk), CG_WarPetDevourAsk_Handler.Execute);//战宠吞噬

            RegisterMsgHandler(typeof(CG_WarPetArrayActive), CG_WarPetArrayActive_Handler.Execute);//战宠阵法激活
            RegisterMsgHandler(typeof(CG_WarPetArrayLevelUp_Ask), CG_WarPetArrayLevelUp_Ask_Handler.Execute);//战宠阵法升级
            RegisterMsgHandler(typeof(CG_WarPetArrayGoDown_Ask), CG_WarPetArrayGoDown_Ask_Handler.Execute);//战宠阵法下阵

            RegisterMsgHandler(typeof(CG_OpenBattlefield), CG_OpenBattlefield_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SelectBattleCamp), CG_SelectBattleCamp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SubmitBattlefieldCollect), CG_SubmitBattlefieldCollect_Handler.Execute);
            RegisterMsgHandler(typeof(CG_BattlefieldCampData), CG_BattlefieldCampData_Handler.Execute);

            RegisterMsgHandler(typeof(CG_UnlockingSoulPower), CG_UnlockingSoulPower_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UpOrLockSoulPower), CG_UpOrLockSoulPower_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeSoulPower), CG_DecomposeSoulPower_Handler.Execute);

            RegisterMsgHandler(typeof(CG_XingYunUserData_Ask), CG_XingYunUserData_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYunExtra_Ask), CG_XingYunExtra_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYunGetBlessEventReward_Ask), CG_XingYunGetBlessEventReward_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYunAcceptGuideEvent_Ask), CG_XingYunAcceptGuideEvent_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYunGetMissionReward_Ask), CG_XingYunGetMissionReward_Ask_Handler.Execute);

            
            RegisterMsgHandler(typeof(CG_BaoLunLuckyDraw), CG_BaoLunLuckyDraw_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetBaoLunData), CG_GetBaoLunData_Handler.Execute);

            RegisterMsgHandler(typeof(CG_XianYuZhiYiUnlockOrLevel), CG_XianYuZhiYiUnlockOrLevel_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeXianYuZhiYi), CG_DecomposeXianYuZhiYi_Handler.Execute);

            //重生
            RegisterMsgHandler(typeof(CG_ChangeJobSixRequest_Ask), CG_ChangeJobSixRequest_Ask_Handler.Execute);

            //灵罡系统
            RegisterMsgHandler(typeof(CG_LingGangXuLingLevelUp_Ask), CG_LingGangXuLingLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetLingGangXuLing), CG_GetLingGangXuLing_Handler.Execute);

            //寄灵系统
            RegisterMsgHandler(typeof(CG_JiLingSelTreasureScene), CG_JiLingSelTreasureScene_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiLingGetTreasureReward), CG_JiLingGetTreasureReward_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiLingAttrExtends), CG_JiLingAttrExtends_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiLingWuHunLevelUp), CG_JiLingWuHunLevelUp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiLingQiLingLevelUp), CG_JiLingQiLingLevelUp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiLingJingJieLevelUp), CG_JiLingJingJieLevelUp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiLingDestinyLevelUp), CG_JiLingDestinyLevelUp_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JiLingDecompose), CG_JiLingDecompose_Handler.Execute);

            RegisterMsgHandler(typeof(CG_PlayEffect), CG_PlayEffect_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ChangeAutoBindData_Ask), CG_ChangeAutoBindData_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestActiveShouHuangXi_Ask), CG_RequestActiveShouHuangXi_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_EquipStepUp_Ask), CG_EquipStepUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EquipStepUpChaiJie_Ask), CG_EquipStepUpChaiJie_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DiamondCuiLian_Ask), CG_DiamondCuiLian_Ask_Hander.Execute);

            RegisterMsgHandler(typeof(CG_RequestShenZhiJingLevelUp_Ask), CG_RequestShenZhiJingLevelUp_Ask_Handler.Execute);

            //元神
            RegisterMsgHandler(typeof(CG_RequestYuanShenLevelUp), CG_RequestYuanShenLevelUpHandler.Execute);

            //神识系统
            RegisterMsgHandler(typeof(CG_ShenShiLevelUp_Ask), CG_ShenShiLevelUp_AskHandler.Execute);
            RegisterMsgHandler(typeof(CG_ResetShenShi_Ask), CG_ResetShenShi_AskHandler.Execute);

            //七阶转职
            RegisterMsgHandler(typeof(CG_ChangeJob7_Ask), CG_ChangeJob7_AskHandler.Execute);

            //仙尊秘宝界面
            RegisterMsgHandler(typeof(CG_FavEquip_Ask), CG_FavEquip_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EquipFenJie_Ask), CG_EquipFenJie_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ShenZhuangLevelUp_Ask), CG_ShenZhuangLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ShenZhuangCompound_Ask), CG_ShenZhuangCompound_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ShenZhuangDecompose_Ask), CG_ShenZhuangDecompose_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_QuickChangeFavEquip_Ask), CG_QuickChangeFavEquip_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnLockFavEquipPos_Ask), CG_UnLockFavEquipPos_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HongMengStepUp_Ask), CG_HongMengStepUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_HongMengStepUpChaiJie_Ask), CG_HongMengStepUpChaiJie_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ShenZhuangRingChaiJie_Ask), CG_ShenZhuangRingChaiJie_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_EquipExchange_Ask), CG_EquipExchange_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_DiamondChaiJie_Ask), CG_DiamondChaiJie_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_NewTreasure_Ask), CG_NewTreasure_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_FindRewardList), CG_FindRewardListHandler.Execute);

            //神язー	
            RegisterMsgHandler(typeof(CG_ShenYuDataAsk), CG_ShenYuDataAskHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestShenYuFengLuReward), CG_RequestShenYuFengLuRewardHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestShenYuFengHaoReward), CG_RequestShenYuFengHaoRewardHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestShenYuRankData), CG_RequestShenYuRankDataHandler.Execute);
            RegisterMsgHandler(typeof(CG_RequestShenYuRankUserAttr), CG_RequestShenYuRankUserAttrHandler.Execute);
            
            //云梦仙地
            RegisterMsgHandler(typeof(CG_Dreamland_Ask), CG_Dreamland_AskHandler.Execute);

            //成长礼包
            RegisterMsgHandler(typeof(CG_ChengZhangLibao_Ask), CG_ChengZhangLibao_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ChengZhangLibaoAdd_Ask), CG_ChengZhangLibaoAdd_Ask_Handler.Execute);

            //战令礼包
            RegisterMsgHandler(typeof(CG_ZhanLingLibao_Ask), CG_ZhanLingLibao_Ask_Handler.Execute);

            //星域系统
            RegisterMsgHandler(typeof(CG_XingYuData_Ask), CG_XingYuData_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYuStarInfo_Ask), CG_XingYuStarInfo_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYuRank_Ask), CG_XingYuRank_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYuJiJie_Ask), CG_XingYuJiJie_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_XingYuReward_Ask), CG_XingYuReward_Ask_Handler.Execute);

            //购买礼包测试
            RegisterMsgHandler(typeof(CG_ZhanLingLibaoBuyTest_Ask), CG_ZhanLingLibaoBuyTest_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ChengZhangLibaoBuyTest_Ask), CG_ChengZhangLibaoBuyTest_Handler.Execute);

            //主线任务

            RegisterMsgHandler(typeof(CG_GetAllGroupPointObjPos), CG_GetAllGroupPointObjPos_Handler.Execute);

            RegisterMsgHandler(typeof(CG_SolreLiaBaoGe_Ask), CG_SolreLiaBaoGe_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_XingYuEnterCopy_Ask), CG_XingYuEnterCopy_Ask_Handler.Execute);

            //星灵王城-黄金矿区地块占领
            RegisterMsgHandler(typeof(CG_StarCraftOccupyNotice_Ask), CG_StarCraftOccupyNotice_Ask_Handler.Execute);
            //八转
            RegisterMsgHandler(typeof(CG_ChangeJob8ComprehendUp_Ask), CG_ChangeJob8ComprehendUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_GetChangeJob8MissionRewared_Ask), CG_GetChangeJob8MissionRewared_Ask_Handler.Execute);
            //上古神器
            RegisterMsgHandler(typeof(CG_UnlockOldGod_Ask), CG_UnlockOldGod_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_EquipOldGod_Ask), CG_EquipOldGod_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnEquipOldGod_Ask), CG_UnEquipOldGod_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeOldGodItem_Ask), CG_DecomposeOldGodItem_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_InlayOldGod_Ask), CG_InlayOldGod_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_UnInlayOldGod_Ask), CG_UnInlayOldGod_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DecomposeOldGodDiamond_Ask), CG_DecomposeOldGodDiamond_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_SelectOldGod_Ask), CG_SelectOldGod_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OldGodItemLevelUp_Ask), CG_OldGodItemLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OldGodDiamondLevelUp_Ask), CG_OldGodDiamondLevelUp_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OldGodItemCompound_Ask), CG_OldGodItemCompound_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OldGodDiamondCompound_Ask), CG_OldGodDiamondCompound_Ask_Handler.Execute);

            //探宝界面
            RegisterMsgHandler(typeof(CG_TreasureHunt_Ask), CG_TreasureHunt_Ask_Handler.Execute);

            //神魔降

            RegisterMsgHandler(typeof(CG_ShenMoJiangYuBuyKillBossTire_Ask), CG_ShenMoJiangYuBuyKillBossTire_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BlackCard_Ask), CG_BlackCard_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_JuBaoPen_Ask), CG_JuBaoPen_Ask_Handler.Execute); //聚宝盆

            //鉴宝阁
            RegisterMsgHandler(typeof(CG_JianBaoGe_Ask), CG_JianBaoGe_Ask_Handler.Execute);

            //诛魔测试
            RegisterMsgHandler(typeof(CG_NiuDanJi_Ask), CG_NiuDanJi_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_OpenNiuDanJi_Ask), CG_OpenNiuDanJi_Ask_Handler.Execute);
            
            //聚宝福袋
            RegisterMsgHandler(typeof(CG_JuBaoFuDai_Ask), CG_JuBaoFuDai_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_JuBaoFuDaiLottery_Ask), CG_JuBaoFuDaiLottery_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BuyTianYuGift_Ask), CG_BuyTianYuGift_Ask_Handler.Execute);//天宇计划

            RegisterMsgHandler(typeof(CG_GetFirstLoginReward), CG_GetFirstLoginRewardHandler.Execute);//首次登陆领取礼品
            
            RegisterMsgHandler(typeof(CG_ActivityPray_Ask), CG_ActivityPray_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ActivityZaDan_Ask), CG_ActivityZaDan_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_MaiDianSuit_Ask), CG_MaiDianSuit_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_GoldenBadge_Ask), CG_GoldenBadge_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_Privilege_Ask), CG_Privilege_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_MergeRankActivity_Ask), CG_MergeRankActivity_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_MergeRechargeActivity_Ask), CG_MergeRechargeActivity_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_RechargeActivity_Ask), CG_RechargeActivity_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_BaiWanJiJieAward_Ask), CG_BaiWanJiJieAward_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_VipHaoli_Ask), CG_VipHaoli_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BaiWanJiJieAward2_Ask), CG_BaiWanJiJieAward2_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ActiveSuit_Ask), CG_ActiveSuit_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_BloodLongHunShow_Ask), CG_BloodLongHunShow_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_RongYaoStarUpdate_Ask), CG_RongYaoStarUpdate_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_ChongJiGift_Ask), CG_ChongJiGift_Ask_Handler.Execute);

            //竞技场
            RegisterMsgHandler(typeof(CG_Arena_Ask), CG_Arena_Ask_Handler.Execute);

            //一键操作
            RegisterMsgHandler(typeof(CG_OneKeyOperation_Ask), CG_OneKeyOperation_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_CollectActivate_Ask), CG_CollectActivate_Ask_Handler.Execute);
            RegisterMsgHandler(typeof(CG_DrawVoucher), CG_DrawVoucher_Handler.Execute);
            //使用礼券
            RegisterMsgHandler(typeof(CG_UseVoucher), CG_UseVoucher_Handler.Execute);

            RegisterMsgHandler(typeof(CG_ContinueBuy_Ask), CG_ContinueBuy_Ask_Handler.Execute);

            RegisterMsgHandler(typeof(CG_RongYaoLottery_Ask), CG_RongYaoLottery_Ask_Handler.Execute);

            //风华录
            RegisterMsgHandler(typeof(CG_GetHuanYingReward), CG_GetHuanYingRewardHandler.Execute);
            return true;
        }
        public void RegisterMsgHandler(Type msgtype, MessageDispatch.MsgHandler handler)
        {
            m_Dispatch.RegisterHandler(msgtype, handler);
        }

        private ServerStatus m_Status = ServerStatus.STATUS_INIT;

        Thread m_IOThread;
        NetServer m_NetServer;
        NetPeerConfiguration m_Config;
        public MessageDispatch m_Dispatch = new MessageDispatch();
        public long TotalSendBytes;
        static IOManager s_Instance = new IOManager();
        private Dictionary<Type, PacketData> PacketStatistics = new Dictionary<Type, PacketData>();
        public static IOManager Instance
        {
            get { return s_Instance; }
        }

        public void Init(int port)
        {
            //Get all message handlers
            InitMessageHandler();

            m_Config = new NetPeerConfiguration("RoomServer");
            m_Config.RecycledCacheMaxCount = 512;           // 一般一个包不超过0.3k吧?
            m_Config.MaximumConnections = 5000;             // 以前是10000，不知道为什么，改小一点，因为看门口windows中，总共14000个fd
            m_Config.ReceiveBufferSize = 1024*1024;         // 1M (gw场景2基本没有物品掉落，发包量和同屏战斗类似，包大一些，这次修改的仅用于新场景3、4。目前gw2场景没有做物品包合包，所以暂时不改这里)
            m_Config.SendBufferSize = 1024 * 1024;        // 1M
            m_Config.DefaultOutgoingMessageCapacity = 1024;  // 一开始最大是多大的包  1024的话 以后大包也是可以发的  就是一开始内存大一点
            m_Config.Port = port;
            m_Config.DisableMessageType(NetIncomingMessageType.DebugMessage);
            m_Config.DisableMessageType(NetIncomingMessageType.VerboseDebugMessage);
            m_Config.EnableMessageType(NetIncomingMessageType.ErrorMessage);
            m_Config.DisableMessageType(NetIncomingMessageType.WarningMessage);
            m_Config.ConnectionTimeout = 25f;
            if (m_Config.IsMessageTypeEnabled(NetIncomingMessageType.DebugMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.DebugMessage");
            if (m_Config.IsMessageTypeEnabled(NetIncomingMessageType.VerboseDebugMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.VerboseDebugMessage");
            if (m_Config.IsMessageTypeEnabled(NetIncomingMessageType.ErrorMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.ErrorMessage");
            if (m_Config.IsMessageTypeEnabled(NetIncomingMessageType.WarningMessage))
                LogSystem.Default.Debug("Enable NetIncomingMessageType.WarningMessage");

            m_NetServer = new NetServer(m_Config);
            m_NetServer.Start();

            //Create a thread to Handle IO
            m_IOThread = new Thread(IOHandler);
            m_IOThread.Name = "IOHandler";
            m_IOThread.IsBackground = true;

            m_Status = ServerStatus.STATUS_RUNNING;

            // 开启另一线程处理角色数据
            m_IOThread.Start();

            ResetStatistics();

            LogSystem.Default.Debug("Init IOManager OK!");
        }

        private void IOHandler()
        {
            while (m_Status == ServerStatus.STATUS_RUNNING)
            {
                long start_time = CoreLib.TimeManager.Instance.GetLocalMilliseconds();
                NetIncomingMessage message;
                while ((message = m_NetServer.ReadMessage()) != null)
                {
                    Player player = PlayerPool.Instance.GetPlayerByConnection(message.SenderConnection);
                    switch (message.MessageType)
                    {
                        case NetIncomingMessageType.DebugMessage:
                        case NetIncomingMessageType.VerboseDebugMessage:
#if DEBUG
                            LogSystem.Default.Debug("Debug Message: {0}", message.ReadString());
#endif
                            break;
                        case NetIncomingMessageType.ErrorMessage:
                            LogSystem.Default.Debug("Error Message: {0}", message.ReadString());
                            break;
                        case NetIncomingMessageType.WarningMessage:
                            LogSystem.Default.Debug("Warning Message: {0}", message.ReadString());
                            break;
                        case NetIncomingMessageType.StatusChanged:
                            NetConnectionStatus status = (NetConnectionStatus)message.ReadByte();
                            string reason = message.ReadString();
                            if (player != null)
                            {
                                if (NetConnectionStatus.Disconnected == status)                                
                                {
                                    GG_PlayerDisconnect sysnbmsg = new GG_PlayerDisconnect();
                                    m_Dispatch.Dispatch(sysnbmsg, message.SenderConnection);
                                }

                                LogSystem.Default.Debug("Network Status Changed: {0}, reason: {1}, EndPoint: {2}, Charguid: {3}, Account: {4}",
                                    status, reason, message.SenderEndPoint, player.GetObjUser().GetGuid().m_lGuid, player.GetObjLogin().Account);
                            }
                            else
                                LogSystem.Default.Debug("Network Status Changed: {0}, reason: {1}, EndPoint: {2}",
                                    status, reason, message.SenderEndPoint);
                            break;
                        case NetIncomingMessageType.Data:
                            object msg = null;
                            try
                            {
                                //反序列化
                                byte[] bufferdata = Serialize.GetBuffer(message.LengthBytes);
                                message.ReadBytes(bufferdata, 0, message.LengthBytes);
                                msg = Serialize.Decodes(bufferdata, message.LengthBytes);
                            }
                            catch
                            {
                                if (null != player)
                                {
                                    LogSystem.Default.Warn("room server decode message error !!! from User:{0}({1})", player.GetObjUser().GetGuid(),player.GetObjLogin().Account);      
                                }
                            }
                            if (msg != null)
                            {
                                m_Dispatch.Dispatch(msg, message.SenderConnection);
                            }
                            else
                            {
                                if (null != player)
                                {
                                    LogSystem.Default.Debug("got unknow message !!! from User:{0}", player.GetObjUser().GetGuid());
                                }
                                else
                                {
                                    LogSystem.Default.Debug("got unknow message !!!");
                                }
                                    
                            }
                            break;
                        default:
                            LogSystem.Default.Debug("Network Message Type:{0}", message.MessageType);
                            break;
                    }
                    m_NetServer.Recycle(message);	//Recycle NetBuffer
                }
                RoomPeerMgr.Instance.Tick();
                long end_time = CoreLib.TimeManager.Instance.GetLocalMilliseconds();
                if (end_time - start_time >= 10000) ////10ms
                {
                    LogSystem.Default.Warn("Warning, IOHandler() cost {0} us !\nNetPeer Statistic:{1}", (end_time - start_time), m_NetServer.Statistics.ToString());
                }
                Thread.Sleep(10); // We don't need to spin faster than this for this simple example, so let's sleep a bit!
            }
            LogSystem.Default.Debug("IOManager stop receiving message!");
            m_NetServer.Shutdown("Server shutdown!");
        }

        public void HandleMessage(Player vPlayer, object msg)
        {
            m_Dispatch.HandleMessage(vPlayer, msg);
        }

        public void SendMessage(NetConnection recipient, object msg)
        {
            if (recipient == null)
            {
                LogSystem.Default.Error("SendMessage get a null recipient!");
                return;
            }

            int bufferLen;
            byte[] bufferdata = EncodeMsg(msg, out bufferLen);
            if (bufferdata == null || bufferLen <= 0)
            {
                LogSystem.Default.Error("EncodeMsg null! bufferLen = {0}, Msg = {1}", bufferLen, msg?.ToString());
                return;
            }

            //统计
            Interlocked.Add(ref TotalSendBytes, bufferLen);
            PacketData data = PacketStatistics[msg.GetType()];
            if (data != null)
            {
                Interlocked.Increment(ref data.Number);
                Interlocked.Add(ref data.TotalBytes, bufferLen);
            }

            NetOutgoingMessage sendMessage = m_NetServer.CreateMessage();
            sendMessage.Write(bufferdata, 0, bufferLen);

            m_NetServer.SendMessage(sendMessage, recipient, NetDeliveryMethod.ReliableOrdered, 0);
        }

        /// <summary>
        /// send msg to windows client，proto message
        /// </summary>
        /// <param name="recipients"></param>
        /// <param name="msg"></param>
        public void SendMessage(IList<NetConnection> recipients, object msg)
        {
            if (recipients == null || recipients.Count < 1)
                return;

            int bufferLen;
            byte[] bufferdata = EncodeMsg(msg, out bufferLen);
            if (bufferdata == null || bufferLen <= 0)
                return;

            //统计
            int total = bufferLen * recipients.Count;
            Interlocked.Add(ref TotalSendBytes, total);
            PacketData data = PacketStatistics[msg.GetType()];
            if (data != null)
            {
                Interlocked.Add(ref data.Number, recipients.Count);
                Interlocked.Add(ref data.TotalBytes, total);
            }

            NetOutgoingMessage sendMessage = m_NetServer.CreateMessage();
            sendMessage.Write(bufferdata, 0, bufferLen);
            m_NetServer.SendMessage(sendMessage, recipients, NetDeliveryMethod.ReliableOrdered, 0);
        }

        public byte[] EncodeMsg(object msg, out int bufferLen)
        {
            bufferLen = 0;

            if (msg == null)
            {
                LogSystem.Default.Error("SendMessage get a null msg!");
                return null;
            }
            byte[] bufferdata = Serialize.Encodes(msg, out bufferLen);
            if (bufferdata == null)
            {
                LogSystem.Default.Error("SendMessage cannot encode msg: {0}", msg.GetType());

                if (msg is GC_SystemBroadcastMsg)
                {
                    LogSystem.Default.Error("cannot encode GC_SystemBroadcastMsg: StrId = {0}", ((GC_SystemBroadcastMsg)msg).DicId);
                }
            }

            return bufferdata;
        }

        public static void EncodeMsgServerConfigMsg(object msg)
        {
            int bufferLen;
            byte[] bufferdata = Instance.EncodeMsg(msg, out bufferLen);
            if (bufferdata == null || bufferLen <= 0)
            {
                LogSystem.Default.Error("EncodeMsg null! bufferLen = {0}, Msg = {1}", bufferLen, msg?.ToString());
                return;
            }

            ServerConfig.ServerConfigMsg = bufferdata;
            ServerConfig.BufferLen = bufferLen;
        }

        /// <summary>
        /// 发给安卓客户端、发给iphone，protobuf message
        /// </summary>
        /// <param name="recipient"></param>
        /// <param name="msg"></param>
        public void SendMessageTcpNetty(DotNetty.Transport.Channels.IChannel recipient, object msg, long guid)
        {
            if (msg == null)
            {
                LogSystem.Connect.Error("SendMessage get a null msg!");
                return;
            }
            if (recipient == null)
            {
                LogSystem.Connect.Error("SendMessage get a null recipient!");
                return;
            }

            byte[] data = Serialize.Encode(msg);
            if (data == null)
            {
                LogSystem.Connect.Error("SendMessage cannot encode msg: {0}", msg.GetType());
                if (msg is GC_SystemBroadcastMsg)
                {
                    LogSystem.Connect.Error("cannot encode GC_SystemBroadcastMsg: StrId = {0}", ((GC_SystemBroadcastMsg)msg).DicId);
                }
                return;
            }

            try
            {
                long start = ServerHelper.GetServerTime();
                var buffer = recipient.Allocator.Buffer();
                var copyeddata = DotNetty.Buffers.Unpooled.CopiedBuffer(data);
                DotServerNetty.Instance.Encode(null, copyeddata, buffer);
                copyeddata.Release();

                recipient.WriteAndFlushAsync(buffer);

                long end = ServerHelper.GetServerTime();
                if ((end - start) > 5)
                {
                    LogSystem.Performance.Warn("send msg : cost {0} ms msg: {1}", (end - start), msg.ToString());
                }

                if (ServerConfig.Instance.PrintMsgMaxLength > 0 && guid != 0)
                {
                    if (data.Length < ServerConfig.Instance.PrintMsgMaxLength)
                    {
                        if (!(msg is Msg_Pong) && !(msg is GC_BroadCastAttr) && !(msg is GC_Impact_Hit) && !(msg is GC_Impact_Miss)
                            && !(msg is GC_DetailAttribute) && !(msg is GC_Sync_MD) && !(msg is GC_Sync_Coin) && !(msg is GC_EnemyChanged)
                            && !(msg is GC_RET_USE_SKILL) && !(msg is GC_SyncSelectTargetAttr) && !(msg is GC_SyncAttr) && !(msg is GC_SetMissionParam)
                            && !(msg is CG_ASK_PICKUP_ITEM) && !(msg is GC_GainExp) && !(msg is GC_Skill_Finish) && !(msg is CG_SelectTarget)
                            && !(msg is GC_SelectTarget_Ret) && !(msg is GC_JiFei_End) && !(msg is GC_DELETE_OBJ))
                        {
                            LogSystem.Connect.Debug("------server {0} {1} : {2}", guid, msg.ToString(),Newtonsoft.Json.JsonConvert.SerializeObject(msg));
                        }
                    }
                    else
                    {
                        if (!(msg is GC_MOVE) && !(msg is GC_STOP) && !(msg is GC_RET_USE_SKILL) && !(msg is GC_DetailHealsAndDamages) && !(msg is GC_CREATE_NPC))
                            LogSystem.Connect.Debug("------server {0} {1}", guid, msg.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                LogSystem.Connect.Error(e, "Send Netty error {0}", msg.ToString());
                recipient.DisconnectAsync();
            }
        }
        
        //代理线程退出消息接收
        public void Stop()
        {
            m_Status = ServerStatus.STATUS_STOP;
        }

        private void ResetStatistics()
        {
            TotalSendBytes = 0;
            PacketStatistics.Clear();
            foreach(var type in Serialize.s_DicIDName.Keys)
            {
                PacketStatistics[type] = new PacketData() { Number = 0, TotalBytes = 0, PacketType = type };
            }
        }

        public List<PacketData> GetTopNPacket(int num)
        {
            List<PacketData> pl = new List<PacketData>();
            if(num <= 0)
            {
                return pl;
            }
            var enumerable = from x in PacketStatistics.Values orderby x.TotalBytes descending select x;
            int i = 0;
            foreach(var p in enumerable)
            {
                pl.Add(p);
                i++;
                if(i >= num)
                {
                    break;
                }
            }
            return pl;
        }
    }
}
