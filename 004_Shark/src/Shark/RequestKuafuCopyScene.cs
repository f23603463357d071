using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// A ladder match between two world servers asks for its copy scene: the copy scene request
    /// plus where the host and the guest connect from, and the guest's player when the guest is on
    /// this server.
    /// </summary>
    public class RequestKuafuCopyScene : RequestCopyScene
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public string HostIp;
        public string HostInternalIp;
        public int HostPort;
        public string GuestIp;
        public string GuestInternalIp;
        public int GuestPort;
        public string GuestSession;
        public Player GuestPlayer;
    }
}
