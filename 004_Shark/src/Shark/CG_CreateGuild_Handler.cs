/*
 * Validates a guild creation request and, if it passes, creates the guild and charges for it.
 * Execute runs its checks in this order: blocked words in name and description, other-world, daily
 * count, item-or-money cost, level, existing membership. It then either hands a YiDun text check
 * task to the web service or calls CreateGuildTask directly. CreateGuildTask commits the creation
 * job and acts only on RC_Success: it removes one item 102500064 or else deducts money, makes the
 * user chief, logs, reports MTA events and posts a JSON record over HTTP.
 */
using System;
using CoreLib;
using static LogSystem;
using Newtonsoft.Json;

namespace Shark
{
    public class CG_CreateGuild_Handler
    {
        public static void Execute(System.Object msg, Player vPlayer)
        {
            var vMsg = msg as CG_CreateGuild;

            if (null == vMsg) return;

            // 每日创建公会次数限制
            var vUser = vPlayer.GetObjUser();

            if (null != vUser)
            {
                //公会屏蔽字
                if (ChatOperator.HaveShieldStr(vMsg.GuildName))
                {
                    vUser.SendServerTips("#{11304}", ETipsType.ERROR, -1);
                    return;
                }

                if (ChatOperator.HaveShieldStr(vMsg.GuildDesc))
                {
                    vUser.SendServerTips("#{11315}", ETipsType.ERROR, -1);
                    return;
                }

                if (vUser.IsInOtherWorld())
                {
                    vUser.SendOtherWorldServerTip();
                    return;
                }

                // 每日检测
                var vClientServer = DataInstance<Tab_ClientConfig>.Instance.GetDataById(1121);
                if (null != vClientServer)
                {
                    var createGuildTimes = vUser.GetMissionMD(EMissionDataId.EMDID_EVERYDAY_CREATE_GUILD);
                    if (createGuildTimes >= vClientServer.Param)
                    {
                        vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{2020190}", vClientServer.Param.ToString()), ETipsType.ERROR);
                        return;
                    }
                }

                GC_CreateGuild_Ret retMsg = new GC_CreateGuild_Ret();

                int cost;
                MONEYTYPE costType;

                // Row 0 of Tab_GuildBase gives the cost and currency; without that row the request
                // ends with no reply.
                Tab_GuildBase guildBase = DataInstance<Tab_GuildBase>.Instance.GetDataById(0);
                if (null != guildBase)
                {
                    cost = guildBase.CostMoney;
                    costType = (MONEYTYPE)guildBase.CostType;

                    // 检查是否有创建草卷(102500064)，优先使用创建草卷创建公会
                    int itemCount = 0;

                    SHMComItemBag vItemBag = vUser.GetItemBag();

                    itemCount = vItemBag.GetItemCountById(102500064);
                    // Holding at least one item 102500064 skips both money checks, so a player
                    // with the item but no money can still create. A failing CanDelMoneyByPwdStage
                    // returns with no reply, while too little money sends
                    // RC_GuildCreate_MoneyError.
                    if (itemCount < 1)
                    {
                        if (!vUser.CanDelMoneyByPwdStage(costType, cost)) return;

                        if (!vUser.CanDelMoney(costType, cost, false, false))
                        {
                            retMsg.Result = (int)EResultCode.RC_GuildCreate_MoneyError;
                            vPlayer.SendMessage(retMsg);
                            return;
                        }
                    }

                }
                else return;

                // Level and membership are checked after cost, so a low-level player without
                // enough money sees the money error, not the level error. Level 11 passes and
                // level 10 fails.
                if (vUser.Level < 11)
                {
                    retMsg.Result = (int)EResultCode.RC_GuildCreate_LevelError;
                    vPlayer.SendMessage(retMsg);
                    return;
                }

                if (vUser.GetGuildId() > 0)
                {
                    retMsg.Result = (int)EResultCode.RC_PlayerInGuild;
                    vPlayer.SendMessage(retMsg);
                    return;
                }

                // With YiDun on, creation is not started here. Name plus description go to the web
                // service for checking, and the task also carries the original message, cost and
                // currency.
                if (ServerConfig.Instance.IsYiDunOpen)
                {
                    var vPlatform = vPlayer.deviceName.ToLower();

                    SendYiDunTask vSendYiDunTask = new SendYiDunTask();
                    vSendYiDunTask.Message = vMsg.GuildName + vMsg.GuildDesc; //易盾敏感词处理
                    vSendYiDunTask.yiDunGuid = vPlayer.GetAccount();
                    // Example: a device name of "iPhone-iOS" lowers to "iphone-ios" and maps to
                    // "ios"; any name without "ios" maps to "android".
                    vSendYiDunTask.platform_id = vPlatform.Contains("ios") ? "ios" : "android"; //平台
                    vSendYiDunTask.Type = (int)EYiDunSendType.GuildName;
                    vSendYiDunTask.RoleGuid = vUser.GetGuid().m_lGuid;
                    vSendYiDunTask.vCreateGuildMsg = vMsg;
                    vSendYiDunTask.cost = cost;
                    vSendYiDunTask.costType = costType;

                    ServiceManager.Instance.ReceiveTask(ServiceType.WEB_SERVER_DB_SERVICE, vSendYiDunTask);
                }
                else
                    CreateGuildTask(vPlayer, vMsg, cost, costType);
            }
        }


