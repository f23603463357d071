/*
 * Takes items out of the treasure warehouse. Type 2 calls the parameterless OutTreasureWarehouse.
 * Type 1 moves the item with GuidId only when AvailableBagSize is above zero, and otherwise sends
 * a server tip. Other types do nothing.
 */
using System;

namespace Shark
{
    public class CG_OutTreasureWarehouseHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_OutTreasureWarehouse_Ask CGMsg = msg as CG_OutTreasureWarehouse_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;


            if (CGMsg.Type == 2)
            {
                player.OutTreasureWarehouse();
            }
            else if (CGMsg.Type == 1)
            {

                if (player.AvailableBagSize > 0)
                {
                    player.OutTreasureWarehouse(CGMsg.GuidId);
                }
                else
                {
                    player.SendServerTips("#{11624}");
                }
            }
        }
    }
}
