/*
 * Progress logic whose progress ID comes from the skill's ProgressId; it accepts every use and
 * does nothing on begin or interrupt. GetDelDict and GetDelImpact both return -1.
 */
namespace Shark
{
    public class ProgressChangeScene : ProgressLogic
    {
        public int GetProgressId(Tab_SkillEx vSkillEx, Obj_User vUser, int nTargetId)
        {
            return vSkillEx.ProgressId;
        }

        public bool OnProgressActive(Obj_User vUser, int nTargetId)
        {
            return true;
        }

        public int GetDelDict(Obj_User vUser, int nTargetId)
        {
            return -1;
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
            return -1;
        }
    }
}
