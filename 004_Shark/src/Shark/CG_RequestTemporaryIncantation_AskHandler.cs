/*
 * Opens the temporary incantation UI. It commits a list task with the player's guild, name, guid
 * and an empty reply message, and the callback sends that message once the task has filled it.
 */
using Shark;

namespace Shark
{
    public class CG_RequestTemporaryIncantation_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestTemporaryIncantation_Ask message = msg as CG_RequestTemporaryIncantation_Ask;
            Obj_User user = vPlayer.GetObjUser();
            if (message == null || user == null)
                return;

            TemporaryIncantationListTask task = new TemporaryIncantationListTask
            {
                lGuildId = user.GetGuildId(),
                vMsg = new GC_OpenTemporaryIncantationUI_Ret(),
                sPlayerName = user.GetName(),
                m_lGuid = user.GetGuid().m_lGuid
            };
            // CG_TemporaryIncantation_AskHandler uses the same task type to read the player's
            // request state before asking.
            task.Commit(task.m_lGuid, () => vPlayer.SendMessage(task.vMsg));
        }
    }
}
