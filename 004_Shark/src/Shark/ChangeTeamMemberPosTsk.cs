/*
 * Broadcast task asking to move one member, by guid, to a new position in a team. Its fields
 * default to -1, and it dispatches itself to HandleTask.
 */
using NLog;

namespace Shark
{
    public class ChangeTeamMemberPosTsk : BaseBrdcstTask
    {
        public int TeamId = -1;               //组队Id
        public long UserGuid = -1;            //队员guid
        public int Postion = -1;              //调整的位置

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
