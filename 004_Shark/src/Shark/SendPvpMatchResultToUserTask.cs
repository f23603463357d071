using System.Collections.Generic;

namespace Shark
{
    public class SendPvpMatchResultToUserTask : BaseTask
    {
        public long PlayerId = -1;
        public int Result;
        public SMDPvpMatchData SelfPvpMatchData = null;
        public SMDPvpMatchData OpponentPvpMatchData = null;
        public bool IsRobot;
        public bool IsNeedCreate;
        public int Index;
        /// <summary>
        /// These four lists start empty rather than null, so a handler can enumerate them even when
        /// the sender adds nothing.
        /// </summary>
        public List<int> SelfModelId = new List<int>();
        public List<string> SelfName = new List<string>();
        public List<int> OpponentModelId = new List<int>();
        public List<string> OpponentName = new List<string>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
