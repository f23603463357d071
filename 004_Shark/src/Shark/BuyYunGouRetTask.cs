/*
 * Return task bundling YunGou purchase counters, the current period and an owned color egg list
 * for one user GUID, dispatched through HandleTask.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class BuyYunGouRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public Int32 JoinUserCount;
        public Int32 YunGouTotalCount;
        public Int32 BuyCount;
        public Int32 CurPeriod;
        public List<int> OwnColorEggList;
    }
}
