/*
 * Two team queries. The first is keyed by team id with a PvP query type and the ids of the asking
 * and target characters, and the second by team id and user guid. None of their fields has an
 * initializer, so unset values are 0 rather than -1.
 */
using NLog;

namespace Shark
{
    public class GetTeamInfoTask : BaseTask
    {
        public int TeamId; //目标组队ID
        public int PvpType;  //GetPVPType 查询属性
        public int selfId; //查询角色实体id
        public int targetId; //目标角色Id  

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


    public class GetTeamInfoForUser : BaseTask
    {
        public int TeamId;
        public long UserGuid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
