/*
 * Carries a receiver GUID, a user GUID and a new object id, all defaulting to -1 until assigned.
 */
using System;

namespace Shark
{
    public class ObjIDChangeTsk : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 lReceiverGuid = -1;
        public Int64 lUserGuid = -1;
        public Int32 NewObjID = -1;
    }
}
