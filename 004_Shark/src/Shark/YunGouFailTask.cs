namespace Shark
{
    public class YunGouFailTask : BaseTask
    {
        /// <summary>
        /// The override gives this type its own dispatch, though it carries no data.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
