namespace Shark
{
    public class LadderMatchCompleteTask : BaseTask
    {
        public long lGuid = -1;
        /// <summary>
        /// Msg stays null and lGuid -1 unless the creator sets them.
        /// </summary>
        public LGC_LadderMatchComplete Msg = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
