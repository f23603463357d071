namespace Shark
{
    /// <summary>
    /// Creates the guild dinner box for the rank given; the scene ids route it to the guild scene.
    /// </summary>
    public class CreateDinnerBoxTask : BaseTask
    {
        public int GuildSceneClassId;
        public int GuildSceneInstId;
        public int rank;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
