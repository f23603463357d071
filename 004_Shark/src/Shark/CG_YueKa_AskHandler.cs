namespace Shark
{
    /// <summary>
    /// A TouZiType names the merge investment and an nTimes names the day to claim; without them the
    /// request buys the month card.
    /// </summary>
    public class CG_YueKa_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_YueKa_Ask vMsg = msg as CG_YueKa_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            if (vMsg.TouZiTypeSpecified)
            {
                if (vMsg.nTimesSpecified)
                {
                    vUser.MergeTouZiReward(vMsg.nTimes);
                }
                else
                {
                    vUser.BuyMergeTouZi(vMsg.TouZiType);
                }
            }
            else if (vMsg.nTimesSpecified)
            {
                vUser.OpenYueKa(vMsg.nTimes);
            }
            else
            {
                vUser.BuyMonthCard();
            }
        }
    }
}
