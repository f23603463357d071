using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    // 神王战纪 (战甲) 数据
    public partial class SHMUserBinaryData : ShmUnit<SMDUserBinaryData>
    {
        // nType of the season lists: 1 the bag, any other value the worn armour.
        private const int SHENWANG_TYPE_BAG = 1;

        /// <summary>
        /// Created on first read, so a record saved before the system existed reads as empty.
        /// </summary>
        public SMDShenWangZhanJingData GetSMDShenWangZhanJingData()
        {
            if (m_Data.ShenWangZhanJingData == null)
            {
                m_Data.ShenWangZhanJingData = new SMDShenWangZhanJingData();
            }
            return m_Data.ShenWangZhanJingData;
        }

        public List<SMDSeasonData> GetSeasonDataList(int nType)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            return nType == SHENWANG_TYPE_BAG ? data.BagList : data.EquipedList;
        }

        /// <summary>
        /// Increments the stored counter and returns it, so the first id is 1.
        /// </summary>
        public long AllocateZhanJiaGuild()
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            data.CurrGuid = data.CurrGuid + 1;
            MarkDirty();
            return data.CurrGuid;
        }

        public SMDSeasonData GetSMDSeasonDataBySeasonId(int nSeasonId, int nType)
        {
            return GetSeasonDataList(nType).FirstOrDefault(x => x.SeasonId == nSeasonId);
        }

        private SMDSeasonData GetOrAddSeasonData(int nSeasonId, int nType)
        {
            SMDSeasonData vSeason = GetSMDSeasonDataBySeasonId(nSeasonId, nType);
            if (vSeason == null)
            {
                vSeason = new SMDSeasonData();
                vSeason.SeasonId = nSeasonId;
                GetSeasonDataList(nType).Add(vSeason);
            }
            return vSeason;
        }

        // A new piece goes into the bag of the current season.
        public SMDShenWangEquip AddShenWangEquip(int nId, int nComponent)
        {
            SMDShenWangEquip equip = new SMDShenWangEquip();
            equip.TabId = nId;
            equip.Guid = AllocateZhanJiaGuild();
            equip.Component = nComponent;
            equip.Num = 1;
            GetOrAddSeasonData(GetCurrSeasonId(), SHENWANG_TYPE_BAG).EquipList.Add(equip);
            MarkDirty();
            return equip;
        }

        public SMDShenWangEquip ShenWangEquipData(int nSeasonId, int nType, long nGuid)
        {
            SMDSeasonData vSeason = GetSMDSeasonDataBySeasonId(nSeasonId, nType);
            return vSeason == null ? null : vSeason.EquipList.FirstOrDefault(x => x.Guid == nGuid);
        }

        public bool DelShenWangEquipData(int nSeasonId, int nType, long nGuid)
        {
            SMDSeasonData vSeason = GetSMDSeasonDataBySeasonId(nSeasonId, nType);
            if (vSeason == null || vSeason.EquipList.RemoveAll(x => x.Guid == nGuid) == 0)
            {
                return false;
            }
            MarkDirty();
            return true;
        }

        public SMDShenWangEquip ShenWangEquipDataByComponent(int nSeasonId, int nType, int nComponent)
        {
            SMDSeasonData vSeason = GetSMDSeasonDataBySeasonId(nSeasonId, nType);
            return vSeason == null ? null : vSeason.EquipList.FirstOrDefault(x => x.Component == nComponent);
        }

        /// <summary>
        /// Replaces the piece with the same guid in that season and list, or adds it when absent.
        /// </summary>
        public void UpdateShenWangEquipData(int nSeasonId, int nType, SMDShenWangEquip nEquipData)
        {
            if (nEquipData == null)
            {
                return;
            }
            List<SMDShenWangEquip> lstEquip = GetOrAddSeasonData(nSeasonId, nType).EquipList;
            int nIndex = lstEquip.FindIndex(x => x.Guid == nEquipData.Guid);
            if (nIndex >= 0)
            {
                lstEquip[nIndex] = nEquipData;
            }
            else
            {
                lstEquip.Add(nEquipData);
            }
            MarkDirty();
        }

        // Pieces in the bag over all seasons.
        public int GetShenWangBagCount()
        {
            return GetSMDShenWangZhanJingData().BagList.Sum(x => x.EquipList.Count);
        }

        /// <summary>
        /// The bag list of the season that holds the piece nGuid, or null when no bag season holds it.
        /// </summary>
        public List<SMDShenWangEquip> GetSMDShenWangEquip(long nGuid)
        {
            SMDSeasonData vSeason = GetSMDShenWangZhanJingData().BagList.FirstOrDefault(x => x.EquipList.Any(e => e.Guid == nGuid));
            return vSeason == null ? null : vSeason.EquipList;
        }

        // All pieces of one season in the bag (nType 1) or worn; empty when the season has none.
        public List<SMDShenWangEquip> GetSMDShenWangEquip(int nSeasonId, int nType)
        {
            SMDSeasonData vSeason = GetSMDSeasonDataBySeasonId(nSeasonId, nType);
            return vSeason == null ? new List<SMDShenWangEquip>() : vSeason.EquipList;
        }

        // The season (bag first, then worn) that holds the piece nGuid.
        public SMDSeasonData GetSMDSeasonData(long nGuid)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            return data.BagList.FirstOrDefault(x => x.EquipList.Any(e => e.Guid == nGuid))
                ?? data.EquipedList.FirstOrDefault(x => x.EquipList.Any(e => e.Guid == nGuid));
        }

        // The season when it holds a piece for the part nComponent, else null.
        public SMDSeasonData GetSMDSeasonData(int nSeasonId, int nType, int nComponent)
        {
            SMDSeasonData vSeason = GetSMDSeasonDataBySeasonId(nSeasonId, nType);
            if (vSeason == null || !vSeason.EquipList.Any(x => x.Component == nComponent))
            {
                return null;
            }
            return vSeason;
        }

        public void AddShenWangIntegral(long nIntegral)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            data.CurrIntegral = data.CurrIntegral + nIntegral;
            MarkDirty();
        }

        public long GetCurrIntegral()
        {
            return GetSMDShenWangZhanJingData().CurrIntegral;
        }

        public long GetPracticeIntegral()
        {
            return GetSMDShenWangZhanJingData().PracticeIntegral;
        }

        public void AddPracticeIntegral(long nIntegral)
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            data.PracticeIntegral = data.PracticeIntegral + nIntegral;
            MarkDirty();
        }

        // 历练令: the record keeps no separate count, the tokens are the practice points.
        public int GetPracticeItemNum()
        {
            return (int)Math.Min(GetPracticeIntegral(), int.MaxValue);
        }

        public bool DelPracticeItem(int count)
        {
            if (count < 0 || GetPracticeIntegral() < count)
            {
                return false;
            }
            AddPracticeIntegral(-count);
            return true;
        }

        public int GetCurrSeasonId()
        {
            return GetSMDShenWangZhanJingData().CurrSeasonId;
        }

        // Earlier seasons whose worn armour was activated.
        public int GetIsActivationCount()
        {
            return GetSMDShenWangZhanJingData().EquipedList.Count(x => x.IsActivation);
        }

        /// <summary>
        /// Created on first read at level 1, the level ClearPaintingMiss resets it to.
        /// </summary>
        public SMDZhanJiaPainting GetSMDZhanJiaPainting()
        {
            SMDShenWangZhanJingData data = GetSMDShenWangZhanJingData();
            if (data.ZhanJiaPaintingData == null)
            {
                data.ZhanJiaPaintingData = new SMDZhanJiaPainting();
                data.ZhanJiaPaintingData.PaintingLevel = 1;
                MarkDirty();
            }
            return data.ZhanJiaPaintingData;
        }

        public SMDPaintingRewData GetSMDPaintingRewData(int nPaintingId)
        {
            return GetSMDZhanJiaPainting().PaintingRewDataList.FirstOrDefault(x => x.TabId == nPaintingId);
        }
    }
}
