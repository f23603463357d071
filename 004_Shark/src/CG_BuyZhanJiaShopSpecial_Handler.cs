/*
 * Triggers Obj_User.BuySpecialZhanJiaShop with no arguments. No message field is read, so the
 * client sends nothing but the request itself.
 */
using Shark;

/// <summary>
/// 购买特殊商店道具
/// </summary>
public class CG_BuyZhanJiaShopSpecial_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_BuyZhanJiaShopSpecial vMessage = msg as Shark.CG_BuyZhanJiaShopSpecial;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.BuySpecialZhanJiaShop();
        }
    }
}
