/*
 * Return task delivering a list of SMDBossData for one user GUID; the list has no initializer, so
 * it stays null until a sender sets it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class AddWanMoDaoBossDataRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public List<SMDBossData> BossDataList;
    }
}
