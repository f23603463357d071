/*
 * Runs CsShopExchange for the message's Index. It sends a GC_CSShopExchange_Ret with no fields set
 * only when the exchange reports success; a false result sends no reply.
 */
using System;

namespace Shark
{
    public class CG_CSShopExchange_Ask_Handler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_CSShopExchange_Ask CGMsg = msg as CG_CSShopExchange_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            if (player.CsShopExchange(CGMsg.Index))
            {
                GC_CSShopExchange_Ret msgRet = new GC_CSShopExchange_Ret();
                vPlayer.SendMessage(msgRet);
            }
        }
    }
}
