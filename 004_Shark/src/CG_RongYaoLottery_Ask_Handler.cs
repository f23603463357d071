/*
 * Type 0 sends RequestType to RongYaoLotteryActivity; any other Type sends it to
 * RongYaoLotteryReward. The user is looked up again for each call, and a null user skips both.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_RongYaoLottery_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RongYaoLottery_Ask req = msg as CG_RongYaoLottery_Ask;
        if (null == req)
        {
            return;
        }

        if (vPlayer.GetObjUser() != null)
        {
            if (req.Type == 0)
            {
                vPlayer.GetObjUser()?.RongYaoLotteryActivity(req.RequestType);
            }
            else
            {
                vPlayer.GetObjUser()?.RongYaoLotteryReward(req.RequestType);
            }
        }
    }
}
