/*
 * Return task delivering a list of SMDMarryInfo for one GUID; the list is null until a sender
 * assigns it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class PlayerUpdateYuYueList_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public List<SMDMarryInfo> vInfo;
        public Int64 Guid;
    }
}
