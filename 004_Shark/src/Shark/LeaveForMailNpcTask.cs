namespace Shark
{
    /// <summary>
    /// A player's request to go to the mail NPC NpcId.
    /// </summary>
    public class LeaveForMailNpcTask : MailBaseTask
    {
        public long PlayerId;
        public int NpcId;

        public override void ExecuteTask(MailManager gm)
        {
            Result = gm.LeaveForMailNpc(NpcId);
        }
    }
}
