namespace Shark
{
    /// <summary>
    /// The message carries no field naming the reward row and plan, so Obj_User.BOSSInvestAward(int
    /// Index, int Type) cannot be called from it.
    /// </summary>
    public class CG_BOSSInvest_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
