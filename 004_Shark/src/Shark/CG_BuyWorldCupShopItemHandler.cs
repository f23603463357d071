/*
 * Hands a world-cup shop purchase, item id and count, to Obj_User.BuyWorldCupShopItem; this
 * handler itself checks neither the id nor the count.
 */
using System;
using System.Linq;

namespace Shark
{
    public class CG_BuyWorldCupShopItemHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BuyWorldCupShopItem vMessage = msg as CG_BuyWorldCupShopItem;
            if (vMessage == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;

            vUser.BuyWorldCupShopItem(vMessage.Id, vMessage.Count);
        }
    }
}
