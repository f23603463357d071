/*
 * Routes a lucky packet operation by packet type. Guild packets go through an
 * OpGuildLuckyPacketTask committed under the player's guid. Its callback pays a share to the
 * player when Op 3 succeeds, then replies with the op, result, packet and list. Any other type is
 * handed to the global service as an OpGlobalLuckyPacketTask, and this handler sends no reply for
 * it.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_OpGuildLuckyPacket_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_OpGuildLuckyPacket vMsg = msg as CG_OpGuildLuckyPacket;
            if(null == vMsg)
                return;
            
            Obj_User vUser = vPlayer.GetObjUser();
            if(null == vUser) return;

            // Every type other than the guild type falls through to the global branch.
            if (vMsg.LuckyPacketType == (int)eLuckyPacketType.GuildLuckyPacket)
            {
                OpGuildLuckyPacketTask vTask = new OpGuildLuckyPacketTask();
                vTask.GuildId = vUser.GetGuildId();
                vTask.Guid = vMsg.Guid;
                vTask.Op = vMsg.Op;
                vTask.CharGuid = vUser.GetGuid().m_lGuid;
                vTask.CharName = vUser.UserName;
                vTask.CharMenPai = vUser.MenPai;
                vTask.CharSex = vPlayer.GetObjUser().Sex;
                vTask.Commit(vUser.GetGuid().m_lGuid, delegate
                {
                    // Only Op 3 with a successful result moves money; other ops go straight to the
                    // reply below.
                    if (vMsg.Op == 3 && OperateResult.OR_Success == vTask.Result)
                    {
                        // The share is read at index receiver count minus one, so the money list
                        // must be non-empty and at least as long as the receiver list. Otherwise
                        // the error is logged and the callback returns before building the reply,
                        // so the client gets no answer.
                        if (0 == vTask.LuckyPacket.CopyMoneyNum.Count || vTask.LuckyPacket.CopyMoneyNum.Count < vTask.LuckyPacket.CopyReceiverGuid.Count)
                        {
                            LogSystem.Default.Error("CG_OpGuildLuckyPacket_Handler  CopyMoneyNum Count ={0},CopyReceiverGuid Count ={1}", vTask.LuckyPacket.CopyMoneyNum.Count, vTask.LuckyPacket.CopyReceiverGuid.Count);
                            return;
                        }

                        // E.g. with three receivers recorded, the amount at index 2 is paid, in
                        // the packet's own money type.
                        int curnum = vTask.LuckyPacket.CopyMoneyNum[vTask.LuckyPacket.CopyReceiverGuid.Count - 1];
                        vUser.AddMoney((MONEYTYPE)vTask.LuckyPacket.MoneyType, curnum, EMoneySource.EMS_HongBao, true, true);

                        LogSystem.YuanBaoChange.Info("[redpacketGet]: CharGuid = {0}, Name = {1}, Level = {2}, VipLevel = {3}, PacketType = {4}, PacketMoneyNum = {5}, PacketMoneyType = {6}, CostYuanBao = {7}",
                                                vUser.GetGuid().m_lGuid, vUser.UserName, vUser.Level, vUser.GetVipLvl(), vTask.LuckyPacket.Type, vTask.LuckyPacket.MoneyNum, vTask.LuckyPacket.MoneyType, vTask.LuckyPacket.MoneyNum);

                        vUser.Achievement_RedPacketCount(1);
                    }

                    GC_OpGuildLuckyPacket_Ret ret = new GC_OpGuildLuckyPacket_Ret();
                    ret.Op = vMsg.Op;
                    ret.Result = (int)vTask.Result;
                    ret.LuckyPacket = vTask.LuckyPacket;

                    // The reply list is rebuilt from the task's list whatever the result.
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
                vTask.Op = vMsg.Op;
                vTask.CharGuid = vUser.GetGuid().m_lGuid;
                vTask.CharName = vUser.UserName;
                vTask.CharMenPai = vUser.MenPai;
                vTask.CharSex = vPlayer.GetObjUser().Sex;

                // Only the task is queued here; no reply or callback is attached on this path.
                ServiceManager.Instance.ReceiveTask(ServiceType.GLOBAL_SERVICE, vTask);
            }
        }
    }
}
