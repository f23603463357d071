using System.Collections.Generic;

namespace Shark
{
    // 关注的拍卖品与成交记录
    public partial class SHMAuctionData : ShmUnit<SMDAuction>
    {
        // Items a player may follow at once.
        public const int c_nMaxCaredItemCount = 20;
        // Deal records kept; the oldest is dropped first.
        public const int c_nMaxDealRecordCount = 50;

        public bool IsCaredItemFull()
        {
            return m_Data.CaredItemGuids.Count >= c_nMaxCaredItemCount;
        }

        public bool IsCaredItem(long lItemGuid)
        {
            return m_Data.CaredItemGuids.Contains(lItemGuid);
        }

        public bool AddCaredItem(long lItemGuid)
        {
            if (IsCaredItemFull() || IsCaredItem(lItemGuid))
            {
                return false;
            }
            m_Data.CaredItemGuids.Add(lItemGuid);
            MarkDirty();
            return true;
        }

        public void DelCaredItem(long lItemGuid)
        {
            if (m_Data.CaredItemGuids.Remove(lItemGuid))
            {
                MarkDirty();
            }
        }

        // A copy, so callers may keep it while the list changes.
        public List<long> GetCaredItemIds()
        {
            return new List<long>(m_Data.CaredItemGuids);
        }

        // The followed list becomes the guids of the listings that still exist.
        public void ResetCaredItems(List<SMDAuctionItem> vList)
        {
            m_Data.CaredItemGuids.Clear();
            for (int i = 0; i < vList.Count; i++)
            {
                m_Data.CaredItemGuids.Add(AuctionItemOperator.GetGuid(vList[i]));
            }
            MarkDirty();
        }

        public void AddItemDealRecord(SMDAuctionDealRecord vRecord)
        {
            if (vRecord == null)
            {
                return;
            }
            m_Data.DealRecord.Add(vRecord);
            if (m_Data.DealRecord.Count > c_nMaxDealRecordCount)
            {
                m_Data.DealRecord.RemoveRange(0, m_Data.DealRecord.Count - c_nMaxDealRecordCount);
            }
            MarkDirty();
        }
    }
}
