/*
 * Holds the same flower data as SendFlowerTask, but keyed by m_Guid instead of m_RetGuid.
 * ItemInfoId has no explicit initializer, though it still starts at 0. The task dispatches to its
 * own HandleTask overload.
 */
using System;

namespace Shark
{
    public class RetFlowerTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 m_Guid;
        public string m_SenderName;
        public Boolean isAnonymous;
        public Int32 FlowerId;
        public Int32 FlowerCount;
        public Int64 m_SenderId;
        public string otherName;
        public int UseParam;       //使用的特殊物品

        public int ItemInfoId; // 是否从物品表里取东西用
        public string vItemInfoName;  // Itemid换过来的东西
    }
}
