/*
 * Reads a guild's announcements through a GetGuildAnnouncementTask keyed by the request's GuildId
 * and sends them back. Entries are added only on RC_Success, so any other result arrives with an
 * empty Announcement list and just the code.
 */
using CoreLib;
using System;

namespace Shark
{
    public class CG_GetGuildAnnouncement_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_GetGuildAnnouncement;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            var vScene = vPlayer.GetObjUser().GetScene();
            
            GetGuildAnnouncementTask task = new GetGuildAnnouncementTask();
            task.GuildId = vMsg.GuildId;

            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                GC_GetGuildAnnouncement_Ret retMsg = new GC_GetGuildAnnouncement_Ret();
                retMsg.Result = (int)task.Result;
                if (retMsg.Result == (int)EResultCode.RC_Success)
                {
                    retMsg.Announcement.AddRange(task.Announcement);
                }
                vPlayer.SendMessage(retMsg);

            });
        }
    }
}
