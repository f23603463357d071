/*
 * Same GUID pair as the BaiTang ask task plus a boolean result, dispatched to its own HandleTask
 * overload.
 */
using System;

namespace Shark
{
    public class RequestBaiTang_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 MyGuid;
        public Int64 OtherGuid;
        public bool RetType;
    }
}
