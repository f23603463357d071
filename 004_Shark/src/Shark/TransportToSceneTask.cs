/*
 * Pairs a SceneID with an inner BaseTask; both reach the service through this wrapper's HandleTask
 * overload.
 */
namespace Shark
{
    public class TransportToSceneTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public SceneID sceneId;
        public BaseTask vTask;
    }
}
