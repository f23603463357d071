/*
 * Passes a world-cup bet request's match id, point value and type straight to the user's
 * BetWorldCup, after checking that the message and the user exist.
 */
using System;

namespace Shark
{
    public class CG_BetWorldCup_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BetWorldCup_Ask vMessage = msg as CG_BetWorldCup_Ask;
            if (vMessage == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;

            vUser.BetWorldCup(vMessage.MatchId, vMessage.Point, vMessage.Type);
        }
    }
}
