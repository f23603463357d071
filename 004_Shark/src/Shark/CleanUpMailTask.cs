namespace Shark
{
    /// <summary>
    /// Drops a player's read and emptied mail.
    /// </summary>
    public class CleanUpMailTask : MailBaseTask
    {
        public long PlayerId;

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.CleanUpMail(PlayerId);
        }
    }
}
