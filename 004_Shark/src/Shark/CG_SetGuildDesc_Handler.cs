/*
 * Changes a guild description. The text is filtered, a daily change limit applies at VIP levels 4
 * and 5, and a task stores the text. The task callback replies to the client and posts a JSON
 * report of the change. Separately, the text goes either to the YiDun service task or to a task
 * that updates the guild tip.
 */
using System;
using Shark;

namespace Shark
{
    public class CG_SetGuildDesc_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SetGuildDesc vMsg = msg as CG_SetGuildDesc;
            if (vMsg == null)
                return;
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            // The filtered text replaces the message's Desc, so every later step uses the filtered
            // version.
            vMsg.Desc = ChatOperator.CheckShieldString(vMsg.Desc, null, EChannalType.ECT_Guild);
            if (vUser.GetVipLvl() < 6)
            {
                // The slot packs a day key and a count as day*100 + count; a stored value of 4502
                // means day key 45 with 2 changes used.
                int nToday = vUser.GetMissionMD(EMissionDataId.MDI_Check_Hero_Level);
                int nDay = TimeCheck.CheckRefreshTime(nToday / 100);

                // When CheckRefreshTime returns a different day key, the count restarts at 0; for
                // example, day 46 gives 4600.
                if (nDay != nToday / 100)
                {
                    nToday = nDay * 100;
                }

                // VIP 4 allows two changes a day and VIP 5 allows five. Levels below 4 are counted
                // but not capped, and levels of 6 or more skip the counting entirely.
                if (vUser.GetVipLvl() == 4 && nToday % 100 >= 2)
                {
                    vUser.SendServerTips("#{2060502}");
                    return;
                }
                if (vUser.GetVipLvl() == 5 && nToday % 100 >= 5)
                {
                    vUser.SendServerTips("#{2060503}");
                    return;
                }
                // The count is raised before the task runs, so a change that later fails still
                // uses up one of the day's changes.
                nToday++;
                vUser.SetMissionMD(EMissionDataId.MDI_Check_Hero_Level, nToday);
            }

            var task = new SetGuildDescTask();
            task.GuildId = vMsg.GuildId;
            task.Desc = vMsg.Desc;
            task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
            // The player's local copy of the description is updated before the task's result is
            // known.
            vPlayer.GetObjUser().m_GuildDesc = vMsg.Desc;
            task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
            {
                GC_SetGuildDesc_Ret vRetMsg = new GC_SetGuildDesc_Ret();
                vRetMsg.Result = (int)task.Result;
                if (vRetMsg.Result == 0)
                    vRetMsg.Desc = task.Desc;
                vPlayer.SendMessage(vRetMsg);
                // The anonymous objects below only shape the JSON report; the Money field is sent
                // as an empty string.
                var guild_Money = new { Money = "", RoleId = vUser.GetGuid().m_lGuid, RoleName = vUser.UserName, RoleLevel = vUser.Level, VipLevel = vUser.GetVipLvl() };

                var froms = new { WorldId = DBConfig.WorldId, ServerName = ServerConfig.ServerName };

                var client_System = new { ServerIp = ServerConfig.ExternalServerIp, Platform = vPlayer.pf, Imei = vPlayer.IMEI, Idfa = vPlayer.Idfa };
                var guild_Information = new { GuildId = vMsg.GuildId, GuildName = vUser.m_GuildName == null ? "" : vUser.m_GuildName, GuildLevel = vUser.GetGuildLevel(), Reserved = 0 };

                // SerialNo joins the login account with the current tick count.
                var wxGuildData = new { OptType = 10004, GuildId = vMsg.GuildId, OptValue = 1, Content = vMsg.Desc, Role = guild_Money, From = froms, ClientSystem = client_System, Guild = guild_Information, SerialNo = vPlayer.GetObjLogin().Account + DateTime.Now.Ticks.ToString() };

                HttpWebUtility.CreateGuilddPostHttpRequestAsync(Newtonsoft.Json.JsonConvert.SerializeObject(wxGuildData), LogSystem.Default);
            });
            if (ServerConfig.Instance.IsYiDunOpen)
            {
                SendYiDunTask sendTask = new SendYiDunTask();
                sendTask.Message = vMsg.Desc;

                sendTask.yiDunGuid = vPlayer.GetAccount();
                // Any device name containing "ios" counts as ios, and every other device name is
                // reported as android.
                string plat_from = vPlayer.deviceName.ToLower();
                sendTask.platform_id = plat_from.Contains("ios") ? "ios" : "android";

                sendTask.Type = 5;
                sendTask.RoleGuid = vUser.GetGuid().m_lGuid;
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ST_SEND_YIDUN, sendTask);
            }
            else
            {
                ChangeGuildTipTask tipTask = new ChangeGuildTipTask
                {
                    lGuildGuid = vUser.GetGuildId(),
                    lUserGuid = vUser.GetGuid().m_lGuid,
                    message = vMsg.Desc
                };
                // The tip task is committed with 0 and no callback, so nothing is sent back from
                // it.
                tipTask.Commit(0, null);
            }
        }
    }
}
