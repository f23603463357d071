/*
 * Carries a GUID, scene class and instance ids, a host IP and port, and a KuaFu activity id. The
 * ids default to -1, the port to 0 and the IP to null.
 */
using Shark;
using System;

namespace Shark
{
    public class KuaFuActivityApplyMatchTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 Guid       = -1;
        public Int32 SceneClassId   = -1;
        public Int32 SceneInstId    = -1;
        public string HostIp        = null;
        public Int32 HostPort         = 0;
        public Int32 KuaFuActivityId= -1;
    }
}
