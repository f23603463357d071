/*
 * Calls ShenMoJiangYuBuyKillBossTire on the player's user after checking the message type and that
 * a user exists; no request field is read.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_ShenMoJiangYuBuyKillBossTire_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ShenMoJiangYuBuyKillBossTire_Ask req = msg as CG_ShenMoJiangYuBuyKillBossTire_Ask;
        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        user.ShenMoJiangYuBuyKillBossTire();
    }
}
