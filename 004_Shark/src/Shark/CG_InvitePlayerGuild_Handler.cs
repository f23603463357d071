/*
 * Invites another player into a guild. An InvitePlayerGuildTask runs first with the inviter and
 * invited ids. Only on RC_Success is a SendGuildInviteMsgTask built, holding the guild name and
 * level plus the inviter's name, MenPai, level and sex. It is wrapped in a TransportToUserTask
 * addressed to the invited player's guid and handed to the centre DB service.
 */
using CoreLib;
using System;

namespace Shark
{
    public class CG_InvitePlayerGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_InvitePlayerGuild;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            if (null != vUser)
            {
                InvitePlayerGuildTask task = new InvitePlayerGuildTask();
                task.GuildId = vMsg.GuildId;
                task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
                task.InvitedPlayerId = vMsg.PlayerId;

				task.Commit(vUser.GetGuid().m_lGuid, () =>
				{
					GC_InvitePlayerGuild_Ret retMsg = new GC_InvitePlayerGuild_Ret();
					retMsg.Result = (int)task.Result;

					if (retMsg.Result == (int)EResultCode.RC_Success)
					{
						SendGuildInviteMsgTask vTask = new SendGuildInviteMsgTask();
						vTask.GuildId = task.GuildId;
						vTask.GuildName = task.GuildName;
						vTask.GuildLevel = task.GuildLevel;
						vTask.InvitePlayerId = task.PlayerId;
						vTask.Name = vUser.UserName;
						vTask.MemPai = vUser.MenPai;
						vTask.Level = vUser.Level;
						vTask.Sex = vUser.Sex;
						vTask.PlayerId = task.InvitedPlayerId;

						TransportToUserTask vSendTask = new TransportToUserTask();
						vSendTask.m_Guid.m_lGuid = task.InvitedPlayerId;
						vSendTask.m_Task = vTask;
						ServiceManager.Instance.ReceiveTask(ServiceType.CENTER_DB_SERVICE, vSendTask);
					}

					// The inviter gets the result in every case, and on success only after the
					// invite has been queued.
					vPlayer.SendMessage(retMsg);

				});
			}
        }
    }
}
