/*
 * Deletes mails by guid through a DeleteMailTask committed under the player's guid; on success,
 * the callback stores the mail list the task returns on the user and sends it to the client as a
 * type 2 mail sync.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class CG_DeleteMail_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DeleteMail message = msg as CG_DeleteMail;
            if (message == null)
                return;
            var user = vPlayer.GetObjUser();
            if (user == null)
                return;
            var task = new DeleteMailTask
            {
                PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid,
                MailGuidList = message.MailGuid
            };
            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                // On any other result, the user's mail data stays as it was and no reply is sent.
                if (task.Result == OperateResult.Success)
                {
                    user.SetMailData(task.Mails);
                    GC_Sync_MailData gcad = new GC_Sync_MailData();
                    gcad.Mails.AddRange(task.Mails);
                    gcad.Type = 2;
                    vPlayer.SendMessage(gcad);
                }
            });
        }
    }
}
