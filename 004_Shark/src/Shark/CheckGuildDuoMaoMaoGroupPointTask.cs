using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Task for a guild scene's group points; the list starts empty so handlers can add to it
    /// directly.
    /// </summary>
    public class CheckGuildDuoMaoMaoGroupPointTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        public List<SMDDuoMaoMaoInfo> GroupPointList = new List<SMDDuoMaoMaoInfo>();

        public override void ReflectHandle(BaseService vService)
        {
            // Passing this as its own type selects the matching HandleTask overload.
            vService.HandleTask(this);
        }
    }
}
