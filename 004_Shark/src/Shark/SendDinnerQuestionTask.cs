namespace Shark
{
    public class SendDinnerQuestionTask : BaseTask
    {
        public long PlayerGuid = -1;
        public int QuestionId;
        public string QuestionPlayerName = null;
        public long QuestionTime;
        public int QuestionPlayerNum;
        public int GuildMoney;

        /// <summary>
        /// Each task repeats this override so the handler chosen is the one for its own type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
