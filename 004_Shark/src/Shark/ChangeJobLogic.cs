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
}
