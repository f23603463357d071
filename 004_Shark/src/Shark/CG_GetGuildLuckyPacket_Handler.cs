/*
 * Fetches the guild's lucky packet list through a GetGuildLuckyPacketTask and replies in the
 * commit callback with the result code, copying the list into the reply only on OR_Success.
 */
using System.Collections.Generic;
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_GetGuildLuckyPacket_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetGuildLuckyPacket vMsg = msg as CG_GetGuildLuckyPacket;
            if(null == vMsg)
                return;

            GetGuildLuckyPacketTask vTask = new GetGuildLuckyPacketTask();
            vTask.GuildId = vPlayer.GetObjUser().GetGuildId();
            vTask.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, delegate
            {
                GC_GetGuildLuckyPacket_Ret ret = new GC_GetGuildLuckyPacket_Ret();
                ret.Result = (int)vTask.Result;

                if(OperateResult.OR_Success == vTask.Result)
                {
                    ret.GuildLuckyPacketList.Clear();
                    ret.GuildLuckyPacketList.AddRange(vTask.LuckyPacketList);
                }

                vPlayer.SendMessage(ret);
            });

            // This refresh is called right after Commit, outside the callback, so it does not wait
            // for the task's result.
            vPlayer.GetObjUser().RefreshGlobalLuckyPacketData();
        }
    }
}
