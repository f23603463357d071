/*
 * Carries the ids, addresses and user snapshot for a KuaFu join: room, copy scene, scene class and
 * instance, interval IP, server name, activity id, an SMDFullUserData and a session string. The
 * ids default to -1 and every reference field to null.
 */
using Shark;
using System;

namespace Shark
{
    public class KuaFuActivityJoinTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 Guid = -1;        // 玩家GUID
        public Int32 RoomId = -1;
        public Int32 CopySceneId = -1;
        public Int32 SceneClassId = -1;
        public Int32 SceneInstId = -1;
        public string IntervalIp = null;
        public string ServerName = null;
        public Int32 KuaFuActivityId = -1;
        public SMDFullUserData FullData = null;
        public string Session = null;
    }
}
