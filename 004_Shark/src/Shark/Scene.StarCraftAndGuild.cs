/*
 * Receives result and notification tasks from other services for players on this scene, covering
 * star-craft, merge-rank, auction, chat, friend, flower, copy-scene and guild flows, and turns
 * each into a change on the player's Obj_User or a message to a client. Nearly every handler first
 * looks up the Player by a guid carried in the task through GetPlayerByGuid and, where checked,
 * its Obj_User; if either is missing the task is dropped without a reply. Some handlers send new
 * tasks onward, to the level-rank service or by committing guild tasks. The one state read outside
 * a single player is the scene's player manager and its object dictionary, which is used for
 * broadcasts and monster lookup.
 */
using CoreLib;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{

    public abstract partial class Scene : ServiceCeil
    {

        #region StarCraft

        /// <summary>
        /// Passes the whole task to the user object, which reads the fields it needs and answers
        /// the client itself; this scene only resolves who it belongs to.
        /// </summary>
        public override void HandleTask(ReqStarCraftStarUnitTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User vObjUser = vPlayer.GetObjUser();
            if (null == vObjUser)
                return;

            vObjUser.SendStarCraftStarInfo(vTask);
        }

        /// <summary>
        /// Same lookup-then-delegate pattern as the star-info handler; the rank payload is left for
        /// Obj_User to format and send.
        /// </summary>
        public override void HandleTask(ReqStarCraftRankTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User vObjUser = vPlayer.GetObjUser();
            if (null == vObjUser)
                return;

            vObjUser.SendStarCraftRank(vTask);
        }

        /// <summary>
        /// Only routing is done here; a missing player or user object ends the task silently, so
        /// the requester gets no reply.
        /// </summary>
        public override void HandleTask(ReqStarCraftJiJieTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (null == player)
                return;

            Obj_User vObjUser = player.GetObjUser();
            if (null == vObjUser)
                return;

            vObjUser.SendStarCraftJiJie(vTask);
        }
        /// <summary>
        /// Unlike the neighbouring handlers this one applies a score result to the user's state
        /// instead of just sending data back.
        /// </summary>
        public override void HandleTask(InsertStarCraftScoreTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (null == player)
                return;

            Obj_User vObjUser = player.GetObjUser();
            if (null == vObjUser)
                return;

            vObjUser.AddStarCraftScoreResult(vTask);
        }

        /// <summary>
        /// The null-conditional chain skips the call when either the player or its user object is
        /// absent; the second argument is always passed as 0 from this path.
        /// </summary>
        public override void HandleTask(GetMergeRankRetTask vTask)
        {
            GetPlayerByGuid(vTask.UserGuid)?.GetObjUser()?.SyncMergeRank(vTask.ActivityId, 0, vTask.RankKind, vTask.Data);
        }

        public override void HandleTask(FindMergeRankRetTask vTask)
        {
            // Forwards the rank index and unit found by the rank service so the user side can
            // grant the matching reward.
            GetPlayerByGuid(vTask.UserGuid)?.GetObjUser()?.RewardMergeRank(vTask.ActivityId, vTask.RankIndex, vTask.Unit);
        }

        /// <summary>
        /// Walks every player slot on this scene by index and asks each user to send any
        /// merge-recharge reward it has not yet claimed for the closed activity; empty slots are
        /// skipped by the null checks, and the count is read again on each pass.
        /// </summary>
        public override void HandleTask(BroadcastMergeRechargeCloseTask vTask)
        {
            for (int i = 0; i < m_ScenePlayerManager.GetPlayerCount(); ++i)
            {
                m_ScenePlayerManager.GetPlayerByIdx(i)?.GetObjUser()?.SendMissingMergeRechargeReward(vTask.ActivityId);
            }
        }

        public override void HandleTask(SyncZaDanRecordTask vTask)
        {
            // Only the activity id comes from the task; the other two arguments are fixed at 0 on
            // this path.
            GetPlayerByGuid(vTask.UserGuid)?.GetObjUser()?.SyncZaDanData(0, vTask.ActivityId, 0);
        }

        public override void HandleTask(UpdateArenaUserRankTask vTask)
        {
            // Pushes the arena rank computed elsewhere onto the online user.
            GetPlayerByGuid(vTask.UserGuid)?.GetObjUser()?.UpdateArenaUserRank(vTask.Rank);
        }

        /// <summary>
        /// Applies a GM delete to an online player's bag or currency, then saves the full character
        /// snapshot so the change is persisted.
        /// </summary>
        public override void HandleTask(GMDeleteRoleItemTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer) return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (null == vUser) return;

            // Bag type 100 is handled as currency: ItemId is cast to a money type and the ItemGuid
            // field is passed as the amount to remove.
            if (100 == vTask.BagType)
            {
                vUser.DelMoney((MONEYTYPE)vTask.ItemId, vTask.ItemGuid, EMoneySource.EMoneySource_GMCommand);
                // Saves a cloned snapshot of the full user data, so later in-memory changes do not
                // alter what was queued for the database.
                DBService.UpdateAllChar(vTask.UserGuid, vUser.UserData.m_DBFullUserData.CloneSMD());
            }
            else
            {

                // For real bags the item operator returns 0 on success; any other code skips the
                // save, so a failed delete writes nothing.
                int ret = ItemOperator.GMDeleteItemByGuid(vUser, vTask.ItemGuid, vTask.BagType, vTask.ItemId);
                if (0 == ret)
                    DBService.UpdateAllChar(vTask.UserGuid, vUser.UserData.m_DBFullUserData.CloneSMD());
            }
        }

        /// <summary>
        /// Carries out or refuses a player action once the outside check has returned its verdict;
        /// Ret 0 lets the stored action go ahead, any other value refuses it.
        /// </summary>
        public override void HandleTask(YiDunRoleOptRetTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer) return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (null == vUser) return;

            var ret = vTask.Ret;
            // Type 1 and any type not listed below cause no action in this handler even when the
            // check passes.
            if (ret == 0)
            {
                //1:屏蔽聊天 2:屏蔽改名 3:屏蔽国王留言 4:屏蔽创建公会
                if (vTask.Type == 2)
                {
                    // The message field holds the name that was checked, and it is applied as the
                    // new role name.
                    vUser.ChangeUserName(vTask.Message);
                }
                else if (vTask.Type == 3)
                {
                    // The king message is saved through the level-rank service and also broadcast
                    // at once, so it appears right away and is stored for later.
                    var msg = vTask.vKingMessageMsg;
                    AddKingMessageTask task = new AddKingMessageTask();
                    task.KingGuid = msg.KingGuid;
                    task.MsgContent = msg.Message;
                    task.VipLvl = vUser.GetVipLvl();
                    task.UserName = vUser.GetName();
                    ServiceManager.Instance.ReceiveTask(ServiceType.LEVELRANKSERVICE, task);

                    //发送留言给Boss
                    vUser.BroadCastKingMessage(msg.KingGuid, msg.Message);
                }
                else if (vTask.Type == 4)
                {
                    // Creating the guild is deferred until the check passes; the cost and cost
                    // type saved in the task are handed back to the creation path.
                    CG_CreateGuild_Handler.CreateGuildTask(vPlayer, vTask.vCreateGuildMsg, vTask.cost, vTask.costType);
                }
                else if (vTask.Type == 5)
                {
                    // The guild tip change is committed with owner 0 and no callback, so nothing
                    // reports its result to the client from here.
                    ChangeGuildTipTask task = new ChangeGuildTipTask();
                    task.lGuildGuid = vUser.GetGuildId();
                    task.lUserGuid = vUser.GetGuid().m_lGuid;
                    task.message = vTask.Message;
                    ((GuildBaseTask)task).Commit(0, null);
                }
                else if (vTask.Type == 6)
                {
                    // Guild rename: the checked text becomes the new name, and the request is
                    // committed with the user's guid as the owner.
                    SetGuildName task = new SetGuildName();
                    task.GuildId = vTask.GuildId;
                    task.Name = vTask.Message;
                    task.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
                    task.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, () =>
                    {
                        // Only a successful rename uses up one unit of the fixed item id and
                        // updates the cached guild name; a failure keeps the item.
                        if (task.Result == OperateResult.OR_OK)
                        {
                            ItemOperator.DeleteItemById(vPlayer.GetObjUser(), 102500062, EItemDel.EItemDel_GuildRenameDel, 1);
                            vPlayer.GetObjUser().UpdateGuildName(vTask.Message);
                        }
                        // The client always gets a reply carrying the result code, whether the
                        // rename succeeded or failed.
                        GC_SetGuildName_Ret ret = new GC_SetGuildName_Ret();
                        ret.Result = (int)task.Result;
                        ret.Name = vTask.Message;
                        vPlayer.SendMessage(ret);
                    });
                }
            }
            else
            {
                // When the check refuses, only name change (2) and guild rename (6) send a tip;
                // other types are refused silently.
                if (vTask.Type == 2)
                {
                    vUser.SendServerTips("#{11304}");
                }
                else if (vTask.Type == 6)
                {
                    vUser.SendServerTips("#{11304}");
                }
                
            }
        }

        public override void HandleTask(ReqStarCraftScoreTask vTask)
        {
            Player player = GetPlayerByGuid(vTask.UserGuid);
            if (null == player)
                return;

            Obj_User vObjUser = player.GetObjUser();
            if (null == vObjUser)
                return;

            vObjUser.SendStarCraftScore(vTask);
        }

        /// <summary>
        /// Returns the first monster with the given data id that the object dictionary enumeration
        /// yields, within range if one is given; it does not look for the closest match.
        /// </summary>
        public Obj_Monster GetNearByMonsterByRoleId(int rolebaseId, Vector3 pos, int range = 0)
        {
            var it = m_dicObj.GetEnumerator();
            while (it.MoveNext())
            {
                var monster = it.Current.Value as Obj_Monster;
                if (monster != null && monster.DataId == rolebaseId)
                {
                    // A range of 0 or less turns off the distance test, so any matching monster
                    // qualifies; distance is measured in 2D from pos to the monster's scene
                    // position.
                    if (range <= 0 || MyUtility.GetDistance2D(pos, monster.GetScenePos()) <= range)
                    {
                        return monster;
                    }
                }
            }
            // Null means no monster with that data id, or none within range.
            return null;
        }


        #endregion StarCraft
        #region Auction
        /// <summary>
        /// The auction handlers that follow only pass the auction service's result fields to the
        /// user's callbacks; none of them check the user object before the call.
        /// </summary>
        public override void HandleTask(AddAuctionItemResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnStatllOn(vTask.m_AuctionItem, vTask.m_eResult, vTask.m_bIsReAdd);
        }

        public override void HandleTask(RemoveAuctionItemResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnStallOff(vTask.m_ItemGuid, vTask.m_AuctionItem, vTask.m_eResult);
        }

        public override void HandleTask(BuyAuctionItemResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnBuyFromAuction(vTask.m_AuctionItem, vTask.m_eResult, vTask.m_nCachedMoney);
        }

        /// <summary>
        /// The search option, bind data and user input from the original request come back
        /// unchanged with the result.
        /// </summary>
        public override void HandleTask(SearchAuctionItemByGuidResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser()
                    .OnSearchAuctionItemByGuid(vTask.m_AuctionItem, vTask.m_eAuctionSearchOpt, vTask.nBindData,
                        vTask.UserInput);
        }

        public override void HandleTask(SearchAuctionItemByItemIdResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            // Paging values come from the auction service; this handler does not check them.
            if (vPlayer != null)
                vPlayer.GetObjUser()
                    .OnSearchAuctionItemByItemId(vTask.m_AuctionItems, vTask.m_nTotalPage, vTask.m_nCurrentPage);
        }

        public override void HandleTask(GetAuctionPriceResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnGetAuctionItemPrice(vTask.m_AuctionItems, vTask.m_nPrice);
        }

        public override void HandleTask(GetCaredAuctionItemsResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnGetCaredAuctionItems(vTask.m_AuctionItems);
        }

        public override void HandleTask(GetUserStallResultTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnGetUserStall(vTask.m_UserStall);
        }
        #endregion

        /// <summary>
        /// Answers a chat link click by sending the shown equipment's data to the requesting
        /// client, echoing its type and guid.
        /// </summary>
        public override void HandleTask(ShowEquipTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User vObjUser = vPlayer.GetObjUser();
            if (null == vObjUser)
                return;
            GC_ChatClickUrl_Ret ret = new GC_ChatClickUrl_Ret();
            ret.Type = vTask.Type;
            ret.Guid = vTask.EquipGuid;
            ret.Equip = vTask.Equip;
            vPlayer.SendMessage(ret);
        }
        /// <summary>
        /// Sends stored voice chat data and its guid to the player who asked for it.
        /// </summary>
        public override void HandleTask(SendSoundDataTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User vObjUser = vPlayer.GetObjUser();
            if (null == vObjUser)
                return;

            GC_SendSoundData ret = new GC_SendSoundData();
            ret.SoundData = vTask.SoundData;
            ret.SoundDataGuid = vTask.SoundDataGuid;
            vPlayer.SendMessage(ret);
        }
        /// <summary>
        /// Runs on the scene of the player being inspected: attribute data is built from that
        /// player's Obj_User and routed to m_SenderGuid, the requester.
        /// </summary>
        public override void HandleTask(LookOtherPlayerInfoTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (null == vPlayer)
                return;

            Obj_User vObjUser = vPlayer.GetObjUser();
            if (null == vObjUser)
                return;
            // A face-only request sends just the final face-shaping data, labelled with the
            // inspected player's guid.
            if (vTask.m_OnlyFaceInfo)
            {
                var ret = new GC_RequestPlayerFaceInfo();
                ret.KneadFaceFinalData = vObjUser.GetKneadFaceFinalData();
                ret.Guid = vTask.m_lGuid;
                vPlayer.GetObjUser().SendMsgToOtherPlayer(vTask.m_SenderGuid, ret);
            }
            else
            {
                var ret = new GC_DetailAttribute_Other();
                vObjUser.DetailAttributeOther(ret);

                // TeamMemberRequest is set only when true; otherwise the message keeps its
                // default.
                if (vTask.m_MemberRequest)
                {
                    ret.TeamMemberRequest = vTask.m_MemberRequest;

                }
                ret.IsRight = vTask.m_isRight;
                ret.GuildMemberRequest = vTask.m_GuildRequest;
                vPlayer.GetObjUser().SendMsgToOtherPlayer(vTask.m_SenderGuid, ret);
            }

        }

        /// <summary>
        /// The target player comes from the guid inside the task's m_Guid, and only an operation
        /// result code is sent back.
        /// </summary>
        public override void HandleTask(FindPlayerInfoRetTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_Guid.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().SendOperateResult(vTask.m_Result);
        }

        /// <summary>
        /// Echoes the chat message to the sender's own client first, then sends it to TargetGuid
        /// through the online friend broadcast option.
        /// </summary>
        public override void HandleTask(SendToOnLineFriendTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            Obj_User vObjUser = vPlayer.GetObjUser();
            if (null == vObjUser)
                return;
            vPlayer.SendMessage(vTask.vMsg);
            vObjUser.GetOnlineUserTask(EFriendOptType.EFriendOptType_BrocastMsg,
                vTask.TargetGuid,
                new FriendMsgMsg(vTask.vMsg));
        }
        /// <summary>
        /// Delivers a guild chat message that was already built to one online member; the user
        /// object is not needed, so it is not looked up.
        /// </summary>
        public override void HandleTask(SendChatToGuildMemTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == vPlayer)
                return;

            vPlayer.SendMessage(vTask.vMsg);
        }

        public override void HandleTask(PostUserDataTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_Guid.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnGetOnlineUser(vTask.eFriendOptType, vTask.vPlayers, vTask.optBindData);
        }

        public override void HandleTask(PostFriendMessageToUser vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            // Hands the queued friend messages to the user to receive.
            if (vPlayer != null)
                vPlayer.GetObjUser().ReceiveMsg(vTask.m_Msgs);
        }

        public override void HandleTask(SearchFriendRetTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnSearchFriendRet(vTask.m_nSearchType, vTask.vRecommendFriends);
        }

        public override void HandleTask(FindUserByGuidRetTask vTask)
        {
            // Looks up the user that asked, through m_RetGuid, not the user that was found.
            Player vPlayer = GetPlayerByGuid(vTask.m_RetGuid);
            if (vPlayer != null)
                vPlayer.GetObjUser().OnFindUserRet(vTask.m_User);
        }
        #region Marry
        /// <summary>
        /// Delivers a message that was already built to the player named in the task.
        /// </summary>
        public override void HandleTask(SendMsgToOtherPlayerTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_lGuid);
            if (vPlayer != null)
                vPlayer.SendMessage(vTask.m_Msg);
        }


        /// <summary>
        /// Recipient side of sending flowers: adds charm points, notifies the recipient, answers
        /// the sender's scene, and may shout a server-wide notice.
        /// </summary>
        public override void HandleTask(RetFlowerTask vTask)
        {

            Player vPlayer = GetPlayerByGuid(vTask.m_Guid);
            if (vPlayer != null)
            {
                // Ladder guest users cannot receive flowers; a failure goes back to the sender and
                // nothing else happens.
                if (vPlayer.GetObjUser().IsLadderGuestUser)
                {
                    ReturnSendFlowerFail(vTask.m_SenderId, true);
                    return;
                }
                // The config row id is FlowerId minus a fixed offset; if no row exists the handler
                // stops before any charm, notice or shout.
                Tab_ClientConfig Config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(vTask.FlowerId - 103047450);
                if (Config == null)
                {
                    return;
                }

                // Charm only grows while the marry rank is open, and sex 1 and 2 feed separate
                // ranks. Example: stored 50, 9 flowers, Param 2 gives 50 + 9 * 2 = 68, which is
                // saved and sent to the rank.
                if (vPlayer.GetObjUser().Sex == 1 && vPlayer.GetObjUser().IsMarryRankOpen())
                {
                    int point = vPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMissionDataId_MarryCharm);
                    vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMissionDataId_MarryCharm, point + vTask.FlowerCount * Config.Param);

                    RankTool.AddLoveCharmManRank(vPlayer.GetObjUser(), ERankId.ERankId_LoveCharmMan, point + vTask.FlowerCount * (int)Config.Param);

                }
                else if (vPlayer.GetObjUser().Sex == 2 && vPlayer.GetObjUser().IsMarryRankOpen())
                {
                    int point = vPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMissionDataId_MarryCharm);
                    vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMissionDataId_MarryCharm, point + vTask.FlowerCount * Config.Param);

                    RankTool.AddLoveCharmGirlRank(vPlayer.GetObjUser(), ERankId.ERankId_LoveCharmWoman, point + vTask.FlowerCount * (int)Config.Param);
                }

                // A connected recipient gets the flower message directly; otherwise a marry
                // message with the flower id, count and anonymity flag is queued through the
                // online friend broadcast.
                if (vPlayer.IsConnectStatus())
                {
                    GC_GetFlower_Ret ret = new GC_GetFlower_Ret();
                    ret.SendplayerName = vTask.m_SenderName;
                    ret.isAnonymous = vTask.isAnonymous;
                    ret.FlowerCount = vTask.FlowerCount;
                    ret.FlowerId = vTask.FlowerId;
                    ret.SendplayerId = vTask.m_SenderId;
                    vPlayer.SendMessage(ret);
                }
                else
                {
                    vPlayer.GetObjUser().GetOnlineUserTask(EFriendOptType.EFriendOptType_BrocastMsg, vTask.m_Guid,
                       new MarryMsgOpt(vTask.m_SenderId, vTask.m_Guid, ServerHelper.GetServerTime(), vTask.m_SenderName, true, (sbyte)MarryMsgType.EMarryMsgType_SendFlower, -1, null,
                       -1, null, -1, vTask.FlowerId, vTask.FlowerCount, vTask.isAnonymous, vTask.m_SenderId));
                }

                // Called whether or not the recipient is connected, so the sender's side always
                // gets an answer once the config row exists.
                vPlayer.GetObjUser().GetScene().ReturnSendFlower(vTask.m_SenderName, vTask.isAnonymous, vTask.m_Guid, vTask.FlowerCount, vTask.FlowerId, vTask.m_SenderId, vTask.otherName, vTask.UseParam, vTask.ItemInfoId, vTask.vItemInfoName);

                // Only the two flower ids below trigger a system shout; anonymous sends use
                // notices whose arguments leave out the sender's name.
                if (vTask.isAnonymous)
                {
                    if (vTask.FlowerId == 103050001)
                    {
                        //某神秘人以一生一世之爱给您的道侣[000ffa]  (XX)送了  (数量)朵玫瑰[-]，已先发独立好友消息，请及时查阅。您也赶快追求自己的道侣吧！
                        ChatOperator.SendSystemShoutChat(1669013, ESystemMessageType.ESystemMessageType_Flower, false, false,
                            new string[] { vTask.otherName, vTask.FlowerCount.ToString(), vTask.vItemInfoName });
                    }
                    else if (vTask.FlowerId == 103050002)
                    {
                        //某神秘人以一生一世之爱给您的道侣[000ffa]  (XX)送了  (数量)朵玫瑰[-]，已先发独立好友消息，请及时查阅。您也赶快追求自己的道侣吧！
                        ChatOperator.SendSystemShoutChat(1669004, ESystemMessageType.ESystemMessageType_Flower, false, false,
                            new string[] { vTask.otherName, vTask.FlowerCount.ToString(), vTask.vItemInfoName });
                    }
                }
                else
                {
                    // Named sends include the sender's name first in the notice arguments,
                    // followed by recipient name, count and item name.
                    if (vTask.FlowerId == 103050001)
                    {
                        //(送道具的人)以一生一世之爱给(接受的人的名字)送了(XX)朵玫瑰，你们的爱情终于得到了天地。%1
                        ChatOperator.SendSystemShoutChat(34592, ESystemMessageType.ESystemMessageType_Flower, false, false,
                        new string[] { vTask.m_SenderName, vTask.otherName, vTask.FlowerCount.ToString(), vTask.vItemInfoName });
                    }
                    else if (vTask.FlowerId == 103050002)
                    {
                        //(送道具的人)送送给(接受的人的名字)送了(XX)朵玫瑰，你们的爱情得到认可，送花完毕后进入情侣空间进行互动。%1
                        ChatOperator.SendSystemShoutChat(34591, ESystemMessageType.ESystemMessageType_Flower, false, false,
                        new string[] { vTask.m_SenderName, vTask.otherName, vTask.FlowerCount.ToString(), vTask.vItemInfoName });
                    }
                }
            }
        }
        /// <summary>
        /// Sender side after delivery: plays the effect, grants avatar exp, records the item use,
        /// removes the flowers and confirms with an OK result.
        /// </summary>
        public override void HandleTask(RetSendFlowerTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_SenderId);
            if (vPlayer != null)
            {
                // A guest sender gets a tip instead; no items are taken and no result message is
                // sent.
                if (vTask.bGuestPlayer)
                {
                    // 玩家相关数据不存在,一般都是超过开服时长了
                    if (vPlayer.GetObjUser() != null)
                        vPlayer.GetObjUser().SendOtherWorldServerTip();
                }
                else
                {
                    vPlayer.GetObjUser().GetScene().SendFlowerEffect(vTask.m_SenderId, vTask.FlowerId, vTask.FlowerCount);
                    vPlayer.GetObjUser().AddAvatarExp(vTask.UseParam);
                    vPlayer.GetObjUser().OnUseItem(vTask.ItemInfoId);
                    // The number of flowers removed equals FlowerCount, which is the same count
                    // the recipient was credited with.
                    ItemOperator.DeleteItemById(vPlayer.GetObjUser(), vTask.FlowerId, EItemDel.EItemDel_SendFlower, vTask.FlowerCount);
                    GC_SendFlower_Ret ret = new GC_SendFlower_Ret();
                    ret.FlowerId = vTask.FlowerId;
                    ret.FlowerCount = vTask.FlowerCount;
                    ret.OtherName = vTask.otherName;
                    ret.OtherId = vTask.m_Guid;
                    ret.Result = (int)EFlowerSendResult.EFlowerSendResult_OK;
                    vPlayer.SendMessage(ret);
                }
            }
        }

        /// <summary>
        /// Tells the sender the flower could not be handled because the recipient is not online.
        /// </summary>
        public override void HandleTask(NoOnlineFlowerTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_SenderId);
            if (vPlayer != null)
                vPlayer.SendServerTips("#{2716}");
        }

        /// <summary>
        /// Sends only a fixed tip to the player in the task; nothing else changes.
        /// </summary>
        public override void HandleTask(RetKissTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_Guid);
            if (vPlayer != null)
                vPlayer.SendServerTips("#{34562}");
        }

        /// <summary>
        /// Forwards the marriage request type to the client as a gift prompt.
        /// </summary>
        public override void HandleTask(RetAskMarryTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_Guid);
            if (vPlayer != null)
            {
                GC_AskForMarryGift ret = new GC_AskForMarryGift();
                ret.type = vTask.Type;
                vPlayer.SendMessage(ret);
            }
        }

        public override void HandleTask(RetFlowerEffectTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_Guid);
            if (vPlayer != null)
            {
                // The tip with the count is skipped for that one item id; every other flower item
                // shows it.
                if (vTask.ItemId != 103050000)
                {
                    vPlayer.SendServerTips(ServerHelper.GetServerTipsStr("#{34590}", vTask.number.ToString()));
                }
            }
        }
        #endregion

        #region Copy

        /// <summary>
        /// Records one more bought entry for a copy scene and confirms to the client; an unknown
        /// copy scene id ends the task without a reply.
        /// </summary>
        public override void HandleTask(BuyQingYuanTimesTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.m_Guid);

            if (vPlayer != null)
            {
                Tab_CopySceneLimit item = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(vTask.nCopySceneID);
                if (item != null)
                {
                    GC_BuyCopySceneCount_Ret ret = new GC_BuyCopySceneCount_Ret();
                    ret.CopySceneId = vTask.nCopySceneID;
                    ret.IsSuccess = true;
                    int BuyTimesData = vPlayer.GetObjUser().GetMissionMD((EMissionDataId)item.BuyAttendTimesMDID);
                    // The stored value packs refreshCount * 100 + bought count. Example: stored
                    // 1203 with refresh count 12 gives 1204; if the day has moved on to 13 it
                    // resets to 1301.
                    int refreshCount = TimeCheck.CheckRefreshTime(BuyTimesData, ERefreshType.ERefreshType_Day);
                    if (BuyTimesData / 100 != refreshCount)
                    {
                        vPlayer.GetObjUser().SetBuyCopySceneCountMD(item.BuyAttendTimesMDID, refreshCount * 100 + 1);
                    }
                    else
                    {
                        vPlayer.GetObjUser().SetBuyCopySceneCountMD(item.BuyAttendTimesMDID, BuyTimesData + 1);
                    }
                    vPlayer.SendMessage(ret);
                }
            }
        }

        #endregion

        #region Guild
        /// <summary>
        /// Applies a guild change to the receiving player; the data type picks which cached guild
        /// fields change, and a type not listed in the switch is ignored.
        /// </summary>
        public override void HandleTask(SendGuildMsgToUserTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuildMsg.ReceiverGuid);
            if (null != vPlayer)
            {
                // Read before the fields are overwritten, so it still holds the previous guild id.
                long oldGuid = vPlayer.GetObjUser().GetGuildId();

                switch (vTask.GuildMsg.DataType)
                {
                    //加入/退出公会
                    case 1:
                        {
                            // For event types 4, 5 and 2 the analytics event uses flag 1 and fires
                            // before the overwrite, so it reports the guild the player is leaving.
                            if (vTask.GuildMsg.EventType == 4 || vTask.GuildMsg.EventType == 5 || vTask.GuildMsg.EventType == 2)
                            {
                                MTAManager.Mta_GameUnionUserJoinedEvent(vPlayer.GetObjUser(), vPlayer.GetObjUser().GetGuildId(), vPlayer.GetObjUser().GetGuildName(), 1);
                            }
                            // Every guild field is replaced from the message, then friend data,
                            // achievements and mission hooks are refreshed for the new state.
                            vPlayer.GetObjUser().SetGuildId(vTask.GuildMsg.GuildId, true);
                            vPlayer.GetObjUser().SetGuildName(vTask.GuildMsg.GuildName, true, vTask.GuildMsg.GuildDesc);
                            vPlayer.GetObjUser().SetGuildPosition(vTask.GuildMsg.GuildPosition, true);
                            vPlayer.GetObjUser().SetGuildSceneInstId(vTask.GuildMsg.GuildSceneInstId, true);
                            vPlayer.GetObjUser().SetGuildAlert(vTask.GuildMsg.GuildAlert, true);
                            vPlayer.GetObjUser().SetGuildLevel(vTask.GuildMsg.GuildLevel, true, -1);
                            vPlayer.GetObjUser().OnlineUser_FriendUpdate();
                            vPlayer.GetObjUser().Achievement_OnJoinGuild();
                            vPlayer.GetObjUser().Mission_OnAttributeChange(EMALogic.EMALogic_Guild);
                            if (vTask.GuildMsg.EventType == 4 || vTask.GuildMsg.EventType == 5 || vTask.GuildMsg.EventType == 2)
                            {
                                vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMissionDataId_CourBuyGuildName, 0);
                                // A player standing in the guild scene is moved to the entry point
                                // of the scene class they were in before, keeping that instance
                                // id.
                                if (vPlayer.GetObjUser().CurSceneClassId == (int)ERetId.ERetId_Guild)
                                {
                                    Tab_SceneClass Tab = DataInstance<Tab_SceneClass>.Instance.GetDataById(vPlayer.GetObjUser().LastSceneClassId);
                                    if (Tab != null)
                                    {
                                        SceneID sceneID = new SceneID(Tab.SceneID, vPlayer.GetObjUser().LastSceneInstId);
                                        var pos = new Vector3(Tab.Entry_x, 0, Tab.Entry_z);
                                        vPlayer.GetObjUser().ChangeScene(sceneID, pos, Tab.Entry_Rotation, false);
                                    }
                                    
                                }
                                
                                // The earlier guild id is saved in mission data after the move,
                                // truncated to int.
                                vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMissionDataId_GuildId, (int)oldGuid);

                                // nType 1 and any other value show different tips.
                                if (vTask.nType == 1)
                                    vPlayer.GetObjUser().SendServerTips("#{2020162}");
                                else vPlayer.GetObjUser().SendServerTips("#{2020168}");
                                vPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_Other);
                                GC_GetAllGuildMembersData_Ret temp = new GC_GetAllGuildMembersData_Ret();
                                temp.Result = (int)EOpResult.EOpResult_Succeed;
                                vPlayer.SendMessage(temp);
                            }
                            // For event types 3, 1 and 9 the analytics event uses flag 0 and fires
                            // after the overwrite, so it reports the new guild.
                            if (vTask.GuildMsg.EventType == 3 || vTask.GuildMsg.EventType == 1 || vTask.GuildMsg.EventType == 9)
                            {
                                vPlayer.GetObjUser().Achievement_GangOne();
                                vPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_Other);
                                MTAManager.Mta_GameUnionUserJoinedEvent(vPlayer.GetObjUser(), vPlayer.GetObjUser().GetGuildId(), vPlayer.GetObjUser().GetGuildName(), 0);

                            }
                        }
                        break;
                    //服务器调用修改公会数据
                    case 2:
                        {
                            // Only the name and description are refreshed; the other guild fields
                            // stay as they were.
                            vPlayer.GetObjUser().SetGuildName(vTask.GuildMsg.GuildName, true, vTask.GuildMsg.GuildDesc);
                        }
                        break;
                    case 3:
                        {
                            vPlayer.GetObjUser().SetGuildPosition(vTask.GuildMsg.GuildPosition, true);
                            // A player wearing the one title id checked here has it broadcast
                            // again so the new position shows.
                            if (vPlayer.GetObjUser().CurrentTitle == 130000001)
                                vPlayer.GetObjUser().Title_BroadCast(true);
                        }
                        break;
                    case 4:
                        {
                            vPlayer.GetObjUser().SetGuildSceneInstId(vTask.GuildMsg.GuildSceneInstId, true);
                        }
                        break;
                    case 5:
                        {
                            vPlayer.GetObjUser().SetGuildAlert(vTask.GuildMsg.GuildAlert, true);
                        }
                        break;
                    case 9:
                        {
                            // Only the welfare alert flag is copied into a fresh alert sent to the
                            // client; the user's stored alert is left as it is.
                            GC_Sync_GuildBaseData ret = new GC_Sync_GuildBaseData();
                            ret.GuildAlert = new SMDGuildAlert();
                            ret.GuildAlert.WelfareAlert = vTask.GuildMsg.GuildAlert.WelfareAlert;
                            ret.DataType = 9;
                            vPlayer.SendMessage(ret);
                        }
                        break;
                    // Data types 10 and 11 are accepted but do nothing here.
                    case 10:
                        break;
                    case 11:
                        break;
                    case 12:
                        {
                            // A level change also resets donation count and money to 0 and
                            // recalculates properties.
                            vPlayer.GetObjUser().SetGuildLevel(vTask.GuildMsg.GuildLevel, true, vTask.GuildMsg.GuildCapital);
                            vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMissionDataId_GuildDonateCount, 0);
                            vPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMissionDataId_GuildDonateMoney, 0);
                            vPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.ERefeshAttrType_Other);
                        }
                        break;
                }
            }
            else
            {
                // When the receiver is not on this scene, the guild is told to mark them offline;
                // the commit has no callback.
                RefreshGuildOnlineTask task = new RefreshGuildOnlineTask();
                task.GuildId = vTask.GuildMsg.GuildId;
                task.IsOnline = false;
                task.PlayerId = vTask.GuildMsg.ReceiverGuid;
                ((GuildBaseTask)task).Commit(0, null);

            }
        }

        /// <summary>
        /// Accepted so the task is consumed; this scene does nothing with it.
        /// </summary>
        public override void HandleTask(UpgradeGuildFormationRetTask vTask)
        {

        }

        public override void HandleTask(SendGuildInviteMsgTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (null != vPlayer)
            {
                // Ladder guest users never see guild invites.
                if (vPlayer.GetObjUser().IsLadderGuestUser)
                    return;
                GC_InviteGuildToPlayer_Ret ret = new GC_InviteGuildToPlayer_Ret();
                ret.GuildId = vTask.GuildId;
                ret.GuildName = vTask.GuildName;
                ret.GuildLevel = vTask.GuildLevel;
                ret.PlayerId = vTask.InvitePlayerId;
                ret.Name = vTask.Name;
                ret.MemPai = vTask.MemPai;
                ret.Level = vTask.Level;
                ret.Sex = vTask.Sex;

                vPlayer.SendMessage(ret);
            }
        }

        public override void HandleTask(SendAgreeGuildInviteMsgTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (null != vPlayer)
            {
                GC_AgreeInviteGuildToPlayer_Ret ret = new GC_AgreeInviteGuildToPlayer_Ret();
                ret.AgreeJoin = vTask.AgreeJoin;
                ret.Name = vTask.Name;
                vPlayer.SendMessage(ret);
            }
        }

        public override void HandleTask(GuildRobberTipsTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (null != vPlayer)
            {
                GC_BossTip ret = new GC_BossTip();
                ret.ChannalType = vTask.channal;
                ret.nIdString = (int)vTask.nIdString;
                ret.Capital = vTask.Capital;
                // A Dividend of -1 means none, and the field keeps its default.
                if (vTask.Dividend != -1)
                {
                    ret.Dividend = vTask.Dividend;
                }
                vPlayer.SendMessage(ret);
            }
        }


        public override void HandleTask(ModifyApplyGuildTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (null != vPlayer)
            {
                // Type 1 adds, 2 removes and 3 clears the user's list of guilds applied to; other
                // values change nothing.
                switch (vTask.Type)
                {
                    case 1:
                        vPlayer.GetObjUser().GetApplyGuildData().Add(vTask.GuildId);
                        break;
                    case 2:
                        vPlayer.GetObjUser().GetApplyGuildData().Remove(vTask.GuildId);
                        break;
                    case 3:
                        vPlayer.GetObjUser().GetApplyGuildData().Clear();
                        break;
                }
            }
        }

        public override void HandleTask(SendAddPlayerGuildTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.CharGuildId);
            if (null != vPlayer)
            {
                // Tells the client which guild it was added to.
                GC_AddGuild ret = new GC_AddGuild();
                ret.GuildName = vTask.GuildName;
                vPlayer.SendMessage(ret);
            }
        }

        public override void HandleTask(RetDonateFoodTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (null != vPlayer)
            {
                // Result 2 and 1 show failure tips and charge nothing; any other value counts as
                // success.
                if (vTask.result == 2) //捐献失败
                {
                    vPlayer.GetObjUser().SendServerTips("#{10212}");//#{gui_achievement_fail}
                }
                else if (vTask.result == 1)
                {
                    vPlayer.GetObjUser().SendServerTips("#{10211}");//#{资源不足}
                }
                else
                {
                    // The success tip depends on the amount donated: 100, 200, or any other
                    // amount.
                    if (vTask.Num == 100)
                        vPlayer.GetObjUser().SendServerTips("#{10213}");
                    else if (vTask.Num == 200)
                        vPlayer.GetObjUser().SendServerTips("#{10245}");
                    else
                        vPlayer.GetObjUser().SendServerTips("#{10246}");

                    // Bound diamonds are taken only on success, in the amount of Num.
                    vPlayer.GetObjUser().DelMoney(MONEYTYPE.MONEYTYPE_BIND_DIAMOND, vTask.Num, EMoneySource.EMoneySource_GUILD_BANING);
                    // The reward row is Num / 200 + 1 with integer division: 100 gives row 1, 200
                    // gives row 2, 500 gives row 3; a missing row means no contribution reward.
                    Tab_GuildDinner Config = DataInstance<Tab_GuildDinner>.Instance.GetDataById(vTask.Num / 200 + 1);
                    if (Config != null)
                    {
                        vPlayer.GetObjUser().AddMoney(MONEYTYPE.MONEYTYPE_BANGGONG, Config.Bonus, EMoneySource.EMoneySource_GUILD_BANING);
                    }
                }
            }
        }

        /// <summary>
        /// Stores the new guild scene instance id on the user so later guild scene entry uses it.
        /// </summary>
        public override void HandleTask(RetCreateGuildSceneTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (null != vPlayer)
            {
                vPlayer.GetObjUser().SetGuildSceneInstId(vTask.GuildSceneInstId, true);
            }
        }
        #endregion
    }

}
