namespace Shark
{
    public class LadderEnterSceneTask : BaseTask
    {
        public Player mPlayer = null;
        public int SceneClassId;
        public int SceneInstId;

        /// <summary>
        /// Passing this here selects the HandleTask overload for LadderEnterSceneTask.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
