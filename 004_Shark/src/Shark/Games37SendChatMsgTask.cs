/*
 * Wraps a CG_ChatSendMsg with an emotion id and a GUID, and passes them together to the HandleTask
 * overload for this type.
 */
using System;

namespace Shark
{
    public class Games37SendChatMsgTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 nEmotionId;
        public Int64 lGuid;
        public CG_ChatSendMsg vChatSendMsg;
    }
}
