using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        #region 神王战甲

        //战甲背包上限 (BuyRMB shop uses the same 500 with tip #{11325})
        private const int SHENWANG_BAG_MAX = 500;

        public bool IsShenWangZhanJiaBagFull(int nCount)
        {
            // Full means the total would reach 500, not pass it: with 498 held, adding 1 is
            // allowed and adding 2 is refused.
            return GetShenWangBagCount() + nCount >= SHENWANG_BAG_MAX;
        }

        // 神王副本 (1600-1610) is open while the player's current season runs (yyyyMMdd range).
        public bool IsShenWangCsOpen()
        {
            Tab_ShenWangZhanJiaBase vSeason = DataInstance<Tab_ShenWangZhanJiaBase>.Instance.GetDataById(GetCurrSeasonId());
            // With no table row for the current season the dungeon counts as closed.
            if (vSeason == null)
                return false;
            // The date is packed as yyyyMMdd so plain integer comparison follows calendar order;
            // the start day and the end day both count as open.
            int nToday = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            return nToday >= vSeason.StartTime && nToday <= vSeason.EndTime;
        }

        // Forge/practice level of one equip part; 0 when the part has none yet.
        public int GetLevelByComponent(List<SMDLevelData> lstLevel, int nComponent)
        {
            // The first entry for the part wins.
            foreach (SMDLevelData vLevel in lstLevel)
            {
                if (vLevel.EquipPosition == nComponent)
                    return vLevel.MakeLevel;
            }
            return 0;
        }

        /// <summary>
        /// Looks up a season record by id. With bCreate an empty record is appended and returned,
        /// so the result is null only when the season is absent and bCreate is false.
        /// </summary>
        private static SMDSeasonData GetShenWangSeason(List<SMDSeasonData> lstSeason, int nSeasonId, bool bCreate)
        {
            SMDSeasonData vSeason = lstSeason.FirstOrDefault(x => x.SeasonId == nSeasonId);
            if (vSeason == null && bCreate)
            {
                vSeason = new SMDSeasonData();
                vSeason.SeasonId = nSeasonId;
                lstSeason.Add(vSeason);
            }
            return vSeason;
        }

        private void SyncShenWangZhanJingData()
        {
            GC_ShenWangZhanJingData msg = new GC_ShenWangZhanJingData();
            msg.ShenWangZhanJingData = GetSMDShenWangZhanJingData();
            GetPlayer().SendMessage(msg);
        }

        // New armour goes into the bag of the current season, one piece per count.
        public bool CreateShenWangZhanJingItem(int nId, int nCount, EItemSource eSource, bool bSync, List<long> lstGuid)
        {
            Tab_ShenWangZhanJiaEquip tabEquip = DataInstance<Tab_ShenWangZhanJiaEquip>.Instance.GetDataById(nId);
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            if (tabEquip == null || data == null || nCount <= 0)
                return false;
            // The whole count must fit; nothing is created when only some of it would.
            if (IsShenWangZhanJiaBagFull(nCount))
            {
                SendServerTips("#{11325}");
                return false;
            }

            SMDSeasonData vSeason = GetShenWangSeason(data.BagList, GetCurrSeasonId(), true);
            for (int i = 0; i < nCount; ++i)
            {
                SMDShenWangEquip equip = new SMDShenWangEquip();
                equip.TabId = nId;
                equip.Guid = AllocateZhanJiaGuild();
                equip.Component = tabEquip.Component;
                // Each piece is its own entry with its own guid and Num 1, so a count of 3 adds
                // three entries.
                equip.Num = 1;
                vSeason.EquipList.Add(equip);
                if (lstGuid != null)
                    lstGuid.Add(equip.Guid);
            }
            if (bSync)
                SyncShenWangZhanJingData();

            LogSystem.PlayerDevelopment.Info("[CreateShenWangZhanJingItem]: GuidId: {0}, Name: {1}, EquipTabId: {2}, EquipCount: {3}, Source: {4}",
                GetGuid().m_lGuid, UserName, nId, nCount, eSource);
            return true;
        }

        // 卸下战甲: the piece goes back into the bag of its season.
        public void FallOffShenWangEquip(int nSeasonId, long nGuid, bool bSync)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            if (data == null)
                return;
            // The bag check runs before the lookup, so a full bag refuses with a tip even when the
            // guid is not worn.
            if (IsShenWangZhanJiaBagFull(1))
            {
                SendServerTips("#{11325}");
                return;
            }
            SMDSeasonData vEquiped = GetShenWangSeason(data.EquipedList, nSeasonId, false);
            SMDShenWangEquip equip = vEquiped == null ? null : vEquiped.EquipList.FirstOrDefault(x => x.Guid == nGuid);
            if (equip == null)
                return;
            vEquiped.EquipList.Remove(equip);
            // The piece keeps its season: it goes to the bag record with the same id, created if
            // missing.
            GetShenWangSeason(data.BagList, nSeasonId, true).EquipList.Add(equip);

            // Attributes are recalculated whether or not the client is told.
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);
            if (bSync)
            {
                GC_FallOffShenWangEquip msg = new GC_FallOffShenWangEquip();
                msg.SeasonId = nSeasonId;
                msg.Guid = nGuid;
                GetPlayer().SendMessage(msg);
            }
        }

        // 分解战甲: bag pieces give back their war record and practice points.
        public void DecomposeShenWangEquip(List<long> decomposeList)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            if (data == null)
                return;
            decomposeList = decomposeList.Distinct().ToList();
            List<long> lstDone = new List<long>();
            long nIntegral = 0;
            long nPracticeIntegral = 0;
            // Only bag pieces are searched; worn pieces and unknown guids are passed over without
            // error.
            foreach (SMDSeasonData vSeason in data.BagList)
            {
                // Walks backwards so RemoveAt does not skip the following entry.
                for (int i = vSeason.EquipList.Count - 1; i >= 0; i--)
                {
                    SMDShenWangEquip equip = vSeason.EquipList[i];
                    if (!decomposeList.Contains(equip.Guid))
                        continue;
                    Tab_ShenWangZhanJiaEquip tabEquip = DataInstance<Tab_ShenWangZhanJiaEquip>.Instance.GetDataById(equip.TabId);
                    if (tabEquip != null)
                    {
                        // The long cast keeps the product out of int range; a Num of 0 or less
                        // still counts as one piece, e.g. DecomposeIntegral 40 with Num 0 gives
                        // 40.
                        nIntegral += (long)tabEquip.DecomposeIntegral * Math.Max(1, equip.Num);
                        nPracticeIntegral += (long)tabEquip.DecomposePracticeIntegral * Math.Max(1, equip.Num);
                    }
                    // A piece whose table row is missing is still removed and gives nothing back.
                    vSeason.EquipList.RemoveAt(i);
                    lstDone.Add(equip.Guid);
                }
            }
            // No message at all when none of the guids matched.
            if (lstDone.Count == 0)
                return;
            if (nIntegral > 0)
                AddShenWangIntegral(nIntegral);
            if (nPracticeIntegral > 0)
                AddPracticeIntegral(nPracticeIntegral);

            GC_DecomposeShenWangEquip msg = new GC_DecomposeShenWangEquip();
            msg.DecomposeList.AddRange(lstDone);
            msg.CurrIntegral = GetCurrIntegral();
            msg.PracticeIntegral = GetPracticeIntegral();
            GetPlayer().SendMessage(msg);
        }

        // 激活往届战甲: the armour worn in an earlier season keeps giving its attributes.
        public void ActivationBeforeZhanJia(int nSeasonId, int nType)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            // The current season cannot be activated, only earlier ones.
            if (data == null || nSeasonId == data.CurrSeasonId)
                return;
            SMDSeasonData vSeason = GetShenWangSeason(data.EquipedList, nSeasonId, false);
            // Activation happens once per season and needs at least one worn piece.
            if (vSeason == null || vSeason.IsActivation || vSeason.EquipList.Count == 0)
                return;
            vSeason.IsActivation = true;
            ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_All);

            GC_ActivationBeforeZhanJia msg = new GC_ActivationBeforeZhanJia();
            msg.SeasonId = nSeasonId;
            // nType is only echoed back to the client.
            msg.Type = nType;
            GetPlayer().SendMessage(msg);
        }
        #endregion
    }
}
