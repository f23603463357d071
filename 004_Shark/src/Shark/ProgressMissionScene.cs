
/*
 * Progress handler for a mission's scene group points, where nTargetId is a Tab_SceneGroupPoint
 * id. GetProgressId follows that row to the Tab_GroupPoint progress base. OnProgressActive credits
 * the collection to the user, then to each team member in the same scene. CheckCanUse blocks
 * collection in scene classes 996 to 998 while hostile monsters live. In 1350 it blocks group
 * point 8006 depending on the user's chicken fight identity.
 */
namespace Shark
{
    public class ProgressMissionScene : ProgressLogic
    {
        /// <summary>
        /// Two lookups are needed: the scene row gives GroupPointID, and that Tab_GroupPoint row
        /// holds ProgressBase. The result is -1 if either row is missing.
        /// </summary>
        public int GetProgressId(Tab_SkillEx vSkillEx, Obj_User vUser, int nTargetId)
        {
            //先获取场景任务
            Tab_SceneGroupPoint groupPoint =
                DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(nTargetId);
            if (groupPoint != null)
            {
                Tab_GroupPoint tgroupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(groupPoint.GroupPointID);
                if (tgroupPoint != null)
                {
                    return tgroupPoint.ProgressBase;
                }
            }
            return -1;
        }

        public bool OnProgressActive(Obj_User vUser, int nTargetId)
        {
            //添加完成次数
            Tab_SceneGroupPoint groupPoint =
                DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(nTargetId);
            if (groupPoint != null)
            {
                // Passing both ids tells the mission code which group point type and which exact
                // scene point were collected.
                vUser.Mission_CollectItem(groupPoint.GroupPointID, groupPoint.Id);

                //队员进行一样随机采集
                foreach (int membId in vUser.DicTeamMemInSameScene.Values)
                {
                    Obj_User membObj = vUser.GetScene().GetObjById(membId, true) as Obj_User;
                    if (membObj != null)
                    {
                        membObj.OnTeamCollectItem(groupPoint.GroupPointID, groupPoint.Id);
                    }
                }
                return true;
            }

            // An unknown scene group point id gives no credit to anyone.
            return false;
        }

        public int GetDelDict(Obj_User vUser, int nTargetId)
        {
            return -1;          //直接用SkillLogic的Dict
        }

        public bool CheckCanUse(Obj_User vUser, int nTargetId, int nDelDict)
        {
            //如果是在新手副本，那么不允许采集NPC进度
            if (vUser.GetSceneClassID() == 998 ||
                vUser.GetSceneClassID() == 997 ||
                vUser.GetSceneClassID() == 996)
            {
                //此时需要判断是否刷满了
                {
                    Scene scene = vUser.GetScene();
                    if (scene == null)
                    {
                        return false;
                    }

                    CopyScene cScene = scene as CopyScene;
                    // Collection is allowed only once the copy scene reports zero living hostile
                    // monsters.
                    if (cScene.GetAliveHostileMonsterCount() != 0)
                    {
                        return false;
                    }
                }
            }
            else if (vUser.GetSceneClassID() == 1350)
            {
                {
                    Scene scene = vUser.GetScene();
                    if (scene == null)
                    {
                        return false;
                    }

                    CopyScene cScene = scene as CopyScene;
                    Tab_SceneGroupPoint groupPoint = DataInstance<Tab_SceneGroupPoint>.Instance.GetDataById(nTargetId);
                    // Only group point 8006 is restricted, and only an identity of 100 blocks it.
                    if (groupPoint != null && groupPoint.GroupPointID == 8006 && //鸡神拿了分身之前不让捡那个扣工资的东西....
                        cScene.GetChickenFightIdentity(vUser.ObjId) == 100)
                    {
                        return false;
                    }
                }
            }

            // Every other scene class, and the cases above that pass their checks, allow use.
            return true;
        }

        public void OnProgressBegin(Obj_User vUser, int nTargetId)
        {

        }

        public void OnProgressInterrupt(Obj_User vUser, int nTargetId)
        {

        }

        public int GetDelImpact(Obj_User vUser, int nTargetId)
        {
            return -1;           //直读SkillLogic配置的Buff
        }
    }
}
