/*
 * Sends the guild's temporary incantation record: a task receives the player's guild and an empty
 * reply, fills in that reply, and the callback sends it.
 */
using Shark;

namespace Shark
{
    public class CG_OpenTemporaryIncantationrecordHandler
    {
        public static void Exectute(object msg, Player vPlayer)
        {
            CG_OpenTemporaryIncantationrecord message = msg as CG_OpenTemporaryIncantationrecord;
            Obj_User user = vPlayer.GetObjUser();
            if (message == null || user == null)
                return;

            TemporaryIncantationRecord task = new TemporaryIncantationRecord
            {
                lGuildId = user.GetGuildId(),
                vMsg = new GC_OpenTemporaryIncantationrecord_Ret()
            };
            // The task is keyed on the player's guid.
            task.Commit(user.GetGuid().m_lGuid, () => vPlayer.SendMessage(task.vMsg));
        }
    }
}
