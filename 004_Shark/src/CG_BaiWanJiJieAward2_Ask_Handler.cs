/*
 * Casts to CG_BaiWanJiJieAward2_Ask and passes AwardId to the user's BaiWanJiJieAward2; a wrong
 * message type or an absent user is ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_BaiWanJiJieAward2_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_BaiWanJiJieAward2_Ask req = msg as CG_BaiWanJiJieAward2_Ask;

        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.BaiWanJiJieAward2(req.AwardId);
    }
}
