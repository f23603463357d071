/*
 * Carries MyUserGuid and OtherGuid, both defaulting to -1, and a ChooseType defaulting to 0 to the
 * service's HandleTask overload.
 */
using Shark;
using System;
using System.Net.Sockets;
using DotNetty.Transport.Channels;

namespace Shark
{
    public class SaveChooseQingYuanTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 MyUserGuid = -1;
        public Int64 OtherGuid = -1;
        public Int32 ChooseType = 0;
    }
}
