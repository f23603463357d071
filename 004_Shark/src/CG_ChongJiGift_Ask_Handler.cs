/*
 * Forwards the requested Id to ChongJiGiftAward on the user; wrong message types and players
 * without a user are ignored.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_ChongJiGift_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChongJiGift_Ask req = msg as CG_ChongJiGift_Ask;

        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.ChongJiGiftAward(req.Id);
    }
}
