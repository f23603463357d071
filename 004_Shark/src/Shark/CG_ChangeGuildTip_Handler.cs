/*
 * Forwards a guild tip change as a ChangeGuildTipTask carrying the sender's guild id, user guid
 * and new message text; it is committed with no callback, so this handler sends no reply.
 */
using CoreLib;

namespace Shark
{
    public class CG_ChangeGuildTip_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ChangeGuildTip vNetMessage = msg as CG_ChangeGuildTip;

            if (vNetMessage == null)
                return;
            Obj_User vChar = vPlayer.GetObjUser();    
            if (null == vChar)
            {
                return;
            }
         
            ChangeGuildTipTask vTemp = new ChangeGuildTipTask();  
            vTemp.lGuildGuid = vChar.GetGuildId();
            vTemp.lUserGuid = vChar.GetGuid().m_lGuid;

            vTemp.message = vNetMessage.Message;

            ((GuildBaseTask)vTemp).Commit(0, null);
        }
    }
}
