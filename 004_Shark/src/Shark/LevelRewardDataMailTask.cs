using System.Collections.Generic;

namespace Shark
{
    public class LevelRewardDataMailTask : BaseTask
    {
        /// <summary>
        /// Starts as an empty list, so a task with no users still iterates.
        /// </summary>
        public List<SMDLvRewardPlayerData> UserList = new List<SMDLvRewardPlayerData>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
