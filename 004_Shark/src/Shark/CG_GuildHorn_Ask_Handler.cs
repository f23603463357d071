/*
 * Passes the horn text from the message to the user's SendGuildHorn; a wrong message type or a
 * missing user object is dropped with no reply.
 */
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_GuildHorn_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GuildHorn_Ask vMsg = msg as CG_GuildHorn_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.SendGuildHorn(vMsg.Str);
        }
    }
}
