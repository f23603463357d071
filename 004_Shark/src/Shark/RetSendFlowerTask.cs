/*
 * Carries the same flower fields as RetFlowerTask plus one extra flag, dispatched to its own
 * HandleTask overload.
 */
using System;

namespace Shark
{
    public class RetSendFlowerTask : BaseTask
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
            public string   vItemInfoName;  // Itemid换过来的东西

            /// <summary>
            /// bGuestPlayer is the only field beyond RetFlowerTask's set, and it is false when left
            /// unset.
            /// </summary>
            public bool     bGuestPlayer;

    }
}
