/*
 * Carries a scene id and a list of SMDKingAvatarData, null until assigned, to the service's
 * HandleTask overload.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class UpdateKingNpcTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 SceneId;
        public List<SMDKingAvatarData> KingList;
    }
}
