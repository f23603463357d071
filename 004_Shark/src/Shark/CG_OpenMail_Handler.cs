/*
 * Opens one mail through an OpenMailTask committed under the player's guid; on success, the mail
 * list the task returns is sent to the client as a type 1 mail sync.
 */
using System;

namespace Shark
{
    public class CG_OpenMail_Handler
    {
        public static void Execute( object msg, Player vPlayer)
        {
            CG_OpenMail message = msg as CG_OpenMail;
            if (message == null)
                return;
            var user = vPlayer.GetObjUser();
            var scene = vPlayer.GetObjUser().GetScene();
            var task = new OpenMailTask
            {
                PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid,
                MailGuid = message.MailGuid
            };

            task.Commit(user.GetGuid().m_lGuid, () =>
            {
                // Unlike deletion, the user's mail data is not replaced with SetMailData here;
                // only the client is updated.
                if (task.Result == OperateResult.Success)
                {
                    GC_Sync_MailData gcad = new GC_Sync_MailData();
                    gcad.Mails.AddRange(task.Mails);
                    gcad.Type = 1;
                    vPlayer.SendMessage(gcad);
                }
            });
        }
    }
}
