/*
 * Team ship tasks: a broadcast asking members to board the leader's ship, member requests to board
 * or leave it, a broadcast taking members off, and moving a leader to a target scene and position.
 * Each dispatches itself to the service's HandleTask overload for its type.
 */
using UnityEngine;

namespace Shark
{
    public class AskBoardTeamShipTsk : BaseBrdcstTask
    {
        public int TeamId = -1;                //队伍id
        public int TeamShipId = -1;            //坐骑类型
        public int LeaderObjId = -1;           //队长scene objId
        public bool IsAutoAccept = false;      //是否设置自动允许队员上坐骑
        /// <summary>
        /// SceneClassId defaults to -1, like the other ids in this task.
        /// </summary>
        public int SceneClassId = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestBoardTeamShipTsk : BaseTask
    {
        public long LeaderGuid = -1;                 //队长guid
        public long UserGuid = -1;                   //请求上坐骑的guid
        public int Level = 1;                        //请求上坐骑队员等级

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestGetOffTeamShipTsk : BaseTask
    {
        public long LeaderGuid = -1;                 //队长guid
        public long UserGuid = -1;                   //请求下坐骑的guid
        public bool NeedRemindUser = false;          //是否要用超时保证队员一定下坐骑

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetOffTeamShipTsk : BaseBrdcstTask
    {
        /// <summary>
        /// TeamLeaderAsk is false unless set, which separates a leader-ordered dismount from other
        /// dismounts.
        /// </summary>
        public bool TeamLeaderAsk = false;
        public long LeaderGuid = -1;                //请求下坐骑的队长guid

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ChangeSceneBoardTeamShipTsk : BaseTask
    {
        public long lUserGuid = -1;     //队长guid
        public SceneID SceneId;            //传送到目标场景ID
        /// <summary>
        /// Vector3.zero is also a real position, so this default cannot mark an unset target.
        /// </summary>
        public Vector3 Position = Vector3.zero;     //post传送到目标场景内的位置id

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
