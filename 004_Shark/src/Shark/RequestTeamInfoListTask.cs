/*
 * Request and reply for listing teams for a target. The request carries the player's guid, level,
 * realm and map. The reply returns TeamInfo entries in a list that starts empty.
 */
using NLog;
using System.Collections.Generic;

namespace Shark
{
    public class RequestTeamInfoListTsk : BaseTask
    {
        public int TargetId = -1;                  //请求的搜索目标Id
        public long UserGuid = -1;                  //请求的玩家Guid
        public int Level = 1;                       //请求的玩家等级
        public int Realm = 1;                       //请求的玩家境界
        public SceneID SceneId;                  //请求玩家所在的地图id

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ReturnTeamInfoTsk : BaseTask
    {
        public long UserGuid = -1;                  //请求的玩家Guid
        public int TargetId = -1;                   //请求的搜索目标Id
        /// <summary>
        /// Created empty, so a reply with no teams sends an empty list rather than null.
        /// </summary>
        public List<TeamInfo> TeamInfoList = new List<TeamInfo>();     //返回的队伍信息

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
