/*
 * Runs GodEnginery with the message's Index and Quality. This happens only when the player has a
 * user object and IsOpenFunction(516, false) returns true; otherwise the request is dropped
 * silently.
 */
using System;

namespace Shark
{
    public class CG_LevelUpGodEngineryHandler
    {
        public static void Excecute(object msg, Shark.Player vPlayer)
        {
            CG_LevelUpGodEnginery_Ask CGMsg = msg as CG_LevelUpGodEnginery_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
            {
                return;
            }
            if (!player.IsOpenFunction(516, false))
            {
                return;
            }
            player.GodEnginery(CGMsg.Index, CGMsg.Quality);
        }
    }
}
