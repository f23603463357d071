/*
 * Carries flower gift data addressed by m_RetGuid: the sender's name and id, an anonymity flag,
 * the flower id and count, and item fields. ItemInfoId is explicitly set to 0, and the item name
 * stays null.
 */
using System;

namespace Shark
{
    public class SendFlowerTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 m_RetGuid;
        public string m_SenderName;
        public Boolean isAnonymous;
        public Int32 FlowerId;
        public Int32 FlowerCount;
        public Int64 m_SenderId;
        public string otherName;
        public int UseParam;       //使用的特殊物品

        public int ItemInfoId = 0; // 是否从物品表里取东西用
        public string vItemInfoName;  // Itemid换过来的东西
    }
}
