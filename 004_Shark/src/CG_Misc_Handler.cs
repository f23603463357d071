/*
 * Handles client requests for VIP gifts, VIP cards, jumping, mini-games, quizzes, second-password
 * prompts, destiny and blood upgrades, card events and the ancient seal feature. Each handler has
 * a static Execute that casts the incoming message to its own request type and quietly returns on
 * a mismatch. Most handlers then fetch the player's Obj_User and stop if it is null. The real work
 * is mostly delegated to Obj_User methods, table lookups through DataInstance, or tasks queued on
 * CoreLib.ServiceManager. Replies go back through Player.SendMessage or a scene broadcast.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Shark;
using ProtoBuf;
using System.Data;
using MySql.Data.MySqlClient;

// 玩家领取vip每天礼包
public class CG_GetVipDailyGift_Handler
{
	/// <summary>
	/// Grants the gift once per day per VIP level. The claim is stored as a single mission-data
	/// value that combines the day and the VIP level.
	/// </summary>
	public static void Execute(object msg, Player vPlayer)
    {
		CG_GetVipDailyGift rCg = msg as CG_GetVipDailyGift;
		if (null == rCg)
			return;

		Obj_User objUser = vPlayer.GetObjUser();
		if (null == objUser)
		{
			return;
		}

		// CheckRefreshTime with the day refresh type gives the current day number. Multiplying it
		// by 100 leaves the last two digits for the VIP level.
		int toDay = TimeCheck.CheckRefreshTime(0, ERefreshType.RF_DAY);
		// Example: with toDay 12 and VIP level 5, newMDValue is 1205. A stored 1203, claimed
		// earlier the same day at level 3, is smaller, so the player can claim again after
		// levelling up. A stored 1205 is equal, so the claim is refused. On the next day the value
		// becomes 1305 and is accepted.
		int newMDValue = toDay * 100 + objUser.GetVipLvl();
		int oldMDValue = objUser.GetMissionMD(EMissionDataId.MDI_VIP_DAY_GIFT);
		// Strictly less than, so repeating a request on the same day at the same level goes to the
		// Warn branch.
		if (oldMDValue < newMDValue)
		{
			// The gift row is keyed by the player's current VIP level, not by any value from the
			// request. A missing row ends the request silently, without logging.
			Tab_VipDayGift vipDayGift = DataInstance<Tab_VipDayGift>.Instance.GetDataById(objUser.GetVipLvl());
			if (null == vipDayGift) return;

            int newItemCnt = 0;
            // 结构体List转换  谨防溢出
            List<int> rewardItemIDList = new List<int>();
            List<int> rewardItemNumList = new List<int>();
            List<bool> rewardItemBindList = new List<bool>();

            // Counts only slots where both the item id and the count are positive. The bag check
            // therefore needs one free slot per rewarded item type. The ID and Num lists are read
            // by the same index, so the Num list must be at least as long as the ID list.
            for (int i = 0; i < vipDayGift.DayGiftIDList.Count; i++)
            {
                if (vipDayGift.DayGiftIDList[i] > 0 && vipDayGift.DayGiftNumList[i] > 0)
                {
                    newItemCnt ++;
                    rewardItemIDList.Add(vipDayGift.DayGiftIDList[i]);
                    rewardItemNumList.Add(vipDayGift.DayGiftNumList[i]);
                    rewardItemBindList.Add(true);
                }
            }
           
            // When the bag is too small, the mission data is not updated, so the player can retry
            // after freeing space. The client is told through a tip and a GC_BackPackFullRet with
            // AwardStatus 0.
            if (newItemCnt > objUser.AvailableBagSize)
            {
                // 背包满，提示
                objUser.SendServerTips("#{11325}");
                GC_BackPackFullRet ret = new GC_BackPackFullRet();
                ret.AwardStatus = 0;
                ret.FunctionType = 1;
                objUser.GetPlayer().SendMessage(ret);
            }
            else
            {
                // The day/level value is written before any item is created. This marks the gift
                // as claimed before the items are granted.
                objUser.SetMissionMD(EMissionDataId.MDI_VIP_DAY_GIFT, newMDValue);
                // Repeats the filter from the counting loop, so exactly newItemCnt items are
                // created, each bound (true) and tagged with the VIP-gift source.
                for (int i = 0; i < vipDayGift.DayGiftIDList.Count; i++)
                {
                    if (vipDayGift.DayGiftIDList[i] > 0 && vipDayGift.DayGiftNumList[i] > 0)
                        ItemOperator.CreateItemToBag(objUser, vipDayGift.DayGiftIDList[i], vipDayGift.DayGiftNumList[i],
                            true, EItemSource.ITEM_SOURCE_VIPGIFT);
                }

                // AwardStatus 1 with FunctionType 1 reports success for this gift. It uses the
                // same reply type as the bag-full case.
                GC_BackPackFullRet ret = new GC_BackPackFullRet();
                ret.AwardStatus = 1;
                ret.FunctionType = 1;
                objUser.GetPlayer().SendMessage(ret);

                LogSystem.BeHavior.Debug("user {0} get VipDailyGift successed. userMD: {1}, newMD: {2}", objUser.UserName, oldMDValue, newMDValue);
            }
        }
		else
        {
			LogSystem.BeHavior.Warn("user {0} try to get VipDailyGift but failed. userMD: {1}, newMD: {2}", objUser.UserName, oldMDValue, newMDValue);
        }
        
	}
}

// 玩家领取vip尊享礼包
public class CG_GetVipEnjoyGift_Handler
{
    /// <summary>
    /// Sells the one-time premium gift for a VIP level the player has already reached. Each level's
    /// table row holds its own price, item list and mission flag.
    /// </summary>
    public static void Execute(object msg, Player vPlayer)
    {
        CG_GetVipEnjoyGift rCg = msg as CG_GetVipEnjoyGift;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }

        // VIP等级不够，不能领取
        if (rCg.VipLvl > objUser.GetVipLvl())
        {
            return;
        }

        Tab_VipEnjoyGift vipEnjoyGift = DataInstance<Tab_VipEnjoyGift>.Instance.GetDataById(rCg.VipLvl);
        // A row without a positive MFid has no flag to record the purchase, so it is refused.
        if (null == vipEnjoyGift || vipEnjoyGift.MFid <= 0)
            return;

        // 已经领取，不能再领取
        if (objUser.GetMissionMF((EMissionFlagId)vipEnjoyGift.MFid))
        {
            // The mission flag marks the gift as bought. Once it is set, every later request for
            // this level stops here.
            return;
        }

        // 判断元宝是否可扣除
        if (!objUser.CanDelMoneyByPwdStage(MONEYTYPE.MT_RMB_TICKET, vipEnjoyGift.RealCost))
        {
            return;
        }

        // 元宝不足，无法扣除
        if (!objUser.CanDelMoney(MONEYTYPE.MT_RMB_TICKET, vipEnjoyGift.RealCost))
        {
            return;
        }

        // 扣除元宝
        objUser.DelMoney(MONEYTYPE.MT_RMB_TICKET, vipEnjoyGift.RealCost, EMoneySource.MONEY_VIPENJOYGIFT_SOURCE);

        // 设置已经领取该礼包
        objUser.SetMissionMF((EMissionFlagId)vipEnjoyGift.MFid, true);

        int newItemCnt = 0;
        // 结构体List转换  谨防溢出
        List<int> rewardItemIDList = new List<int>();
        List<int> rewardItemNumList = new List<int>();
        List<bool> rewardItemBindList = new List<bool>();

        for (int i = 0; i < vipEnjoyGift.EnjoyGiftIDList.Count; i++)
        {
            if (vipEnjoyGift.EnjoyGiftIDList[i] > 0 && vipEnjoyGift.EnjoyGiftNumList[i] > 0)
            {
                newItemCnt++;
                rewardItemIDList.Add(vipEnjoyGift.EnjoyGiftIDList[i]);
                rewardItemNumList.Add(vipEnjoyGift.EnjoyGiftNumList[i]);
                rewardItemBindList.Add(true);
            }
        }

        // Counts items with the same positive id-and-count filter used when creating them. The
        // free-slot requirement therefore matches the number of items given.
        if (newItemCnt > objUser.AvailableBagSize)
        {
            // 背包满，提示
            objUser.SendServerTips("#{11325}");
        }
        else
        {
            for (int i = 0; i < vipEnjoyGift.EnjoyGiftIDList.Count; i++)
            {
                if (vipEnjoyGift.EnjoyGiftIDList[i] > 0 && vipEnjoyGift.EnjoyGiftNumList[i] > 0)
                    ItemOperator.CreateItemToBag(objUser, vipEnjoyGift.EnjoyGiftIDList[i], vipEnjoyGift.EnjoyGiftNumList[i],
                        true, EItemSource.ITEM_SOURCE_VIPENJOYGIFT);
            }

            LogSystem.BeHavior.Debug("user {0} get VipEnjoyGift level {1} successed. ", objUser.UserName, rCg.VipLvl);
        }
        
        // This empty reply is sent on both the success path and the bag-full path.
        GC_GetVipEnjoyGift ret = new GC_GetVipEnjoyGift();
        objUser.GetPlayer().SendMessage(ret);
    }
}

// 领取免费VIP
public class CG_GetFreeVip_Handler
{
	/// <summary>
	/// Only validates the message and the user; no VIP is granted here.
	/// </summary>
	public static void Execute(object msg, Player vPlayer)
    {
        CG_GetFreeVip rCg = msg as CG_GetFreeVip;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }

	}
}

// 领取免费VIP End

// 玩家购买月卡

public class CG_BuyVipCard_Handler
{
	/// <summary>
	/// Buys a VIP card at a fixed price per card level. Level 4 also grants extra rewards.
	/// </summary>
	public static void Execute(object msg, Player vPlayer)
    {
		CG_BuyVipCard rCg = msg as CG_BuyVipCard;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
        // Rejects level 3 and anything above 4. Any other value keeps the defaults set below,
        // including 1, 0 or a negative number.
        if (3 == rCg.VipCardLvl || 4 < rCg.VipCardLvl)
            return;

        // Default price 288 with shop item 103100002. Level 2 changes this to 688 and
        // 103100002→103100003. Level 4 changes it to 988 and 103100004.
        int cost = 288;
        int shopTabId = 103100002;
		if (2 == rCg.VipCardLvl)
		{
			cost = 688;
            shopTabId = 103100003;
        }
        else if (4 == rCg.VipCardLvl)
        {
            cost = 988;
            shopTabId = 103100004;
        }
        // 判断元宝是否可扣除
        if (!objUser.CanDelMoneyByPwdStage(MONEYTYPE.MT_RMB_TICKET, cost))
        {
            return;
        }

        // CanDelMoney only checks the balance, as noted. DelMoney below actually takes the money
        // after both checks pass.
        if (!objUser.CanDelMoney(MONEYTYPE.MT_RMB_TICKET, cost)) // 只检验
        {
            return;
        }
        objUser.DelMoney(MONEYTYPE.MT_RMB_TICKET, cost, EMoneySource.MONEY_VIPCARD_SOURCE);
        // For level 4 the DuoBao integral grows by the amount paid, for example 988 points for a
        // 988 purchase.
        if (4 == rCg.VipCardLvl) objUser.AddDuoBaoIntegral(EDuoBaoType.EDBT_GIFT, cost);
        // 扣除成功设置vip等级和状态
        ItemOperator.DirectUseItem(objUser, shopTabId, 1);
        if (4 == rCg.VipCardLvl) objUser.SetBlackCardVipFlag();
        // The black-card mission counter advances by 1 for every purchase level accepted above,
        // not just for level 4.
        objUser.UpdateBlackCardMission(EBlackCardMissionType.EBC_MT_BUY_BLACK_VIP, 1);
    }
}

// 玩家购买月卡 End

//玩家跳跃
public class CG_PlayJump_Ask_Handler
{
    /// <summary>
    /// Dismounts the player and tells nearby clients that this object jumped.
    /// </summary>
    public static void Execute(object msg, Player vPlayer)
    {
        CG_PlayJump_Ask rCg = msg as CG_PlayJump_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
        // The dismount happens even when the player has no scene. In that case the broadcast is
        // skipped.
        objUser.GetOffMount(true);
        GC_BroadCastAttr jumpBroadcast = new GC_BroadCastAttr();
        jumpBroadcast.ObjId = objUser.ObjId;
        jumpBroadcast.IsJump = true;
        Scene scene = objUser.GetScene();
        if (null != scene)
        {
            // The broadcast is limited to the player's zone within the scene.
            scene.BroadCast(jumpBroadcast, objUser.ZoneID);
        }
    }

}
//玩家跳跃End

// 神器任务添加buff 111109
public class CG_ArtifactMissionAddImpact_Handler
{
	/// <summary>
	/// Applies impact 62001 to the player when the request names a mission in the inclusive range
	/// 1650 to 1679 that the player currently has.
	/// </summary>
	public static void Execute(object msg, Player vPlayer)
    {
		CG_ArtifactMissionAddImpact rCg = msg as CG_ArtifactMissionAddImpact;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
		
		// Both bounds are inclusive, so 1650 and 1679 qualify and 1680 does not. Holding the
		// mission is also required.
		if (1650 <= rCg.missionId && 
			rCg.missionId <= 1679 && 
			objUser.IsHaveMission(rCg.missionId))
		{
			Impact_Core.Instance.SendImpactToUnit(objUser, 62001, -1, -1, -1);
		}
	}
}
// 神器任务添加buff End
public class CG_SMDPuzzleData_AskHandler
{
	/// <summary>
	/// Drives two mini-games through one message. ActType 1 selects peel-fruit; any other value
	/// selects the puzzle.
	/// </summary>
	public static void Execute(object msg, Player vPlayer)
    {
		CG_SMDPuzzleData rCg = msg as CG_SMDPuzzleData;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
		
		bool isPeelFruit = rCg.ActType == 1;
		// Types 1 to 3 claim a reward tier and types 4 and 5 record a round result. Type 0 pushes
		// the current state to the client, and any other type is ignored.
		if (rCg.type == 1 || rCg.type == 2 || rCg.type == 3)
		{
			if(isPeelFruit)
				objUser.GetPeelFruitsRew(rCg.type);
			else
				objUser.GetPuzzleReward(rCg.type);
		}
		else if (rCg.type == 4 || rCg.type == 5)
		{
			if (isPeelFruit)
				objUser.SetPeelFruitsState(rCg.type, rCg.succeed > 0, rCg.index, rCg.KnifeNum);
			else
				objUser.SetPuzzleState(rCg.type, rCg.succeed > 0, rCg.index);
		}
		else if (rCg.type == 0)
		{
			if (isPeelFruit)
				objUser.PushPeelFruits();
			else
				objUser.PushPuzzleMsg();
		}
	}
}

// 玩家下发知识问答答案
public class CG_WitCompete_Handler
{
	public static void Execute(object msg, Player vPlayer)
    {
		CG_WitCompete rCg = msg as CG_WitCompete;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }

        // The whole request is passed on. Checking the answer and choosing the next topic happen
        // inside AnswerAndGetTopic.
        objUser.AnswerAndGetTopic(rCg);
	}
}
// 玩家下发知识问答答案End

// 玩家请求知识问答排名列表
public class CG_ActWitRank_Handler
{
	public static void Execute(object msg, Player vPlayer)
    {
		CG_ActWitRank rCg = msg as CG_ActWitRank;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }

        // The rank list is not built here. A task carrying the user's guid is queued on the
        // wit-message service, which handles the reply.
        GetAnswerRankListTask task = new GetAnswerRankListTask();
        task.UserGuid = objUser.GetGuid().m_lGuid;
        CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ST_SAVE_WIT_MSG, task);
    }
}
// 玩家请求知识问答排名列表End

// Lv2KeyBoard
public class CG_Level2PwdShow_Handler
{
	/// <summary>
	/// Tells the client whether to show the second-password keyboard. The client's type and param
	/// are echoed back unchanged.
	/// </summary>
	public static void Execute(object msg, Player vPlayer)
    {
		CG_Level2PwdShow rCg = msg as CG_Level2PwdShow;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
		
		GC_Level2PwdShow gCs2c = new GC_Level2PwdShow();
		gCs2c.type = rCg.type;
		gCs2c.param = rCg.param;
		int show = 0;

		// With items listed, the keyboard is shown as soon as any one item cannot be removed at
		// the current password stage. The loop stops at the first such item.
		if(rCg.itemList != null && rCg.itemList.Count > 0)
		{
			for(int i = 0; i<rCg.itemList.Count; i++ )
			{
				int tabID =  objUser.GetItemBag().GetItemIdByGuid(rCg.itemList[i]);
				if(!objUser.CanDelItemByPwdStage(tabID, objUser.GetItemBag().GetEquipInBagByGuid(rCg.itemList[i])))
				{
					show = 1;
					break;
				}
			}
		}
		else
		{
			// With no items, the keyboard is shown only if the first second-password setup has
			// succeeded and a non-empty password is stored.
			if(objUser.GetMissionMF(EMissionFlagId.MFI_LEVEL2_FIRST_SET_SUC) && !string.IsNullOrEmpty(objUser.Level2Pwd))
			{
				show = 1;
			}
		}
		gCs2c.show = show;

		objUser.GetPlayer().SendMessage(gCs2c);
		
    }
}
// Lv2KeyBoard End

// 传承奖励领取，传承库联盟玩法状态 111109

public class CG_InheritRewAndState_Handler
{
	/// <summary>
	/// Dispatches heritage actions by Type: 1 activates a section, 2 claims its reward, 3 sets the
	/// alliance activity status and records an achievement, 4 grants a passive skill, and 5 sets
	/// the first-time flag. Other types are ignored.
	/// </summary>
	public static void Execute(object msg, Player vPlayer)
    {
		CG_InheritRewAndState rCg = msg as CG_InheritRewAndState;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
		
		// 激活章节
		if(rCg.Type == 1)
		{
			objUser.SetInheritStage(rCg.SectionId);
		}
		// 领取章节奖励
		else if(rCg.Type == 2)
		{
			objUser.GetInheritRew(rCg.SectionId);
		}
		// 联盟玩法运营活动开启时必须要前端设置唯一一次状态
		else if(rCg.Type == 3)
		{
			// Type 3 sets the status and then triggers the achievement. Per the existing note, the
			// client is expected to send it once when the event opens.
			objUser.SetInheritMovStatu();
			objUser.Achievement_InheritMov();
		}
		else if(rCg.Type == 4)
		{
			objUser.GetInheritPassiveSkill(rCg.SectionId);
		}
		else if(rCg.Type == 5)
		{
			objUser.SetInheritMovFirstStatu(true);
		}
    }
}

// 传承奖励领取，传承库联盟玩法状态111109 End

// 计时宝箱领取奖励111130
public class CG_TimingBox_Handler
{
	public static void Execute(object msg, Player vPlayer)
    {
		CG_TimingBox rCg = msg as CG_TimingBox;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
		
		// The tag id from the client selects which timed box to claim. Validation happens inside
		// GetTimingBoxRew.
		objUser.GetTimingBoxRew(rCg.TagId);
    }
}
// 计时宝箱领取奖励111130End

// FirstRechargeDataHandler  
public class CG_FirstRechargeDataHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_TimingBox rCg = msg as CG_TimingBox;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }

        // Sends the first-recharge data to the client once the user is present.
        objUser.SendFirstRechargeDataMsg();
    }
}
// FirstRechargeDataHandler End

// CG_RewardSurveyHandler
public class CG_RewardSurveyHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RewardSurvey rCg = msg as CG_RewardSurvey;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
        {
            return;
        }
        // The whole handler is skipped unless the survey function is open for this user.
        if (!objUser.IsOpenFunction((int)EFunctionIndex.SYS_SURVEY))
        {
            return;
        }
        if (0 == rCg.Type)
        {
            objUser.RewardSurveyAnswer(rCg.TabId, rCg.AnswerId, rCg.InputStr);
        }
        else if(1 == rCg.Type)
        {
            // The reward is given only when AvailabelTmpBagSize is at least TmpBagSize. Otherwise
            // a tip is sent and nothing is granted.
            if (objUser.AvailabelTmpBagSize < objUser.TmpBagSize)
            {
                objUser.SendServerTips("#{11633}"); //临时包裹已满，请及时清理
            }else
                objUser.RewardSurveyReward();
        }
    }
}
// CG_RewardSurveyHandler End

// CG_LevelReward_AskHandler
public class CG_LevelReward_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_LevelRewardAsk rCg = msg as CG_LevelRewardAsk;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // No request fields are used; GetLevelReward decides what to grant from the user's own
            // state.
            objUser.GetLevelReward();
        }
    }
}
// CG_LevelReward_AskHandler End

// CG_LogOpenUI_AskHandler
public class CG_LogOpenUI_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_LogOpenUI_Ask rCg = msg as CG_LogOpenUI_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Records which UI was opened in which scene; nothing is sent back here.
            objUser.LogOpenUI(rCg.SceneId, rCg.UIName);
        }
    }
}
// CG_LogOpenUI_AskHandler End

// CG_LogClick_AskHandler
public class CG_LogClick_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_LogClick_Ask rCg = msg as CG_LogClick_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Records the clicked element's path and screen position for logging.
            objUser.LogClick(rCg.FullPath, rCg.ScreenPos);
        }
    }
}
// CG_LogClick_AskHandler

// CG_CancelNewIcon_AskHnadler
public class CG_CancelNewIcon_AskHnadler
{
	public static void Execute(object msg, Player vPlayer)
    {
        CG_CancelNewIcon_Ask rCg = msg as CG_CancelNewIcon_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // MFId names the mission flag whose "new" icon should be cleared.
            objUser.CancelNewIcon(rCg.MFId);
        }
    }
}
// CG_CancelNewIcon_AskHnadler End
// CG_CancelMondayLuckDrawNewIcon_AskHnadler
public class CG_CancelMondayLuckDrawNewIcon_AskHnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_CancelMondayLuckDrawNewIcon_Ask rCg = msg as CG_CancelMondayLuckDrawNewIcon_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Both fields are optional in the message. When a field is absent, -1 is passed in its
            // place so the callee can tell it was not given.
            objUser.CancelMondayLuckDrawNewIcon(rCg.RewardTypeSpecified ? rCg.RewardType : -1, rCg.ItemIDSpecified ? rCg.ItemID : -1);
        }
    }
}
// CG_CancelMondayLuckDrawNewIcon_AskHnadler End

// CG_ActiveSevenStart_AskHnadler
public class CG_ActiveSevenStart_AskHnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ActiveSevenStart_Ask rCg = msg as CG_ActiveSevenStart_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Unlocks the seven-star entry chosen by tabId.
            objUser.UnlockSevenStart(rCg.tabId);
        }
    }
}
// CG_ActiveSevenStart_AskHnadler End

// CG_LevelUpSevenStart_Handler 提升七曜
public class CG_LevelUpSevenStart_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_SevenStartLevelUP rCg = msg as CG_SevenStartLevelUP;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Levels up the seven-star entry chosen by tabId.
            objUser.SevenStartLevelUp(rCg.tabId);
        }
    }
}
// CG_LevelUpSevenStart_Handler 提升七曜 End

// CG_LevelUpDestiny_Handler 升级命格
public class CG_LevelUpDestiny_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_LevelUpDestiny rCg = msg as CG_LevelUpDestiny;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Levels up the destiny entry chosen by tabId.
            objUser.LevelUpDestinyPatch(rCg.tabId);
        }
    }
}

// CG_HotFixTipsTest_Handler 热切表测试
public class CG_HotFixTipsTest_Handler
{
    /// <summary>
    /// Echoes the client's TipsID back, so the client can test tips after tables are hot-swapped.
    /// Unlike the other handlers, it reads the user without a null check.
    /// </summary>
    public static void Execute(object msg, Player vPlayer)
    {
        CG_HotFixTipsTest rCg = msg as CG_HotFixTipsTest;
        if (null == rCg)
            return;

        GC_HotFixTipsTest gCs2c = new GC_HotFixTipsTest();
        gCs2c.TipsID = rCg.TipsID;
        vPlayer.GetObjUser().GetPlayer().SendMessage(gCs2c);
    }
}

// CG_EnterCopySence_AskHnadler
public class CG_EnterCopySence_AskHnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EnterCopySence rCg = msg as CG_EnterCopySence;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Sets a mission-data flag to 1 to record that the player has entered the copy scene.
            objUser.SetMissionMD(EMissionDataId.MDI_IS_ENTER_COPY, 1);
        }
    }
}
// CG_EnterCopySence_AskHnadler End

// CG_LevelUpBlood_Handler 升级血契
public class CG_LevelUpBlood_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_LevelUpBlood rCg = msg as CG_LevelUpBlood;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Levels up the blood entry chosen by tabId.
            objUser.DestinyBloodLevelUp(rCg.tabId);
        }
    }
}
// CG_LevelUpBlood_Handler End

// CG_DestinyMovStatus_Handler 命运天赋功能状态设置
public class CG_DestinyMovStatus_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DestinyMovStatus rCg = msg as CG_DestinyMovStatus;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null == objUser)
            return;

        // MovType 0 sets destiny talent status and 2 sets YuanShen status. Type 1 sets star-array
        // status only once the player reaches the star function's opening level. Any other type
        // does nothing.
        switch (rCg.MovType)
        {
            case 0://命格天赋
                objUser.DestinyMovStatus();
                break;
            case 1://星陈
                if (objUser.Level >= (int)EPlayerFunOpenLev.EPFOL_Destiny_Star)
                {
                    objUser.StarArrayMovStatus();
                }
                break;
            case 2://元神
                objUser.YuanShenMovStatus();
                break;
            default:
                break;
        }
    }
}

// CG_StarArrayMovStatus_Handler 天赋命格星图功能状态设置
public class CG_StarArrayMovStatus_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_StarArrayMovStatus rCg = msg as CG_StarArrayMovStatus;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Unlike MovType 1 above, this path applies no level check before setting star-array
            // status.
            objUser.StarArrayMovStatus();
        }
    }
}

// CG_UnlockNewBlood_Handler 解锁新血契
public class CG_UnlockNewBlood_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_UnlockNewBlood rCg = msg as CG_UnlockNewBlood;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // The requested blood is unlocked first. Each of the two base rows below may then
            // unlock one more blood for free.
            objUser.UnlockNewBlood(rCg.tabId);
            // The row for the exquisite quality names, in LimitBloodId, the blood whose unlock
            // triggers a free unlock of the row's own ID. This fires only when the requested blood
            // counts as new data.
            Tab_DestinyBloodBase dataLimitBase = DataInstance<Tab_DestinyBloodBase>.Instance.GetDataById((int)EDestinyQuality.EDQ_EXQUISITE); //免费解锁T2
            if (null != dataLimitBase)
            {
                if (rCg.tabId == dataLimitBase.LimitBloodId && objUser.IsDestinyNewBloodData(rCg.tabId)) 
                {
                    objUser.UnlockNewBlood(dataLimitBase.ID);
                }
            }
            // This check works the same way for the mythic quality, independently of the exquisite
            // one. One request could trigger both free unlocks if both rows name the same blood.
            Tab_DestinyBloodBase dataLimitBase_T3 = DataInstance<Tab_DestinyBloodBase>.Instance.GetDataById((int)EDestinyQuality.EDQ_MYTHIC);//免费解锁T3
            if (null != dataLimitBase_T3)
            {
                if (rCg.tabId == dataLimitBase_T3.LimitBloodId && objUser.IsDestinyNewBloodData(rCg.tabId))
                {
                    objUser.UnlockNewBlood(dataLimitBase_T3.ID);
                }
            }
        }
    }
}

// CG_DestinyTemper_Handler 试炼解锁随机血脉属性
public class CG_DestinyTemper_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DestinyTemper rCg = msg as CG_DestinyTemper;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Auto 1 uses the automatic-purchase temper roll. Any other value uses the single
            // roll.
            if (1 == rCg.Auto)//自动购买开关
            {
                objUser.AutoRandomDestinyTempers(rCg.TemperId);
            }
            else
            {
                objUser.RandomDestinyTempers(rCg.TemperId);
            }
           
        }
    }
}

// CG_BuyTaiGuRelic_Handler 购买太古遗物
public class CG_BuyTaiGuRelic_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_BuyTaiGuRelic rCg = msg as CG_BuyTaiGuRelic;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Buys the relic chosen by TabId.
            objUser.BuyTaiGuRelic(rCg.TabId);
        }
    }
}

// CG_TaiGuRelicRef_Handler 刷新太古遗物
public class CG_TaiGuRelicRef_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_TaiGuRelicRef rCg = msg as CG_TaiGuRelicRef;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Rerolls the relic offer; no request fields are used.
            objUser.RefTaiGuRelic(); 
        }
    }
}

// CG_DestinyCulture_Handler 命宫培养
public class CG_DestinyCulture_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DestinyCulture rCg = msg as CG_DestinyCulture;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Trains the destiny palace entry chosen by the culture id and index.
            objUser.DestinyCulture(rCg.CultureId, rCg.CultureIndex);
        }
    }
}

// CG_QianKunDuoBao_Hnadler 乾坤夺宝
public class CG_QianKunDuoBao_Hnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_QianKunDuoBao rCg = msg as CG_QianKunDuoBao;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Type chooses the draw mode passed to QianKunDuoBao.
            objUser.QianKunDuoBao(rCg.Type);
        }
    }
}
// CG_CardXunBao_Ask_Hnadler 卡牌寻宝
public class CG_CardXunBao_Ask_Hnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_CardXunBao_Ask rCg = msg as CG_CardXunBao_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Type chooses the search mode passed to CardXunBao.
            objUser.CardXunBao(rCg.Type);
        }
    }
}
// CG_CardGetRward_Ask_Hnadler
public class CG_CardGetRward_Ask_Hnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_CardGetRward_Ask rCg = msg as CG_CardGetRward_Ask;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Type 3 is the rank reward. It is refused when the rank status is already 1 or the
            // rank activity is not open, and is otherwise handed to the function-result service as
            // a task. Other types are claimed directly with TabId.
            if(rCg.Type == 3)
            {
                if (objUser.GetCardRankStatu() == 1)
                {
                    return;
                }
                if(!objUser.CheckCardActivityOpen(ECardActivityType.EC_Rank, true))
                {
                    return;
                }
                GetRewardCardRankTask task = new GetRewardCardRankTask();
                task.UserGuid = objUser.GetGuid().m_lGuid;
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ST_FUNCTION_RES, task);
            }
            else
            {
                objUser.GetCardActivityReward(rCg.Type, rCg.TabId);
            }
            
        }
    }
}
// CG_CardAutomaticStatu_Hnadler
public class CG_CardAutomaticStatu_Hnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_CardAutomaticStatu rCg = msg as CG_CardAutomaticStatu;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Toggles the card automatic status inside Obj_User; no request fields are used.
            objUser.SetCardAutomaticStatu();
        }
    }
}
// CG_GetCardRank_Hnadler 请求排行榜数据
public class CG_GetCardRank_Hnadler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_GetCardRank rCg = msg as CG_GetCardRank;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Rank data comes back through the function-result service, not from this handler.
            GetCardRankDataTask task = new GetCardRankDataTask();
            task.UserGuid = objUser.GetGuid().m_lGuid;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ST_FUNCTION_RES, task);
        }
    }
}
// CG_GetCardRank_Hnadler End
////////////////////////////////上古封印///////////////////////////////////////////
// CG_BuyAncientSealShop_Handler
public class CG_BuyAncientSealShop_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_BuyAncientSealShop rCg = msg as CG_BuyAncientSealShop;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Seal shop purchases proceed only when AvailabelTmpBagSize is at least TmpBagSize.
            // The other seal reward handlers apply the same condition.
            if (objUser.AvailabelTmpBagSize < objUser.TmpBagSize)
            {
                objUser.SendServerTips("#{11633}"); //临时包裹已满，请及时清理
            }
            else
                objUser.BuyAncientSealShopItem(rCg.TabId);//更新界面
        }
    }
}

//CG_OpenSearchAncientSealUI_Handler
public class CG_OpenSearchAncientSealUI_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_OpenSearchAncientSealUI rCg = msg as CG_OpenSearchAncientSealUI;
        if (null == rCg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // Nothing is sent when the feature is closed.
            if (!objUser.IsArcheanRelicsOpen()) return;
            GC_OpenSearchAncientSealUI gcOpen = new GC_OpenSearchAncientSealUI();
            // Seal data is built for the server-wide world level from ServerConfig, not the
            // player's level. Its LockStatus is also copied into the top-level reply field.
            int worldLv = ServerConfig.Instance.GetArcheanRelicsWorldLvl();
            SMDAncientSealData smdData = objUser.GetAncientSealData(worldLv);
            gcOpen.AncientSealData = smdData;
            gcOpen.LockStatus = smdData.LockStatus;
            vPlayer.SendMessage(gcOpen);
        }
    }
}

//CG_SearchAncientSeal_Handler
public class CG_SearchAncientSeal_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_SearchAncientSeal rCg = msg as CG_SearchAncientSeal;
        if (null == rCg)
            return;
        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            if (objUser.AvailabelTmpBagSize < objUser.TmpBagSize)
            {
                objUser.SendServerTips("#{11633}"); //临时包裹已满，请及时清理
            }
            else
                objUser.SearchAncientSeal(rCg.SearchType,rCg.SearchLevel);
        }
    }
}

//CG_RewardAncientSeal_Handler
public class CG_RewardAncientSeal_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RewardAncientSeal rCg = msg as CG_RewardAncientSeal;
        if (null == rCg)
            return;
        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            if (objUser.AvailabelTmpBagSize < objUser.TmpBagSize)
            {
                objUser.SendServerTips("#{11633}"); //临时包裹已满，请及时清理
            }
            else
                objUser.ReceiveAncientSealReward(rCg.RewardPoint, rCg.RewardLevel);
        }
    }
}

//CG_OpenAncientSealLock_Handler
public class CG_OpenAncientSealLock_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_OpenAncientSealLock rCg = msg as CG_OpenAncientSealLock;
        if (null == rCg)
            return;
        Obj_User objUser = vPlayer.GetObjUser();
        if (null != objUser)
        {
            // The temp bag check runs before the feature-open check. A full bag gets a tip even
            // while the feature is closed.
            if (objUser.AvailabelTmpBagSize < objUser.TmpBagSize)
            {
                objUser.SendServerTips("#{11633}"); //临时包裹已满，请及时清理
            }
            else
            {
                if (!objUser.IsArcheanRelicsOpen()) return;
                // The status is stored first and then echoed to the client unchanged.
                objUser.SetAncientSealLockStatus(rCg.LockStatus);
                GC_OpenAncientSealLock gcOpen = new GC_OpenAncientSealLock();
                gcOpen.LockStatus = rCg.LockStatus;
                vPlayer.SendMessage(gcOpen);
            }
        }
    }
}
