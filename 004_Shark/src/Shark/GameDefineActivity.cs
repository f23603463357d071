namespace Shark
{
    public static class GameDefineActivity
    {
        /// <summary>
        /// Least recharge of a day that counts for the daily recharge activity; ItemOperator loads
        /// it from Tab_ClientConfig row 2720.
        /// </summary>
        public static int DailyRechargeMinLimit = 0;
    }
}
