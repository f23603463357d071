/*
 * Forwards the message's Type and Guid to BinKeGuanLi on the sender's user object. A failed cast
 * or a missing user object ends the call early.
 */
using System;

namespace Shark
{
    public class CG_BinKeGuanLi_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_BinKeGuanLi_Ask CGMsg = msg as CG_BinKeGuanLi_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.BinKeGuanLi(CGMsg.Type, CGMsg.Guid);
        }
    }
}
