/*
 * Carries flower gift data to the service: a GUID, the sender's name and id, an anonymity flag,
 * the flower id and count, another name and two item parameters. It matches RetFlowerTask except
 * that it has no item name string.
 */
using System;

namespace Shark
{
    public class NoOnlineFlowerTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64    m_Guid;
        public string   m_SenderName;
        public Boolean  isAnonymous;
        public Int32    FlowerId;
        public Int32    FlowerCount;
        public Int64    m_SenderId;
        public string   otherName;
        public int      UseParam;       //使用的特殊物品

        public int      ItemInfoId;     // 是否从物品表里取东西用


    }
}
