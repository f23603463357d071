/*
 * Carries room, scene class, copy scene and KuaFu activity ids, a level and a GUID to the
 * service's HandleTask overload. None has an initializer, so all start at 0.
 */
using Shark;
using System;

namespace Shark
{
    public class RequesteKuaFuActivityCopyScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64 Guid;          // 生成的BossGuid,还有作为标志来用
        public Int32 RoomId;
        public Int32 SceneClassId;
        public Int32 CopySceneId;
        public Int32 KuaFuActivityId;   // 跨服活动ID
        public Int32 KuaFuAdaptLevel;   // 跨服时使用的等级
    }
}
