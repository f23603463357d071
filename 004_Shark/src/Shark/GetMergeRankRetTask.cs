/*
 * Return task carrying a whole SMDRankActivityData for one user GUID, rank kind and activity id,
 * unlike the single-entry find result task.
 */
using Shark;
using System;

namespace Shark
{
    /// <summary>
    /// 获取合服榜结果
    /// </summary>
    public class GetMergeRankRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public Int32 RankKind;
        public Int32 ActivityId;
        public SMDRankActivityData Data;
    }
}
