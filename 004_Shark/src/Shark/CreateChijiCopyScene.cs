using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Creates the copy scene of a battle-royale room for the character that created it.
    /// </summary>
    public class CreateChijiCopyScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 CreatorGuid;
        public int CopySceneId;
        public int RoomId;
    }
}
