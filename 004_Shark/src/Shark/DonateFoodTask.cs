namespace Shark
{
    public class DonateFoodTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        public long PlayerId = -1;
        /// <summary>
        /// PlayerName starts null, so handlers must allow for a missing name.
        /// </summary>
        public string PlayerName = null;
        public int Num;
        public int Type;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
