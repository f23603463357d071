namespace Shark
{
    /// <summary>
    /// Carries one character's end-of-fight figures; Charguid defaults to -1.
    /// </summary>
    public class OnChickenFightEndUpdateDataTask : BaseTask
    {
        public long Charguid = -1;
        public int Identity;
        public int Integral;
        public int ResultType;
        public int HurtNum;
        public int LiveTime;
        public int KillCount;
        public int PickBuffTimes;
        public int SetEnergyChickenTimes;

        /// <summary>
        /// Dispatches to the HandleTask overload for this task type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
