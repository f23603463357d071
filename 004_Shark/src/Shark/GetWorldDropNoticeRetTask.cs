/*
 * Return task with two DropItemNotice lists that are created empty, so they are non-null unless
 * reassigned. It also holds a user GUID and a world server type that defaults to -1.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GetWorldDropNoticeRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid = 0;
        public List<DropItemNotice> TopList = new List<DropItemNotice>();
        public List<DropItemNotice> CommonList = new List<DropItemNotice>();
        public Int32 WorldServerType = -1;
    }
}
