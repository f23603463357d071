using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Sends one team member into the copy scene instance its leader entered.
    /// </summary>
    public class SendMemToCopyScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int m_nCopySceneId = -1;
        public int m_nSceneClassId = -1;
        public int m_nSceneInstId = -1;
        public Int64 m_nMemGuid = -1;
    }
}
