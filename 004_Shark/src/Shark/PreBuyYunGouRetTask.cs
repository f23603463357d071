/*
 * Return task carrying a user GUID, the YunGou total and joined user counts, and an IsSuper flag
 * to HandleTask.
 */
using System;

namespace Shark
{
    public class PreBuyYunGouRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public Int32 YunGouTotalCount;
        public Int32 JoinUserCount;
        public Boolean IsSuper;
    }
}
