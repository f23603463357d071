/*
 * Carries an object id and a list of SMDComItem to HandleTask; the list is created empty, not
 * null, so senders can append to it directly.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class GMDelectItemTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        
        public Int64 ObjId;
        public List<SMDComItem> comItemList = new List<SMDComItem>();
    }
}
