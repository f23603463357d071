namespace Shark
{
    /// <summary>
    /// Buys the boss investment plan the message names (Obj_User.BuyBOSSInvest) and answers with
    /// the plan bought, as the recharge that buys plan 1 does.
    /// </summary>
    public class CG_BOSSInvest_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BOSSInvest_Ask vMsg = msg as CG_BOSSInvest_Ask;
            Obj_User vUser = vPlayer.GetObjUser();
            if (vMsg == null || vUser == null)
                return;
            if (vUser.BuyBOSSInvest(vMsg.RetType))
            {
                GC_BOSSInvest_Ret ret = new GC_BOSSInvest_Ret();
                ret.RetType = vMsg.RetType;
                vPlayer.SendMessage(ret);
            }
        }
    }
}
