/*
 * Upgrades one of the player's guild formations. After the index check it commits a guild
 * formation level task. The callback looks up the current and next level rows, checks every cost
 * before taking any, pays the costs, and raises the level only if some balance actually changed.
 * Replies report a bad index, missing money with its type, the maximum level, or the formation
 * index.
 */
using System;
using Shark;

namespace Shark
{
    public class CG_UpgradePlayerFormation_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UpgradePlayerFormation vMsg = msg as CG_UpgradePlayerFormation;
            if (vMsg == null)
                return;

            GC_UpgradePlayerFormation_Ret retMsg = new GC_UpgradePlayerFormation_Ret();
            int index = vMsg.FormationIndex;
            // Valid indexes run from 1 to Count-1; index 0 and anything past the end of the list
            // get Result 1.
            if (index < 1 || index >= vPlayer.GetObjUser().GetFormation().Count)
            {// 阵法索引错误
                retMsg.Result = 1;
                vPlayer.SendMessage(retMsg);
            }
            else
            {
                var task = new GetGuildFormationLevelTask();
                task.GuildId = vMsg.GuildId;
                task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
                task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
                {
                    // 等级
                    int nPlayerFormationLvl = vPlayer.GetObjUser().GetFormation()[vMsg.FormationIndex];
                    // Rows are keyed as index*1000 + level: formation 2 at level 5 reads row 2005,
                    // and row 2006 must exist for an upgrade.
                    Tab_GuildFormationBase upgradeTab = DataInstance<Tab_GuildFormationBase>.Instance.GetDataById(index * 1000 + nPlayerFormationLvl);
                    if (upgradeTab != null)
                    {
                        Tab_GuildFormationBase nextLvl = DataInstance<Tab_GuildFormationBase>.Instance.GetDataById(index * 1000 + nPlayerFormationLvl + 1);
                        
                        // Without a next row the formation is already at its highest level.
                        if (nextLvl != null)
                        {
                            // 提升钱够
                            for (int i = 0; i < upgradeTab.CostTypeList.Count; i++)
                            {
                                // A cost type of -1 marks an empty slot, and both passes skip it.
                                if (upgradeTab.CostTypeList[i] == -1)
                                {
                                    continue;
                                }
                                // When the password-stage check fails, the callback ends without
                                // sending any reply.
                                if (!vPlayer.GetObjUser().CanDelMoneyByPwdStage((MONEYTYPE)upgradeTab.CostTypeList[i], upgradeTab.CostMoneyList[i]))
                                {
                                    return;
                                }
                                // Every cost is checked in this first pass, so a shortfall in any
                                // slot leaves all balances untouched.
                                if (!vPlayer.GetObjUser().CanDelMoney((MONEYTYPE)upgradeTab.CostTypeList[i], upgradeTab.CostMoneyList[i], false, false))
                                {
                                    retMsg.Result = (int)OperateResult.OR_Insufficient_Money;
                                    retMsg.MoneyType = upgradeTab.CostTypeList[i];
                                    vPlayer.SendMessage(retMsg);
                                    return;
                                }
                            }
                            bool bChangeRank = false;
                            for (int i = 0; i < upgradeTab.CostTypeList.Count; i++)
                            {
                                if (upgradeTab.CostTypeList[i] == -1)
                                {
                                    continue;
                                }
                                long money = vPlayer.GetObjUser().GetMoneyByType((MONEYTYPE)upgradeTab.CostTypeList[i]);
                                vPlayer.GetObjUser().DelMoney((MONEYTYPE)upgradeTab.CostTypeList[i], upgradeTab.CostMoneyList[i], EMoneySource.EMS_AnswerWord);
                                // Comparing the balance before and after DelMoney shows whether
                                // anything was taken. If no slot changed, the formation level
                                // stays the same.
                                if (money != vPlayer.GetObjUser().GetMoneyByType((MONEYTYPE)upgradeTab.CostTypeList[i]))
                                {
                                    bChangeRank = true;
                                }
                            }
                            
                            if (bChangeRank)
                            {
                                // 升级                         
                                vPlayer.GetObjUser().UpgradeFormation(index);
                                
                                // Properties are recomputed for the RAT_GuildZhenFa source after
                                // the level rises.
                                vPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.RAT_GuildZhenFa);
                                vPlayer.GetObjUser().Achievement_GuildZhenFa(index);
                            }
                        }
                        else
                        {
                            retMsg.Result = (int)OperateResult.OR_Get_Max_Level;
                            vPlayer.SendMessage(retMsg);
                            
                            return;
                        }                        
                    }
                    // This reply is sent after the payment step, and also when the current-level
                    // row is missing; in either case Result is not set here.
                    retMsg.FormationIndex = vMsg.FormationIndex;
                    vPlayer.SendMessage(retMsg);
                });
            }
        }
    }
}
