/*
 * Request and reply for a leader taking the team into a copy scene. The request names the leader
 * and the scene, and the reply carries one member's answer, which is false unless it is set.
 */
namespace Shark
{
    public class LeaderRequestGoToCopySceneTask:BaseTask
    {
        public long UserGuid = -1;
        public int CopySceneId = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ReturnGoToCopySceneTask : BaseTask
    {
        public long LeaderGuid = -1;
        public long UserGuid = -1;
        public bool Result = false;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
