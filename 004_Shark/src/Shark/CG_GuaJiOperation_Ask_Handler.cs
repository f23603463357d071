/*
 * Forwards the message's Type to GuaJiOperation on the sender's user object. It returns early when
 * the cast fails or no user object exists.
 */
using System;

namespace Shark
{
    public class CG_GuaJiOperation_Ask_Handler
    {
        public static void Excecute(object msg, Shark.Player vPlayer)
        {
            CG_GuaJiOperation_Ask CGMsg = msg as CG_GuaJiOperation_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.GuaJiOperation(CGMsg.Type);
        }
    }
}
