namespace Shark
{
    public class RetClearGuildFoodTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;

        /// <summary>
        /// Double dispatch: the service runs its own overload for this task type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
