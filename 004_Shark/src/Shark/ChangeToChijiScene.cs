using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Moves a character into the battle-royale scene instance that was matched for it on this
    /// server.
    /// </summary>
    public class ChangeToChijiScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 Charguid;
        public int SceneClassId;
        public int SceneInstId;
    }
}
