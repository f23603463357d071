/*
 * Forwards a guild ZhaoJi request to the user's GuildZhaoJiAsk, dropping it when the message type
 * does not match or the player has no user object.
 */
using CoreLib;

namespace Shark
{
    public class CG_GuildZhaoJi_Ask_Handler
    {        
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GuildZhaoJi_Ask vMsg = msg as CG_GuildZhaoJi_Ask;
            if (vMsg == null)
                return;
            Obj_User User = vPlayer.GetObjUser();
            if (User == null)
            {
                return;
            }
            User.GuildZhaoJiAsk();
        }
    }
}
