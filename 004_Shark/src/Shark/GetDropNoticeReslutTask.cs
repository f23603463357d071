/*
 * Result task with a user GUID that defaults to 0 and two DropItemNotice lists, both null until a
 * sender fills them.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GetDropNoticeReslutTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid = 0;
        public List<DropItemNotice> TopList;
        public List<DropItemNotice> CommonList;
    }
}
