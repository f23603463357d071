
/*
 * Progress handler for collecting at a group point tied to a mission. Both GetProgressId and
 * OnProgressActive turn the mission id into a group point id through GetGroupPointId. The first
 * reads the progress base from Tab_GroupPoint. The second reports the collection to the user's
 * missions. Checks always pass, and dictionary text and buff come from the skill configuration.
 */
namespace Shark
{
    public class ProgressMissionRandom : ProgressLogic
    {

        /// <summary>
        /// Returns -1 when the mission yields no group point or no Tab_GroupPoint row matches.
        /// </summary>
        public int GetProgressId(Tab_SkillEx vSkillEx, Obj_User vUser, int nTargetId)
        {
            int GroupPointID = GetGroupPointId(vUser, nTargetId);
            Tab_GroupPoint groupPoint = DataInstance<Tab_GroupPoint>.Instance.GetDataById(GroupPointID);
            if (groupPoint != null )
            {
                return groupPoint.ProgressBase;
            }
            return -1;
        }

        /// <summary>
        /// Only two mission logic types map to a group point. CollectItem reads it from the
        /// Tab_MissionCollectItem row named by mb.LogicID. LumberManScript reads mission param 12
        /// stored on the user. Any other type, or a missing row, gives -1.
        /// </summary>
        private int GetGroupPointId(Obj_User vUser, int nMissionId)
        {
            int GroupPointID = -1;
            Tab_MissionBase mb =
    DataInstance<Tab_MissionBase>.Instance.GetDataById(nMissionId);
            if (mb != null)
            {
                if (mb.LogicType == (int)EMissionLogicType.CollectItem)
                {
                    Tab_MissionCollectItem mc =
                        DataInstance<Tab_MissionCollectItem>.Instance.GetDataById(mb.LogicID);
                    if (mc != null)
                    {
                        GroupPointID = mc.GroupPointID;
                    }
                }
                else if (mb.LogicType == (int)EMissionLogicType.LumberManScript)
                {
                    GroupPointID = vUser.GetMissionParam(nMissionId, 12);
                }
            }
            return GroupPointID;
        }

        public bool OnProgressActive(Obj_User vObjUser, int nTargetId)
        {
            int GroupPointID = GetGroupPointId(vObjUser, nTargetId);
            // The second argument is -1 here, where ProgressMissionScene passes the scene group
            // point id.
            vObjUser.Mission_CollectItem(GroupPointID,
                -1);

            return true;
        }

        public int GetDelDict(Obj_User vUser, int nTargetId)
        {
            return -1;          //直接用SkillLogic的Dict
        }

        public bool CheckCanUse(Obj_User vUser, int nTargetId, int nDelDict)
        {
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
