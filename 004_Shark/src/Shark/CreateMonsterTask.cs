/*
 * Bundles a scene id, a role base id, a Unity Vector3 position, a duration, a team id and the
 * creator's GUID and name, and hands them to the service through HandleTask.
 */
using Shark;
using System;

using UnityEngine;

namespace Shark
{
    public class CreateMonsterTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public SceneID SceneId;
        public Int32 RoleBaseId;
        public Vector3 Position;
        public Int32 Duration;
        public Int32 TeamId;
        // 创建者GUID{若为-1则为世界Boss}
        public Int64 UserGuid;
        public string UserName;
    }
}
