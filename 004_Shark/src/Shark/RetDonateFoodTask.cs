namespace Shark
{
    public class RetDonateFoodTask : BaseTask
    {
        public long PlayerId = -1;
        public int result;
        public int Num;

        /// <summary>
        /// Double dispatch: the service runs its own overload for this task type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
