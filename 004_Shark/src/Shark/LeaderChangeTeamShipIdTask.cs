/*
 * Carries a leader's guid and a new team ship type id, both -1 until set, to HandleTask.
 */
namespace Shark
{
    public class LeaderChangeTeamShipIdTask : BaseTask
    {
        public long UserGuid = -1;          //队长Guid
        public int TeamShipId = -1;         //坐骑类型

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
