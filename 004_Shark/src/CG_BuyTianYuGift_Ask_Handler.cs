/*
 * Casts the message to CG_BuyTianYuGift_Ask, returns early on a failed cast or a null user, then
 * hands id to BuyTianYuGift.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_BuyTianYuGift_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_BuyTianYuGift_Ask req = msg as CG_BuyTianYuGift_Ask;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        user.BuyTianYuGift(req.id);
    }
}
