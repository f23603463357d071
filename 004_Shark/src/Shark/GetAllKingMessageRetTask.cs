/*
 * Return task delivering one user GUID's list of SMDKingMsgData to the service; the list is null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GetAllKingMessageRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 UserGuid;
        public List<SMDKingMsgData> KingMsgList;
    }
}
