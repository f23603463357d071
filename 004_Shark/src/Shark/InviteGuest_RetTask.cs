/*
 * Return task holding a player GUID, a result code and a guest GUID for the service's HandleTask
 * overload.
 */
using System;

namespace Shark
{
    public class InviteGuest_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 PlayerGuid;
        public int nRet;
        public Int64 GuestGuid;
    }
}
