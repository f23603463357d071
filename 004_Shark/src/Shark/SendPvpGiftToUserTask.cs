namespace Shark
{
    public class SendPvpGiftToUserTask : BaseTask
    {
        public long PlayerId = -1;
        public int PvpType;
        public int GiftType;
        public int Result;
        public string OpPlayerName = null;
        public int WinningStreak;
        public bool IsOnlyMsg;
        public bool ByMail;

        /// <summary>
        /// Kept in this class so HandleTask binds to this task's overload; a copy in BaseTask would
        /// bind to BaseTask's.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
