/*
 * Crystal group point tied to a world boss and driven by four ParamList entries: [0] drop box, [1]
 * impact on the user while the progress runs, [2] Tab_WorldBoss row, [3] scene points. Beginning
 * the progress applies the impact, and interruption or completion removes it. Completion also
 * gives the drop, removes the point, counts a world boss kill and sends a deletion task to the
 * matching world boss service. The start check refuses users who reached their kill limit for the
 * boss's Tired value.
 */
using CoreLib;


namespace Shark
{
    public class ProgressCrystal : ProgressServerGroupPoint
    {
        /// <summary>
        /// The base begin runs first; the impact is sent only while the point is still active, but
        /// the tip is sent in every case.
        /// </summary>
        protected override void ProgressBegin(Obj_User vUser, int nTargetId)
        {
            base.ProgressBegin(vUser, nTargetId);
            Obj_GroupPoint targetObj = vUser.GetScene().GetObjById(nTargetId) as Obj_GroupPoint;
            if (targetObj != null && targetObj.Active && targetObj.GroupPoint != null)
            {
                Impact_Core.Instance.SendImpactToUnit(vUser, targetObj.GroupPoint.ParamList[1], vUser.ObjId, -1, -1, 0);
            }

            vUser.SendServerTips("#{46106}");
        }
        /// <summary>
        /// Removes the impact added in ProgressBegin, again only while the point is still active.
        /// </summary>
        protected override void ProgressInterrupt(Obj_User vUser, int nTargetId)
        {
            base.ProgressInterrupt(vUser, nTargetId);

            Obj_GroupPoint targetObj = vUser.GetScene().GetObjById(nTargetId) as Obj_GroupPoint;
            if (targetObj != null && targetObj.Active && targetObj.GroupPoint != null)
            {
                vUser.RemoveImpactById(targetObj.GroupPoint.ParamList[1]);
            }
        }
        
        protected override bool ProgressLogicExec(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj != null && vTargetObj.Active && vTargetObj.GroupPoint != null)
            {
                // The progress impact is removed first, then the drop box is granted and the point
                // picked up before the world boss bookkeeping.
                vUser.RemoveImpactById(vTargetObj.GroupPoint.ParamList[1]);
                DropBoxOperator.CreateItemToUserByDropBox(vUser, vTargetObj.GroupPoint.ParamList[0], false);
                vTargetObj.PickupGroupPoint();

                Tab_WorldBoss worldBossTab = DataInstance<Tab_WorldBoss>.Instance.GetDataById(vTargetObj.GroupPoint.ParamList[2]);
                if(worldBossTab != null)
                {
                    vUser.OnKillWorldBoss(worldBossTab.Id);

                    int nBossType = worldBossTab.Id / 100;

                    WorldBossDataDelTask worldBossTask = new WorldBossDataDelTask();
                    worldBossTask.Id = worldBossTab.Id;
                    // XianYu and ShenYu bosses go to the scene data service with WorldBossType 0
                    // and 1; any other boss goes to the general world boss service without
                    // WorldBossType being set.
                    if (WorldServerTool.IsXianYuWorldBoss(worldBossTab.Id))
                    {
                        worldBossTask.WorldBossType = 0;
                        ServiceManager.Instance.ReceiveTask(ServiceType.WORLD_BOSS_SCENE_DATA, worldBossTask);
                    }
                    else if (WorldServerTool.IsShenYuWorldBoss(worldBossTab.Id))
                    {
                        worldBossTask.WorldBossType = 1;
                        ServiceManager.Instance.ReceiveTask(ServiceType.WORLD_BOSS_SCENE_DATA, worldBossTask);
                    }
                    else
                    {
                        ServiceManager.Instance.ReceiveTask(ServiceType.WORLD_BOSS_DATA, worldBossTask);
                    }
                }

                // Scene points are added only for a positive fourth parameter.
                if(vTargetObj.GroupPoint.ParamList[3] > 0)
                {
                    vUser.AddScenePoint(vTargetObj.GroupPoint.ParamList[3]);
                }
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Impact ID for this progress, taken from ParamList[1], or -1 when the point is gone,
        /// inactive or has no table row.
        /// </summary>
        protected override int GetImpactId(Obj_User vUser, int nTargetId)
        {
            Obj_GroupPoint targetObj = vUser.GetScene().GetObjById(nTargetId) as Obj_GroupPoint;
            if (targetObj != null && targetObj.Active && targetObj.GroupPoint != null)
            {
                return targetObj.GroupPoint.ParamList[1];
            }
            return -1;
        }

        /// <summary>
        /// Only boss rows with a positive Tired are limited; an inactive point, a missing row or a
        /// Tired of 0 lets the use go ahead.
        /// </summary>
        protected override bool CheckServerGroupPointCanUse(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj != null && vTargetObj.Active && vTargetObj.GroupPoint != null)
            {
                Tab_WorldBoss worldBossTab = DataInstance<Tab_WorldBoss>.Instance.GetDataById(vTargetObj.GroupPoint.ParamList[2]);
                if(worldBossTab != null)
                {
                    if (worldBossTab.Tired > 0)
                    {
                        int nKillCount = vUser.GetWorldBossKillCount(worldBossTab.Tired);
                        int nMaxKillCount = vUser.GetWorldBossMaxKillCount(worldBossTab.Tired);

                        // Example: a kill count of 3 with a maximum of 3 refuses the user; scene
                        // class 999 gets a different tip.
                        if (nKillCount >= nMaxKillCount)
                        {
                            if (vUser.GetSceneClassID() == 999)
                            {
                                vUser.SendServerTips("#{99106}");
                            }
                            else
                            {
                                vUser.SendServerTips("#{46105}");
                            }
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
