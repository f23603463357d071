/*
 * Searches guilds with a SearchGuildTask using the request's SearchString and SearchType, and
 * replies with the matching guild ids. The id list is filled only on RC_Success; otherwise the
 * reply holds just the result code.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_SearchGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_SearchGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            var vScene = vPlayer.GetObjUser().GetScene();
            
            SearchGuildTask task = new SearchGuildTask();
            task.SearchString = vMsg.SearchString;
            task.SearchType = vMsg.SearchType;

            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                GC_SearchGuild_Ret retMsg = new GC_SearchGuild_Ret();
                retMsg.Result = (int)task.Result;
                if (retMsg.Result == (int)EResultCode.RC_Success)
                {
                    retMsg.GuildId.AddRange(task.GuildId);
                }
                vPlayer.SendMessage(retMsg);

            });
        }
    }
}
