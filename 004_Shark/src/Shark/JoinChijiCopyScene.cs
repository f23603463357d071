using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// A character joins the copy scene of a battle-royale room; the message names the character,
    /// the room and the scene.
    /// </summary>
    public class JoinChijiCopyScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public LG_JoinBattle JoinMsg;
    }
}
