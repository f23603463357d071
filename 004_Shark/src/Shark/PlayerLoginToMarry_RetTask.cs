/*
 * Carries two untyped message objects and a GUID; handlers must cast GC_Msg_1 and GC_Msg_2 before
 * using them as specific types.
 */
using System;

namespace Shark
{
    public class PlayerLoginToMarry_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public object GC_Msg_1;
        public object GC_Msg_2;
        public Int64 Guid;
    }
}
