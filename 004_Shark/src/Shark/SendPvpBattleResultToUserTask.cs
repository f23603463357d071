namespace Shark
{
    public class SendPvpBattleResultToUserTask : BaseTask
    {
        public long PlayerId = -1;
        public bool Win;
        public int Level;
        public int TotalScore;
        public int Score;
        public int ExtraScore;
        public int WinningStreak;

        /// <summary>
        /// Must stay in this class so the static type selects this task's overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
