/*
 * Handles a request to give a system lucky packet split into 10 to 50 copies. Guild packets are
 * sent as an OpGuildLuckyPacketTask with the give op, and its callback replies with the result,
 * packet and list. Other types go to the global service as an OpGlobalLuckyPacketTask, followed by
 * a system broadcast carrying the sender's name.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_SendSystemGuildLuckyPacket_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SendSystemGuildLuckyPacket vMsg = msg as CG_SendSystemGuildLuckyPacket;
            if(null == vMsg)
                return;
            
            // Counts outside 10..50 inclusive are dropped with no reply; e.g. 9 and 51 are
            // rejected, while 10 and 50 pass.
            const int MinCopyCount = 10;
            const int MaxCopyCount = 50;
            if (vMsg.CopyCount < MinCopyCount || vMsg.CopyCount > MaxCopyCount)
                return;

            if (vMsg.LuckyPacketType == (int)eLuckyPacketType.GuildLuckyPacket)
            {
                OpGuildLuckyPacketTask vTask = new OpGuildLuckyPacketTask();
                vTask.GuildId = vPlayer.GetObjUser().GetGuildId();
                vTask.Guid = vMsg.Guid;
                vTask.Op = (int)EOpGuildLuckyPacket.EGLP_GivePacket;
                vTask.CopyCount = vMsg.CopyCount;
                // Unlike the op handler, this guild task carries no sender guid or name; only the
                // guild, packet guid, op and copy count are set.
                vTask.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, delegate
                {
                    GC_OpGuildLuckyPacket_Ret ret = new GC_OpGuildLuckyPacket_Ret();
                    ret.Op = (int)EOpGuildLuckyPacket.EGLP_GivePacket;
                    ret.Result = (int)vTask.Result;
                    ret.LuckyPacket = vTask.LuckyPacket;

                    ret.LuckyPacketList.Clear();
                    ret.LuckyPacketList.AddRange(vTask.LuckyPacketList);
                    ret.LuckyPacketType = (int)eLuckyPacketType.GuildLuckyPacket;
                    vPlayer.SendMessage(ret);
                });
            }
            else
            {
                OpGlobalLuckyPacketTask vTask = new OpGlobalLuckyPacketTask();
                vTask.Guid = vMsg.Guid;
                vTask.Op = (int)EOpGlobalLuckyPacket.EGLP_GivePacket;
                vTask.CopyCount = vMsg.CopyCount;

                Obj_User vUser = vPlayer.GetObjUser();
                // The sender fields on the global task are filled only when the user object
                // exists.
                if(null != vUser)
                {
                    vTask.CharGuid = vUser.GetGuid().m_lGuid;
                    vTask.CharName = vUser.UserName;
                    vTask.CharMenPai = vUser.MenPai;
                    vTask.CharSex = vUser.Sex;
                }

                // The broadcast is issued right after the task is queued, not after it completes.
                ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL_SERVICE, vTask);

                List<string> broadcastArgs = new List<string>();
                broadcastArgs.Add(vUser.GetName());
                ChatOperator.SendSystemBroadCast(122, ESystemMessageType.ESMT_BigRedPacketBroadcast, false, false, null, -1, null, broadcastArgs.ToArray());
            }
        }
    }
}
