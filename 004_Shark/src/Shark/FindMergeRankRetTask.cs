/*
 * Return task for one rank entry, holding a user GUID, an activity id, a rank kind, a rank index
 * and an SMDRankUnit, dispatched to HandleTask for this type.
 */
using Shark;
using System;

namespace Shark
{
    /// <summary>
    /// 获取合服榜某项数据结果
    /// </summary>
    public class FindMergeRankRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public Int32 ActivityId;
        public Int32 RankKind;
        public Int32 RankIndex;
        public SMDRankUnit Unit;
    }
}
