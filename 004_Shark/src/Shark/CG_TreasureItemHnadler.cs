/*
 * Passes the message's Type to TreasureItem on the sender's user object. It returns early when the
 * cast fails or no user object exists.
 */
using System;

namespace Shark
{
   public class CG_TreasureItemHnadler
    {
       public static void Execute(object msg, Shark.Player vPlayer)
       {
           CG_TreasureItem_Ask CGMsg = msg as CG_TreasureItem_Ask;
           if (null == CGMsg)
               return;

           Obj_User player = vPlayer.GetObjUser();
           if (null == player)
               return;

           player.TreasureItem(CGMsg.Type);
       }
    }
}
