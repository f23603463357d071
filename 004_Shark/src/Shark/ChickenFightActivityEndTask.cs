namespace Shark
{
    public class ChickenFightActivityEndTask : BaseTask
    {
        /// <summary>
        /// GuidId starts at -1 until a sender sets it.
        /// </summary>
        public long GuidId = -1;
        public int ResultType;
        public long OpenTime;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
