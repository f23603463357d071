namespace Shark
{
    public class ItemDefine
    {
        /// <summary>
        /// An item's type is its id divided by 10000000. Paper items are drawings that take no
        /// bag space.
        /// </summary>
        public enum ITEM_TYPE
        {
            ITME_PAPER_EQUIP = 8,       // 装备图纸
            ITME_PAPER_SHENBING = 9,    // 神兵图纸
        }
    }
}
