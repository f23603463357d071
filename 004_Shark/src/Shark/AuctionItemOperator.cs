using System;

namespace Shark
{
    /// <summary>
    /// Reads and writes an auction listing whichever kind of item it holds (common item,
    /// equipment, BenYuan, JieYuan or OldGod diamond). Only common items stack, the others count 1.
    /// </summary>
    public static class AuctionItemOperator
    {
        /// <summary>
        /// Kinds are checked in a fixed order and the first non-null wins. A listing with none
        /// gives -1.
        /// </summary>
        public static long GetGuid(SMDAuctionItem vItem)
        {
            if (vItem.ComItem != null) return vItem.ComItem.ItemGuid;
            if (vItem.EquipItem != null) return vItem.EquipItem.ItemGuid;
            if (vItem.BenYuanItem != null) return vItem.BenYuanItem.Guid;
            if (vItem.JieYuanItem != null) return vItem.JieYuanItem.Guid;
            if (vItem.OldGodDiamond != null) return vItem.OldGodDiamond.Guid;
            return -1;
        }

        /// <summary>
        /// Same precedence as GetGuid, so GetGuid reads back what this writes. A listing with no
        /// item is left unchanged.
        /// </summary>
        public static void SetGuid(SMDAuctionItem vItem, long lGuid)
        {
            if (vItem.ComItem != null) vItem.ComItem.ItemGuid = lGuid;
            else if (vItem.EquipItem != null) vItem.EquipItem.ItemGuid = lGuid;
            else if (vItem.BenYuanItem != null) vItem.BenYuanItem.Guid = lGuid;
            else if (vItem.JieYuanItem != null) vItem.JieYuanItem.Guid = lGuid;
            else if (vItem.OldGodDiamond != null) vItem.OldGodDiamond.Guid = lGuid;
        }

        /// <summary>
        /// Returns -1 when the listing holds no item.
        /// </summary>
        public static int GetItemId(SMDAuctionItem vItem)
        {
            if (vItem.ComItem != null) return vItem.ComItem.ItemId;
            if (vItem.EquipItem != null) return vItem.EquipItem.ItemId;
            if (vItem.BenYuanItem != null) return vItem.BenYuanItem.Id;
            if (vItem.JieYuanItem != null) return vItem.JieYuanItem.Id;
            if (vItem.OldGodDiamond != null) return vItem.OldGodDiamond.Id;
            return -1;
        }

        public static int GetCount(SMDAuctionItem vItem)
        {
            return vItem.ComItem != null ? vItem.ComItem.ItemCount : 1;
        }

        /// <summary>
        /// Only common items stack, so for other kinds the count stays at the fixed 1 from
        /// GetCount.
        /// </summary>
        public static void SetCount(SMDAuctionItem vItem, int nCount)
        {
            if (vItem.ComItem != null)
            {
                vItem.ComItem.ItemCount = nCount;
            }
        }

        /// <summary>
        /// Only equipment and BenYuan items carry stars. Other kinds report 0.
        /// </summary>
        public static int GetStarCount(SMDAuctionItem vItem)
        {
            if (vItem.EquipItem != null) return vItem.EquipItem.StarCount;
            if (vItem.BenYuanItem != null) return vItem.BenYuanItem.StarCount;
            return 0;
        }

        /// <summary>
        /// False whenever the table has no row for the item id.
        /// </summary>
        public static bool IsRare(SMDAuctionItem vItem)
        {
            Tab_CommonItem tab = DataInstance<Tab_CommonItem>.Instance.GetDataById(GetItemId(vItem));
            return tab != null && tab.IsRareItem;
        }

        /// <summary>True when the bag has not the slots that nCount of the listed item take.</summary>
        public static bool IsBagFull(Obj_User vUser, SMDAuctionItem vItem, int nCount)
        {
            // Non-common items always take one slot, whatever nCount is.
            int nSlots = 1;
            if (vItem.ComItem != null)
            {
                Tab_CommonItem tab = DataInstance<Tab_CommonItem>.Instance.GetDataById(vItem.ComItem.ItemId);
                // A missing row or a non-positive MaxStackSize counts as stacks of 1.
                int nStack = (tab != null && tab.MaxStackSize > 0) ? tab.MaxStackSize : 1;
                // Ceiling division, for example 25 items in stacks of 10 gives (25 + 9) / 10 = 3
                // slots. An nCount of 0 needs 0 slots.
                nSlots = (nCount + nStack - 1) / nStack;
            }
            return vUser.AvailableBagSize < nSlots;
        }

        /// <summary>
        /// A listing password is 1 to 16 letters or digits; the checked password comes back
        /// trimmed.
        /// </summary>
        public static bool CheckAuctionPassword(string strInput, out string strPassword)
        {
            // On every failure path the out value stays empty.
            strPassword = string.Empty;
            if (string.IsNullOrEmpty(strInput))
            {
                return false;
            }
            // Trimming comes before the length check, so " ab1 " passes as "ab1" and a blank input
            // fails.
            string str = strInput.Trim();
            if (str.Length == 0 || str.Length > 16)
            {
                return false;
            }
            foreach (char c in str)
            {
                // char.IsLetterOrDigit accepts Unicode letters and digits, not only ASCII.
                if (!char.IsLetterOrDigit(c))
                {
                    return false;
                }
            }
            strPassword = str;
            return true;
        }
    }
}
