namespace Shark
{
    /// <summary>
    /// What a kind of job change does when one of its levels or stages is completed. The base
    /// does nothing more than the user's own change-job code.
    /// </summary>
    public class ChangeJobLogic
    {
        public virtual void OnLevelCompleted(Obj_User vUser, int nChangeJobId)
        {
        }

        public virtual void OnStageCompleted(Obj_User vUser, int nFinalPhase)
        {
        }
    }

    /// <summary>
    /// Type_ReplaceSkill: the level's ParamList holds pairs of skills, the old one forgotten and
    /// the new one learned.
    /// </summary>
    public class ChangeJobLogicReplaceSkill : ChangeJobLogic
    {
        public override void OnLevelCompleted(Obj_User vUser, int nChangeJobId)
        {
            Tab_ChangeJobBase tab = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(nChangeJobId);
            if (tab == null)
                return;
            for (int i = 0; i + 1 < tab.ParamList.Count; i += 2)
            {
                if (vUser.GetSkillLevel(tab.ParamList[i]) > 0)
                    vUser.ForgetSkill(tab.ParamList[i]);
                if (tab.ParamList[i + 1] > 0 && vUser.GetSkillLevel(tab.ParamList[i + 1]) == 0)
                    vUser.LearnSkill(tab.ParamList[i + 1]);
            }
        }
    }

    /// <summary>
    /// Type_AddSkill: the level's ParamList holds the skills the new job learns.
    /// </summary>
    public class ChangeJobLogicAddSkill : ChangeJobLogic
    {
        public override void OnLevelCompleted(Obj_User vUser, int nChangeJobId)
        {
            Tab_ChangeJobBase tab = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(nChangeJobId);
            if (tab == null)
                return;
            foreach (int nSkillId in tab.ParamList)
            {
                if (nSkillId > 0 && vUser.GetSkillLevel(nSkillId) == 0)
                    vUser.LearnSkill(nSkillId);
            }
        }
    }

    /// <summary>
    /// Type_AddAttribute: the completed level's phase attributes (CalculatePropertyByChangeJob)
    /// are taken in.
    /// </summary>
    public class ChangeJobLogicAddAttribute : ChangeJobLogic
    {
        public override void OnLevelCompleted(Obj_User vUser, int nChangeJobId)
        {
            vUser.ReCalculateProperty();
        }
    }
}
