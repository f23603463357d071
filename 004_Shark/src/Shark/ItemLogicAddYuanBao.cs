/*
 * Adds yuanbao from an item and feeds the same amount, UseParam * nCount, into the recharge
 * trackers. The daily recharge sum and its rank always update. Total and merged-server totals
 * update only inside their configured time windows, and single-recharge counters only when the
 * amount equals a listed tier. It ends by recording the running yuanbao sum, star craft progress
 * and a log line.
 */
using System;

namespace Shark
{
    //使用道具增加元宝
    internal class ItemLogicAddYuanBao : ItemLogic
    {
        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            // The money is added in long arithmetic, while nAddValue below is the int product used
            // by every tracker.
            vUser.AddMoney(MONEYTYPE.MONEY_YUANBAO, (long)vItemInfo.UseParam * (long)nCount, EMoneySource.EMS_UseYuanBaoItem);

            int nAddValue = vItemInfo.UseParam * nCount;

            //每日充值
            vUser.SetDailyRechargeMoney(vUser.GetDailyRechargeMoney() + nAddValue);
            RankTool.AddMergeRank(vUser, ERankId.ERI_DailyRecharge, vUser.GetDailyRechargeMoney());

            //累计充值
            if (ServerConfig.Instance.GetTotalRechargeEndTime() >= DateTime.Now && ServerConfig.Instance.GetTotalRechargeOpenTime() <= DateTime.Now)
            {
                vUser.SetMissionMD(EMissionDataId.EMD_TotalRecharge, vUser.GetMissionMD(EMissionDataId.EMD_TotalRecharge) + nAddValue);
            }

            //合服累计充值
            if (ServerConfig.Instance.MergeTotalRechargeEndTime >= DateTime.Now && ServerConfig.Instance.MergeTotalRechargeStartTime <= DateTime.Now)
            {
                vUser.SetMissionMD(EMissionDataId.EMD_MergeTotalRecharge, vUser.GetMissionMD(EMissionDataId.EMD_MergeTotalRecharge) + nAddValue);
            }

            //单笔充值
            if (ServerConfig.Instance.GetOneRechargeEndTime() >= DateTime.Now && ServerConfig.Instance.GetOneRechargeOpenTime() <= DateTime.Now)
            {
                Tab_RechargeAndConsumeBase rechargeBase = DataInstance<Tab_RechargeAndConsumeBase>.Instance.GetDataById(101);
                if (rechargeBase != null)
                {
                    Tab_SYHRechargeAndConsumeReward rechargeReward = DataInstance<Tab_SYHRechargeAndConsumeReward>.Instance.GetDataById(vUser.GetMissionMD((EMissionDataId)rechargeBase.RewardMD));
                    if (rechargeReward != null)
                    {
                        // Only an exact match with a GoldList entry counts. The first match picks
                        // counter EMD_OneRechargeBegin + idx, so idx 2 uses the third counter.
                        for (int idx = 0; idx < rechargeReward.GoldList.Count; idx++)
                        {
                            if (nAddValue == rechargeReward.GoldList[idx])
                            {
                                EMissionDataId nMdId = (EMissionDataId)((int)EMissionDataId.EMD_OneRechargeBegin + idx);
                                int nValue = vUser.GetMissionMD(nMdId);
                                // Both parts of the value rise together: each match adds 101, so
                                // 203 becomes 304. Once the hundreds part reaches 99, the value is
                                // saved unchanged.
                                if (nValue / 100 < 99)
                                {
                                    nValue++;
                                    nValue += 100;
                                }
                                vUser.SetMissionMD(nMdId, nValue);
                                break;
                            }
                        }
                    }
                }
            }

            vUser.UpdateMergeRechargeActivityData(nAddValue);

            int nRechargeSum = vUser.GetMissionMD(EMissionDataId.EMD_RechargeYuanBaoSum);
            vUser.SetMissionMD(EMissionDataId.EMD_RechargeYuanBaoSum, nRechargeSum + nAddValue);

            vUser.RefreshStarCraftMissionProgress(StarCraftMissionTriggerType.Recharge, true, nAddValue);

            LogSystem.RMB.Info("[ItemLogicAddYuanBao] : Account = {0}, CharGuid = {1}, World = {2}, Time = {3}, Money = {4}, CharLevel = {5}, CharCreateTime = {6}",
                vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, DBConfig.WorldId, DateTime.Now.ToString(), nAddValue, vUser.Level, new DateTime(vUser.CreateTime).ToString());
        }
    }
}
