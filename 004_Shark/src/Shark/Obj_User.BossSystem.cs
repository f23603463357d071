/*
 * Checks and pays for the ways a player can enter boss scenes, routes the move to the right scene,
 * decides extra boss drops and keeps a timed counter of free map-boss attempts. GotoWorldBoss is
 * the entry point: it calls CanGoToWorldBoss, which validates the request and also takes the entry
 * price in tickets or MONEY_BANGDING_YINLIANG. Once that succeeds it either changes scene locally
 * or hands off to a category-specific request. The free-boss methods share the instance field
 * nCdTime and mission data MDID_2117 and MDID_2118. MDID_2118 packs a shifted day-and-time stamp
 * times ten plus a small count.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 玩家类
    /// </summary>
    public partial class Obj_User : Obj_Character
    {
        #region BOSS相關

        /// <summary>
        /// Returns true when the player may enter the boss scene of nBossId. Several branches
        /// charge the entry cost, in tickets or money, before returning true, so a caller must
        /// treat a true result as already paid. Every failure path returns false. Some failures
        /// first send a tip to the client, and others return silently.
        /// </summary>
        bool CanGoToWorldBoss(int nBossId)
        {
            //是否配置BOSS表
            Tab_WorldBoss BossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            // An unknown boss id ends the check before any scene lookup or charge.
            if (null == BossData)
                return false;

            // While in another world, the player may only target a boss whose scene is the current
            // scene class; anything else gets a tip and is refused.
            if (IsInOtherWorld() && !(BossData.SceneID == CurSceneClassId))
            {
                SendOtherWorldServerTip();
                return false;
            }

            // The target scene row must exist and pass the general scene-change conditions before
            // any category-specific check runs.
            Tab_SceneClass NextSceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(BossData.SceneID);
            if (null == NextSceneData)
                return false;

            //判断是否可跳地图
            if (!CheckChangeSceneCondition(NextSceneData))
                return false;

            // The current scene row is also needed, because HOME scenes forbid the jump and its
            // CostMoneyScene flag is read below.
            Tab_SceneClass CurSceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(CurSceneClassId);
            if (CurSceneData == null)
                return false;

            // Entering a boss scene from a HOME type scene is refused without any tip.
            if (CurSceneData.Type == (int)ESceneType.HOME)
            {
                return false;
            }
            if(IsInOtherWorld() && !(BossData.SceneID == CurSceneClassId))
            {
                if ((NextSceneData.Type == (int)ESceneType.SPECIAL_BOSS || NextSceneData.Type == (int)ESceneType.BOSS_ATTR) && CurSceneData.CostMoneyScene)
                {
                    SendServerTips("#{99118}", ETipsType.TIPS_BOX, -1);
                    return false;
                }
            }

            // Class packs two values: integer division by 100 gives the category used in the
            // switch, and Class % 100 gives a sub-type. For example, Class 1203 gives category 12
            // and sub-type 3.
            int BossType = BossData.Class / 100;

            // Each case runs only the checks and charges for its category. Categories with an
            // empty case, and values with no case at all, fall through to return true with nothing
            // charged.
            switch (BossType)
            {
                //世界BOSS
                case (int)EWorldBossClass.WORLDBOSS:
                case (int)EWorldBossClass.XunBao:
                case (int)EWorldBossClass.PieDong:
                    {
                        // Charges apply only when the player is not already in the boss scene
                        // class, or is inside an instance (GetSceneInstId() > 0).
                        if (BossData.SceneID != this.GetSceneClassID() || GetSceneInstId() > 0)
                        {
                            //单人副本
                            if (BossType == (int)EWorldBossClass.PieDong && BossData.Class % 100 == (int)EWorldBossType.SINGLECOPY)
                            {
                                // A PieDong single-copy boss (sub-type SINGLECOPY) needs a server
                                // level of at least 400. The tip is filled with that same number.
                                if (DBConfig.ServerLevel < 400)
                                {
                                    SendServerTips(ServerHelper.GetServerTipsStr("#{1800011}", ((int)400).ToString()), ETipsType.TIPS_BOX, -1);
                                    return false;
                                }
                            }
                            // Players who meet VIPLimit pay nothing here. Below it, WORLDBOSS
                            // still needs VIP 4 and PieDong VIP 1, and a boss with a ticket item
                            // is refused. Otherwise the MoneyCost fee is charged.
                            if (GetVipLvl() < BossData.VIPLimit)
                            {
                                if (BossType == (int)EWorldBossClass.WORLDBOSS && GetVipLvl() < 4)
                                {
                                    return false;
                                }
                                if (BossType == (int)EWorldBossClass.PieDong && GetVipLvl() < 1)
                                {
                                    return false;
                                }
                                // In this branch a positive CostItemID refuses entry instead of
                                // charging the item, unlike the later categories.
                                if (BossData.CostItemID > 0)
                                {
                                    return false;
                                }

                                // Both the password-stage check and the balance check must pass
                                // before DelMoney. This way money is removed only after both
                                // checks agree the full MoneyCost can be taken.
                                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost))
                                {
                                    return false;
                                }
                                if (!CanDelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost, false, false))
                                {
                                    return false;
                                }

                                // The fee is recorded under MONEY_DEL_ENTER_WORLDBOSS. CanDelMoney
                                // has just confirmed the balance, so the deduction is not checked
                                // again.
                                DelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost, EMoneySource.MONEY_DEL_ENTER_WORLDBOSS);
                            }
                        }
                    }
                    break;
                //个人BOSS
                case (int)EWorldBossClass.PERSON:
                case (int)EWorldBossClass.XUQIANQIN:
                    {

                    }
                    break;
                //魔窟
                case (int)EWorldBossClass.MOXIANGYA:
                //摩天动魂塔
                case (int)EWorldBossClass.MOTIANDONGHUNTA:
                    {
                        // MOXIANGYA and MOTIANDONGHUNTA share this block. They differ only in the
                        // kill-count mission data and the PackageUnlock base id they read.
                        if (BossData.SceneID != this.GetSceneClassID())
                        {
                            //击杀部分地图次数不限
                            int nKillBossCount = 0;
                            if (BossType == (int)EWorldBossClass.MOXIANGYA)
                            {
                                nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_MOXIANGYA);
                            }
                            else
                            {
                                nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_1760);
                            }
                            // The allowed entries come from GetMoXiangYaEnterCount for the
                            // category. When the kill count has reached it, entry is refused
                            // before any charge.
                            int nCanEnterNum = GetMoXiangYaEnterCount(BossType);
                            if (nKillBossCount >= nCanEnterNum)
                            {
                                return false;
                            }
                            if (!this.IsAlive)
                                return false;

                            {
                                // Ticket pricing works the same way in every charged category
                                // below. The required count is CostNum, unless a PackageUnlock row
                                // exists for base id plus kill count. Any tickets the player lacks
                                // are bought at MoneyCost each.
                                if (BossData.CostItemID > 0)
                                {
                                    int nHave = this.GetItemBag().GetItemCountById(BossData.CostItemID);
                                    int nNeed = BossData.CostNum;
                                    // The base id selects a separate PackageUnlock range per
                                    // category: 2000 for MOXIANGYA and 2100 otherwise. The current
                                    // kill count is added to it.
                                    int nBaseId = BossType == (int)EWorldBossClass.MOXIANGYA ? 2000 : 2100;
                                    int nBossId1 = GetWorldBossKillCount(BossType == (int)EWorldBossClass.MOXIANGYA ? EMissionDataId.MDID_MOXIANGYA : EMissionDataId.MDID_1760);
                                    // For example, with base 2000 and 2 kills, row 2002 is read.
                                    // If it exists, its ItemNum replaces CostNum as the number of
                                    // tickets needed for this entry.
                                    var tab_PackageUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(nBaseId + nBossId1);
                                    if (tab_PackageUnlock != null)
                                    {
                                        nNeed = tab_PackageUnlock.ItemNum;
                                    }
                                    // A short ticket count is made up with money, and the tickets
                                    // held are deleted as well. A full ticket count deletes
                                    // exactly nNeed tickets and takes no money.
                                    if (nHave < nNeed)
                                    {
                                        // For example, nNeed 3 and nHave 1 gives 2 missing
                                        // tickets. With MoneyCost 200, the player is checked for
                                        // and charged 400.
                                        int nCanUsedCount = nNeed - nHave;
                                        if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount))
                                        {
                                            return false;
                                        }

                                        if (!CanDelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, false, false))
                                        {
                                            return false;
                                        }
                                        // Only this category also adds the same money amount as
                                        // YiLuoZhiHai DuoBao integral, after the deduction.
                                        DelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, EMoneySource.MONEY_DEL_ENTER_MOXIANGYA);
                                        AddDuoBaoIntegral(EDuoBaoType.YiLuoZhiHai, BossData.MoneyCost * nCanUsedCount);

                                        // The log records the remaining entries as nCanEnterNum -
                                        // nKillBossCount, the tickets held, and the money charged
                                        // for the missing ones.
                                        LogSystem.PlayerDevelopment.Info(
                                			"[EnterMoXiangYa]: Account: {0}, Name: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, CombatValue: {6}, AttendSceneTime: {7}, TeamID: {8}, CopySceneId; {9}, CostTicketId: {10}, CostTicketNum: {11}, CostMoneyNum: {12} ",
                                			this.GetPlayer().GetObjLogin().Account,
                                			this.UserName,
                                			this.MenPai,
                                			this.Sex,
                                			this.Level,
                                			this.GetVipLvl(),
                                			this.m_nCombatPower,
                                			nCanEnterNum - nKillBossCount,
                                			this.TeamId,
                                			BossData.SceneID,
                                			BossData.CostItemID,
                                			nHave,
                                			BossData.MoneyCost * nCanUsedCount
                                		);

                                        // Money has already been taken at this point. All held
                                        // tickets are then deleted so the partial ticket count and
                                        // the money together cover nNeed.
                                        if (nHave > 0)
                                        {
                                            //优先删除道具
                                            if (!ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nHave, true, true, 0))
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With enough tickets, exactly nNeed are deleted, and the
                                        // log reports a money cost of 0.
                                        if (!ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nNeed, true, true, 0))
                                        {
                                            return false;
                                        }

                                        LogSystem.PlayerDevelopment.Info(
                                			"[EnterMoXiangYa]: Account: {0}, Name: {1}, MenPai: {2}, Sex: {3}, Level: {4}, VipLvl: {5}, CombatValue: {6}, AttendSceneTime: {7}, TeamID: {8}, CopySceneId; {9}, CostTicketId: {10}, CostTicketNum: {11}, CostMoneyNum: {12} ",
                                			this.GetPlayer().GetObjLogin().Account,
                                			this.UserName,
                                			this.MenPai,
                                			this.Sex,
                                			this.Level,
                                			this.GetVipLvl(),
                                			this.m_nCombatPower,
                                			nCanEnterNum - nKillBossCount,
                                			this.TeamId,
                                			BossData.SceneID,
                                			BossData.CostItemID,
                                			nNeed,
                                			0
                                		);
                                    }
                                }
                            }
                        }
                    }
                    break;
                //飘渺生殿
                case (int)EWorldBossClass.PiaoMiaoShengDian:
                    {
                        // PiaoMiaoShengDian uses its own kill-count mission data, its own
                        // enter-count getter and PackageUnlock base 4000. Its payment rules are
                        // the same as MOXIANGYA's.
                        if (BossData.SceneID != this.GetSceneClassID())
                        {
                            int nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_OTHERWORLD1_PIAOMIAO);
                            int nCanEnterNum = GetPiaoMiaoShengDianEnterCount();
                            if (nKillBossCount >= nCanEnterNum)
                            {
                                return false;
                            }
                            if (!this.IsAlive)
                                return false;

                            if (BossData.CostItemID > 0)
                            {
                                int nHave = this.GetItemBag().GetItemCountById(BossData.CostItemID);
                                int nNeed = BossData.CostNum;
                                // For example, after 1 kill the row read is 4001.
                                var tab_PackageUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(4000 + nKillBossCount);
                                if (tab_PackageUnlock != null)
                                {
                                    nNeed = tab_PackageUnlock.ItemNum;
                                }

                                // The money is recorded under MONEY_DEL_ENTER_MOXIANGYA, the same
                                // source the MOXIANGYA branch uses.
                                if (nHave < nNeed)
                                {
                                    int nCanUsedCount = nNeed - nHave;
                                    if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount))
                                    {
                                        return false;
                                    }

                                    if (!CanDelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, false, false))
                                    {
                                        return false;
                                    }
                                    DelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, EMoneySource.MONEY_DEL_ENTER_MOXIANGYA);

                                    if (nHave > 0)
                                    {
                                        //优先删除道具
                                        if (!ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nHave, true, true, 0))
                                        {
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nNeed, true, true, 0))
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                //七合神殿
                case (int)EWorldBossClass.SHIJIMULIN:
                    {
                        break;
                    }
                //异罗战纪
                case (int)EWorldBossClass.YILUOZHIJING:
                    {
                        if (BossData.SceneID != this.GetSceneClassID())
                        {
                            // YILUOZHIJING first needs a live connection to the
                            // WORLDSERVER_YILUOSUPER world server. Without one, the player gets
                            // tip 900002 and nothing is charged.
                            if (!OtherWorldService.IsConnectToWorldServer((int)EWorldServerType.WORLDSERVER_YILUOSUPER))
                            {
                                SendServerTips("#{900002}", ETipsType.TIPS_BOX, -1);
                                return false;
                            }
                            Tab_ActivityBase activityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(700);
                            if (activityBase == null)
                            {
                                SendServerTips("#{25619}", ETipsType.TIPS_BOX, -1);
                                return false;
                            }
                            // The current local time is turned into HHMM, so 19:45 becomes 1945.
                            // Entry is allowed only from OpenTimeList[0] inclusive up to
                            // EndTimeList[0] exclusive of activity row 700.
                            if (DateTime.Now.Hour * 100 + DateTime.Now.Minute < activityBase.OpenTimeList[0]
                                || DateTime.Now.Hour * 100 + DateTime.Now.Minute >= activityBase.EndTimeList[0])
                            {
                                SendServerTips("#{25619}", ETipsType.TIPS_BOX, -1);
                                return false;
                            }
                            // The entry limit uses MDID_1094 kills against
                            // GetYiLuoZhanJingEnterCount, and the ticket rows start at base 5000.
                            int nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_1094);
                            int nCanEnterNum = GetYiLuoZhanJingEnterCount();
                            if (nKillBossCount >= nCanEnterNum)
                            {
                                return false;
                            }

                            if (!this.IsAlive)
                                return false;

                            if (BossData.CostItemID > 0)
                            {
                                int nHave = this.GetItemBag().GetItemCountById(BossData.CostItemID);
                                int nNeed = BossData.CostNum;
                                // For example, with 0 kills, row 5000 decides the ticket count.
                                var tab_PackageUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(5000 + nKillBossCount);
                                if (tab_PackageUnlock != null)
                                {
                                    nNeed = tab_PackageUnlock.ItemNum;
                                }

                                // The rules for missing tickets are the same as above. The money
                                // is recorded under MONEY_DEL_ENTER_OTHERWORLD.
                                if (nHave < nNeed)
                                {
                                    int nCanUsedCount = nNeed - nHave;
                                    if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount))
                                    {
                                        return false;
                                    }

                                    if (!CanDelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, false, false))
                                    {
                                        // Only this branch tells the client about a short balance.
                                        // It sends GC_RenewShouHu_Ret with RetType 1 before
                                        // refusing.
                                        GC_RenewShouHu_Ret ret = new GC_RenewShouHu_Ret();
                                        ret.RetType = 1;// 银两不足
                                        GetPlayer().SendMessage(ret);
                                        return false;
                                    }
                                    DelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, EMoneySource.MONEY_DEL_ENTER_OTHERWORLD);

                                    if (nHave > 0)
                                    {
                                        //优先删除道具
                                        bool deletedItemSucceed = ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nHave, true, true, 0);
                                        if (!deletedItemSucceed)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    bool deletedItemSucceed = ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nNeed, true, true, 0);
                                    if (!deletedItemSucceed)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                //命运魔术屋
                case (int)EWorldBossClass.ENDLESS:
                    break;
                //神魔疆域
                case (int)EWorldBossClass.SHENMOJIANGYU:
                    {
                        // SHENMOJIANGYU needs a Shi1_Cross world server connection. Further
                        // eligibility for the boss Class is left to IsCanGoToShenMoJiangYu, and
                        // this branch charges nothing itself.
                        if (BossData.SceneID != this.GetSceneClassID())
                        {
                            if (!WorldServerTool.IsConnectToWorldServer((int)EWorldServerType.Shi1_Cross))
                            {
                                SendServerTips("#{25868}", ETipsType.TIPS_BOX, -1);
                                return false;
                            }

                            // The full Class, not the category, is passed on.
                            if (!IsCanGoToShenMoJiangYu(BossData.Class))
                            {
                                return false;
                            }
                        }
                    }
                    break;
                //深矿探险
                case (int)EWorldBossClass.SHENKUANGTANXIAN:
                    {
                        // SHENKUANGTANXIAN refuses silently when WORLDSERVER_YILUOSUPER is
                        // unreachable, unlike YILUOZHIJING, which sends a tip.
                        if (BossData.SceneID != this.GetSceneClassID())
                        {
                            if (!OtherWorldService.IsConnectToWorldServer((int)EWorldServerType.WORLDSERVER_YILUOSUPER))
                            {
                                return false;
                            }

                            int nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_1273);
                            // Entries are counted on MDID_1273 against GetBossSceneEnterCount(18).
                            // ResetShenShiKuangMaiScenePoint uses the same pair, so entering and
                            // resetting draw on one shared limit.
                            int nCanEnterNum = GetBossSceneEnterCount(18);
                            if (nKillBossCount >= nCanEnterNum)
                            {
                                return false;
                            }

                            if (!this.IsAlive)
                                return false;

                            if (BossData.CostItemID > 0)
                            {
                                int nHave = this.GetItemBag().GetItemCountById(BossData.CostItemID);
                                int nNeed = BossData.CostNum;
                                // The ticket rows start at base 7000, the same base
                                // ResetShenShiKuangMaiScenePoint uses.
                                var tab_PackageUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(7000 + nKillBossCount);
                                if (tab_PackageUnlock != null)
                                {
                                    nNeed = tab_PackageUnlock.ItemNum;
                                }

                                if (nHave < nNeed)
                                {
                                    int nCanUsedCount = nNeed - nHave;
                                    if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount))
                                    {
                                        return false;
                                    }

                                    if (!CanDelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, false, false))
                                    {
                                        return false;
                                    }
                                    DelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, BossData.MoneyCost * nCanUsedCount, EMoneySource.MONEY_DEL_ENTER_OTHERWORLD);

                                    if (nHave > 0)
                                    {
                                        //优先删除道具
                                        bool deletedItemSucceed = ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nHave, true, true, 0);
                                        if (!deletedItemSucceed)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    bool deletedItemSucceed = ItemOperator.DeleteItemById(this, BossData.CostItemID, EItemDel.EID_MOXIANGYA, nNeed, true, true, 0);
                                    if (!deletedItemSucceed)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    break;
                //公共活动
                case (int)EWorldBossClass.ACTIVITY:
                    break;
                //梯队
                case (int)EWorldBossClass.TIDUI:
                    {
                        break;
                    }
                //天梯副本
                case (int)EWorldBossClass.TIANTIFUBEN:
                    {
                        break;
                    }
                case (int)EWorldBossClass.GONGTI:
                    {
                        break;
                    }
                //新手引导类型(老君试炼)
                case (int)EWorldBossClass.XINSHOUYINDAO:
                    {
                        break;
                    }

                case (int)EWorldBossClass.WANMODAO:
                    {
                        if (BossData.SceneID != this.GetSceneClassID())
                        {
                            if (!OtherWorldService.IsConnectToWorldServer((int)EWorldServerType.Shi1_Cross))
                            {
                                SendServerTips("#{25868}", ETipsType.TIPS_BOX, -1);
                                return false;
                            }

                            // The kill counter depends on the boss's Tired value. Tired 11 counts
                            // on MDID_2302 and any other value counts on MDID_2303, and each
                            // allows 3 kills before entry is refused.
                            if (BossData.Tired == 11)
                            {
                                int nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_2302);
                                int nCanEnterNum = 3;
                                if (nKillBossCount >= nCanEnterNum)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                int nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_2303);
                                int nCanEnterNum = 3;
                                if (nKillBossCount >= nCanEnterNum)
                                {
                                    return false;
                                }
                            }

                            if (!this.IsAlive)
                                return false;
                        }
                    }
                    break;
                case (int)EWorldBossClass.TEAMCOPY:
                    break;
            }

            // Reaching this line means every check for the category passed and any charge it
            // required has already been made.
            return true;
        }

        //消耗道具进入场景
        public void GotoWorldBoss(int nBossId, float fPosX = -1, float fPosZ = -1)
        {
            // bChangeScene selects the default move to the scene entry point. Categories that hand
            // off to their own request method clear it.
            bool bChangeScene = false;

            Tab_WorldBoss BossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (null == BossData)
                return;

            // A player in a prison scene with a positive PK value cannot go to any boss. The check
            // is made before any lookup of the target scene.
            if (IsPrisonScene() && PkValue > 0)
            {
                SendServerTips("#{1410000}", ETipsType.TIPS_BOX, -1);
                return;
            }

            // The category is taken from Class the same way as in CanGoToWorldBoss.
            int nBossType = BossData.Class / 100;

            Tab_SceneClass nextSceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(BossData.SceneID);

            if (nextSceneData == null)
                return;

            //没有权限跳转界面
            if (!CheckOtherWorldTransform(nextSceneData.SceneID))
            {
                // Without permission to move to the target scene, only tip 10204 is sent. No
                // check, charge or reply message follows.
                SendServerTips("#{10204}", ETipsType.TIPS_BOX, -1);
            }
            else
            {
                // This call also charges the entry cost. Any failure after it, such as the
                // SHENKUANGTANXIAN or NCAMP_WARFARE early returns, leaves the charge in place.
                if (!CanGoToWorldBoss(nBossId))
                    return;

                // Routing runs only when the player is outside the boss scene class or inside an
                // instance. A player already in the plain scene skips straight to the reply
                // message.
                if (BossData.SceneID != this.CurSceneClassId || this.CurSceneInstId != 0)
                {
                    bChangeScene = true;

                    // Categories without a case here keep bChangeScene true and use the generic
                    // ChangeCostMoneyScene move below.
                    switch (nBossType)
                    {
                        case (int)EWorldBossClass.PERSON:
                            {
                                RequestCSPersonBoss(nBossId);
                                bChangeScene = false;
                            }
                            break;
                        case (int)EWorldBossClass.PieDong:
                            {
                                SetMissionMD(EMissionDataId.MDID_HUSONGBANDIT, 0);
                                SetMissionMD(EMissionDataId.MDID_HUSONGBOSS, 0);
                            }
                            break;
                        //魔窟
                        case (int)EWorldBossClass.MOXIANGYA:
                            {
                                // MOXIANGYA resets ScenePoint, counts an entry on MDID_MOXIANGYA
                                // and adds an ACT_WORLD_COPY activity. It then takes the generic
                                // scene move.
                                ScenePoint = 0;
                                AddKillCount(EMissionDataId.MDID_MOXIANGYA);
                                AddActivityNum((int)EActivityType.ACT_WORLD_COPY);

                            }
                            break;
                        //万魔岛
                        case (int)EWorldBossClass.WANMODAO:
                            {
                                GoToWanMoDao(0, nBossId);
                                bChangeScene = false;
                            }
                            break;
                        //飘渺生殿,组队或单人
                        case (int)EWorldBossClass.PiaoMiaoShengDian:
                            {
                                ScenePoint = 0;
                                AddKillCount(EMissionDataId.MDID_OTHERWORLD1_PIAOMIAO);
                            }
                            break;
                        //七合神殿
                        case (int)EWorldBossClass.SHIJIMULIN:
                            {
                                GoToWanMoDao(0, nBossId);
                                bChangeScene = false;
                            }
                            break;
                        //异罗战纪
                        case (int)EWorldBossClass.YILUOZHIJING:
                            {
                                // Before the cross-world request, YILUOZHIJING grants BossMoney in
                                // GetMoneyType currency when both are set. It also resets
                                // ScenePoint, counts an MDID_1094 entry and advances two mission
                                // trackers, in the same order as ResetYiLuoZhanJingScenePoint.
                                if (BossData.GetMoneyType >= 0 && BossData.BossMoney > 0)
                                {
                                    AddMoney((MONEYTYPE)BossData.GetMoneyType, BossData.BossMoney, EMoneySource.MONEY_ADD_KILL_BOSS, true, false);
                                }

                                ScenePoint = 0;
                                AddKillCount(EMissionDataId.MDID_1094);

                                RefreshXingYunMissionProgress(BossData, 1); //幸运之星副本

                                StarCraftMission_OnKillBoss(BossData, 1);//新星计划任务


                                // The move itself is handed to RequestGoToOtherWorldBoss, so the
                                // generic scene change is turned off.
                                RequestGoToOtherWorldBoss(nBossId);
                                bChangeScene = false;
                            }
                            break;
                        //深矿探险
                        case (int)EWorldBossClass.SHENKUANGTANXIAN:
                            // ScenePoint is reset before CanGoOtherWorldScene is checked. A
                            // refusal returns with no reply message and no MDID_1273 count.
                            ScenePoint = 0;
                            if (!CanGoOtherWorldScene(BossData.SceneID))
                            {
                                return;
                            }
                            AddKillCount(EMissionDataId.MDID_1273);
                            RequestGoToOtherWorldBoss(nBossId);
                            bChangeScene = false;
                            break;
                        //神魔疆域
                        case (int)EWorldBossClass.ENDLESS:
                        case (int)EWorldBossClass.SHENMOJIANGYU:
                        case (int)EWorldBossClass.OTHERWORLD_BOSS:
                            {
                                RequestGoToOtherWorldBoss(nBossId);
                                bChangeScene = false;
                            }
                            break;
                        //摩天动魂塔
                        case (int)EWorldBossClass.MOTIANDONGHUNTA:
                            {
                                RequestGoToMoXiangYa(nBossId);  //摩天动魂塔
                                bChangeScene = false;
                            }
                            break;
                        //个人BOSS章节
                        case (int)EWorldBossClass.XUQIANQIN:
                            {
                                RequestCSFreePersonBoss(nBossId);
                                bChangeScene = false;
                            }
                            break;

                        //教学地图
                        case (int)EWorldBossClass.TUTORIAL_BOSS:
                            {
                                RequestBossTutorialScene(nBossId);
                                bChangeScene = false;
                            }
                            break;

                        //阵营战(万魔岛多阵营版本)
                        case (int)EWorldBossClass.NCAMP_WARFARE:
                            {
                                // The camp-warfare category needs the player to have a battle camp
                                // above EBC_None. Otherwise it returns without a reply.
                                if (m_BattleCamp <= EBattleCamp.EBC_None)
                                {
                                    return;
                                }
                                GoToWanMoDao(0, nBossId);
                                bChangeScene = false;
                            }
                            break;
                        case (int)EWorldBossClass.SOULRING:
                            {
                                RequestCSSoulRingBoss(nBossId);
                                bChangeScene = false;
                            }
                            break;
                    }

                    // The generic move goes to instance 0 of the boss scene, at the entry position
                    // and rotation of the scene row.
                    if (bChangeScene)
                    {
                        UnityEngine.Vector3 targetPos = new UnityEngine.Vector3(nextSceneData.Entry_x, nextSceneData.Entry_y, nextSceneData.Entry_z);
                        ChangeCostMoneyScene(new SceneID(BossData.SceneID, 0), targetPos, nextSceneData.Entry_Rotation, false, false);
                    }
                }

                // A reply is sent on every path that gets past CanGoToWorldBoss and the routing.
                // Positions are added only when both coordinates are positive, so the default -1
                // values send only the boss id.
                if (fPosX > 0 && fPosZ > 0)
                {
                    GC_GoToWolrdBoss retMsg = new GC_GoToWolrdBoss();
                    retMsg.BossId = nBossId;
                    retMsg.SceneInstId = 0;
                    retMsg.PosX = fPosX;
                    retMsg.PosZ = fPosZ;
                    GetPlayer().SendMessage(retMsg);
                }
                else
                {
                    GC_GoToWolrdBoss retMsg = new GC_GoToWolrdBoss();
                    retMsg.BossId = nBossId;
                    GetPlayer().SendMessage(retMsg);
                }
            }
        }

        //请求试炼页面
        public void RequestBossTutorialScene(int nBossId)
        {
            // The boss row is used only to confirm the id exists. The copy scene is fixed at 1300
            // whatever the boss.
            Tab_WorldBoss BossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (null == BossData)
                return;

            GotoCopyScene(1300, false);
        }

        public void RequestGoToMoXiangYa(int nBossId)
        {
            // Players in a team, and players that CanTransformByOtherWorld refuses, are returned
            // from silently before anything is counted.
            if (IsInTeam())
                return;

            if (!CanTransformByOtherWorld())
            {
                return;
            }

            // The score reset, MDID_1760 entry count and activity count happen before the boss row
            // is looked up.
            ScenePoint = 0;
            AddKillCount(EMissionDataId.MDID_1760);
            AddActivityNum((int)EActivityType.ACT_WORLD_COPY);

            Tab_WorldBoss BossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (BossData == null)
            {
                return;
            }

            //阵营信息
            m_nCsParam.Clear();
            // m_nCsParam is cleared and then holds only the boss sub-type, Class % 100, for later
            // use.
            m_nCsParam.Add(BossData.Class % 100);

            MoXiangYaClear();

            GC_MoXiangYaBossDie retMsg = new GC_MoXiangYaBossDie();
            retMsg.BossIdList.AddRange(GetMoXiangYaBoss());
            GetPlayer().SendMessage(retMsg);
            // Sub-type 1 goes to copy scene 414 and every other sub-type to 415, after the client
            // gets the MoXiangYa boss list.
            int mapId = BossData.Class % 100 == 1 ? 414 : 415;
            GotoCopyScene(mapId, false);
        }

        //前往另一个世界的BOSS
        public bool RequestGoToOtherWorldBoss(int nBossId)
        {
            // Returns false when the boss or scene row is missing. Otherwise it returns the result
            // of the scene-change request made below.
            bool bRst = false;
            Tab_WorldBoss BossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(nBossId);
            if (null == BossData)
            {
                return bRst;
            }

            Tab_SceneClass nextSceneData = DataInstance<Tab_SceneClass>.Instance.GetDataById(BossData.SceneID);
            if (null == nextSceneData)
            {
                return bRst;
            }
            // The world server that owns the target scene decides between a local scene change and
            // a cross-world request.
            int nWorldServer = WorldServerTool.GetWorldServerBySceneId(BossData.SceneID);

            // The player is taken out of any team first, and the client gets a GC_QuitTeam with
            // SelfLeave set for its own guid.
            if (this.IsInTeam())
            {
                this.RequestQuitTeam(false);
                this.OnLeaveTeam();

                GC_QuitTeam selfMsg = new GC_QuitTeam();
                selfMsg.UserGuid = this.GetGuid().m_lGuid;
                selfMsg.SelfLeave = true;
                GetPlayer().SendMessage(selfMsg);
            }

            // A player with a marriage partner id other than -1 gets Marry_Request_Ret(18) before
            // leaving.
            if (GetMemMarryPlayerId() != -1)
            {
                Marry_Request_Ret(18);
            }

            // The client is told to clear change-map events before the move is requested.
            var ret = new GC_ClearEvent();
            ret.EventType = (int)EventActionType.EA_ChangeMap;
            GetPlayer().SendMessage(ret);
            // 发包到对应世界服
            if (WorldServerTool.IsWorldServer(nWorldServer))
            {
                // If IsWorldServer is true, the move is a normal ChangeCostMoneyScene to instance
                // 0 at the scene entry point. Otherwise ReqGoOtherWorldScene asks for the move
                // across worlds.
                bRst = ChangeCostMoneyScene(new SceneID(BossData.SceneID, 0), new UnityEngine.Vector3(nextSceneData.Entry_x, nextSceneData.Entry_y, nextSceneData.Entry_z), nextSceneData.Entry_Rotation, false, false);
            }
            else
            {
                // 申请进入另外一个世界
                bRst = ReqGoOtherWorldScene(BossData.SceneID);
            }

            // Only cross-world moves queue a task for the chat service that marks the player's
            // OtherWorldStatus true.
            if (!WorldServerTool.IsWorldServer(nWorldServer))
            {
                var task = new UpateFriendOnLineByChangeWorldStatusTask();
                task.Guid = this.GetGuid().m_lGuid;
                task.OtherWorldStatus = true;

                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.CHAT_SERVICE, task);
            }

            return bRst;
        }

        /// <summary>
        /// 各种boss是否能双倍掉落
        /// </summary>
        /// <returns></returns>
        public bool CanDoubleDrop(Tab_RoleBaseAttr nRoleBaseData, Obj_Monster obj_monster = null)
        {
            //不是活动BOSS则不可掉双倍
            if (null == nRoleBaseData)
                return false;

            // Inside a trigger copy scene, every monster with a base row can drop double, before
            // any boss data is checked.
            if (IsInTriggerCopyScene(null))
            {
                return true;
            }

            // The WorldBossType of the monster's base attributes is used as a Tab_WorldBoss id. A
            // monster with no matching row never drops double.
            int worldBossId = nRoleBaseData.WorldBossType;
            Tab_WorldBoss BossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(worldBossId);
            if (null == BossData)
                return false;

            int nBossType = BossData.Class / 100;
            if (nBossType == (int)EWorldBossClass.WORLDBOSS)
            {
                // MDID_139 holds a refresh timestamp times 100 plus a flag in the last two digits.
                // Dividing by 100 recovers the stamp, which is then passed to
                // TimeCheck.CheckRefreshTime with MIDNIGHT.
                int nLastWorldBossKillTime = GetMissionMD(EMissionDataId.MDID_139) / 100;
                int nTodayMidngihtTime = TimeCheck.CheckRefreshTime(nLastWorldBossKillTime, ERefreshType.MIDNIGHT);
                // When the stored stamp differs from the CheckRefreshTime result, or its last two
                // digits are zero, the value is rewritten as that result × 100 + 1 and this kill
                // drops double. A matching stamp skips this branch.
                if (nLastWorldBossKillTime != nTodayMidngihtTime || nLastWorldBossKillTime % 100 == 0)
                {
                    SetMissionMD(EMissionDataId.MDID_139, nTodayMidngihtTime * 100 + 1);
                    return true;
                }
            }

            // The other checks run in order. The first true result returns, and the privilege
            // check is reached only if the earlier triggers all fail.
            if (IsTargetXingYunGuideType(nRoleBaseData))
            {
                return true;
            }

            if (IsTriggerDoubleMonsterReward())
            {
                return true;
            }

            if (IsTriggerDoubleMonsterRewardByPrivilege(nBossType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Receives the boss category (Class / 100), not the full Class. Only XunBao, WORLDBOSS and
        /// XUQIANQIN map to a privilege, and every other category returns false.
        /// </summary>
        bool IsTriggerDoubleMonsterRewardByPrivilege(int bossClass)
        {
            var privilegeId = EPrivilegeId.None;

            switch (bossClass)
            {
                case (int)EWorldBossClass.XunBao:
                    privilegeId = EPrivilegeId.UserDoubleDropInPersonCopy;
                    break;

                case (int)EWorldBossClass.WORLDBOSS:
                    privilegeId = EPrivilegeId.UserDoubleDropInWolrdCopy;
                    break;

                case (int)EWorldBossClass.XUQIANQIN:
                    privilegeId = EPrivilegeId.UserDoubleDropInTutorialCopy;
                    break;
            }

            // A privilege counts as active when its factor is positive.
            if (privilegeId != EPrivilegeId.None)
            {
                return GetPrivilegeFactor(privilegeId) > 0;
            }

            return false;
        }

        /// <summary>
        /// 重置深矿决斗积分
        /// </summary>
        public void ResetShenShiKuangMaiScenePoint()
        {
            // Only works inside a ShenShiKuangMai scene. It charges for another run of the current
            // scene without leaving it, and it shares the MDID_1273 entry limit with
            // SHENKUANGTANXIAN entry.
            if (IsShenShiKuangMaiScene(CurSceneClassId) == false)
            {
                return;
            }

            // Once kills reach GetBossSceneEnterCount(18), the reset is refused silently.
            int nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_1273);
            int nCanEnterNum = GetBossSceneEnterCount(18);
            if (nKillBossCount >= nCanEnterNum)
            {
                return;
            }

            if (!IsAlive)
                return;

            // The boss row is the first Tab_WorldBoss entry, in enumeration order, whose SceneID
            // matches the current scene class. If none matches, nothing is charged.
            Tab_WorldBoss bossData = null;
            foreach (var objectData in DataInstance<Tab_WorldBoss>.Instance.GetData())
            {
                if (objectData.Value.SceneID == CurSceneClassId)
                {
                    bossData = objectData.Value;
                    break;
                }
            }

            if (bossData == null)
            {
                return;
            }

            // The charge uses the same PackageUnlock base 7000 and the same rule for buying
            // missing tickets as SHENKUANGTANXIAN entry.
            if (bossData.CostItemID > 0)
            {
                int nHave = GetItemBag().GetItemCountById(bossData.CostItemID);
                int nNeed = bossData.CostNum;
                var tab_PackageUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(7000 + nKillBossCount);
                if (tab_PackageUnlock != null)
                {
                    nNeed = tab_PackageUnlock.ItemNum;
                }

                // For example, nNeed 2 and nHave 0 charges 2 × MoneyCost and deletes no tickets.
                if (nHave < nNeed)
                {
                    int nCanUsedCount = nNeed - nHave;
                    if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BANGDING_YINLIANG, bossData.MoneyCost * nCanUsedCount))
                    {
                        return;
                    }

                    if (!CanDelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, bossData.MoneyCost * nCanUsedCount, false, false))
                    {
                        return;
                    }
                    DelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, bossData.MoneyCost * nCanUsedCount, EMoneySource.MONEY_DEL_ENTER_OTHERWORLD);

                    if (nHave > 0)
                    {
                        //优先删除道具
                        if (!ItemOperator.DeleteItemById(this, bossData.CostItemID, EItemDel.EID_MOXIANGYA, nHave, true, true, 0))
                        {
                            return;
                        }
                    }
                }
                else
                {
                    if (!ItemOperator.DeleteItemById(this, bossData.CostItemID, EItemDel.EID_MOXIANGYA, nNeed, true, true, 0))
                    {
                        return;
                    }
                }
            }

            //击杀怪物次数
            AddKillCount(EMissionDataId.MDID_1273);

            // After payment, one entry is counted and ScenePoint drops by 100. The impact with
            // logic id 42 is removed, and the client gets tip 25603 and a GC_SyncAttr with
            // LevenSceneTime -1.
            ScenePoint -= 100;

            RemoveImpactByLogicId(42);

            SendServerTips("#{25603}", ETipsType.TIPS_BOX, -1);

            // This sync message is the last step, sent only after the charge and the counter
            // changes succeed.
            GC_SyncAttr ret = new GC_SyncAttr();
            ret.LevenSceneTime = -1;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// 重置异罗战纪积分（单服或跨服均可）
        /// </summary>
        public void ResetYiLuoZhanJingScenePoint()
        {
            // Works like the ShenShiKuangMai reset, but checks more first: a scene change in
            // progress, or a ladder guest whose final save is done, ends it silently.
            if (IsYiLuoZhanJingScene(CurSceneClassId) == false)
            {
                return;
            }
            if (IsChangeSceneFlag())
            {
                return;
            }
            // The guest check needs both flags set to block the reset.
            if (IsLadderGuestUser && IsGuestUserFinalSaved)
            {
                return;
            }

            int nKillBossCount = GetWorldBossKillCount(EMissionDataId.MDID_1094);
            int nCanEnterNum = GetYiLuoZhanJingEnterCount();
            if (nKillBossCount >= nCanEnterNum)
            {
                return;
            }

            if (!IsAlive)
                return;

            // As in the other reset, the boss row is the first one found whose SceneID is the
            // current scene class.
            Tab_WorldBoss bossData = null;
            foreach (var objectData in DataInstance<Tab_WorldBoss>.Instance.GetData())
            {
                if (objectData.Value.SceneID == CurSceneClassId)
                {
                    bossData = objectData.Value;
                    break;
                }
            }

            if (bossData == null)
            {
                return;
            }

            if (bossData.CostItemID > 0)
            {
                int nHave = GetItemBag().GetItemCountById(bossData.CostItemID);
                int nNeed = bossData.CostNum;
                // The ticket row is 5000 plus the MDID_1094 kill count, matching YILUOZHIJING
                // entry. For example, 3 kills reads row 5003.
                var tab_PackageUnlock = DataInstance<Tab_PackageUnlock>.Instance.GetDataById(5000 + nKillBossCount);
                if (tab_PackageUnlock != null)
                {
                    nNeed = tab_PackageUnlock.ItemNum;
                }

                if (nHave < nNeed)
                {
                    int nCanUsedCount = nNeed - nHave;
                    if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BANGDING_YINLIANG, bossData.MoneyCost * nCanUsedCount))
                    {
                        return;
                    }

                    if (!CanDelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, bossData.MoneyCost * nCanUsedCount, false, false))
                    {
                        return;
                    }
                    DelMoney(MONEYTYPE.MONEY_BANGDING_YINLIANG, bossData.MoneyCost * nCanUsedCount, EMoneySource.MONEY_DEL_ENTER_OTHERWORLD);

                    if (nHave > 0)
                    {
                        //优先删除道具
                        bool deletedItemSucceed = ItemOperator.DeleteItemById(this, bossData.CostItemID, EItemDel.EID_MOXIANGYA, nHave, true, true, 0);
                        if (!deletedItemSucceed)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    bool deletedItemSucceed = ItemOperator.DeleteItemById(this, bossData.CostItemID, EItemDel.EID_MOXIANGYA, nNeed, true, true, 0);
                    if (!deletedItemSucceed)
                    {
                        return;
                    }
                }
            }

            // After payment this reset also grants BossMoney when GetMoneyType is zero or more and
            // the amount is positive. It then counts the entry and advances the mission trackers,
            // as GotoWorldBoss does for YILUOZHIJING.
            if (bossData.GetMoneyType >= 0 && bossData.BossMoney > 0)
            {
                AddMoney((MONEYTYPE)bossData.GetMoneyType, bossData.BossMoney, EMoneySource.MONEY_ADD_KILL_BOSS, true, false);
            }

            //击杀怪物次数
            AddKillCount(EMissionDataId.MDID_1094);

            // The 100-point ScenePoint reduction and the removal of impact 42 mirror the
            // ShenShiKuangMai reset.
            ScenePoint -= 100;

            RemoveImpactByLogicId(42);

            RefreshXingYunMissionProgress(bossData, 1); //幸运之星副本

            StarCraftMission_OnKillBoss(bossData, 1); //新星计划任务

            SendServerTips("#{25603}", ETipsType.TIPS_BOX, -1);

            GC_SyncAttr ret1 = new GC_SyncAttr();
            ret1.LevenSceneTime = -1;
            GetPlayer().SendMessage(ret1);
        }

        /// <summary>
        /// Sends the client the stats of the siege boss for the current global level. The stats
        /// come from the attribute row picked from boss row 1000.
        /// </summary>
        public void GetGongChengBossInfo()
        {
            int nLv = GlobalDataService.GongChengBossLevel;

            Tab_WorldBoss worldBoss = DataInstance<Tab_WorldBoss>.Instance.GetDataById(1000);
            if (worldBoss == null)
                return;

            // The row offset grows by one for every 10 levels above 370, with integer division
            // truncating toward zero. Level 395 gives Param + 2, level 365 gives Param + 0 and
            // level 350 gives Param − 2.
            int nResId = worldBoss.Param + (nLv - 370) / 10;
            Tab_AttrBase attrBase = DataInstance<Tab_AttrBase>.Instance.GetDataById(nResId);
            if (attrBase == null)
                return;

            GC_GetGongChengBossInfo_Ret ret = new GC_GetGongChengBossInfo_Ret();
            ret.Level = nLv;
            ret.Hp = attrBase.MaxHP;
            ret.Attack = attrBase.PAttack;
            ret.Defence = attrBase.PMDefense;
            ret.Hit = attrBase.Hit;
            ret.Miss = attrBase.Dodge;

            GetPlayer().SendMessage(ret);
        }
        #endregion

        //------------ 世界BOSS 可再次挑战的逻辑 begin ------------//

        /// <summary>
        /// 角色登录后激活系统
        /// </summary>
        public void TickFreeWorldBossCount()
        {
            // nCdTime > 0 means an extra free-boss attempt is waiting. It holds the encoded due
            // time minus one, and -1 means none is pending.
            if (nCdTime > 0)
            {
                // Shifting the clock back five hours makes the day number roll over at 05:00. The
                // stamp is encoded as day×1000000 + hour×10000 + minute×100 + second, so 14
                // 09:30:15 gives 14093015.
                var now = DateTime.Now.AddHours(-5);
                int nTime = now.Day * 1000000 + now.Hour * 10000 + now.Minute * 100 + now.Second;
                // A pending time from an earlier shifted day is dropped without granting anything.
                // On the same day, reaching the due time clears the cooldown and grants an
                // attempt.
                if (nCdTime / 1000000 != now.Day)
                {
                    nCdTime = -1;
                }
                else if (nTime >= nCdTime)
                {
                    nCdTime = -1;
                    CheckFreeBossAddCount();
                }
            }
        }

        /// <summary>
        /// 击杀BOSS，检测可打BOSS次数
        /// </summary>
        private void CheckFreeBossAddCount()
        {
            // MDID_2117 holds the attempts that can still be used. MDID_2118 holds the next due
            // time × 10 plus the number of attempts added so far.
            var canKillCountMd = EMissionDataId.MDID_2117;
            var canAddCountMd = EMissionDataId.MDID_2118;

            int nOldKillCount = GetCanKillFreeBossCount(canKillCountMd);
            int nOldAddCount = GetCanAddFreeBossCount(canAddCountMd);
            // At most 3 usable attempts and 2 added attempts are allowed. At either cap, nothing
            // changes.
            if (nOldKillCount >= 3 || nOldAddCount >= 2)
            {
                return;
            }
            //满足条件的话设置CD标识
            bool bCD = true;
            // A new 30-minute cooldown starts only if this grant leaves both counts below their
            // caps. Otherwise the due time already stored is kept and no cooldown starts.
            if (nOldKillCount + 1 >= 3 || (nOldAddCount + 1) >= 2)
            {
                bCD = false;
            }
            int nCanAddTime = 0;
            if (bCD)
            {
                // For example, with kills 1 and adds 0, the cooldown starts and the due time is 30
                // shifted minutes from now. nCdTime is set one second-unit earlier so that the
                // Tick comparison with >= fires at the due time.
                var now = DateTime.Now.AddHours(-5);
                var time = now.AddMinutes(30);
                
                nCanAddTime = time.Day * 1000000 + time.Hour * 10000 + time.Minute * 100 + time.Second;
                nCdTime = nCanAddTime - 1;
            }
            else
            {
                // Without a new cooldown, the stored due time is kept by dividing off the count
                // digit.
                nCanAddTime = GetMissionMD(canAddCountMd) / 10;
            }
            int nNewAddCount = nOldAddCount + 1;
            // The stored value is rewritten with the incremented add count in its last digit, and
            // then one usable attempt is added.
            SetMissionMD(canAddCountMd, nCanAddTime * 10 + nNewAddCount);
            AddCanKillFreeBossCount(canKillCountMd);
        }

        /// <summary>
        /// 击杀地图BOSS，检测是否可以进入击杀新地图
        /// </summary>
        private void OnKillFreeBoss()
        {
            // Once more than 5 kills are counted on MDID_1265, killing this boss no longer affects
            // the free-boss counters.
            if (GetWorldBossKillCount(EMissionDataId.MDID_1265) > 5)
            {
                return;
            }

            var canKillCountMd = EMissionDataId.MDID_2117;
            var canAddCountMd = EMissionDataId.MDID_2118;

            // A kill uses one usable attempt only when at least one is left. With none left,
            // nothing else happens.
            int nCanKillCount = GetCanKillFreeBossCount(canKillCountMd);
            if (nCanKillCount <= 0)
            {
                return;
            }
            SubCanKillFreeBossCount(canKillCountMd);

            // If a cooldown is already running, it is not restarted.
            if (nCdTime > 0)
            {
                return;
            }

            // When no cooldown is running and fewer than 2 adds have been made, a new due time 30
            // minutes ahead is stored. The add count stays unchanged and nCdTime points just
            // before the due time.
            int nOldAddCount = GetCanAddFreeBossCount(canAddCountMd, true);
            if (nOldAddCount >= 2)
            {
                return;
            }

            var now = DateTime.Now.AddHours(-5);
            var time = now.AddMinutes(30);
            
            int nCanAddTime = time.Day * 1000000 + time.Hour * 10000 + time.Minute * 100 + time.Second; //时间__次数
            // For example, a due time of 14100015 with add count 1 is stored as 141000151.
            SetMissionMD(canAddCountMd, nCanAddTime * 10 + nOldAddCount);
            nCdTime = nCanAddTime - 1;
        }

        /// <summary>
        /// 获取下次刷新次数
        /// </summary>
        /// <param name="mdId"></param>
        /// <param name="reset"></param>
        /// <returns></returns>
        private int GetCanAddFreeBossCount(EMissionDataId mdId, bool reset = false)
        {
            // C# remainder keeps the sign of the dividend, so a stored value of -3 gives a count
            // of -3 and a time of 0.
            int nOldAddCount = GetMissionMD(mdId) % 10; //可能会有负值，为减去的次数
            int nCanAddTime = GetMissionMD(mdId) / 10;  //时间

            return nOldAddCount;
        }

        /// <summary>
        /// Clears both the stored due time and add count and drops any pending cooldown, leaving
        /// MDID_2117 as it is.
        /// </summary>
        private void ResetCanAddFreeBossCount()
        {
            var canAddCountMd = EMissionDataId.MDID_2118;

            SetMissionMD(canAddCountMd, 0);
            nCdTime = -1;
        }

        /// <summary>
        /// Returns the due-time part of the packed value, which is the value divided by 10 with
        /// truncation. For example, 141000151 gives 14100015.
        /// </summary>
        private int GetCanAddFreeBossTime(EMissionDataId mdId, bool reset = false)
        {
            int nOldAddCount = GetMissionMD(mdId) % 10; //可能会有负值，为减去的次数
            int nCanAddTime = GetMissionMD(mdId) / 10;  //时间

            return nCanAddTime;
        }

        /// <summary>
        /// 登录时检查时候增加可打地图BOSS次数
        /// </summary>
        private void FreeBossOnLogin()
        {
            // On login, overdue grants are replayed. Up to two stored due times are checked,
            // matching the cap of 2 added attempts.
            var canKillCountMd = EMissionDataId.MDID_2117;
            var canAddCountMd = EMissionDataId.MDID_2118;

            // The current time is encoded the same way as stored due times, with the five-hour
            // shift, so the two can be compared directly.
            var now = DateTime.Now.AddHours(-5);
            int nNowTime = now.Day * 1000000 + now.Hour * 10000 + now.Minute * 100 + now.Second;
            // Each pass re-reads MDID_2118, because LoginAddCount may rewrite it between passes.
            for (int i = 0; i < 2; i++)
            {
                int nCanAddBossTime = GetCanAddFreeBossTime(canAddCountMd);
                if (nCanAddBossTime > 0)
                {
                    // A due time still in the future, with fewer than 3 usable attempts, restarts
                    // the in-memory cooldown and stops the loop. A stored time of 0 or less also
                    // stops the loop.
                    if (nCanAddBossTime > nNowTime && GetCanKillFreeBossCount(canKillCountMd) < 3)
                    {
                        nCdTime = nCanAddBossTime - 1;
                        break;
                    }
                    // An overdue or blocked due time is handed to LoginAddCount with both mission
                    // data ids, and the loop then checks again.
                    LoginAddCount(canAddCountMd, canKillCountMd);
                }
                else
                {
                    break;
                }
            }
        }
        //------------ 世界BOSS 可再次挑战的逻辑 end ------------//
    }
}
