/*
 * Value type holding an item id, a count, a bind flag and the drop box it came from.
 */
namespace Shark
{
    public struct SimpleItem
    {
        public int ItemId;
        public int Count;
        public bool IsBind;
        public int ParentDropBoxId;

        /// <summary>
        /// When omitted, IsBind is false and ParentDropBoxId is -1.
        /// </summary>
        public SimpleItem(int nId, int nCount, bool bIsBind = false, int nDropBoxId = -1)
        {
            ItemId = nId;
            Count = nCount;
            IsBind = bIsBind;
            ParentDropBoxId = nDropBoxId;
        }
    }
}
