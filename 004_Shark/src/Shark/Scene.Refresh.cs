using CoreLib;

namespace Shark
{
    /// <summary>
    /// Scene: clearing a closed scene's objects and refreshing its group points and bosses.
    /// </summary>
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// A closing scene drops its monsters and deactivates its group points.
        /// </summary>
        public void OnSceneClose()
        {
            DelAllMonster();
            DelAllGroupPoint();
        }

        /// <summary>
        /// Every group point of the scene is respawned with the given respawn time and lifetime
        /// in ms (a value that is not positive keeps the table's).
        /// </summary>
        public void RefreshGroupPoint(int nRefreshTime, int nLifeTime)
        {
            foreach (Obj_GroupPoint vPoint in GetGroupPoints())
            {
                vPoint.OnRespawn(nRefreshTime, nLifeTime);
            }
        }

        /// <summary>
        /// The scene's world bosses that refresh with the scene's players are made anew, and the
        /// world boss data is told they are back.
        /// </summary>
        public void RefreshPeaceBoss()
        {
            foreach (Tab_WorldBoss vBoss in DataInstance<Tab_WorldBoss>.Instance.GetData().Values)
            {
                if (vBoss.SceneID != this.SceneClassId || vBoss.RefreshType != (int)EWOrldBossRefreshType.ScenePlayer)
                    continue;
                if (vBoss.Type != 0)        // 0:BOSS类型
                    continue;

                DeleteMonsterByRBID(vBoss.Param);
                Tab_RoleBaseAttr RoleBaseInfo = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vBoss.Param);
                if (RoleBaseInfo != null)
                {
                    CreateMonster(RoleBaseInfo, vBoss.FaceDir, vBoss.PosX, vBoss.PosZ);
                }
            }

            WorldBossRefreshTask task = new WorldBossRefreshTask();
            task.SceneId = this.SceneClassId;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_SCENE_MAIN, task);
        }
    }
}
