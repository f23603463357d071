/*
 * Takes mail attachments by committing a GetMailAttachmentTask for the given mail guids, after
 * refusing when the bag has no free slot.
 */
namespace Shark
{
    public class CG_GetMailAttachment_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetMailAttachment message = msg as CG_GetMailAttachment;
            if (message == null)
                return;
            var availBagSize = vPlayer.GetObjUser().AvailableBagSize;
            // Only a zero or negative free-slot count is refused; one free slot is enough to
            // commit the task, whatever the mails hold.
            if (availBagSize <= 0)
            {
                vPlayer.GetObjUser().SendServerTips("#{11624}");
                return;
            }
            var task = new GetMailAttachmentTask
            {
                PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid,
                MailGuidList = message.MailGuid
            };

            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {

            });
        }
    }
}
