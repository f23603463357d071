/*
 * Same GUID pair and choose type as SaveChooseQingYuanTask plus an is_Ret flag that defaults to
 * false; the GUIDs default to -1 and ChooseType to 0.
 */
using Shark;
using System;
using System.Net.Sockets;
using DotNetty.Transport.Channels;

namespace Shark
{
    public class SaveChooseQingYuanBackMarrySecneTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 MyUserGuid = -1;
        public Int64 OtherGuid = -1;
        public Int32 ChooseType = 0;
        public bool is_Ret = false;
    }
}
