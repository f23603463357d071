/*
 * Fetches the list of all guilds with a GetAllGuildDataTask, whose only input is the player's
 * guid. The task's GuildData is copied into the reply only on RC_Success; on failure the reply has
 * an empty list and the result code.
 */
using CoreLib;
using System;

namespace Shark
{
    public class CG_GetAllGuildData_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_GetAllGuildData;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            var vScene = vPlayer.GetObjUser().GetScene();
            
            GetAllGuildDataTask task = new GetAllGuildDataTask();

            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                GC_GetAllGuildData_Ret retMsg = new GC_GetAllGuildData_Ret();
                retMsg.Result = (int)task.Result;
                if (retMsg.Result == (int)EResultCode.RC_Success)
                {
                    retMsg.GuildData.AddRange(task.GuildData);
                }
                vPlayer.SendMessage(retMsg);

            });
        }
    }
}
