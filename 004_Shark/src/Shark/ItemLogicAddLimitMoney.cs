/*
 * Turns an item into currency of the type held in SubClassID, at UseParam units per item.
 * CanUseItem starts from the base result. For vitality it checks the cap from the player-level
 * table; for other currencies it asks CanAddMoney and sends a type-specific message on failure.
 * Yuanbao items also share a daily total capped by config row 18000, which CanUseItem checks and
 * OnUseItem checks again and records before adding money. Battlefield currency goes through
 * AddBattlefieldMoneyTask instead of AddMoney.
 */
namespace Shark
{
    //使用道具触发的逻辑
    internal class ItemLogicAddLimitMoney : ItemLogic
    {
        //使用道具
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bRev = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bRev)
            {
                if (vItemInfo.SubClassID == (int)MONEYTYPE.MONEY_VIT)
                {
                    // The row key is MenPai * 1000 + Level, so 2 and 45 give 2045. A missing row
                    // makes the item unusable.
                    Tab_PlayerLevelAttr levelAttr = DataInstance<Tab_PlayerLevelAttr>.Instance.GetDataById(vUser.MenPai * 1000 + vUser.Level);
                    if (levelAttr != null)
                    {
                        int nAddVit = vUser.Vitality + (vItemInfo.UseParam * nCount);
                        // Vitality already at the maximum blocks use with a message.
                        if (vUser.Vitality == levelAttr.MaxVitality)
                        {
                            vUser.SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_VIT);
                            return false;
                        }

                        if (nAddVit <= levelAttr.MaxVitality)
                        {
                            bRev = true;
                        }
                    }
                    else
                    {
                        bRev = false;
                    }
                }
                else
                {
                    // Both factors are cast to long before multiplying, so the amount checked
                    // cannot overflow int.
                    bRev = vUser.CanAddMoney((MONEYTYPE)vItemInfo.SubClassID, (long)vItemInfo.UseParam * (long)nCount);
                    if (!bRev)
                    {
                        // Only these currency types send a message; any other type fails without
                        // one.
                        switch ((MONEYTYPE)vItemInfo.SubClassID)
                        {
                            case MONEYTYPE.MONEY_BINDSILVER:
                                vUser.SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_BINISILVER);
                                break;
                            case MONEYTYPE.MONEY_MARRY:
                                vUser.SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_MARRY);
                                break;
                            case MONEYTYPE.MONEY_EXPLOIT:
                                vUser.SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_EXPLOIT);
                                break;
                            case MONEYTYPE.MONEY_SILVER:
                                vUser.SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_SILVER);
                                break;
							case MONEYTYPE.MONEY_CLUB_SILVER:
								vUser.SendOperateResult(OperateResult.OR_CANNT_ADD_MONEY_FOR_MAX_CLUBSILVER);
                                break;					
                            default:
                                break;
                        }

                    }
                }

            }
            // This block runs whatever the earlier result was. It can only turn a true result
            // false, and it can add a tip after an earlier failure message.
            if (vItemInfo.SubClassID == (int)MONEYTYPE.MONEY_YUANBAO)
            {
                Tab_ClientConfig bossUseItemLimit = DataInstance<Tab_ClientConfig>.Instance.GetDataById(18000);
                if (bossUseItemLimit != null)
                {
                    // A negative Param turns the daily cap off.
                    if (bossUseItemLimit.Param >= 0)
                    {
                        int nSumValue = 0;
                        int day = vUser.GetMissionMD(EMissionDataId.EMD_BossRefreshTime);
                        int sum = vUser.GetMissionMD(EMissionDataId.EMD_BossUseItemSum);
                        int today = TimeCheck.CheckRefreshTime(day, ERefreshType.ERT_Error);
                        // EMD_BossRefreshTime holds the key under which the sum was last recorded.
                        // When CheckRefreshTime returns a different key, the old sum is ignored
                        // and the total starts from this use.
                        if (day != today)
                        {
                            nSumValue = vItemInfo.UseParam * nCount;
                        }
                        else
                        {
                            nSumValue = sum + vItemInfo.UseParam * nCount;
                        }
                        // For example, Param 1000, a recorded sum of 800 and 100 * 3 from this use
                        // give 1100, which exceeds the cap and blocks use.
                        if (nSumValue > bossUseItemLimit.Param)
                        {
                            vUser.SendServerTips("#{30080012}");
                            LogSystem.Default.Info("[Check BossUseItem Error]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, LastTotal: {4}, NowAdd: {5},Level: {6}, ItemId: {7}",
                                vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, sum, vItemInfo.UseParam * nCount, vUser.Level, vItemInfo.Id);
                            bRev = false;
                        }
                    }
                }
            }

            return bRev;
        }

        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            // Battlefield currency skips AddMoney and the yuanbao cap.
            if (vItemInfo.SubClassID == (int)MONEYTYPE.MONEY_BATTLEFIELD_MONEY)
            {
                vUser.AddBattlefieldMoneyTask(vItemInfo.UseParam * nCount);
            }
            else
            {

                if (vItemInfo.SubClassID == (int)MONEYTYPE.MONEY_YUANBAO)
                {
                    // The cap is checked again at use time. Over the cap, the method returns
                    // before any money is added, but after the base bookkeeping has already run.
                    Tab_ClientConfig bossUseItemLimit = DataInstance<Tab_ClientConfig>.Instance.GetDataById(18000);
                    if (bossUseItemLimit != null)
                    {
                        if (bossUseItemLimit.Param >= 0)
                        {
                            int nSumValue = 0;
                            int day = vUser.GetMissionMD(EMissionDataId.EMD_BossRefreshTime);
                            int sum = vUser.GetMissionMD(EMissionDataId.EMD_BossUseItemSum);
                            int today = TimeCheck.CheckRefreshTime(day, ERefreshType.ERT_Error);
                            if (day != today)
                            {
                                nSumValue = vItemInfo.UseParam * nCount;
                            }
                            else
                            {
                                nSumValue = sum + vItemInfo.UseParam * nCount;
                            }
                            if (nSumValue > bossUseItemLimit.Param)
                            {
                                vUser.SendServerTips("#{30080012}");
                                LogSystem.Default.Info("[Use BossUseItem Error]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, LastTotal: {4}, NowAdd: {5},Level: {6}, ItemId: {7}",
                                    vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.GetName(), DBConfig.WorldId, sum, vItemInfo.UseParam * nCount, vUser.Level, vItemInfo.Id);
                                return;
                            }
                            // Storing the current key with the new sum starts or continues the
                            // running total that the next check reads.
                            vUser.SetMissionMD(EMissionDataId.EMD_BossRefreshTime, today);
                            vUser.SetMissionMD(EMissionDataId.EMD_BossUseItemSum, nSumValue);
                        }
                    }
                }
                // The amount is UseParam * nCount computed in long.
                vUser.AddMoney((MONEYTYPE)vItemInfo.SubClassID, (long)vItemInfo.UseParam * (long)nCount, EMoneySource.EMS_UseItem);

                //增加世界杯积分
                if (vItemInfo.SubClassID == (int)MONEYTYPE.MONEY_WORLD_CUP_POINT)
                {
                    vUser.UseItemOnGetWorldCupPoint(vItemInfo.UseParam * nCount);
                }
                //仙缘画舫任务
                if (vItemInfo.SubClassID == (int)MONEYTYPE.MONEY_SILVER && vItemInfo.ClassID == (int)TabItemClass.EIC_COMMON_ITEM)
                {
                    // The value passed is the number of items used, not the amount of silver.
                    vUser.AddPaintingMiss(EPaintingMissType.EPMT_SilverNum, AchievementUpdateType.INCREASE,nCount);  //使用银子字帖数量增加（字帖类）
                }
            }
        }
    }
}
