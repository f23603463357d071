/*
 * Creates a VIP-funded guild lucky packet of yuanbao. After a chain of checks (ban flag, VIP level
 * at least 6, per-VIP cap, money type, amount, copy count, password stage and balance), the money
 * is deducted up front and split into random copies. A CreateGuildLuckyPacketTask then carries the
 * packet. On success the callback adds the amount to the running total and replies with the list;
 * on failure it refunds the amount. The thread lock is cleared in both cases.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_SendVipGuildLuckyPacket_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SendVipGuildLuckyPacket vMsg = msg as CG_SendVipGuildLuckyPacket;
            if(null == vMsg)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (null == vUser) return;

            if (vUser.GetMissionMF(EMissionFlagId.EMFI_BanFaBuHongBao)) return;

            // The content is filtered before any check, so it is replaced even when a later check
            // drops the request.
            vMsg.Content = ChatOperator.CheckShieldString(vMsg.Content, null, EChannalType.ECT_GuildLuckyPacket);

            const int MinVipScore = 6;
            if (vUser.GetVipLvl() < MinVipScore)
                return;

            Tab_VIPLimit vTab = DataInstance<Tab_VIPLimit>.Instance.GetDataById((int)EVIPLimit.EVIP_SendHongBaoYb);
            // The VIP level is used as an index into VIPList, so it must be below the list's
            // count.
            if (null == vTab || vTab.VIPList.Count <= vUser.GetVipLvl())
            {
                return;
            }

            if (vMsg.MoneyType != (int)MONEYTYPE.YUANBAO)
            {
                return;
            }

            if (vMsg.MoneyNum <= 0)
            {
                return;
            }

            // The sum is widened to long before comparing. E.g. with a cap of 1000 and 700 already
            // stored, 300 passes and 301 is dropped.
            if ((long)vMsg.MoneyNum + vUser.GetMissionMD(EMissionDataId.EMDI_YesterHongBaoActiveYb) > vTab.VIPList[vUser.GetVipLvl()])
            {
                return;
            }

            const int MinCopyCount = 1;
            if (vMsg.CopyCount < MinCopyCount)
                return;
            // Each copy needs at least one unit, so copies may not exceed the amount; e.g. 5
            // yuanbao allows at most 5 copies.
            if (vMsg.CopyCount > vMsg.MoneyNum)
                return;

            if(!vUser.CanDelMoneyByPwdStage(MONEYTYPE.YUANBAO, vMsg.MoneyNum))
                return;

            if (!vUser.CanDelMoney(MONEYTYPE.YUANBAO, vMsg.MoneyNum))
            {
                vUser.SendServerTips("#{3103}", ETipsType.TT_SYSTEM_ERROR);
                return;
            }
            // The money is taken before the task is committed; the failure branch in the callback
            // gives it back.
            vUser.DelMoney(MONEYTYPE.YUANBAO, vMsg.MoneyNum, EMoneySource.EMS_HongBao);

            CreateGuildLuckyPacketTask vTask = new CreateGuildLuckyPacketTask();
            vTask.GuildId = vUser.GetGuildId();
            SMDGuildLuckyPacket vGuildLuckyPacket = new SMDGuildLuckyPacket();
            vGuildLuckyPacket.Type = 2;
            vGuildLuckyPacket.Time = ServerHelper.GetServerTime() * 10000L;
            vGuildLuckyPacket.State = (int)GLuckyPacketState.GUILD_PACKET_ALIVE;
            vGuildLuckyPacket.Content = vMsg.Content;
            vGuildLuckyPacket.Desc = vMsg.Desc;
            vGuildLuckyPacket.Announcement = "132006";
            vGuildLuckyPacket.MoneyType = vMsg.MoneyType;
            vGuildLuckyPacket.MoneyNum = vMsg.MoneyNum;
            vGuildLuckyPacket.CopyCount = vMsg.CopyCount;

            List<int> numlist = new List<int>();
            int numleft = vGuildLuckyPacket.MoneyNum;
            // Each of the first CopyCount-1 copies draws from Range(1, twice the average of what
            // is left), and the last copy takes the remainder. E.g. 100 over 4 copies gives a
            // first upper bound of 100/4*2 = 50; if it draws 30, 70 remains and the next bound is
            // 70/3*2 = 46 after truncation.
            for (int i = 0; i < vGuildLuckyPacket.CopyCount - 1; i++)
            {
                int randnum = RandomHelper.Instance.Range(1, (int)(numleft / (float)(vGuildLuckyPacket.CopyCount - i) * 2));
                numlist.Add(randnum);
                numleft -= randnum;
            }
            numlist.Add(numleft);

            vGuildLuckyPacket.CopyMoneyNum.Clear();
            vGuildLuckyPacket.CopyMoneyNum.AddRange(numlist);
            vGuildLuckyPacket.CopyReceiverGuid.Clear();
            vGuildLuckyPacket.CopyReceiverName.Clear();
            vGuildLuckyPacket.CopyReceiverMenPai.Clear();
            vGuildLuckyPacket.CopyReceiverSex.Clear();
            vGuildLuckyPacket.SenderGuid = vUser.GetGuid().m_lGuid;
            vGuildLuckyPacket.SenderName = vUser.UserName;
            vGuildLuckyPacket.SenderMemPai = vUser.MenPai;
            vGuildLuckyPacket.Sex = vUser.Sex;

            vTask.LuckyPacket = vGuildLuckyPacket;
            vTask.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, delegate
            {
                if(OperateResult.OR_Success == vTask.Result)
                {
                    vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMDI_YesterHongBaoActiveYb, vPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMDI_YesterHongBaoActiveYb) + vMsg.MoneyNum);

                    LogSystem.YuanBaoChange.Info("[redpacketSend]: CharGuid = {0}, Name = {1}, Level = {2}, VipLevel = {3}, PacketType = {4}, PacketMoneyNum = {5}, PacketMoneyType = {6}, CostYuanBao = {7}",
                                                vUser.GetGuid().m_lGuid, vUser.UserName, vUser.Level, vUser.GetVipLvl(), vGuildLuckyPacket.Type, vGuildLuckyPacket.MoneyNum, vGuildLuckyPacket.MoneyType, vGuildLuckyPacket.MoneyNum);

                    GC_SendVipGuildLuckyPacket_Ret ret = new GC_SendVipGuildLuckyPacket_Ret();
                    ret.Result = (int)vTask.Result;

                    ret.GuildLuckyPacketList.Clear();
                    ret.GuildLuckyPacketList.AddRange(vTask.LuckyPacketList);

                    vPlayer.SendMessage(ret);
                }
                else
                {
                    vPlayer.GetObjUser().AddMoney(MONEYTYPE.YUANBAO, vMsg.MoneyNum, EMoneySource.EMS_HongBaoReturn, true, false);
                }

                // The lock is cleared after both branches, so this runs whether the task succeeded
                // or not.
                vUser.ClearThreadLock();
            });
        }
    }
}
