/*
 * Implements the server side of a player's wing progression, wing appearance unlocks, fitting star
 * upgrades and the arena, all as one part of the user object. Wing stage is held as a big level
 * and a small level; the current Tab_WingBase row is found again on each call by scanning the
 * table for that pair, and nearly every wing getter and upgrade path goes through that lookup.
 * Upgrades check their preconditions, consume items, change levels, recompute properties, then
 * send a reply to the owning client and sometimes broadcast to the scene. Arena actions enter
 * through one request dispatcher, read and change the per-user arena data, and can launch a copy
 * scene whose parameters carry both sides' ranks and win percentages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
	public partial class Obj_User:Obj_Character
	{
        #region 插入代码

		#region 飞行相关

			#region 翅膀提阶
			/// <summary>
			/// The use-item type puts the wing at the very first big and small level and
			/// strengthens it once; every other type moves up one small level through Wing_Promote.
			/// Newly unlocked appearances and recomputed properties are settled before the reply is
			/// built, so the levels sent match the final state.
			/// </summary>
			private void Wing_FillSuccessPromoteMsg(int nType)
			{
				GC_WingPractise_Ret msg = new GC_WingPractise_Ret();
				msg.type = nType;
				eWingSmallLevel beforeSmallLevel = Wing_GetSmallLevel();
				if (nType == (int)EMSGNotifyType.EMSGNotifyType_WingPractise_UseItem)
				{
					this.Strengthen_Wing(1);
					Wing_SetBigLevel(eWingBigLevel.eWing_1_1);
					Wing_SetSmallLevel(eWingSmallLevel.eWing_1_1_1);
				}
				else
				{
					Wing_Promote();
				}
				int nExp = Wing_GetRealmAdvancedExp(beforeSmallLevel,Wing_GetSmallLevel());
				CheckUnLockWingOnWingLvlUp();
				ReCalculateProperty();
				msg.wingBigLevel = (int)Wing_GetBigLevel();
				msg.wingSmallLevel = (int)Wing_GetSmallLevel();
				msg.result = 0;
				GetPlayer().SendMessage(msg);
				
				Player player = GetPlayer();
				LogSystem.PlayerDevelopment.Info("[wingsLevelup]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, WingLevel: {4}", player.GetObjLogin().Account, this.GetGuid().m_lGuid, this.Level, this.GetVipLvl(), (int)Wing_GetBigLevel());

				//增加销魂榜
				RankTool.Add7DaysNewRank(this, ERankId.ERankId_JingFu, m_nCombatPower, Wing_GetCurrentWingBase() == null ? 0 : Wing_GetCurrentWingBase().ID);
			}

			public void Wing_Break()
			{
				GC_WingPractise_Ret msg = new GC_WingPractise_Ret();
				msg.type = (int)EMSGNotifyType.EMSGNotifyType_WingPractise_Break;
				Tab_WingBase wingBase = Wing_GetCurrentWingBase();
				// Breaking through is refused at the top of both levels, and also unless the small
				// level is at its maximum, which makes a break the only way from the last small
				// level of one big level to the next.
				if (Wing_IsAllFullLevel() == true)
				{
					return;
				}

				if (Wing_GetSmallLevel() != eWingSmallLevel.eWingSmallLevelMax)
				{
					return;
				}

				Tab_WingBase cdata = Wing_GetWingDataByLevel(Wing_GetBigLevel(), Wing_GetSmallLevel());
				if (cdata == null)
				{
					return;
				}

				int nLevel = GetLevel();
				// The level limit comes from the row of the stage being left, not the one being
				// entered.
				if (nLevel < cdata.LevelLimit)
				{
					return;
				}

				if (cdata.BreakItemID != -1)
				{
					if (GetItemBag().GetItemCountById(wingBase.BreakItemID) < cdata.BreakItem)
					{
						return;
					}
				}

				// The small level restarts at its first value after the big level rises, so a
				// stage at small max of big level 2 becomes the first small level of big level 3.
				Wing_SetBigLevel((eWingBigLevel)((int)Wing_GetBigLevel() + 1));
				Wing_SetSmallLevel(eWingSmallLevel.eWing_1_1_1);			
				CheckUnLockWingOnWingLvlUp();
				ReCalculateProperty();
				// The wing base is looked up again because the achievements must see the row of
				// the new stage.
				wingBase = Wing_GetCurrentWingBase();
				if (wingBase != null)
				{
					Achievement_OnWingLevelUp(wingBase.StateLevel);
					Achievement_OnWingIllusion();
				}

				if (cdata.BreakItemID != -1)
				{
					bool bResult = ItemOperator.DeleteItemById(this, cdata.BreakItemID, EItemDel.EItemDel_GroundingPractice, cdata.BreakItem);
					if (!bResult) return;
				}

				msg.exp = Wing_GetExp();
				msg.wingBigLevel = (int)Wing_GetBigLevel();
				msg.wingSmallLevel = (int)Wing_GetSmallLevel();
				msg.result = 0;

				OnFunctionLevelUp(EFunctionOpenID.EFunctionOpenID_Wing);

				Player player = GetPlayer();
				player.SendMessage(msg);

				LogSystem.PlayerDevelopment.Info("[wingsBreak]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, wingLevelUp: {4}", player.GetObjLogin().Account, this.GetGuid().m_lGuid, this.Level, this.GetVipLvl(), (int)Wing_GetBigLevel());
				//增加销魂榜
				RankTool.Add7DaysNewRank(this, ERankId.ERankId_JingFu, m_nCombatPower, Wing_GetCurrentWingBase() == null ? 0 : Wing_GetCurrentWingBase().ID);
			}

			//翅膀阶别解锁时解锁翅膀造型
			private void CheckUnLockWingOnWingLvlUp()
			{
				// Stops early when the function is not open, when the appearance table is empty,
				// or when the current stage has no table row.
				if (!IsOpenFunction(TEN_TIMES_PRATISE_COUNT))
					return;
				var dicWingTransmogTable = DataInstance<Tab_WingTransmog>.Instance.GetData();
				if (dicWingTransmogTable == null || dicWingTransmogTable.Count == 0)
					return;
				Tab_WingBase wingBaseTable = Wing_GetCurrentWingBase();
				if (wingBaseTable == null)
					return;

				var assistantDicTemp = dicWingTransmogTable.GetEnumerator();
				while (assistantDicTemp.MoveNext())
				{
					//按照翅膀阶别解锁翅膀造型
					if (assistantDicTemp.Current.Value.UnlockType == 0 && assistantDicTemp.Current.Value.UnlockID == wingBaseTable.ID)
					{
						Tab_WingTransmog tabWing = DataInstance<Tab_WingTransmog>.Instance.GetDataById(assistantDicTemp.Current.Value.ID);
						if (tabWing != null)
						{
							// A negative ExpireDays gives -1; otherwise days become milliseconds,
							// for example 7 days is 7 × 24 × 3600 × 1000 = 604800000, with 24L
							// keeping the product in long arithmetic.
							long lDuration = tabWing.ExpireDays < 0 ? -1 : tabWing.ExpireDays * 24L * 3600 * 1000;
							AddWing(assistantDicTemp.Current.Value.ID, lDuration);
							SetWingAndBroardCastWingChange(assistantDicTemp.Current.Value.ID);
						}
					}
				}

				//翅膀升阶任务
				Achievement_Avatar();
			}

			/// <summary>
			/// Stores the new wing id, sends it to the owner's own client, then broadcasts it to
			/// the rest of the scene.
			/// </summary>
			public void SetWingAndBroardCastWingChange(int nWingId)
			{
				Wing_SetWingId(nWingId);
				//自己也要设置
				GC_SyncAttr msgSync = new GC_SyncAttr();
				msgSync.WingId = nWingId;//改变翅膀要通知AOI		
				GetPlayer().SendMessage(msgSync);

				Wing_BroardCastWingChange();
			}

			//更换装饰翅膀
			public void Wing_Change(int nWingId, int nType = 0, ulong nItemGuid = 0)
			{
				GC_WingChange_Ret msg = new GC_WingChange_Ret();
				msg.wingId = nWingId;
				msg.type = nType;
				// In this branch the wing must already be owned, and no items are spent.
				if (nType == (int)ECSWingChangeType.ECSWING_CHANGE_WITH_ORG)
				{
					SMDWingUnit wing = GetWingUnit(nWingId);
					if (wing == null) return;

					Wing_SetWingId(nWingId);
				}
				else 
				{
                    SMDWingUnit wing = GetWingUnit(nWingId);
					Tab_WingTransmog pWingTransmog = DataInstance<Tab_WingTransmog>.Instance.GetDataById(nWingId);
					if (pWingTransmog == null) return;
                    // An owned wing whose table row has a negative ExpireDays is refused here,
                    // while an owned wing with a positive ExpireDays can go through the purchase
                    // again.
                    if (wing != null && pWingTransmog.ExpireDays < 0) return;
                    // Item count is checked before deletion, and a failed deletion also stops the
                    // change before anything is granted.
                    if (GetItemBag().GetItemCountById(pWingTransmog.UnLockItemId) < pWingTransmog.UnLockItemNum)
					{
						return;
					}
					if (!ItemOperator.DeleteItemById(this, pWingTransmog.UnLockItemId, EItemDel.EItemDel_WingTransmog, pWingTransmog.UnLockItemNum))
					{
						return;
					}
					long lDuration = pWingTransmog.ExpireDays < 0 ? -1 : pWingTransmog.ExpireDays * 24L * 3600 * 1000;
					AddWing(nWingId, lDuration);
					SetWingAndBroardCastWingChange(nWingId);

					//扣除足装备数量，解锁同label的装备
					UpdateRongYaoSuit(pWingTransmog.UnLockItemId, pWingTransmog.UnLockItemNum);
				}

				LogSystem.SocialIntercourse.Info("[wingChoose]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, MenPai: {4}, WingId: {5}", GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, this.Level, this.GetVipLvl(), this.MenPai, nWingId);
				msg.result = 0;
				GetPlayer().SendMessage(msg);
				// In the purchase branch SetWingAndBroardCastWingChange has already broadcast
				// once, so this broadcast is the second for that path.
				Wing_BroardCastWingChange();
			}

			private void Wing_AddExp(int nDetaExp)
			{
			}

		

			public void Wing_BroardCastWingChange()
			{
				//广播过去
				GC_BroadCastAttr msgSelf = new GC_BroadCastAttr();
				msgSelf.ObjId = this.ObjId;
				msgSelf.WingId = Wing_GetWingId();
				// Without a scene nothing is broadcast.
				if (GetScene() != null)
				{
					GetScene().BroadCast(msgSelf, ZoneID);
				}
			}

			/// <summary>
			/// This and the three getters below return 0 when the current stage has no table row.
			/// </summary>
			public int Wing_GetWingPowerMax()
			{
				Tab_WingBase data = Wing_GetCurrentWingBase();
				if (data == null) return 0;
				return data.WingPowerMax;
			}

			public int Wing_GetWingPowerRecover()
			{
				Tab_WingBase data = Wing_GetCurrentWingBase();
				if (data == null) return 0;
				return data.WingPowerRecover;
			}

			public float Wing_GetWingFlySpeed()
			{
				Tab_WingBase data = Wing_GetCurrentWingBase();
				if (data == null) return 0;
				// The table value is divided by 20, so a FlySpeed of 100 gives 5.0.
				return data.FlySpeed / 20.0f;
			}

			public float Wing_GetWingQuickenFlySpeed()
			{
				Tab_WingBase data = Wing_GetCurrentWingBase();
				if (data == null) return 0;
				return data.QuickenFlySpeed / 20.0f;
			}

			public override void OnFlyStateChange(bool bFly)
			{
				// Mission progress is only notified when entering flight, not when leaving it.
				IsFlyState = bFly;
				//任务辅助飞行成就刷新
				if (IsFlyState)
				{
					this.Mission_OnAttributeChange(EMALogic.EMALogic_Fly);
				}
			}
			/// <summary>
			/// Nothing is sent or granted when AddWingUnit returns null.
			/// </summary>
			public void AddWing(int nId, long lDuration)
			{
				SMDWingUnit wing = AddWingUnit(nId, lDuration);
				if (wing != null)
				{
					// The id's remainder after 107600000 is divided by 100; for example 107600150
					// gives 150 / 100 = 1, which skips the function-level-up call, while 107600250
					// gives 2 and triggers it.
					int type = nId % 107600000 / 100;
					if (type != 1)
					{
                        OnFunctionLevelUp(EFunctionOpenID.EFunctionOpenID_FittingWing, nId);
					}
					GC_UpdateWingUnit msg = new GC_UpdateWingUnit();
					msg.WingUnit = wing;
					GetPlayer().SendMessage(msg);

					// Avatar exp and the avatar-change notice need a matching appearance row;
					// without one the unit is still added and sent.
					Tab_WingTransmog pWingTransmog = DataInstance<Tab_WingTransmog>.Instance.GetDataById(nId);
					if (pWingTransmog != null)
					{
						AddAvatarExp(pWingTransmog.AvatarExp);
						OnAvatarChange(nId, EFittingType.EFittingType_Wing, 1);
					}
				}
			}

			public void OnWingDel(int nWingId)
			{
				// The client is told of the removal before the wing is changed to the id passed on
				// the next line.
				GC_DelWingUnit msg = new GC_DelWingUnit();
				msg.WingId = nWingId;
				GetPlayer().SendMessage(msg);

				Wing_Change(107600100, 0, 0);
			}

			/// <summary>
			/// Linear scan that returns the first row whose StateLevel and FloorLevel equal the
			/// given pair, or null when none does; Wing_GetCurrentWingBase and every getter built
			/// on it pay this scan on each call.
			/// </summary>
			public Tab_WingBase Wing_GetWingDataByLevel(eWingBigLevel eBigLevel, eWingSmallLevel eSmallLevel)
			{
				var mapWingData = DataInstance<Tab_WingBase>.Instance.GetData();
				var enumerator = mapWingData.GetEnumerator();
				while (enumerator.MoveNext())
				{
					if (enumerator.Current.Value.StateLevel == (int)eBigLevel)
					{
						if (enumerator.Current.Value.FloorLevel == (int)eSmallLevel)
							return enumerator.Current.Value;
					}
				}

				return null;
			}

			public bool Wing_IsAllFullLevel()
			{
				// Both levels must be at or above their maxima; a top big level with a lower small
				// level is not full.
				return (int)Wing_GetBigLevel() >= Wing_GetMaxLevel() && Wing_GetSmallLevel() >= eWingSmallLevel.eWingSmallLevelMax;
			}

			public int Wing_GetMaxLevel()
			{
				return Wing_MaxLevel;
			}

			private void Wing_Promote()
			{	
				Tab_WingBase wingBase = Wing_GetCurrentWingBase();
				Tab_WingBase cdata = wingBase;
				
				// Adds one to the small level; the clamp below only applies when the big level is
				// already at or above the maximum, pinning both values to their maxima.
				Wing_SetSmallLevel(Wing_GetSmallLevel() + 1);
				int nMaxLevel = Wing_GetMaxLevel();
				if (Wing_GetSmallLevel() >= eWingSmallLevel.eWingSmallLevelMax && (int)Wing_GetBigLevel() >= nMaxLevel)
				{
					Wing_SetSmallLevel(eWingSmallLevel.eWingSmallLevelMax);
					Wing_SetBigLevel((eWingBigLevel)nMaxLevel);
				}
			}

			public Tab_WingBase Wing_GetCurrentWingBase()
			{
				return Wing_GetWingDataByLevel(Wing_GetBigLevel(), Wing_GetSmallLevel());
			}
			#endregion

			#region 提升外装等级
			/// <summary>
			/// Raises the star level of an owned fitting: items are taken per the caller's
			/// MenPaiFixId, then the small level rises by one, or at the cap moves on to the next
			/// level-up row.
			/// </summary>
			public void SetWingStarLevelUp(int nAvatarId, int nFittingType)
			{
				SMDWingUnit pUnit = GetWingUnit(nAvatarId);
				if (pUnit == null) return;

				int nLevelUpId = pUnit.LevelUpId;
				// A unit with no level-up id starts at the fitting's LevelID × 100 with small and
				// total level 1, so LevelID 12 starts at row 1200.
				if (nLevelUpId <= 0)
				{
					Tab_FittingBase pFittingBase = DataInstance<Tab_FittingBase>.Instance.GetDataById(nAvatarId);
					if (pFittingBase != null)
					{
						nLevelUpId = pFittingBase.LevelID * 100;
						pUnit.LevelUpId = nLevelUpId;
						pUnit.SmallLevel = 1;
						pUnit.SmallTotalLevel = 1;
					}
				}

				Tab_FittingLevelUp cLevelUp = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(nLevelUpId);
				if (cLevelUp == null)
				{
					return;
				}

				// At the cap, the next row must exist before any items are taken, so a fully
				// upgraded fitting returns here without losing items.
				if (pUnit.SmallLevel == cLevelUp.MaxLevel)
				{	//当前等级开满要升级
					Tab_FittingLevelUp levelData = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(nLevelUpId + 1);
					if (levelData == null)
					{
						return;
					}
				}

				int nMenPaiFixId = GetMenPaiFixId();
				// MenPaiFixId is a 1-based index into both cost lists and must not exceed either
				// list's length.
				if (nMenPaiFixId > cLevelUp.UpdateItemList.Count || nMenPaiFixId > cLevelUp.UpdateItemNumList.Count)
				{
					return;
				}

				// A cost of zero or less for this index means no upgrade is offered for it.
				if (cLevelUp.UpdateItemNumList[nMenPaiFixId - 1] <= 0)
				{
					return;
				}

				if (GetItemBag().GetItemCountById(cLevelUp.UpdateItemList[nMenPaiFixId - 1]) < cLevelUp.UpdateItemNumList[nMenPaiFixId - 1])
				{
					return;
				}

				if (!ItemOperator.DeleteItemById(this, cLevelUp.UpdateItemList[nMenPaiFixId - 1], EItemDel.EItemDel_GroundingPractice, cLevelUp.UpdateItemNumList[nMenPaiFixId - 1]))
				{
					return;
				}
				
				// With MaxLevel 5 and SmallLevel 5 on row 1200, the unit moves to row 1201 with
				// SmallLevel 1, while SmallTotalLevel keeps counting up across rows.
				if (pUnit.SmallLevel == cLevelUp.MaxLevel)
				{
					//至少是A,所以这里肯定能拿到旧外装数据纪录
					Tab_FittingLevelUp levelData = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(pUnit.LevelUpId + 1);
					if (levelData != null)
					{
						pUnit.LevelUpId = levelData.Id;
						pUnit.SmallLevel = 1;
						pUnit.SmallTotalLevel++;
					}
				}
				else {
					pUnit.SmallLevel++;
					pUnit.SmallTotalLevel++;
				}

				ReCalculateProperty();

				GC_FittingLevelUp_Ret msg = new GC_FittingLevelUp_Ret();
				msg.succ = true;
				msg.AvatarId = nAvatarId;
				msg.FittingType = nFittingType;
				msg.LevelID = pUnit.LevelUpId;
				msg.SmallLevel = pUnit.SmallLevel;
				msg.SmallTotalLevel = pUnit.SmallTotalLevel;
				GetPlayer().SendMessage(msg);
				
				LogSystem.Default.Debug("[AddFittingWingLevelUp], Update success,StarLevel:{0},m_lGuid:{1},Name:{2}", pUnit.SmallTotalLevel, GetGuid().m_lGuid, UserName);
			}
			#endregion

		#endregion

        #endregion

		#region 竞技场
		/// <summary>
		/// Requests are ignored unless function 630 is open; an unknown action does nothing. Param
		/// is a long and is cast to int for the buy and reward actions.
		/// </summary>
		public void HandleArenaRequest(CG_Arena_Ask msg)
		{
			if (!IsOpenFunction(630, true))
				return;

			switch ((EArenaAction)msg.Action)
			{
				case EArenaAction.EArenaAction_Sync:
					SyncArenaData();
					break;
				case EArenaAction.EArenaAction_ChangeOpponents:
					ChangeArenaOpponents();
					break;
				case EArenaAction.EArenaAction_BuyChance:
					BuyArenaChance((int)msg.Param);
					break;
				case EArenaAction.EArenaAction_Challenge:
					ChallengeArena(msg.Param);
					break;
				case EArenaAction.EArenaAction_RewardHistoricRank:
					RewardArenaHistoricRank((int)msg.Param);
					break;
				case EArenaAction.EArenaAction_ChangeTitleOpponents:
					ChangeArenaTitleOpponents();
					break;
			}
		}

		/// <summary>
		/// Sends the full arena view: user data, current rank, the opponents found for that rank
		/// and the user's records.
		/// </summary>
		private void SyncArenaData()
		{
			int nRank = GlobalDataService.GetArenaUserRank(GetGuid().m_lGuid);
			GC_Arena_Ret msg = new GC_Arena_Ret();
			msg.Action = (int)EArenaAction.EArenaAction_Sync;
			msg.UserData = GetArenaData();
			msg.UserRank = nRank;
			msg.RankList.AddRange(GlobalDataService.FindArenaOpponnents(nRank));
			msg.RecordList.AddRange(GlobalDataService.FindArenaRecords(GetGuid().m_lGuid));
			GetPlayer().SendMessage(msg);
		}

		private void ChangeArenaOpponents()
		{
			int nRank = GlobalDataService.GetArenaUserRank(GetGuid().m_lGuid);
			GC_Arena_Ret msg = new GC_Arena_Ret();
			msg.Action = (int)EArenaAction.EArenaAction_ChangeOpponents;
			msg.UserRank = nRank;
			msg.RankList.AddRange(GlobalDataService.FindArenaOpponnents(nRank));
			GetPlayer().SendMessage(msg);
		}

		/// <summary>
		/// Uses the title opponent list, which does not depend on the user's rank, but replies with
		/// the ChangeOpponents action.
		/// </summary>
		private void ChangeArenaTitleOpponents()
		{
			GC_Arena_Ret msg = new GC_Arena_Ret();
			msg.Action = (int)EArenaAction.EArenaAction_ChangeOpponents;
			msg.UserRank = GlobalDataService.GetArenaUserRank(GetGuid().m_lGuid);
			msg.RankList.AddRange(GlobalDataService.FindArenaTitleOpponnents());
			GetPlayer().SendMessage(msg);
		}

		private void BuyArenaChance(int amount)
		{
			if (amount <= 0)
				return;

			SMDArenaUserData arenaData = GetArenaData();
			// Bought tickets are capped at 5 in total; with Ticket 3, asking for 3 gives 6 and is
			// refused.
			if (arenaData.Ticket + amount > 5)
			{
				SendServerTips("#{753012}");
				return;
			}

			// The ingot cost is amount × TEN_TIMES_PRATISE_COUNT, and the ticket count only grows
			// after the money is taken.
			if (!DelMoneyAndCheck(MONEYTYPE.MONEYTYPE_YUANBAO, amount * TEN_TIMES_PRATISE_COUNT, EMoneySource.EMoneySource_ArenaBuyChance, false, false))
			{
				SendServerTips("#{3103}");
				return;
			}

			arenaData.Ticket += amount;
			GC_Arena_Ret msg = new GC_Arena_Ret();
			msg.Action = (int)EArenaAction.EArenaAction_BuyChance;
			msg.Param = amount;
			msg.UserData = arenaData;
			msg.UserRank = GlobalDataService.GetArenaUserRank(GetGuid().m_lGuid);
			GetPlayer().SendMessage(msg);
		}

		private void ChallengeArena(long targetGuid)
		{
			SMDArenaUserData arenaData = GetArenaData();
			// Each user has 5 challenges plus one per bought ticket; with Ticket 2 the seventh
			// challenge is refused.
			if (arenaData.Challenges >= arenaData.Ticket + 5)
			{
				SendServerTips("#{46005}");
				return;
			}

			SMDArenaRankUnit targetUnit = GlobalDataService.GetArenaUserRankUnit(targetGuid);
			// An unknown target or the user's own guid is refused.
			if (targetUnit == null || targetUnit.Guid == GetGuid().m_lGuid)
			{
				SendServerTips("#{2002406}");
				return;
			}

			// The copy scene row is checked here so the challenge counter is not raised when the
			// scene cannot start.
			Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(57);
			if (copySceneLimit == null)
				return;

			// The counter, achievements, missions and activity are updated before the scene is
			// requested, and StartArenaCopyScene can still return early without undoing them.
			arenaData.Challenges += 1;
			Achievement_ArenaCount();
			RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.ArenaChallenge, true, 1);
			AddActivityNum(600);
			StartArenaCopyScene(targetUnit);

			GC_Arena_Ret msg = new GC_Arena_Ret();
			msg.Action = (int)EArenaAction.EArenaAction_Challenge;
			msg.Param = targetGuid;
			msg.UserData = arenaData;
			msg.UserRank = GlobalDataService.GetArenaUserRank(GetGuid().m_lGuid);
			GetPlayer().SendMessage(msg);
		}

		private void RewardArenaHistoricRank(int rank)
		{
			// Historic rank rewards use reward type 2; each reward row can be claimed once,
			// tracked by its ID in Rewards.
			Tab_ArenaReward rewardTable = FindArenaRewardTable(2, rank);
			if (rewardTable == null)
				return;

			SMDArenaUserData arenaData = GetArenaData();
			if (arenaData.Rewards.Contains(rewardTable.ID))
				return;

			// RecordHigh is the best rank reached, where a smaller number is better and 0 means
			// none; with RecordHigh 10, claiming rank 20 passes, while claiming rank 5 is refused.
			if (arenaData.RecordHigh == 0 || arenaData.RecordHigh > rank)
				return;

			// The reward is marked as claimed before items are created; entries with a
			// non-positive id or count are skipped.
			arenaData.Rewards.Add(rewardTable.ID);
			for (int i = 0; i < rewardTable.ItemIdList.Count; i++)
			{
				if (rewardTable.ItemIdList[i] <= 0 || rewardTable.ItemCountList[i] <= 0)
					continue;
				ItemOperator.CreateItemToBag(this, rewardTable.ItemIdList[i], rewardTable.ItemCountList[i], true, EItemSource.EItemSource_Arena, false, false, false, -1, -1, 0, false);
			}

			GC_Arena_Ret msg = new GC_Arena_Ret();
			msg.Action = (int)EArenaAction.EArenaAction_RewardHistoricRank;
			msg.Param = rank;
			msg.UserData = arenaData;
			msg.UserRank = GlobalDataService.GetArenaUserRank(GetGuid().m_lGuid);
			GetPlayer().SendMessage(msg);
		}

		/// <summary>
		/// Returns the first row in ListData order with the given type whose inclusive range
		/// RankMin..RankMax holds rank, or null.
		/// </summary>
		public Tab_ArenaReward FindArenaRewardTable(int type, int rank)
		{
			Tab_ArenaReward result = null;
			foreach (Tab_ArenaReward reward in DataInstance<Tab_ArenaReward>.Instance.ListData)
			{
				if (type != reward.RewardType)
					continue;
				if (rank >= reward.RankMin && rank <= reward.RankMax)
				{
					result = reward;
					break;
				}
			}
			return result;
		}

		public static SMDFullUserData CloneSMD(SMDFullUserData data)
		{
			SMDFullUserData cloneData = (SMDFullUserData)ServerHelper.CloneData(typeof(SMDFullUserData), data);
			return cloneData;
		}

		public void StartArenaCopyScene(SMDArenaRankUnit opponentUnit)
		{
			Tab_CopySceneLimit copySceneLimit = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(57);
			if (copySceneLimit == null)
				return;

			// Stays null for robot opponents; SyncOpponentProfile uses that null to take its robot
			// branch.
			SMDFullUserData opponentData = null;
			if (!opponentUnit.Robot)
			{
				// A real opponent's data is taken from the arena cache first and loaded from
				// memory only on a miss; an opponent that cannot be loaded stops the challenge
				// with a tip.
				opponentData = GlobalDataService.GetArenaFullUserDataDic(opponentUnit.Guid);
				if (opponentData == null)
				{
					DBFullUserDataTask task = new DBFullUserDataTask();
					task.Charguid = opponentUnit.Guid;
					task.LoadFormMem();
					if (task.FullUserData == null)
					{
						SendServerTips("#{2002406}");
						return;
					}
					opponentData = task.FullUserData;
					// The cache receives the object returned by CloneSMD, while this request keeps
					// using task.FullUserData.
					SMDFullUserData cloneData = CloneSMD(opponentData);
					GlobalDataService.AddArenaFullUserData(cloneData);
				}
			}

			RequestCopyScene request = new RequestCopyScene();
			request.m_nCopySceneId = copySceneLimit.Id;
			request.m_nSceneClassId = copySceneLimit.SceneId;
			request.m_nLeaderGuidTeam1 = GetGuid().m_lGuid;
			request.m_nAdaptedLvl = 1;
			request.m_PvpFullUserData = opponentData;
			request.m_lstMemGuidTeam1.Add(request.m_nLeaderGuidTeam1);
			// Parameter order matters to the scene: robot guid cast to int or 0 for a real player,
			// own rank, opponent rank, own percent, opponent percent.
			if (opponentUnit.Robot)
			{
				request.m_nParam.Add((int)opponentUnit.Guid);
			}
			else
			{
				request.m_nParam.Add(0);
			}
			request.m_nParam.Add(GlobalDataService.GetArenaUserRank(GetGuid().m_lGuid));
			request.m_nParam.Add(opponentUnit.Rank);

			long lSelfCombatPower = m_nCombatPower;
			long lOpponentCombatPower = opponentUnit.CombatPower;
			int nSelfPersent;
			int nOpponentPersent;
			GetArenaResultByCombatPower(lSelfCombatPower, lOpponentCombatPower, out nSelfPersent, out nOpponentPersent);
			request.m_nParam.Add(nSelfPersent);
			// An opponent percent of 40 or more is sent one higher, so 60 is sent as 61 while 34
			// stays 34.
			request.m_nParam.Add(nOpponentPersent >= 40 ? nOpponentPersent + 1 : nOpponentPersent);
			CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.Scene, request);

			SyncOpponentProfile(opponentUnit, opponentData);
		}

		/// <summary>
		/// Both percents start at twice the last-times value (60 with the default 30), and equal
		/// combat powers leave them there. Otherwise the stronger side is passed first, and the out
		/// parameters are swapped so each side gets its own value.
		/// </summary>
		public static void GetArenaResultByCombatPower(long selfCombatPower, long opponentUnitCombatPower, out int selfPersent, out int opponentPersent)
		{
			int nLastTimesMax = 30;
			int nCombatGapMax = 5;
			Tab_ClientConfig config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(70002);
			if (config != null)
			{
				nLastTimesMax = config.Param;
			}
			config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(70003);
			if (config != null)
			{
				// The config value is divided by 100, so 500 gives a gap limit of 5.
				nCombatGapMax = config.Param / 100;
			}

			selfPersent = nLastTimesMax * 2;
			opponentPersent = nLastTimesMax * 2;
			if (selfCombatPower > opponentUnitCombatPower)
			{
				GetArenaResultByCombatPower(selfCombatPower, opponentUnitCombatPower, nLastTimesMax, nCombatGapMax, out selfPersent, out opponentPersent);
			}
			else if (selfCombatPower < opponentUnitCombatPower)
			{
				GetArenaResultByCombatPower(opponentUnitCombatPower, selfCombatPower, nLastTimesMax, nCombatGapMax, out opponentPersent, out selfPersent);
			}
		}

		/// <summary>
		/// Only the weaker side's percent falls as the power ratio grows, except at the gap limit,
		/// where the weaker side gets 1 and the stronger side's doubles. With the defaults, 60
		/// becomes 120. The integer casts truncate toward zero.
		/// </summary>
		private static void GetArenaResultByCombatPower(long largeCombatPower, long smallCombatPower, int arenaLastTimesMax, int arenaCombatGapMax, out int largePersent, out int smallPersent)
		{
			largePersent = arenaLastTimesMax * 2;
			smallPersent = arenaLastTimesMax * 2;
			// Float division; a weaker power of 0 with a positive stronger power gives infinity,
			// which lands in the gap branch.
			float fRate = largeCombatPower * 1f / smallCombatPower;
			if (fRate >= arenaCombatGapMax)
			{
				smallPersent = 1;
				largePersent = largePersent * 2;
			}
			else if (fRate >= 3f)
			{
				// Each band is a linear falloff; for example ratio 3 gives 36 − 21 = 15, ratio 2
				// gives 48 − 22 = 26, ratio 1.5 gives 58 − 24 = 34, and ratio 1.15 gives 105 −
				// 57.5 = 47.
				smallPersent = (int)(36f - 7f * fRate);
			}
			else if (fRate >= 2f)
			{
				smallPersent = (int)(48f - 11f * fRate);
			}
			else if (fRate >= 1.5)
			{
				smallPersent = (int)(58f - 16f * fRate);
			}
			else if (fRate >= 1.2)
			{
				smallPersent = (int)(89d - 36.667 * fRate);
			}
			else if (fRate >= 1.1)
			{
				smallPersent = (int)(105f - 50f * fRate);
			}
			else if (fRate >= 1.05)
			{
				smallPersent = (int)(125d - 66.667 * fRate);
			}
			else
			{
				// Ratios below 1.05 fall here, for example 1.02 gives 160 − 102 = 58.
				smallPersent = (int)(160f - 100f * fRate);
			}
		}

		private void SyncOpponentProfile(SMDArenaRankUnit opponentUnit, SMDFullUserData userData)
		{
			GC_ArenaMatchTarget msg = new GC_ArenaMatchTarget();
			msg.MyGuid = GetGuid().m_lGuid;
			msg.TargetGuid = opponentUnit.Guid;
			msg.TargetName = opponentUnit.Name;
			msg.TargetSex = opponentUnit.Gender;
			msg.TargetProfession = opponentUnit.Menpai;
			msg.TargetCombatPower = opponentUnit.CombatPower;
			// Real opponents take HP, level and head ornament from their full data; robots look up
			// level and max HP through the robot row at guid modulo 10000.
			if (userData != null)
			{
				msg.TargetHp = userData.basedata.Hp;
				msg.TargetLvl = userData.basedata.Level;
				msg.TargetHeadPeiShiId = userData.binarydata.PeiShiData.CurHeadPeiShiId;
			}
			else
			{
				Tab_RobotBase robotBase = DataInstance<Tab_RobotBase>.Instance.GetDataById((int)(opponentUnit.Guid % 10000L));
				if (robotBase != null)
				{
					Tab_RoleBaseAttr roleBaseAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(robotBase.RoleId);
					if (roleBaseAttr != null)
					{
						msg.TargetLvl = roleBaseAttr.Level;
					}
					Tab_AttrBase attrBase = DataInstance<Tab_AttrBase>.Instance.GetDataById(robotBase.RoleId);
					if (attrBase != null)
					{
						msg.TargetHp = attrBase.MaxHP;
					}
				}
			}
			GetPlayer().SendMessage(msg);
		}

		/// <summary>
		/// Battle rewards use reward type 3 keyed by the win value; one free bag slot is required
		/// before any item is created.
		/// </summary>
		public void RewardArenaBattle(int win)
		{
			Tab_ArenaReward rewardTable = FindArenaRewardTable(3, win);
			if (rewardTable == null)
				return;

			if (AvailableBagSize < 1)
			{
				SendServerTips("#{1628}");
				return;
			}

			for (int i = 0; i < rewardTable.ItemIdList.Count; i++)
			{
				if (rewardTable.ItemIdList[i] <= 0 || rewardTable.ItemCountList[i] <= 0)
					continue;
				ItemOperator.CreateItemToBag(this, rewardTable.ItemIdList[i], rewardTable.ItemCountList[i], true, EItemSource.EItemSource_Arena, false, false, false, -1, -1, 0, false);
			}
		}

		public void UpdateArenaUserRank(int rank)
		{
			SMDArenaUserData arenaData = GetArenaData();
			if (rank > 0)
			{
				int nOldRecordHigh = arenaData.RecordHigh;
				// Keeps the smaller of the old best and the new rank; a RecordHigh of 0 or less
				// counts as unset.
				arenaData.RecordHigh = arenaData.RecordHigh <= 0 ? rank : Math.Min(arenaData.RecordHigh, rank);
				if (nOldRecordHigh <= 0 || arenaData.RecordHigh < nOldRecordHigh)
				{
					// Only an improvement is reported, as 3000 − best + 1, so a new best of 30
					// reports 2971.
					Achievement_ArenaRank(3000 - arenaData.RecordHigh + 1);
				}
			}

			GC_Arena_Ret msg = new GC_Arena_Ret();
			msg.Action = (int)EArenaAction.EArenaAction_Sync;
			msg.UserData = arenaData;
			// The reply carries the rank passed in, even when it is 0 or less and left the record
			// unchanged.
			msg.UserRank = rank;
			GetPlayer().SendMessage(msg);
		}
		#endregion

		#region 璇玑副本

        /// <summary>
        /// Orders servers by FanRongPoint from high to low, so a server with 80 sorts before one
        /// with 50, and equal points compare as 0.
        /// </summary>
        private class OtherWorldCompare : IComparer<WorldServerInfo>
        {
            public int Compare(WorldServerInfo Left, WorldServerInfo Ritht)
            {
                if ((Left.FanRongPoint - Ritht.FanRongPoint) > 0)
                {
                    return -1;
                }
                else if ((Left.FanRongPoint - Ritht.FanRongPoint) < 0)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
        }

		#endregion
		#region 攻城战队伍

		/// <summary>
		/// With a facing angle, the position is moved 2 units along that angle and the stored
		/// facing becomes π/2 minus it; angle 0 gives PosX + 2, the same PosZ, and Face π/2.
		/// Without one, Face stays 0, and PosY is never set by the constructor.
		/// </summary>
		public class FlyShoeResult
		{
			public FlyShoeResult( int nSceneId, float fPosX, float fPosZ, float fFace, bool bNeedFace = true )
			{
				SceneId = nSceneId;
				if( bNeedFace )
				{
					int nLen = 2;
					PosX = nLen * Mathf.Cos( fFace ) + fPosX;
					PosZ = nLen * Mathf.Sin( fFace ) + fPosZ;
					Face = (float)Math.PI / 2 - fFace;
				}
				else
				{
					PosX = fPosX;
					PosZ = fPosZ;
				}
			}

			public int		SceneId;
			public float	PosX;
			public float	PosY;
			public float	PosZ;
			public float	Face;
		}
		#endregion
		#region 攻城战队伍
		public struct TEAM_MEM
		{
			public int         SceneClassId;		//场景唯一id
			public int         SceneInstId;			//场景实例id
			public long        UserGuid;
			public ECSCheckResult CSConditionOK;
			public bool        AgreeGoToCS;			//击杀要塞boss后是否同意传送
			public bool        AgreeChangeLeader;
			public int		   Level;				//队长的	根据Database类型的玩家成员赋值
			public bool		   OnLine;
			public int         Sex;                 //性别
			public bool        IsRobot;
			/// <summary>
			/// Puts the member back to an empty slot: ids and guid become -1, flags false, level 0
			/// and OnLine true.
			/// </summary>
			public void CleanUp()
			{
				SceneClassId = -1;
				SceneInstId = -1;
				UserGuid = -1;
				CSConditionOK = ECSCheckResult.ECSResult_Invalid;
				AgreeGoToCS = false;
				AgreeChangeLeader = false;
				Level = 0;
				OnLine = true;
				IsRobot = false;
			}
		};
		#endregion

		#region 攻城战系统(军团)
		public enum EInfoType
        {
            EInfo_Level		= 1,
            EInfo_Realm		= 2,
            EInfo_Model		= 3,
            EInfo_Hp		= 4,
            EInfo_Scene		= 5,
            EInfo_OnLine	= 6,
            EInfo_TeamShip	= 7,
            EInfo_Face		= 8,
			EInfo_ChangeMenPai = 9,
        };
		#endregion

		#region 周一抽奖
		public struct MondayLuckDrawItem
		{
			public int	ItemId;
			public int	ItemCount;
			public int	Seat;
			public int	RewardType;
		}
		#endregion

		#region 符文魔纹
		#endregion

        #region 武道会，天下会

        /// <summary>
        /// Static, so this one instance is shared by every user object.
        /// </summary>
        public static SMDKneadFaceFinalData KneadFaceFinalData = new SMDKneadFaceFinalData();

        #endregion

        #region 橙点
        private enum StrengthenUpdateType
        {
            ABSOLUTE = 0,
            INCREASE = 1
        }
        #endregion

		#region 新竞技场
		
		/// <summary>
		/// Static, so one field serves all users.
		/// </summary>
		private static LadderSystem _instance = null;

		#endregion

        #region 每日活动星级
        private enum EActivityJoinType
        {
            Type_Level = 0,
            Type_Realm,
            Type_ChangeJob,
            Type_CompleteMission,
        }
        #endregion
    
		/// <summary>
		/// Takes the message as object, so a handler must cast it to the type it expects.
		/// </summary>
		public delegate void MsgHandler(object msg);
    }
}
