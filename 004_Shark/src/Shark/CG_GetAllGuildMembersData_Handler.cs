/*
 * Loads one guild's full data through a GetAllGuildMembersDataTask and sends it in the shape the
 * request's Stage asks for. Stage 1 gets a fresh SMDGuildData with only scalar fields. Stage 2
 * gets one with only the lists: members, proposers, groups, announcements and lucky packets. Zero
 * or a negative Stage gets the whole object in one message. Any other positive Stage, such as 3,
 * matches neither branch and gets no reply, though the task still runs.
 */
using CoreLib;
using System;

namespace Shark
{
    public class CG_GetAllGuildMembersData_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_GetAllGuildMembersData;

            if (null == vMsg) return;

            var vUser = vPlayer.GetObjUser();
            var vScene = vPlayer.GetObjUser().GetScene();

            GetAllGuildMembersDataTask task = new GetAllGuildMembersDataTask();
            task.GuildId = vMsg.GuildId;

            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                // Stage is checked inside the callback, so the task does the same load for every
                // stage; splitting changes only what is copied into the reply.
                if (0 < vMsg.Stage)
                {
                    // 第一阶段，发送公会基础数据
                    if (1 == vMsg.Stage)
                    {
                        // On failure the reply still goes out with the result code, but Stage
                        // stays at its default and GuildData is not set.
                        GC_GetAllGuildMembersData_Ret retMsg_Stage1 = new GC_GetAllGuildMembersData_Ret();
                        retMsg_Stage1.Result = (int)task.Result;
                        if (retMsg_Stage1.Result == (int)EResultCode.RC_Success)
                        {
                            retMsg_Stage1.Stage = 1;
                            // A new object is built field by field instead of reusing
                            // task.GuildData so the lists stay out of stage 1. A field added to
                            // SMDGuildData is not sent in stage 1 unless it is copied here.
                            retMsg_Stage1.GuildData = new SMDGuildData();
                            retMsg_Stage1.GuildData.Guid = task.GuildData.Guid;
                            retMsg_Stage1.GuildData.Name = task.GuildData.Name;
                            retMsg_Stage1.GuildData.Desc = task.GuildData.Desc;
                            retMsg_Stage1.GuildData.CreatorId = task.GuildData.CreatorId;
                            retMsg_Stage1.GuildData.CreatorName = task.GuildData.CreatorName;
                            retMsg_Stage1.GuildData.CreateTime = task.GuildData.CreateTime;
                            retMsg_Stage1.GuildData.Level = task.GuildData.Level;
                            retMsg_Stage1.GuildData.MemberCount = task.GuildData.MemberCount;
                            retMsg_Stage1.GuildData.MaxMemberCount = task.GuildData.MaxMemberCount;
                            retMsg_Stage1.GuildData.ChiefGuid = task.GuildData.ChiefGuid;
                            retMsg_Stage1.GuildData.ChiefName = task.GuildData.ChiefName;
                            retMsg_Stage1.GuildData.Contribute = task.GuildData.Contribute;
                            retMsg_Stage1.GuildData.CityId = task.GuildData.CityId;
                            retMsg_Stage1.GuildData.IsAutoAccept = task.GuildData.IsAutoAccept;
                            retMsg_Stage1.GuildData.OnlineMemberCount = task.GuildData.OnlineMemberCount;
                            retMsg_Stage1.GuildData.Weixing = task.GuildData.Weixing;
                            retMsg_Stage1.GuildData.SceneInstId = task.GuildData.SceneInstId;
                            retMsg_Stage1.GuildData.Capital = task.GuildData.Capital;
                            retMsg_Stage1.GuildData.Dividend = task.GuildData.Dividend;
                            retMsg_Stage1.GuildData.MaxDividend = task.GuildData.MaxDividend;
                            retMsg_Stage1.GuildData.Prosperity = task.GuildData.Prosperity;
                            retMsg_Stage1.GuildData.FormationLevel = task.GuildData.FormationLevel;
                            retMsg_Stage1.GuildData.FormationExp = task.GuildData.FormationExp;
                            retMsg_Stage1.GuildData.FormationResearchTime = task.GuildData.FormationResearchTime;
                            retMsg_Stage1.GuildData.Dinner = task.GuildData.Dinner;
                            retMsg_Stage1.GuildData.GuildBossItem = task.GuildData.GuildBossItem;
                            retMsg_Stage1.GuildData.GuildBossCount = task.GuildData.GuildBossCount;
                            retMsg_Stage1.GuildData.GuildBossId = task.GuildData.GuildBossId;
                            retMsg_Stage1.GuildData.GuildBossState = task.GuildData.GuildBossState;
                            retMsg_Stage1.GuildData.CombatValue = task.GuildData.CombatValue;
                            retMsg_Stage1.GuildData.GuildBattleShowCharGuid = task.GuildData.GuildBattleShowCharGuid;

                            //公会技能不序列化
                        }
                        vPlayer.SendMessage(retMsg_Stage1);
                    }


                    // 第二阶段，发送工会相关数据：成员，申请人，小队及公告
                    if (2 == vMsg.Stage)
                    {
                        GC_GetAllGuildMembersData_Ret retMsg_Stage2 = new GC_GetAllGuildMembersData_Ret();
                        retMsg_Stage2.Result = (int)task.Result;
                        if (retMsg_Stage2.Result == (int)EResultCode.RC_Success)
                        {
                            retMsg_Stage2.Stage = 2;
                            retMsg_Stage2.GuildData = new SMDGuildData();
                            // The lists are appended to the new object's collections, so scalar
                            // fields stay at their defaults in stage 2; a client needs both stages
                            // to rebuild the guild.
                            retMsg_Stage2.GuildData.Members.AddRange(task.GuildData.Members);
                            retMsg_Stage2.GuildData.Proposers.AddRange(task.GuildData.Proposers);
                            retMsg_Stage2.GuildData.Groups.AddRange(task.GuildData.Groups);
                            retMsg_Stage2.GuildData.Announcement.AddRange(task.GuildData.Announcement);
                            retMsg_Stage2.GuildData.GuildLuckyPackets.AddRange(task.GuildData.GuildLuckyPackets);
                        }
                        vPlayer.SendMessage(retMsg_Stage2);
                    }
                }
                else
                {
                    GC_GetAllGuildMembersData_Ret retMsg = new GC_GetAllGuildMembersData_Ret();
                    retMsg.Result = (int)task.Result;
                    if (retMsg.Result == (int)EResultCode.RC_Success)
                    {
                        // Stage 0 or below sends task.GuildData itself, scalar fields and lists
                        // together, including any field neither stage copies.
                        retMsg.GuildData = task.GuildData;
                    }
                    vPlayer.SendMessage(retMsg);
                }

            });
        }
    }
}
