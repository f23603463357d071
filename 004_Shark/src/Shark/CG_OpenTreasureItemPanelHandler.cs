/*
 * Sends the treasure values for the requested panel. Type 1 calls SendTreasureValue, Type 2 calls
 * SendRuneTreasureValue, and every other Type, including 0, falls through to
 * SendEquipTreasureValue. Wrong message types and missing users are dropped.
 */
using System;

namespace Shark
{
    public class CG_OpenTreasureItemPanelHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_OpenTreasureItemPanel_Ask CGMsg = msg as CG_OpenTreasureItemPanel_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            if (CGMsg.Type == 1)
            {
                player.SendTreasureValue();
            }
            else
                if (CGMsg.Type == 2)
                {
                    player.SendRuneTreasureValue();
                }
                else
                {
                    player.SendEquipTreasureValue();
                }
        }
    }
}