        /// <summary>
        /// Looks the user up again and returns with no reply if there is none. Nothing is charged
        /// before the task result is known.
        /// </summary>
        public static void CreateGuildTask(Player vPlayer, CG_CreateGuild vMsg, int cost, MONEYTYPE costType)
        {
            var vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;

            GC_CreateGuild_Ret retMsg = new GC_CreateGuild_Ret();

            CreateGuildTask task = new CreateGuildTask();
            GuildFunction.GetMemberData(vUser, ref task.MemberData, true);
            GuildFunction.GetKingAvatarData(vUser, ref task.KingAvatarData);
            task.GuildName = vMsg.GuildName;
            task.GuildDesc = vMsg.GuildDesc;

            // Charges happen only inside this callback on RC_Success, so a failed creation costs
            // nothing and its result code is sent as is.
            task.Commit(vUser.GetGuid().m_lGuid, () =>
            {
                retMsg.Result = (int)task.Result;
                if (retMsg.Result == (int)EResultCode.RC_Success)
                {
                    //优先使用创建草卷创建公会，没有草卷创建道具再扣费创建公会
                    if (ItemOperator.DeleteItemById(vUser, 102500064, EItemDel.EID_GuildCreate, 1))
                    { }
                    else
                    {
                        vPlayer.GetObjUser().DelMoney(costType, cost, EMoneySource.MoneyChange_GuildCreate);
                    }

                    // The user becomes chief of the new guild at level 1. The id and name set here
                    // are what the log line and the join event below read back.
                    vPlayer.GetObjUser().SetGuildId(task.GuildData.Guid);
                    vPlayer.GetObjUser().SetGuildName(task.GuildData.Name, true, task.GuildData.Desc);
                    vPlayer.GetObjUser().SetGuildPosition((int)EGuildPosition.EGP_Chief);
                    vPlayer.GetObjUser().Achievement_OnJoinGuild();
                    vPlayer.GetObjUser().Mission_OnAttributeChange(EMALogic.EMALogic_Guild);
                    vPlayer.GetObjUser().Title_BroadCast(true);

                    //设置公会等级 公会等级是int 公会ID是long
                    vPlayer.GetObjUser().SetGuildLevel(1);

                    retMsg.GuildData = task.GuildData;
                    // gang1 achievement
                    vPlayer.GetObjUser().Achievement_GangOne(1);

                    SocialIntercourse.Info("[guildCreate]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, guildId: {4}",
                        vPlayer.GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.Level, vUser.GetVipLvl(), vUser.GetGuildId());

                    // The last argument 0 is used for creation here; the disband handler calls the
                    // same event with 1.
                    MTAManager.Mta_GameUnionCreatedEvent(vUser, task.GuildData.Guid, task.GuildData.Name, 0);
                    MTAManager.Mta_GameUnionUserJoinedEvent(vPlayer.GetObjUser(), vPlayer.GetObjUser().GetGuildId(), vPlayer.GetObjUser().GetGuildName(), 0);

                    ////检测公会屏蔽字并自动发送给营销
                    var vUserFav = new
                    {
                        device_id = "",
                        role_id = vUser.GetGuid().m_lGuid,
                        role_name = vUser.UserName,
                        level = vUser.Level,
                        vip_lv = vUser.GetVipLvl(),
                    };

                    var vSrvFav = new
                    {
                        zone_id = DBConfig.WorldId,
                        zone_name = ServerConfig.ServerName,
                    };

                    var vDeviceFav = new
                    {
                        pid = ServerConfig.ExternalServerIp,
                        channel_id = vPlayer.pf,
                        device_imei = vPlayer.IMEI,
                        device_idfa = vPlayer.Idfa,
                    };

                    var vGuildFav = new
                    {
                        guild_id = task.GuildData.Guid,
                        guild_name = task.GuildData.Name,
                        postion = 1,
                        post_num = 0,
                    };

                    // The record nests the user, server, device and guild objects. activity_id
                    // joins the login account with the current DateTime ticks, so creations by one
                    // account at different ticks get different ids.
                    var vInfoFav = new
                    {
                        event_type = 10004,
                        event_subtype = task.GuildData.Guid,
                        event_time = 1,
                        event_detail = task.GuildData.Desc,
                        user_info = vUserFav,
                        server_info = vSrvFav,
                        device_info = vDeviceFav,
                        guild_info = vGuildFav,
                        activity_id = vPlayer.GetObjLogin().Account + DateTime.Now.Ticks.ToString(),
                    };

                    // The record is serialized with Json.NET and passed along with Default from
                    // LogSystem; the reply below is sent after this call returns.
                    HttpWebUtility.CreateGuilddPostHttpRequestAsync(JsonConvert.SerializeObject(vInfoFav), Default);
                }

                // The reply goes out for every result; GuildData is filled only on success.
                vPlayer.SendMessage(retMsg);

            });
        }



    }
}
