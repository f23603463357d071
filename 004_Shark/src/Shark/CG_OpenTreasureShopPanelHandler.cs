
/*
 * Answers a treasure shop panel request by calling SendTreasureMoney on the sender's user object;
 * none of the message's fields are read.
 */
namespace Shark
{
   public class CG_OpenTreasureShopPanelHandler
    {
       public static void Execute(object msg, Shark.Player vPlayer)
       {
           CG_OpenTreasureShopPanel_Ask CGMsg = msg as CG_OpenTreasureShopPanel_Ask;
           if (null == CGMsg)
               return;

           Obj_User player = vPlayer.GetObjUser();
           if (null == player)
               return;

           player.SendTreasureMoney();
       }
    }
}
