/*
 * Tracks achievements. Reached ids are held in m_Achieved, while progress and the awarded state
 * live in the user binary data. Event hooks such as Achievement_OnKillMonster call
 * Achievement_UpdateProcess with a type, a value and an update mode. That method filters table
 * entries by their params, updates progress, and on reaching GoalNum calls
 * Achievement_AddNewAchieved and adds achievement points. Adding points calls
 * Achievement_AchievePointAdd, which runs the update again for ACHIEVEMENT_POINT achievements.
 * Achievement_GetAward later checks bag space and money caps, marks the award, and then grants
 * items and money.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using LitJson;

namespace Shark
{
	public partial class Obj_User : Obj_Character
	{
		//---------------成就相关操作--------------
		public void Achievement_InitAchieved(HashSet<int> achieved)
		{
			// The passed set itself is stored, not a copy. While m_Achieved is null, lookups
			// report false and new achievements are not recorded.
			m_Achieved = achieved;
		}

		public bool Achievement_IsAchieved(int achvId)
		{			
			if (m_Achieved != null && m_Achieved.Contains(achvId)) 
			{
				return true;
			}
			return false;
		}

		void Achievement_AddNewAchieved(int achvId)//成就达成
		{
			// HashSet.Add ignores duplicates, but the marking, notification and logging below
			// would still run, so callers check Achievement_IsAchieved first.
			if (m_Achieved != null) 
			{
				m_Achieved.Add(achvId);
				Achievement_MarkAchieve(achvId);
				Achievement_NotifyNew(achvId);
                OnFunctionLevelUp(EFunctionOpenID.FOI_ACHIEVEMENT_ALREADY_ACHIEVED, achvId);
				Strengthen_Achievement(achvId);
				LogSystem.BeHavior.Info("char {0} got new achievment {1}.", this.m_guid.m_lGuid, achvId);
			}
		}

		//GM添加成就接口
		public void Achievement_DirectAdd(int achvId, long value)
		{
			// A direct add sets progress to value and records the achievement without comparing
			// against GoalNum. It does nothing when there is no set, the id is already reached, or
			// the id has no table row.
			if (m_Achieved == null) 
			{
				return;
			}

			//检查成就是否已经达成 直接return 什么也不做 等待服务器自动更新收取奖励
			if (m_Achieved.Contains(achvId)) 
			{				
				return;
			}

			Tab_AchievementBase AchvTableItem = DataInstance<Tab_AchievementBase>.Instance.GetDataById(achvId);
			if(AchvTableItem == null)
			{
				return;
			}

			m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementUpdateProgress(achvId, value);
			//检查成就是否达成 放入已达成列表
			Achievement_AddNewAchieved(achvId);
			Mission_OnAttributeChange(EMALogic.EMALogic_Achievement);
            if (AchvTableItem.AchievementPoint > 0)
            {
                AchievementPoint += AchvTableItem.AchievementPoint;
            }
            // Called with the running total even when no points were added, which can complete
            // ACHIEVEMENT_POINT achievements.
            Achievement_AchievePointAdd(AchievementPoint);
		}

		/// <summary>
		/// 更新成就进度
		/// </summary>
		/// <param name="achvType">成就类型</param>
		/// <param name="updateValue">更新值</param>
		/// <param name="valType">0:直接赋值， 1: 增量， 2:取大值</param>
		void Achievement_UpdateProcess(AchievementType achvType, long updateValue, AchievementUpdateType valType, long param0 = -1, long param1 = -1)
		{
			//特殊处理 此时为临时收藏的世界服玩家 不执行成就任何读写操作
			if (IsLadderGuestUser && NativeWorldId == DBConfig.WorldId)
			{
				return;
			}

            // 太虚幻境服务器要过滤成就，防止占用成就但没有回源世界服
            if (IsLeaveToLadder)
            {
                return;
            }

            // Ladder guests on their own world, users leaving for the ladder, and robots get no
            // progress at all.
            if (IsRobot())
			{
				return;
			}

			//获取现在需要的所有成就
			List<int> achvIdList = AchievementSystem.Instance.GetSpecificType(achvType);
			if (achvIdList == null) 
			{
				return;
			}

			foreach (var achvId in achvIdList) 
			{
				//检测成就是否已达成 已达成一般不需要更新 更新最大值某些特殊成就除外
				if (Achievement_IsAchieved(achvId)) 
				{
					// Achievements already reached are never updated again, whatever the mode.
					continue;
				}

				Tab_AchievementBase AchvTableItem = DataInstance<Tab_AchievementBase>.Instance.GetDataById(achvId);
				if(AchvTableItem == null)
				{
					continue;
				}

                // For each of the two params, type 0 needs an exact match, type 1 needs the table
                // value <= the passed param, and other types do not filter. For example, table
                // type 1 with value 5 and gemLvl 7 passes, while value 9 fails. The default -1
                // fails type 0 unless the table holds -1. Both lists must have at least two
                // entries.
                if (AchvTableItem.ParamTypeList[0] == 0 && AchvTableItem.ParamList[0] != param0)
                {
                    continue;
                }
                else if (AchvTableItem.ParamTypeList[0] == 1 && AchvTableItem.ParamList[0] > param0)
                {
                    continue;
                }

                if (AchvTableItem.ParamTypeList[1] == 0 && AchvTableItem.ParamList[1] != param1)
                {
                    continue;
                }
                else if (AchvTableItem.ParamTypeList[1] == 1 && AchvTableItem.ParamList[1] > param1)
                {
                    continue;
                }

				//更新成就进度
				long resultValue = updateValue;
				if (valType == AchievementUpdateType.ABSOLUTE) 
				{
					m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementUpdateProgress(achvId, updateValue);
				}
				else if(valType == AchievementUpdateType.INCREASE)
				{
					resultValue = m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementIncreaseProgress(achvId, updateValue);
				} 
				else if (valType == AchievementUpdateType.HISHIGH) 
				{
					resultValue = m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementHishighProgress(achvId, updateValue);
				}

				//检查成就是否达成 放入已达成列表
				if (resultValue >= AchvTableItem.GoalNum) 
				{
					Achievement_AddNewAchieved(achvId);
                    if (AchvTableItem.AchievementPoint > 0)
                    {
                        AchievementPoint += AchvTableItem.AchievementPoint;
                    }
                    Achievement_AchievePointAdd(AchievementPoint);
				}

				// Runs for every achievement that passed the filters, whether or not it was
				// completed.
				Mission_OnAttributeChange(EMALogic.EMALogic_Achievement);

			}
		}

		/// <summary>
		/// 标记成就已达成未领取奖励
		/// </summary>
		void Achievement_MarkAchieve(int achvId)
		{
			m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementMarkAchieve(achvId);
		}

		/// <summary>
		/// 标记成就已达成并领取奖励
		/// </summary>
		bool Achievement_MarkAward(int achvId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementMarkAward(achvId);
		}

		bool Achievement_IsAwarded(int achvId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.AchievementIsAwarded(achvId);
		}

		public bool Achievement_NotReward()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.IsNotRewardAchievement();
		}

		void Achievement_NotifyNew(int achvId)
		{
			// The client is told only when the table row exists and a player connection is
			// attached.
			Tab_AchievementBase AchvTableItem = DataInstance<Tab_AchievementBase>.Instance.GetDataById(achvId);
			if(AchvTableItem == null)
			{
				return;
			}

			//发送客户端提示
			GC_NewAchievement rsp = new GC_NewAchievement();
			rsp.Id = achvId;

			if (m_Player != null) 
			{
				m_Player.SendMessage(rsp);
			}
		}

		/// <summary>
		/// Refuses ids that are already awarded or unknown. It then checks bag space and the money
		/// caps for bonus slots 0 and 1, and marks the award before granting anything.
		/// </summary>
		public bool Achievement_GetAward(int achvId)
		{
			//检查是否已经领取奖励
			if (Achievement_IsAwarded(achvId)) 
			{
				return false;
			}

			//在发放奖励队列里寻找对应成就 检查背包
			Tab_AchievementBase AchvTableItem = DataInstance<Tab_AchievementBase>.Instance.GetDataById(achvId);
			if(AchvTableItem == null)
			{
				return false;
			}

			// Counts the item bonuses that need a bag slot. Ids of -1 are skipped, as are paper
			// types, where the type is id / 10000000; for example, id 30012345 gives type 3.
			int itemCount = 0;
			int len = AchvTableItem.BonusIDList.Count;
			for (int i = 0; i < len; ++i) 
			{
				if(AchvTableItem.BonusTypeList[i] != (int)GameDefineAchievement.EBonusType.EBT_ITEM)
				{
					continue;
				}

				if (AchvTableItem.BonusIDList[i] == -1) 
				{
					continue;
				}

				int equip = AchvTableItem.BonusIDList[i] / 10000000;
				if (equip == (int)ItemDefine.ITEM_TYPE.ITME_PAPER_EQUIP ||
					equip == (int)ItemDefine.ITEM_TYPE.ITME_PAPER_SHENBING)
				{
					continue;
				}

				itemCount++;
			}

			// Fewer free bag slots than counted items refuses the award before any state changes.
			if (AvailableBagSize < itemCount)
			{
				return false;
			}

				// Only slots 0 and 1 are checked, so BonusTypeList, BonusIDList and BonusNumList
				// must have at least two entries. If either slot holds a paper type, this second
				// bag-space check is skipped.
				if (AchvTableItem.BonusTypeList[0] == (int)GameDefineAchievement.EBonusType.EBT_ITEM 
				    || AchvTableItem.BonusTypeList[1] == (int)GameDefineAchievement.EBonusType.EBT_ITEM) 
				{
                    int nFirstItemTypeID = AchvTableItem.BonusIDList[0] / 10000000;
                    int nSecondItemTypeID = AchvTableItem.BonusIDList[1] / 10000000;

                    if (nFirstItemTypeID != (int)ItemDefine.ITEM_TYPE.ITME_PAPER_SHENBING
                        && nFirstItemTypeID != (int)ItemDefine.ITEM_TYPE.ITME_PAPER_EQUIP
                        && nSecondItemTypeID != (int)ItemDefine.ITEM_TYPE.ITME_PAPER_SHENBING
                        && nSecondItemTypeID != (int)ItemDefine.ITEM_TYPE.ITME_PAPER_EQUIP)
                    {
                        if (AvailableBagSize < itemCount)
                        {
                            return false;
                        }
                    }
				}

				// Money bonuses in slots 0 and 1 must fit under the money cap, or the player gets
				// a tip and nothing is granted.
				if ((GameDefineAchievement.EBonusType)AchvTableItem.BonusTypeList[0] == GameDefineAchievement.EBonusType.EBT_BIND_YINLIANG) 
				{
					if (!CheckAchvMoneyByType(GameDefineAchievement.EBonusType.EBT_BIND_YINLIANG, AchvTableItem.BonusNumList[0])) 
					{
						SendServerTips("#{6598}");
						return false;
					}
				}

				if ((GameDefineAchievement.EBonusType)AchvTableItem.BonusTypeList[1] == GameDefineAchievement.EBonusType.EBT_BIND_YINLIANG) 
				{
					if (!CheckAchvMoneyByType(GameDefineAchievement.EBonusType.EBT_BIND_YINLIANG, AchvTableItem.BonusNumList[1])) 
					{
						SendServerTips("#{6598}");
						return false;
					}
				}

				if ((GameDefineAchievement.EBonusType)AchvTableItem.BonusTypeList[0] == GameDefineAchievement.EBonusType.EBT_ONLY_BIND_YINLIANG) 
				{
					if (!CheckAchvMoneyByType(GameDefineAchievement.EBonusType.EBT_ONLY_BIND_YINLIANG, AchvTableItem.BonusNumList[0])) 
					{
						SendServerTips("#{6599}");
						return false;
					}
				}

				if ((GameDefineAchievement.EBonusType)AchvTableItem.BonusTypeList[1] == GameDefineAchievement.EBonusType.EBT_ONLY_BIND_YINLIANG) 
				{
					if (!CheckAchvMoneyByType(GameDefineAchievement.EBonusType.EBT_ONLY_BIND_YINLIANG, AchvTableItem.BonusNumList[1])) 
					{
						SendServerTips("#{6599}");
						return false;
					}
				}

			//标记成就已领取 如果标记失败 提示错误
			if (!Achievement_MarkAward(achvId)) 
			{
				return false;
			}

			// Reached only after Achievement_MarkAward succeeded, so a second call is refused by
			// the awarded check at the top.
			string stringItemID = "";
			string stringItemNum = "";
			//不需要判断包裹是否满 之前检查过了 直接发放物品
			//发放物品
			int SizeCount = AchvTableItem.BonusIDList.Count;
			// Every EBT_ITEM bonus with a real id is created in the bag. The ids and counts are
			// collected as comma-terminated strings such as "1001,1002," for the log below.
			for(int i = 0; i < SizeCount; ++i)
			{
				if(AchvTableItem.BonusIDList[i] != -1)
				{
					if((GameDefineAchievement.EBonusType)AchvTableItem.BonusTypeList[i] != GameDefineAchievement.EBonusType.EBT_ITEM)
						continue;

                    ItemOperator.CreateItemToBag(this, AchvTableItem.BonusIDList[i], AchvTableItem.BonusNumList[i], true, EItemSource.EAS_ACHIEVEMENT);

					stringItemID = stringItemID + AchvTableItem.BonusIDList[i].ToString() + ",";
					stringItemNum = stringItemNum + AchvTableItem.BonusNumList[i].ToString() + ",";
				}
			}

			// Only achievement ids in this range write the extra behavior log line.
			if(achvId >= 200101 && achvId <= 200525)
            {
				LogSystem.BeHavior.Info ("[ShenWangChuanCheng]: Account = {0}, Name = {1} ,MenPai = {2} ,Sex = {3} , Level = {4} ,VIP = {5} ,id = {6},  rewardid = {7} ,rewardnum = {8}",
							GetGuid().m_lGuid,
							GetName (),
							MenPai, 
							Sex, 
							Level, 
							GetVipLvl (),
							achvId,
							stringItemID,
							stringItemNum); 
			}

			// Money is granted for slots 0 and 1 only; AddAchvMoneyByType ignores any type other
			// than the two money bonuses.
			AddAchvMoneyByType((GameDefineAchievement.EBonusType)AchvTableItem.BonusTypeList[0], AchvTableItem.BonusNumList[0]);
			AddAchvMoneyByType((GameDefineAchievement.EBonusType)AchvTableItem.BonusTypeList[1], AchvTableItem.BonusNumList[1]);
			return true;
		}

		void AddAchvMoneyByType(GameDefineAchievement.EBonusType eType, int nNum)
		{
			if (eType == GameDefineAchievement.EBonusType.EBT_BIND_YINLIANG) 
			{
				AddMoney(MONEYTYPE.MONEY_BIND, nNum, EMoneySource.MS_ACHIEVEMENT, true);
			}
			else if (eType == GameDefineAchievement.EBonusType.EBT_ONLY_BIND_YINLIANG) 
			{
				AddMoney(MONEYTYPE.MONEY_TICKET, nNum, EMoneySource.MS_ACHIEVEMENT, true);
			}
		}

		/// <summary>
		/// Types other than the two money bonuses return false; Achievement_GetAward calls this
		/// only after matching one of them.
		/// </summary>
		bool CheckAchvMoneyByType(GameDefineAchievement.EBonusType eType, int nNum)
		{
			if (eType == GameDefineAchievement.EBonusType.EBT_BIND_YINLIANG) 
			{
				return CanAddMoney(MONEYTYPE.MONEY_BIND, nNum);
			}
			else if (eType == GameDefineAchievement.EBonusType.EBT_ONLY_BIND_YINLIANG) 
			{
				return CanAddMoney(MONEYTYPE.MONEY_TICKET, nNum);
			}

			return false;
		}

		/// <summary>
		/// 获取全部已达成成就列表
		/// </summary>
		public List<SMDAchievementUnitData> Achievement_GetData()
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAchiements();
			
		}

		public long GetAchievementProgress(int nId)
		{
			return m_UserData.m_DBFullUserData.m_UserBinaryData.GetAchievementProgress(nId);
		}

		/// <summary>
		/// 人物升级成就接口
		/// </summary>
		void Achievement_LevelUp(int curLvl)
		{
			// Character level is stored as absolute progress, then passed on to the strengthen
			// hook.
			Achievement_UpdateProcess(AchievementType.CHAR_LEVEL, curLvl, AchievementUpdateType.ABSOLUTE);
			Strengthen_LevelUp(curLvl);
		}

        void Achievement_AchievePointAdd(int curPoint)
        {
            // curPoint is the player's running AchievementPoint total, stored as absolute
            // progress.
            Achievement_UpdateProcess(AchievementType.ACHIEVEMENT_POINT, curPoint, AchievementUpdateType.ABSOLUTE);
            OnAchievementUpdate();
        }

		void Achievement_RealmPromote(int curValue)
		{
			Achievement_UpdateProcess(AchievementType.CHAR_REALM, curValue, AchievementUpdateType.ABSOLUTE);
		}

		void Achievement_CombatPower(long curValue)
		{
			// HISHIGH keeps the highest combat power seen, so a drop in power never lowers
			// progress.
			Achievement_UpdateProcess(AchievementType.COMBAT_POWER, curValue, AchievementUpdateType.HISHIGH);
			Strengthen_Combat(curValue);
		}

		void Achievement_GetBindMoney(long incValue)
		{
			Achievement_UpdateProcess(AchievementType.GET_BINDMONEY, incValue, AchievementUpdateType.INCREASE);
		}

		void Achievement_GetMoney(long incValue)
		{
			Achievement_UpdateProcess(AchievementType.GET_MONEY, incValue, AchievementUpdateType.INCREASE);
		}

		void Achievement_GetYuanbao(int incValue) 
		{
			Achievement_UpdateProcess(AchievementType.GET_YUANBAO, incValue, AchievementUpdateType.INCREASE);
		}

		void Achievement_CostBindMoney(long incValue)
		{
			Achievement_UpdateProcess(AchievementType.COST_BINDMONEY, incValue, AchievementUpdateType.INCREASE);
		}

		void Achievement_CostMoney(long incValue)
		{
			Achievement_UpdateProcess(AchievementType.COST_MONEY, incValue, AchievementUpdateType.INCREASE);
		}

		void Achievement_CostYuanbao(int incValue) 
		{
			Achievement_UpdateProcess(AchievementType.COST_YUANBAO, incValue, AchievementUpdateType.INCREASE);
		}

		void Achievement_CostAreneMoney(int incValue)
		{
		}

		public void Achievement_OnKillMonster(int monsterId)
		{
			// A single kill advances both the generic counter and the per-monster counter, with
			// monsterId as param0 for the table match.
			Achievement_UpdateProcess(AchievementType.KILL_MONSTER, 1, AchievementUpdateType.INCREASE);
			Achievement_UpdateProcess(AchievementType.KILL_SPEC_MONSTER, 1, AchievementUpdateType.INCREASE,monsterId);
		}

        public void Achievement_RiChangShiLianCopyScene(int CopySceneId )
        {
			Achievement_UpdateProcess(AchievementType.RiChangShiLian_CopyScene, 1, AchievementUpdateType.INCREASE, CopySceneId);
        }

		void Achievement_OnKillPlayer()
		{
			Achievement_UpdateProcess(AchievementType.KILL_PLAYER, 1, AchievementUpdateType.INCREASE);
		}

		void Achievement_OnMissionComplete(int missionId)
		{
			// An unknown mission id updates nothing. Type 0 also counts toward MISSION_MAIN and
			// type 1 toward MISSION_BRANCH, and every mission counts toward MISSION_SPEC with its
			// id as param0.
			Tab_MissionBase MissionTableItem = DataInstance<Tab_MissionBase>.Instance.GetDataById(missionId);
			if (MissionTableItem == null) 
			{
				return;
			}

			if (MissionTableItem.MissionType == 0) 
			{
				Achievement_UpdateProcess(AchievementType.MISSION_MAIN, 1, AchievementUpdateType.INCREASE);
			}
			if (MissionTableItem.MissionType == 1) 
			{
				Achievement_UpdateProcess(AchievementType.MISSION_BRANCH, 1, AchievementUpdateType.INCREASE);
			}

			Achievement_UpdateProcess(AchievementType.MISSION_SPEC, 1, AchievementUpdateType.INCREASE, missionId);
		}

		void Achievement_OnAddFriend(int nCurFriendCount) 
		{
            // Uses the current friend count with HISHIGH, so removing friends never lowers
            // progress.
            Achievement_UpdateProcess(AchievementType.ADD_FRIEND, nCurFriendCount, AchievementUpdateType.HISHIGH);
		}

		public void Achievement_OnJoinGuild()
		{
			Achievement_UpdateProcess(AchievementType.JOIN_GUILD, 1, AchievementUpdateType.INCREASE);
		}

		public void Achievement_OnGetCard(int incValue)
		{
			Achievement_UpdateProcess(AchievementType.GET_CARD, incValue, AchievementUpdateType.INCREASE);
		}

		public void Achievement_OnGetStarPicture(int incValue)
		{
			Achievement_UpdateProcess(AchievementType.GET_STAR_MAP, incValue, AchievementUpdateType.INCREASE);
		}

		public void Achievement_OnStarsoulLevelUp(int level)
		{
			// Counts one level-up, with the reached level as param0, so table entries can require
			// a minimum level.
			Achievement_UpdateProcess(AchievementType.STARSOUL_UNITLEVEL, 1, AchievementUpdateType.INCREASE, level);
		}

		public void Achievement_OnStarsoulIllusion(int count)
		{
			Achievement_UpdateProcess(AchievementType.STARSOUL_ILLUSION, count, AchievementUpdateType.HISHIGH);
		}

		public void Achievement_OnPetLevelUp(int curLvl)
		{
			Achievement_UpdateProcess(AchievementType.PET_LEVEL, curLvl, AchievementUpdateType.ABSOLUTE);
		}

		public void Achievement_OnPetIllusion(int count)
		{
			Achievement_UpdateProcess(AchievementType.PET_ILLUSION, count, AchievementUpdateType.HISHIGH);
		}

		public void Achievement_OnWingLevelUp(int curLvl)
		{
			// Wing level only feeds the strengthen hook and updates no achievement progress.
			Strengthen_Wing(curLvl);
		}	

		public void Achievement_OnWingIllusion()
		{
			Achievement_UpdateProcess(AchievementType.WING_ILLUSION, 1, AchievementUpdateType.INCREASE);
		}

		public void Achievement_OnShenBingZhuHun()
		{
			Achievement_UpdateProcess(AchievementType.ShenBingZhuHun, 1, AchievementUpdateType.INCREASE);
		}

		public void achievement_OnBaoShiZhuHun()
		{
			Achievement_UpdateProcess(AchievementType.BaoShiZhuHun, 1, AchievementUpdateType.INCREASE);
		}

		public void Achievement_OnPaimaiSold(int count)
		{
			Achievement_UpdateProcess(AchievementType.PAIMAI_COUNT, count, AchievementUpdateType.INCREASE);
		}

		public void Achievement_OnCuitiLevelUp(int curLvl)
		{
			Achievement_UpdateProcess(AchievementType.CUITI_LEVEL, curLvl, AchievementUpdateType.ABSOLUTE);
		}

		public void Achievement_OnGemCompound(int gemLvl)
		{
			// Counts one compound, with the gem level as param0 for the table filters.
			Achievement_UpdateProcess(AchievementType.GEM_COMPOUND, 1, AchievementUpdateType.INCREASE, gemLvl);
		}
	}
}
