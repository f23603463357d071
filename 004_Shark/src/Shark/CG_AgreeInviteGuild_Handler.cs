/*
 * Handles a player's answer to a guild invite. On acceptance it commits an AgreeInviteGuildTask
 * with the guild id and the player's member data. On success it copies the returned guild id,
 * name, description and scene instance onto the user at common rank before replying. After that,
 * whether the player accepted or refused, it queues a SendAgreeGuildInviteMsgTask to the centre DB
 * service.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_AgreeInviteGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_AgreeInviteGuild;

            if (null == vMsg) return;

            // A refusal skips the join task entirely and is reported only through the task queued
            // at the end.
            if (vMsg.AgreeJoin) {

                Obj_User vUser = vPlayer.GetObjUser();

                if (null != vUser) 
                {
                    if (vPlayer.GetObjUser().IsInOtherWorld()) 
                    {
                        vPlayer.GetObjUser().SendOtherWorldServerTip();
                        // Returning here also skips the notice queued below, so a cross-world
                        // acceptance sends nothing further.
                        return;
                    }

                    AgreeInviteGuildTask task = new AgreeInviteGuildTask();
                    task.GuildId = vMsg.GuildId;
                    GuildFunction.GetMemberData(vUser, ref task.MemberData);

                    task.Commit(vUser.GetGuid().m_lGuid, () =>
                    {
                        GC_AgreeInviteGuild_Ret retMsg = new GC_AgreeInviteGuild_Ret();
                        retMsg.Result = (int)task.Result;
                        if ((int)EResultCode.RC_Success == retMsg.Result)
                        {
                            vPlayer.GetObjUser().SetGuildId(task.GuildId);
                            vPlayer.GetObjUser().SetGuildName(task.GuildName, true, task.GuildDesc);
                            vPlayer.GetObjUser().SetGuildPosition((int)EGuildPosition.EGP_Common);
                            vPlayer.GetObjUser().SetGuildSceneInstId(task.GuildSceneInstId);
                            vPlayer.GetObjUser().Achievement_OnJoinGuild();
                            vPlayer.GetObjUser().Mission_OnAttributeChange(EMALogic.EMALogic_Guild);
                            vPlayer.GetObjUser().OnlineUser_FriendUpdate();
                            //gang1 achievement
                            vPlayer.GetObjUser().Achievement_GangOne(1);
                        }
                        vPlayer.SendMessage(retMsg);

                    });
                }
            }

            // The notice carries the request's PlayerId, the answer flag and this player's name.
            // It is wrapped in a TransportToUserTask addressed by this player's own guid.
            SendAgreeGuildInviteMsgTask vTask = new SendAgreeGuildInviteMsgTask();
            vTask.PlayerId = vMsg.PlayerId;
            vTask.AgreeJoin = vMsg.AgreeJoin;
            vTask.Name = vPlayer.GetObjUser().UserName;

            TransportToUserTask vSendTask = new TransportToUserTask();
            vSendTask.m_Guid.m_lGuid = vPlayer.GetObjUser().GetGuid().m_lGuid;
            vSendTask.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.CENTER_DB_SERVICE, vSendTask);
        }
    }
}
