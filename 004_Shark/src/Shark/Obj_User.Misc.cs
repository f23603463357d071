using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    //全服红包来源
    public enum CreateGlobalLuckyPacket
    {
        FIRSTKILLBOSS = 0,
    }

    public partial class Obj_User : Obj_Character
    {
        //一天的毫秒数
        public const long EVERYDAY_MS = 24L * 60 * 60 * 1000;

        #region 套装玉石
        // 镶嵌套装玉石: an empty hole takes the level 1 stone of its part and hole.
        public void AddEquipSetStone(int nComponent, int nIndex)
        {
            if (nIndex < 0 || nIndex > 1)
                return;
            if (!PropertyCalc.GetCanSetStone(GetEquipedEquipLst(), nComponent, nIndex))
                return;
            SMDSuitStone data = GetSuitStone(nComponent, nIndex);
            if (data == null || data.ItemId > 0)
                return;
            var levelData = PropertyCalc.GetSetStoneTabData(nComponent, nIndex, 1);
            if (levelData == null)
                return;
            if (!SuiStoneCost(nComponent, nIndex, levelData, 0))
                return;

            data.ItemId = levelData.LevelUpItemIdList.Count > 0 && levelData.LevelUpItemIdList[0] > 0 ? levelData.LevelUpItemIdList[0] : levelData.GetId();
            data.Level = 1;
            SetSuitStone(nComponent, nIndex, data);

            GC_EquipSetStoneRet msg = new GC_EquipSetStoneRet();
            // Type 0 marks this reply as an insert result (1 is an upgrade).
            msg.Type = 0;
            msg.Component = nComponent;
            msg.Index = nIndex;
            msg.Stone = data;
            GetPlayer().SendMessage(msg);

            ReCalculateProperty();
            LogSystem.PlayerDevelopment.Info("[setStoneInsert]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, SetStoneId: {4}, SetStonePoint: {5}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), data.ItemId, nComponent);
        }
        #endregion

        #region 答题轮次
        // Answers of the mission puzzle rounds, by round id (written by SetPuzzleResult).
        private Dictionary<int, int> m_dicPuzzleResult = new Dictionary<int, int>();

        public int GetPuzzleResult(int nRoundId)
        {
            int nResult;
            return m_dicPuzzleResult.TryGetValue(nRoundId, out nResult) ? nResult : 0;
        }

        public void ClearPuzzle(int nRoundId)
        {
            m_dicPuzzleResult.Remove(nRoundId);
        }
        #endregion

        //拍卖行成交记录
        public void GetDealRecord()
        {
            GC_AuctionDealRecord_Ret msg = new GC_AuctionDealRecord_Ret();
            msg.DealRecord.AddRange(AuctionData.Data.DealRecord);
            GetPlayer().SendMessage(msg);
        }

        // Score rate of the star craft impacts (ImpactLogic084) on the player, 0 when none.
        public int GetStarCraftScoreRate()
        {
            int nRate = 0;
            foreach (ImpactLogic vImpact in m_Impacts)
            {
                ImpactLogic084 vScore = vImpact as ImpactLogic084;
                if (vScore != null && !vImpact.FadeOut)
                    nRate = Math.Max(nRate, vScore.GetStarCraftScoreRate(this));
            }
            return nRate;
        }

        // Percent of max hp added to each medicine use by impacts (5 means 5 percent).
        public int ImpactAddHpMedicinePercent { get; set; }

        public int GetImpactAddHpMedicinePercent()
        {
            return ImpactAddHpMedicinePercent;
        }

        //挂机: Type above 0 starts auto-play, otherwise it stops.
        public bool IsInGuaJi { get; private set; }

        public void GuaJiOperation(int nType)
        {
            IsInGuaJi = nType > 0;
            if (!IsInGuaJi)
                AutoReliveInGuaJi = false;
        }

        // 代金券提取: no voucher balance is kept on this server, so nothing can be drawn.
        public void DrawVoucher(int nAmount)
        {
            GC_DrawVoucher msg = new GC_DrawVoucher();
            msg.Amount = 0;
            GetPlayer().SendMessage(msg);
        }

        // 功能预告: no preview table ships with the server, so there is nothing to announce.
        public void CheckFunctionPerpare(int nMissionId = -1, bool bIsBefor = true)
        {
        }

        /// <summary>
        /// 鉴宝阁活动信息: while the activity runs, the player's pool follows it (the first pool of
        /// the activity at the world level), and the reply shows that pool's grand prizes.
        /// </summary>
        public void JianBaoGeActivity()
        {
            GC_JianBaoGe_Ret msg = new GC_JianBaoGe_Ret();
            int nActivityId = ServerConfig.Instance.JianBaoGeActivityId;
            DateTime dtNow = DateTime.Now;
            if (nActivityId <= 0 || dtNow < ServerConfig.Instance.JianBaoGeStartTime || dtNow >= ServerConfig.Instance.JianBaoGeEndTime)
            {
                msg.Result = 0;
                GetPlayer().SendMessage(msg);
                return;
            }

            Tab_SYHJianBaoGe vTab = DataInstance<Tab_SYHJianBaoGe>.Instance.GetDataById(GetMissionMD(EMissionDataId.mdi_JianBaoGeCurID));
            if (GetMissionMD(EMissionDataId.mdi_JianBaoGeLastID) != nActivityId || vTab == null)
            {
                Tab_TriggerActivity vInfo = DataInstance<Tab_TriggerActivity>.Instance.GetDataById(nActivityId);
                if (vInfo != null && vInfo.ParamList.Count > 2)
                {
                    int nWorldLevel = ServerConfig.Instance.JianBaoGeWorld;
                    vTab = DataInstance<Tab_SYHJianBaoGe>.Instance.GetData().Values
                        .Where(o => o.Param == vInfo.ParamList[2] && nWorldLevel >= o.LevelLimit)
                        .OrderBy(o => o.Seq).FirstOrDefault();
                }
                if (vTab == null)
                {
                    msg.Result = 0;
                    GetPlayer().SendMessage(msg);
                    return;
                }
                SetMissionMD(EMissionDataId.mdi_JianBaoGeLastID, nActivityId);
                SetMissionMD(EMissionDataId.mdi_JianBaoGeCurID, vTab.ID);
                SetMissionMD(EMissionDataId.mdi_JianBaoGeCount, 0);
                SetMissionMD(EMissionDataId.mdi_JianBaoGeAllCount, 0);
            }

            msg.Result = 2;
            foreach (int nItemId in vTab.ItemIdList)
            {
                if (nItemId <= 0)
                    continue;
                msg.ItemId.Add(nItemId);
                msg.ItemCount.Add(1);
            }
            GetPlayer().SendMessage(msg);
        }
    }
}
