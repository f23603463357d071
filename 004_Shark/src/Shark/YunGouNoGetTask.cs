namespace Shark
{
    public class YunGouNoGetTask : BaseTask
    {
        /// <summary>
        /// Each subclass repeats this so that this has its concrete type here.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
