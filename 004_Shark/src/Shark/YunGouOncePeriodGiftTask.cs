using System.Collections.Generic;

namespace Shark
{
    public class YunGouOncePeriodGiftTask : BaseTask
    {
        public int CurPeriod;
        /// <summary>
        /// RewardList starts null, unlike JoinUserList, so readers must check it.
        /// </summary>
        public List<string> RewardList = null;
        public List<SMDYunGouPlayerData> JoinUserList = new List<SMDYunGouPlayerData>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
