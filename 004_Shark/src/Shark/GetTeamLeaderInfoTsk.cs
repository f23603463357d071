/*
 * Asks for a team leader's information on behalf of a member, carrying the requester's guids,
 * object id, position, level and scene, and whether flying or non-flying data is wanted.
 */
using UnityEngine;

namespace Shark
{
    public class GetTeamLeaderInfoTsk : BaseTask
    {
        public long UserGuid = -1;                  //等待队长消息的队员guid
        public long RequestGuid = -1;               //后端自动寻找队长询问的guid
        public int ObjId = -1;                      //请求队长场景Obj
        public Vector3 Position = Vector3.zero;     //请求者的位置
        public bool bIsFlying = false;              //获取飞行/非飞行信息
        public int Level = 1;                       //请求队员等级
        public SceneID SceneId;                  //所在的场景id
        

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
