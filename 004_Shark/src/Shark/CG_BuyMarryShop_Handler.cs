

/*
 * Buys the marry-shop entry with the message's TabId. It first refuses with a server tip when the
 * temporary bag's available size is less than TmpBagSize.
 */
namespace Shark
{
   public class CG_BuyMarryShop_Handler
    {
       public static void Execute(object msg, Shark.Player vPlayer)
       {
           CG_BuyMarryShop CGMsg = msg as CG_BuyMarryShop;
           if (null == CGMsg)
               return;

           Obj_User player = vPlayer.GetObjUser();
           if (null == player)
               return;

           if (player.AvailabelTmpBagSize < player.TmpBagSize)
           {
               player.SendServerTips("#{11633}");
               return;
           }
           player.BuyMarryShopItem(CGMsg.TabId);
       }
    }
}
