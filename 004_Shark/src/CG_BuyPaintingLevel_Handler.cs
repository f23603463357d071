/*
 * Hands the requested Level to Obj_User.BuyPaintingLevel. A wrong message type or a missing
 * Obj_User ends the call with no effect.
 */
using Shark;

public class CG_BuyPaintingLevel_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_BuyPaintingLevel vMessage = msg as Shark.CG_BuyPaintingLevel;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.BuyPaintingLevel(vMessage.Level);
        }
    }
}
