/*
 * Buys ItemId through Obj_User.BuyZhanJiaShop unless the mission counter
 * EMDI_ShenWangZhanJiaBuyItem already exceeds 5.
 */
using Shark;


public class CG_BuyZhanJiaShop_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_BuyZhanJiaShop vMessage = msg as Shark.CG_BuyZhanJiaShop;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {

            // The test is strictly greater than: a stored 5 still allows the purchase, while 6
            // blocks it.
            if (tempUser.GetMissionMD(EMissionDataId.EMDI_ShenWangZhanJiaBuyItem) > 5)
            {
                return;
            }

            tempUser.BuyZhanJiaShop(vMessage.ItemId);
        }
    }
}
