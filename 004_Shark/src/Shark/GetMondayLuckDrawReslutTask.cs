/*
 * Result task with a user GUID that defaults to 0 and a list of MondayLuckDrawNotice entries,
 * which stays null until set.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GetMondayLuckDrawReslutTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid = 0;
        public List<MondayLuckDrawNotice> GlobalList;
    }
}
