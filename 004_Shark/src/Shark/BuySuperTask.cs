/*
 * Sends a user GUID plus a list of SMDYunGouPlayerData to the service; the list starts null until
 * a sender assigns it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class BuySuperTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public List<SMDYunGouPlayerData> CcurBuySuperList;
    }
}
