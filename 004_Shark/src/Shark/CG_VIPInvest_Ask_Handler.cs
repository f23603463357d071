namespace Shark
{
    /// <summary>
    /// OptType 0 buys, 1 claims the day Index and 2 asks for the remaining days, the same numbers
    /// GC_VIPInvest_Ret answers with.
    /// </summary>
    public class CG_VIPInvest_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_VIPInvest_Ask vMsg = msg as CG_VIPInvest_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            switch (vMsg.OptType)
            {
                case 0:
                    vUser.BuyVIPInvest(vMsg.VIPInvestType);
                    break;
                case 1:
                    vUser.GetVIPInvest(vMsg.Index);
                    break;
                case 2:
                    vUser.CheckResidueInvestDays();
                    break;
            }
        }
    }
}
