/*
 * Return task with a list of SMDMarryPlayerInfo, a GUID, a result type and a maximum number; the
 * list is null unless a sender sets it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class OpenYaoQIngBinKePanel_RetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public List<SMDMarryPlayerInfo> BinKeList; 
        public Int64 Guid;
        public int   Ret_Type;
        public int   MaxNum;
    }
}
