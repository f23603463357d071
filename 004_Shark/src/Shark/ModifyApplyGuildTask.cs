namespace Shark
{
    public class ModifyApplyGuildTask : BaseTask
    {
        public long PlayerId = -1;
        public long GuildId = -1;
        public int Type;

        /// <summary>
        /// Double dispatch: this task's own type picks the matching HandleTask overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
