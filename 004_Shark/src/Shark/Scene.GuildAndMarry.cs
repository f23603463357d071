/*
 * Handles guild and marriage tasks routed to this scene. Each HandleTask overload finds its target
 * player here by guid, then changes that player's Obj_User state, grants items or money, or sends
 * a GC_ message. Most overloads do nothing when the player is not in this scene. A few instead
 * commit a follow-up task, such as storing an offline gift or saving changed mail. Marriage takes
 * two steps: the request handler stores the requester's guid and marry type on the target, and the
 * result handler checks that stored guid before linking both players as partners and resetting it
 * to -1.
 */
using System;
using System.Collections.Generic;
using System.Web;
using UnityEngine;
using DotNetty.Transport.Channels;
using System.Diagnostics;


using NLog;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Answers a donation result for the sender. It stops with no reply if the sender, the
        /// present row or the charm row is missing. On Result 1 it commits a list task and does the
        /// cost, the rewards and the reply inside that task's callback. Any other Result is sent
        /// straight back.
        /// </summary>
        public override void HandleTask(UpdateTemporaryIncantaion vTask)
        {
            Player vSenderPlayer = GetPlayerByGuid(vTask.lSenderID);
            if (vSenderPlayer == null)
            {
                return;
            }

            // The present row id is MenPai / 10 in integer division, so MenPai 23 reads row 2.
            Tab_GuildPresent vPresent = DataInstance<Tab_GuildPresent>.Instance.GetDataById(vSenderPlayer.GetObjUser().MenPai / 10);
            if (vPresent == null)
            {
                return;
            }

            // The present row's JobLimit is used as the id of the charm row; that row's CraftReq
            // is the vitality taken when no item is spent.
            Tab_GodWordCharm vGodWordCharm = DataInstance<Tab_GodWordCharm>.Instance.GetDataById(vPresent.JobLimit);
            if (vGodWordCharm == null)
            {
                return;
            }

            GC_TemporaryIncantationDonation_Ret vmsgRet = new GC_TemporaryIncantationDonation_Ret();
            // The reply always carries the incoming Result, whichever branch sends it.
            vmsgRet.Result = vTask.Result;

            if (vTask.Result == 1)
            {
                // The callback below reads task.TemporaryIncantationList back from this same task
                // object, so the reply lists whatever the task holds at that point.
                AddTemporartIncantaitonListTask task = new AddTemporartIncantaitonListTask();
                task.sAcceptPlayerName = vTask.lAccepterName;
                task.sSenderPlayerName = vSenderPlayer.GetObjUser().GetName();
                task.ItemType = vTask.ItemID;
                task.lGuildId = vTask.lGuildId;
                // Cost, rewards and reply all sit in this callback, keyed by the sender's guid;
                // nothing is deducted or granted in the method body itself.
                task.Commit(vSenderPlayer.GetObjUser().GetGuid().m_lGuid, delegate
                {
                    // 扣除捐赠者元气值/或者使用集气令
                    if (vTask.TemporaryIncantation == 2)
                    {
                        // 使用集气令
                        if (!ItemOperator.DeleteItemById(vSenderPlayer.GetObjUser(), vTask.ItemID, EItemDel.EID_TemporaryIncantationDonation))
                        {
                            // If the item cannot be deleted the callback ends here, so no reward
                            // is created and no reply is sent.
                            return;
                        }
                    }
                    else
                    {
                        // 扣除元气值
                        vSenderPlayer.GetObjUser().SetVitality(vSenderPlayer.GetObjUser().Vitality - vGodWordCharm.CraftReq);
                    }
        

                    // 发放奖励
                    for (int i = 0; i < vPresent.RewardMoneyTypeList.Count; ++i)
                    {
                        // RewardMoneyTypeList and RewardMoneyList are read as parallel lists with
                        // the same index i. Each pair creates that id with that count in the bag,
                        // so the amount list needs at least as many entries as the type list.
                        ItemOperator.CreateItemToBag(vSenderPlayer.GetObjUser(), vPresent.RewardMoneyTypeList[i], vPresent.RewardMoneyList[i]);
                    }

                    // Exp and vitality gains are always reported as zero in this reply.
                    vmsgRet.GetExpNum = 0;
                    vmsgRet.GetVitalityNum = 0;

                    // Copies the task's list back to front, so its last entry becomes the first
                    // entry in the reply.
                    for(int i = task.TemporaryIncantationList.Count - 1; i >= 0; --i)
                    {
                        vmsgRet.TemporaryIncantationUnit.Add(task.TemporaryIncantationList[i]);
                    }


                    vSenderPlayer.SendMessage(vmsgRet);
                });


            }
            else
            {
                // Results other than 1 reach the client with no cost taken and no reward given.
                vSenderPlayer.SendMessage(vmsgRet);
            }


        }

        /// <summary>
        /// Delivers one donated item. A receiver in this scene gets the item at once and has one
        /// red-mark bit changed. Otherwise an AddOffLineTemporaryIncantationTask with the receiver
        /// id and item id is committed. The offline handler below delivers a list of such item ids
        /// and commits one delete task per id.
        /// </summary>
        public override void HandleTask(SendTemporaryIncantaion vTask)
        {
            Player vAcceptPlayer = GetPlayerByGuid(vTask.lAccepterID);
            if (vAcceptPlayer != null)
            {
                int nTemporaryIncantationRed = vAcceptPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMDI_TemporaryIncantationRed);
                // The bit position is the tens digit of the item id: ItemID 3025 gives 3025 % 100
                // = 25, then 25 / 10 = 2, so bit 2 is set to false and the value is written back.
                nTemporaryIncantationRed = BitOperator.SetBitFlag(nTemporaryIncantationRed, vTask.ItemID % 100 / 10, false);
                vAcceptPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMDI_TemporaryIncantationRed, nTemporaryIncantationRed);
                // Exactly one of the item is added, whatever the item id.
                ItemOperator.CreateItemToBag(vAcceptPlayer.GetObjUser(), vTask.ItemID, 1);
            }
            else
            {
                AddOffLineTemporaryIncantationTask task = new AddOffLineTemporaryIncantationTask();
                task.lPlayerId = vTask.lAccepterID;
                task.nItemId = vTask.ItemID;
                // Committed with 0 rather than a player guid, since the receiver is not in this
                // scene.
                task.Commit(0);
            }
        }


        /// <summary>
        /// Hands stored offline gifts to a receiver now in this scene. If the receiver is not here
        /// nothing is granted and no delete task is committed.
        /// </summary>
        public override void HandleTask(SendOffLineTemporaryIncantaion vTask)
        {
            Player vAcceptPlayer = GetPlayerByGuid(vTask.lAccepterID);
            if (vAcceptPlayer != null)
            {
                for (int i = 0; i<vTask.ItemID.Count;++i)
                {
                    // The mission value is read again on each pass, so bits cleared for earlier
                    // items in the list are kept when the next one is written.
                    int nTemporaryIncantationRed = vAcceptPlayer.GetObjUser().GetMissionMD(EMissionDataId.EMDI_TemporaryIncantationRed);
                    nTemporaryIncantationRed = BitOperator.SetBitFlag(nTemporaryIncantationRed, vTask.ItemID[i] % 100 / 10, false);
                    vAcceptPlayer.GetObjUser().SetMissionMD(EMissionDataId.EMDI_TemporaryIncantationRed, nTemporaryIncantationRed);
                    ItemOperator.CreateItemToBag(vAcceptPlayer.GetObjUser(), vTask.ItemID[i], 1);

                    // One delete task per delivered entry, keyed by player and item id and
                    // committed after the item is created. A list holding the same id twice grants
                    // twice and commits two deletes.
                    DeleteOffLineTemporaryIncantationTask task = new DeleteOffLineTemporaryIncantationTask();
                    task.lPlayerId = vTask.lAccepterID;
                    task.nItemId = vTask.ItemID[i];
                    task.Commit(0);
                }
            }
        }

        /// <summary>
        /// Moves the player into the guild battle scene at the entry point of that scene class's
        /// row. A missing player, user or row leaves the mark and the position unchanged.
        /// </summary>
        public override void HandleTask(RequestPlayerEnterToGuildBattleScene vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.lUserGuid);
            if (vPlayer == null)
            {
                return;
            }

            Obj_User ou = vPlayer.GetObjUser();
            if (null == ou)
            {
                return;
            }

            Tab_SceneClass ts = DataInstance<Tab_SceneClass>.Instance.GetDataById(vTask.sceneId.SceneClassId);
            if (ts == null)
            {
                return;
            }

            // The battle mark is set before ChangeScene is called, so it is already stored when
            // the move starts.
            ou.SetEternalTreasureMd((int)EEternalTreasure.GuildBattleMark,1);
            // Position and rotation both come from the Tab_SceneClass row for the target scene's
            // class id.
            ou.ChangeScene(vTask.sceneId, new UnityEngine.Vector3(ts.Entry_x, ts.Entry_y, ts.Entry_z), ts.Entry_Rotation, false, false);
        }

        /// <summary>
        /// Shows the task's tip text to the player; it has no effect if the player or user is
        /// missing.
        /// </summary>
        public override void HandleTask(SendGuildBattleTips vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.lUserGuid);
            if (vPlayer == null)
            {
                return;
            }

            Obj_User ou = vPlayer.GetObjUser();
            if (null == ou)
            {
                return;
            }
            ou.SendServerTips(vTask.Tips);           
        }

        public override void HandleTask(ClearExpireRoundMissionTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (vPlayer != null)
            {
            }
        }

        /// <summary>
        /// Sends the warehouse data carried by the task, unchanged, to a player in this scene.
        /// </summary>
        public override void HandleTask(SendGuildWarehouseAutoDeleteTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (vPlayer != null)
            {
                GC_GuildWarehouseAutoDelete_Ret vmsgRet = new GC_GuildWarehouseAutoDelete_Ret();
                vmsgRet.GuildWarehouse = vTask.vGuildWarehouse;
                vPlayer.SendMessage(vmsgRet);
            }
        }

        /// <summary>
        /// Always reports success; the packet list is copied from the task as given.
        /// </summary>
        public override void HandleTask(SendGuildLuckyPacketTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (vPlayer != null)
            {
                GC_GetGuildLuckyPacket_Ret vmsgRet = new GC_GetGuildLuckyPacket_Ret();
                vmsgRet.GuildLuckyPacketList.AddRange(vTask.LuckyPacketList);
                vmsgRet.Result = (int)EGetLuckyPacketRet.EGLPR_Success;
                vPlayer.SendMessage(vmsgRet);
            }
        }


        /// <summary>
        /// Row 26 of the broadcast table supplies the dictionary id, and that row's own ID is the
        /// only parameter. Without that row no message is sent.
        /// </summary>
        public override void HandleTask(SendGuildBossAlertTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (vPlayer != null)
            {
                Tab_LimitActivityBroadcast ltb = DataInstance<Tab_LimitActivityBroadcast>.Instance.GetDataById(26);
                if (ltb != null)
                {
                    GC_SystemBroadcastMsg vmsgRet = new GC_SystemBroadcastMsg();
                    vmsgRet.DicId = ltb.StrDic;
                    vmsgRet.SystemType = (int)ESystemMessageType.ESMT_SystemBroadcast;
                    vmsgRet.ParamList.Add(ltb.ID.ToString());
                    vPlayer.SendMessage(vmsgRet);
                }
            }

        }

        /// <summary>
        /// Counts, point and times are forwarded unchanged. Guild money is added only when
        /// positive, and this path calls AddMoney without a CanAddMoney check.
        /// </summary>
        public override void HandleTask(UpdateGuildDuoMaoMaoInfo vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if(vPlayer != null)
            {
                GC_UpdateDuoMaoMaoInfo vmsgRet = new GC_UpdateDuoMaoMaoInfo();
                vmsgRet.HighNum = vTask.HighNum;
                vmsgRet.LowNum = vTask.LowNum;
                vmsgRet.Point = vTask.Point;
                vmsgRet.HighTime = vTask.HighTime;
                vmsgRet.LowTime = vTask.LowTime;
                vPlayer.SendMessage(vmsgRet);

                if (vTask.GuildMoney > 0)
                {
                    vPlayer.GetObjUser().AddMoney(MONEYTYPE.MONEY_GUILDPOINT, vTask.GuildMoney, EMoneySource.EMS_AnsDinnerQuestion);
                }
                
            }
        }

        /// <summary>
        /// Guild money is added only when positive and CanAddMoney allows it. If it is refused the
        /// question message is still sent.
        /// </summary>
        public override void HandleTask(SendDinnerQuestionTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (vPlayer != null)
            {
                if (vTask.GuildMoney > 0)
                {
                    if (vPlayer.GetObjUser().CanAddMoney(MONEYTYPE.MONEY_GUILDPOINT, vTask.GuildMoney))
                    {
                        vPlayer.GetObjUser().AddMoney(MONEYTYPE.MONEY_GUILDPOINT, vTask.GuildMoney, EMoneySource.EMS_AnsDinnerQuestion);
                    }
                }

                GC_SendGuildDinnerQuestion vmsgRet = new GC_SendGuildDinnerQuestion();
                vmsgRet.QuestionId = vTask.QuestionId;
                vmsgRet.QuestionPlayerName = vTask.QuestionPlayerName;
                vmsgRet.QuestionPlayerNum = vTask.QuestionPlayerNum;
                vmsgRet.QuestionTime = vTask.QuestionTime;
                vPlayer.SendMessage(vmsgRet);
            }
        }

        /// <summary>
        /// Forwards the three group point counts and the point total unchanged.
        /// </summary>
        public override void HandleTask(SendGuildUserCollectTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (vPlayer != null)
            {
                GC_GuideCollection vmsgRet = new GC_GuideCollection();
                vmsgRet.HighGroupPointNum = vTask.HighGroupPointNum;
                vmsgRet.MiddGroupPointNum = vTask.MiddGroupPointNum;
                vmsgRet.LowGroupPointNum = vTask.LowGroupPointNum;
                vmsgRet.Point = vTask.Point;
                vPlayer.SendMessage(vmsgRet);
            }
        }


        /// <summary>
        /// A null rank list still sends a ranking message, with an empty list.
        /// </summary>
        public override void HandleTask(SendGuildCollectRankTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (vPlayer != null)
            {
                GC_GuideCollectionRanking vmsgRet = new GC_GuideCollectionRanking();
                if (vTask.GuildRankList != null)
                {
                    vmsgRet.GuildCollectRankList.AddRange(vTask.GuildRankList);
                }
               
                vPlayer.SendMessage(vmsgRet);
            }

        }

        /// <summary>
        /// Grants the guild battle title with the task's end time to a player in this scene.
        /// </summary>
        public override void HandleTask(UseGuildBattleTitleRetTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (vPlayer == null)
            {
                return;
            }

            Obj_User ou = vPlayer.GetObjUser();
            if (null == ou)
            {
                return;
            }

            ou.Title_GrantGuildBattle(vTask.TitleId, vTask.EndTime);
        }

        /// <summary>
        /// Passes the whole task to the user's GuildZhaoJiRet once the player and user are found.
        /// </summary>
        public override void HandleTask(GuildZhaoJiRetTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (vPlayer == null)
            {
                return;
            }

            Obj_User ou = vPlayer.GetObjUser();
            if (null == ou)
            {
                return;
            }

            ou.GuildZhaoJiRet(vTask);
        }

        /// <summary>
        /// Looks up the player whose guid equals the task's GuildId value and gives that user the
        /// new name.
        /// </summary>
        public override void HandleTask(NoticeUpdateGuildNameTask vTask)
        {
            Player vPlayer = GetPlayerByGuid(vTask.GuildId);
            if (vPlayer == null)
            {
                return;
            }

            Obj_User ou = vPlayer.GetObjUser();
            if (null == ou)
            {
                return;
            }

            ou.UpdateGuildName(vTask.Name);
        }

        /// <summary>
        /// Adds a new mail for a receiver in this scene. The combined list is built before Clear
        /// runs, so the user's existing mails stay in the list that SetMailData stores, with the
        /// new mail last. The notify always carries Result 0.
        /// </summary>
        public override void HandleTask(SendMailToUserTask vTask)
        {
            var vPlayer = GetPlayerByGuid(vTask.MailData.ReceiverGuid);
            if (vPlayer != null)
            {
                var vmsgRet = new GC_NewMailNotify();
                List<SMDMailData> smdMailDatas = new List<SMDMailData>();

                if (vPlayer.GetObjUser().GetMailData() != null)
                {
                    smdMailDatas.AddRange(vPlayer.GetObjUser().GetMailData());
                }

                smdMailDatas.Add(vTask.MailData);
                vPlayer.GetObjUser().GetMailData().Clear();
                vPlayer.GetObjUser().SetMailData(smdMailDatas);
                vmsgRet.Result = 0;
                vPlayer.SendMessage(vmsgRet);
            }

        }

        /// <summary>
        /// Claims every unreceived attachment in the given mails. Exp is always granted. Items and
        /// money are granted only when the bag check passes. Each granted attachment is marked
        /// received and counted off AttachmentNum. The changed mails are then committed in an
        /// UpdateMailTask, and the sync reply is built in its callback.
        /// </summary>
        public override void HandleTask(SendMailAttachmentToUserTask vTask)
        {
            var vPlayer = GetPlayerByGuid(vTask.PlayerId);
            if (vPlayer != null)
            {
                // Stays 0 unless an item or money attachment is skipped for lack of space; any
                // skip leads to a single tip after the loop.
                int bagFull = 0;
                Obj_User ou = vPlayer.GetObjUser();
                if (ou != null)
                {
                    for (int i = 0; i < vTask.MailData.Count; i++)
                    {
                        SMDMailData data = vTask.MailData[i];
                        for (var j = 0; j < data.Attachments.Count; ++j)
                        {
                            if (!data.Attachments[j].IsReceived)
                            {
                                int tmpMoneyType = data.Attachments[j].MailAttachmentType;
                                // Exp attachments are granted with no bag-space check.
                                if (tmpMoneyType == (int)EMoneyType.EMT_Exp)
                                {
                                    ou.GainExp(data.Attachments[j].Exp, EExpType.DIRECT_EXP);
                                    vTask.MailData[i].Attachments[j].IsReceived = true;
                                    vTask.MailData[i].AttachmentNum--;
                                }
                                else if (tmpMoneyType == (int)EMoneyType.EMT_NormalItem)
                                {
                                    int availableBagSize = ou.AvailableBagSize;                                  
                                    // Free slots are compared with the mail's total attachment
                                    // count, not the number still unclaimed. With 3 free slots, a
                                    // mail of 4 attachments is skipped even if only one is
                                    // unreceived.
                                    if (ou.AvailableBagSize == 0 || data.Attachments.Count > availableBagSize)
                                    {
                                        bagFull = (int)EBagFullType.EBFT_BagNotEnough;
                                    }
                                    else
                                    {
                                        SMDComItem comItem = data.Attachments[j].ComItem;
                                        // The attachment is marked received and counted down
                                        // only when the item was created.
                                        if (ItemOperator.CreateItemToBag(ou, comItem.ItemId, comItem.ItemCount,
                                                true, EItemSource.EIS_MailAttachment, false, comItem.ItemBind))
                                        {
                                            vTask.MailData[i].Attachments[j].IsReceived = true;
                                            vTask.MailData[i].AttachmentNum--;
                                        }
                                        else
                                        {
                                            // A failed creation leaves the attachment unreceived,
                                            // so it can be claimed later.
                                        }

                                    }
                                }
                                else
                                {
                                    // Money attachments pass through the same bag-space test as
                                    // items before AddMoney runs.
                                    if (ou.AvailableBagSize == 0 || data.Attachments.Count > ou.AvailableBagSize)
                                    {
                                        bagFull = (int)EBagFullType.EBFT_BagNotEnough;
                                    }
                                    else
                                    {
                                        // Any attachment type other than exp or normal item is
                                        // cast to MONEYTYPE and used as the money type.
                                        ou.AddMoney((MONEYTYPE)tmpMoneyType, data.Attachments[j].Money, EMoneySource.EMS_AttachMoney, true, true);
                                        vTask.MailData[i].Attachments[j].IsReceived = true;      
                                        vTask.MailData[i].AttachmentNum--;

                                    }

                                }                              

                            }
                        }

                        // Only a mail whose count reaches exactly 0 is marked received; a partly
                        // claimed mail keeps its earlier state.
                        if (vTask.MailData[i].AttachmentNum == 0)
                        {
                            vTask.MailData[i].MailState = (int)EMailState.EMS_Received;
                        }
                    }

                    // Sends one tip, however many attachments were skipped.
                    if(bagFull > 0)
                    {
                        vPlayer.SendServerTips("#{2003185}");
                    }

                    // The same MailData objects changed above are handed over as the mails to
                    // update.
                    var updateMailTask = new UpdateMailTask();
                    updateMailTask.PlayerId = vPlayer.GetObjUser().GetGuid().m_lGuid;
                    updateMailTask.ModifyMails = vTask.MailData;

                    // With no mails nothing is committed and no sync is sent.
                    if (vTask.MailData.Count > 0)
                    {
                        updateMailTask.Commit(vPlayer.GetObjUser().GetGuid().m_lGuid, delegate
                        {
                            var vSync = new GC_Sync_MailData();
                            // The sync is filled from updateMailTask.Mails, not from the
                            // ModifyMails list passed in.
                            vSync.Mails.AddRange(updateMailTask.Mails);
                            vSync.Type = (int)ESyncMailType.ESMT_FetchAttachment;
                            vPlayer.SendMessage(vSync);
                        });
                    }
                }



            }

        }

        /// <summary>
        /// Checks a marriage request from MyUserGuid to OtherGuid. It returns with no reply if the
        /// marry row or the sender is missing. It answers EMOR_OffLine if the target is absent or
        /// flagged IsLeaveToLadder. The request is stored on the target and the ask is sent only
        /// when the target's MarryToOther_Ask succeeds and the sender's IsCanMarryToMe passes.
        /// </summary>
        public override void HandleTask(RequestMarryToOtherPlayerTask vTask)
        {
            Tab_MarryBaseInfo tabMarryData = DataInstance<Tab_MarryBaseInfo>.Instance.GetDataById(vTask.MarryType);
            if (tabMarryData == null)
            {
                return;
            }

            Player vRecvPlayer = GetPlayerByGuid(vTask.OtherGuid);
            Player vSenderPlayer = GetPlayerByGuid(vTask.MyUserGuid);

            GC_MyMarry_Ret vmsgRet = new GC_MyMarry_Ret();

            if (vSenderPlayer == null)
            {
                return;
            }

            if(vRecvPlayer == null)
            {
                vmsgRet.Ret_Type = (int)EMarryOtherReqRet.EMOR_OffLine;
                vSenderPlayer.SendMessage(vmsgRet);
                return;
            }

            // A sender who already has a partner (guid above 0) gets a tip and nothing else.
            if (vSenderPlayer.GetObjUser().GetPartnerGuid() > 0)
            {
                vSenderPlayer.GetObjUser().SendServerTips("#{34637}");
                return;
            }

            // A target flagged IsLeaveToLadder is reported to the sender in the same way as one
            // who is offline.
            if (vRecvPlayer.GetObjUser().IsLeaveToLadder)
            {
                vmsgRet.Ret_Type = (int)EMarryOtherReqRet.EMOR_OffLine;
                vSenderPlayer.SendMessage(vmsgRet);
                return;
            }

            // 检查对方能否缔结仙缘
            int nResult = vRecvPlayer.GetObjUser().MarryToOther_Ask(vTask.MyUserGuid, vTask.MarryType);
            // The target's check runs first. Success goes on to the sender's check,
            // EMOR_AlreadyMarry becomes a tip, and any other code is returned as Ret_Type.
            if(nResult == (int)EMarryOtherReqRet.EMOR_Success)
            {
                // 检查己方能否缔结仙缘
                if(vSenderPlayer.GetObjUser().IsCanMarryToMe(vTask.OtherGuid, vTask.MarryType))
                {
                    // The result handler compares this stored id with MyUserGuid and resets both
                    // values to -1 when a request is accepted or its marry row is missing.
                    vRecvPlayer.GetObjUser().SetMemMarryPlayerId(vTask.MyUserGuid);
                    vRecvPlayer.GetObjUser().SetMemMarryType(vTask.MarryType);

                    // 通知对方是否可以结仙缘
                    GC_RequestMarry_Ask vmsgAsk = new GC_RequestMarry_Ask();
                    vmsgAsk.RequestUserName = vSenderPlayer.GetObjUser().GetName();
                    vmsgAsk.RequestUserGuid = vTask.MyUserGuid;
                    vmsgAsk.RequestMarryType = vTask.MarryType;
                    vRecvPlayer.SendMessage(vmsgAsk);
                    // The sender's marry CD is stamped with server time only after the ask has
                    // gone out.
                    vSenderPlayer.GetObjUser().SetMarryCD(ServerHelper.GetServerTime());
                }
            }
            else if(nResult == (int)EMarryOtherReqRet.EMOR_AlreadyMarry)
            {
                vSenderPlayer.GetObjUser().SendServerTips("#{34614}");
                
            }
            else
            {
                vmsgRet.Ret_Type = nResult;
                vSenderPlayer.SendMessage(vmsgRet);
            }
        }

        /// <summary>
        /// Settles a reply to a marriage request, trying branches in order. A non-positive
        /// MyUserGuid does nothing. An absent target leads to mailing the requester GoldNum of
        /// GoldType. An already partnered target goes through SetMarryMail. A missing marry row
        /// clears the pending request. A target with no pending request does nothing. Only when the
        /// target's stored id equals MyUserGuid is RetType acted on.
        /// </summary>
        public override void HandleTask(RequestMarryResultTask vTask)
        {
            Player vRecvPlayer = GetPlayerByGuid(vTask.OtherGuid);
            Player vSenderPlayer = GetPlayerByGuid(vTask.MyUserGuid);

            GC_RequestMarry_Ret vmsgRet = new GC_RequestMarry_Ret();
            vmsgRet.Ret_Type = vTask.RetType;

            Tab_MarryBaseInfo tabMarryData = DataInstance<Tab_MarryBaseInfo>.Instance.GetDataById(vTask.MarryType);
            // A requester guid of 0 or less ends the task with no effect.
            if(vTask.MyUserGuid <= 0)
            {
                
            }
            else if (vRecvPlayer == null) // 对方offLine
            {
                // Without the marry row the gold type and amount are unknown, so nothing is sent.
                if (tabMarryData == null)
                {
                    return;
                }

                if(vTask.MyUserGuid > 0)
                {
                    // The mail carries one money entry, GoldType cast to MONEYTYPE with amount
                    // GoldNum, and null item lists.
                    List<MONEYTYPE> vMarryType = new List<MONEYTYPE>();
                    vMarryType.Add((MONEYTYPE)tabMarryData.GoldType);

                    List<int> vMarryNum = new List<int>();
                    vMarryNum.Add(tabMarryData.GoldNum);

                    Tab_Mail vMarryMail = DataInstance<Tab_Mail>.Instance.GetDataById((int)EMarryMailId.MMI_PartnerOffline);
                    if (vMarryMail == null)
                    {
                        return;
                    }

                    // The mail text is formatted with the other player's name. A missing mail row
                    // means no mail and no log line.
                    MailOperator.SendMailByData(vTask.MyUserGuid, vMarryMail.Title, string.Format(vMarryMail.Content, vTask.OtherName), null, null, null, vMarryType, vMarryNum);
                    LogSystem.Marry.Info("[{0}]: GetRewardGuid: {1}, WorldId: {2}, MarryType: {3}, SendRewardGuid: {4}, Reason: {5}", "MarryTuiQian", vTask.MyUserGuid, DBConfig.WorldId, tabMarryData.ID, vTask.OtherGuid, "B下线");
                }


            }
            else if(vRecvPlayer.GetObjUser().GetPartnerGuid() > 0 && vTask.MyUserGuid > 0)
            {
                // 其他成员已经回应缔结道侣的请求, 返回发送道侣发出大礼
                SetMarryMail(vRecvPlayer, vSenderPlayer, (int)EMarryMailId.MMI_Accepted, true, vTask.MarryType, vTask.MyUserGuid, vTask.OtherGuid, (int)EMarrySwitchType.EMST_Accept);
            }
            else if(tabMarryData == null)
            {
                // The target is here but the marry type has no row, so the pending request is
                // cleared and nothing is sent.
                vRecvPlayer.GetObjUser().SetMemMarryPlayerId(-1);
                vRecvPlayer.GetObjUser().SetMemMarryType(-1);
            }
            else if(vRecvPlayer.GetObjUser().GetMemMarryPlayerId() <= 0)
            {
                // 请求缔结仙缘的玩家回应后下线了
            }
            else
            {
                // Past this point the target's stored requester id is above 0. An absent requester
                // gets the partner-offline mail through SetMarryMail.
                if (vSenderPlayer == null) // 对方下线
                {
                    SetMarryMail(vRecvPlayer, vSenderPlayer, (int)EMarryMailId.MMI_PartnerOffline, true, vTask.MarryType, vTask.MyUserGuid, vTask.OtherGuid, (int)EMarrySwitchType.EMST_PartnerOffline);
                }
                else if (vSenderPlayer.GetObjUser().GetPartnerGuid() > 0)
                {
                    // A requester who already has a partner: the target gets a tip, then the same
                    // accepted-mail call as the earlier partnered branch.
                    vRecvPlayer.GetObjUser().SendServerTips("#{34637}");
                    SetMarryMail(vRecvPlayer, vSenderPlayer, (int)EMarryMailId.MMI_Accepted, true, vTask.MarryType, vTask.MyUserGuid, vTask.OtherGuid, (int)EMarrySwitchType.EMST_Accept);
                }
                else if(vRecvPlayer.GetObjUser().GetMemMarryPlayerId() == vTask.MyUserGuid)  // 请求人ID == 接受人的回应ID
                {
                    // On accept, each side gets the other's name, guid and MenPai and a marriage
                    // date from server time, and the target's pending request is reset to -1.
                    if(vmsgRet.Ret_Type == (int)EMarryMyRetMsg.EMMM_Accept) // 对方接受
                    {
                        vRecvPlayer.GetObjUser().SetPartnerInfo(vSenderPlayer.GetObjUser().GetName(), vSenderPlayer.GetObjUser().GetGuid().m_lGuid);
                        vRecvPlayer.GetObjUser().SetPartnerMenPai(vSenderPlayer.GetObjUser().MenPai);
                        vRecvPlayer.GetObjUser().SetMarriageDate(ServerHelper.GetServerTime());

                        vSenderPlayer.GetObjUser().SetPartnerInfo(vRecvPlayer.GetObjUser().GetName(), vRecvPlayer.GetObjUser().GetGuid().m_lGuid);
                        vSenderPlayer.GetObjUser().SetMarriageDate(ServerHelper.GetServerTime());
                        vSenderPlayer.GetObjUser().SetPartnerMenPai(vRecvPlayer.GetObjUser().MenPai);

                        vRecvPlayer.GetObjUser().SetMemMarryPlayerId(-1);
                        vRecvPlayer.GetObjUser().SetMemMarryType(-1);

                        // Each side stores the other's face data and hair model id.
                        vRecvPlayer.GetObjUser().SetPartnerKneadfaceData(vSenderPlayer.GetObjUser().GetKneadFaceFinalData());
                        vRecvPlayer.GetObjUser().SetPartnerHair(vSenderPlayer.GetObjUser().GetAvatarHairModelId());
                        vSenderPlayer.GetObjUser().SetPartnerKneadfaceData(vRecvPlayer.GetObjUser().GetKneadFaceFinalData());
                        vSenderPlayer.GetObjUser().SetPartnerHair(vRecvPlayer.GetObjUser().GetAvatarHairModelId());

                        // Two player-name links, the requester first and then the target, each
                        // with its guid as the link parameter. paramList lists the target's name
                        // first.
                        List<UrlData> vMarryUrl = new List<UrlData>();

                        vMarryUrl.Add(ChatOperator.CreateUrlData(vSenderPlayer.GetObjUser().GetName(), EChatUrlType.CHATURLYTYPE_PlayerName, null, new string[] { vSenderPlayer.GetObjUser().GetGuid().m_lGuid.ToString() }));
                        vMarryUrl.Add(ChatOperator.CreateUrlData(vRecvPlayer.GetObjUser().GetName(), EChatUrlType.CHATURLYTYPE_PlayerName, null, new string[] { vRecvPlayer.GetObjUser().GetGuid().m_lGuid.ToString() }));


                        string[] paramList = new string[] { vRecvPlayer.GetObjUser().GetName(), vSenderPlayer.GetObjUser().GetName() };

                        // Each marry type has its own broadcast tip. Progress is added only when
                        // the target's IsMarryRankOpen is true, but it goes to both players. The
                        // requester gets a count plus GoldNum on three present counters. Other
                        // marry types get neither progress nor a broadcast.
                        if (vTask.MarryType == (int)EMarryType.EMT_Couple)
                        {
                            if (vRecvPlayer.GetObjUser().IsMarryRankOpen())
                            {
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_RecvMarryCount, 1);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_CouplePresent, tabMarryData.GoldNum);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_CouplePresentWeek, tabMarryData.GoldNum);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_CouplePresentAll, tabMarryData.GoldNum);

                                vRecvPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_RecvMarryCount, 1);
                            }
                            ChatOperator.SendSystemBroadCast((int)EMessageTipId.Couple_Notice, ESystemMessageType.ESMT_BroadCast, false, false, null, -1, vMarryUrl, paramList);
                        }
                        else if (vTask.MarryType == (int)EMarryType.EMT_ExpertMarry)
                        {
                            if (vRecvPlayer.GetObjUser().IsMarryRankOpen())
                            {
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_RecvBestMarry, 1);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_ExpertMarryPresent, tabMarryData.GoldNum);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_ExpertMarryPresentWeek, tabMarryData.GoldNum);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_ExpertMarryPresentAll, tabMarryData.GoldNum);

                                vRecvPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_RecvBestMarry, 1);

                            }

                            ChatOperator.SendSystemBroadCast((int)EMessageTipId.ExpertMarry_Notice, ESystemMessageType.ESMT_BroadCast, false, false, null, -1, vMarryUrl, paramList);
                        }
                        else if (vTask.MarryType == (int)EMarryType.EMT_Soulmate)
                        {
                            // The soulmate type adds its own count but reuses the ExpertMarry
                            // present counters for GoldNum.
                            if (vRecvPlayer.GetObjUser().IsMarryRankOpen())
                            {
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_RecvSoulmateMarry, 1);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_ExpertMarryPresent, tabMarryData.GoldNum);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_ExpertMarryPresentWeek, tabMarryData.GoldNum);
                                vSenderPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_ExpertMarryPresentAll, tabMarryData.GoldNum);

                                vRecvPlayer.GetObjUser().AddMarryMissionProgress(EMarryActivityMissionType.EMAMT_RecvSoulmateMarry, 1);
                            }

                            ChatOperator.SendSystemBroadCast((int)EMessageTipId.SoulMate_Notice, ESystemMessageType.ESMT_BroadCast, false, false, null, -1, vMarryUrl, paramList);
                        }

                        // Only rows with HaveHunLi set the wedding flag, and only on the
                        // requester.
                        if (tabMarryData.HaveHunLi)
                        {
                            vSenderPlayer.GetObjUser().SetMissionMF(EMissionFlagId.EMFI_IsCanWedding, true);
                        }


                        {
                            // The same three lists are filled twice: first for the requester,
                            // mailed to MyUserGuid, then cleared and refilled for the target,
                            // mailed to OtherGuid. Every entry is bound.
                            List<int> vItemId = new List<int>();
                            List<int> vItemNum = new List<int>();
                            List<bool> vItemBind = new List<bool>();

                            if (tabMarryData.ItemId > 0)
                            {
                                vItemId.Add(tabMarryData.ItemId);
                                vItemNum.Add(tabMarryData.ItemNum);
                                vItemBind.Add(true);
                            }


                            // The index is MenPai / 10 - 1: MenPai 23 gives 2 - 1 = 1, the second
                            // entry. MenPai must be at least 10, with its tens value inside the
                            // list length. An entry of 0 adds no item.
                            if (tabMarryData.FirstMenPaiItemIdList[vSenderPlayer.GetObjUser().MenPai / 10 - 1] > 0)
                            {
                                vItemId.Add(tabMarryData.FirstMenPaiItemIdList[vSenderPlayer.GetObjUser().MenPai / 10 - 1]);
                                vItemNum.Add(tabMarryData.FirstItemNum);
                                vItemBind.Add(true);
                            }

                            if (tabMarryData.SecondMenPaiItemIdList[vSenderPlayer.GetObjUser().MenPai / 10 - 1] > 0)
                            {
                                vItemId.Add(tabMarryData.SecondMenPaiItemIdList[vSenderPlayer.GetObjUser().MenPai / 10 - 1]);
                                vItemNum.Add(tabMarryData.SecondItemNum);
                                vItemBind.Add(true);
                            }


                            // A missing mail row is logged and both reward mails are skipped, but
                            // the rest of the success path still runs.
                            Tab_Mail vMarryMail = DataInstance<Tab_Mail>.Instance.GetDataById(tabMarryData.MailId);
                            if(vMarryMail == null)
                            {
                                LogSystem.Mail.Debug("MarryMailId: " + tabMarryData.MailId.ToString());
                            }
                            if (vMarryMail != null)
                                MailOperator.SendMailByData(vTask.MyUserGuid, vMarryMail.Title, string.Format(vMarryMail.Content, vRecvPlayer.GetObjUser().GetName()), vItemId, vItemNum, vItemBind);


                            // Cleared so the target's mail does not also carry the requester's
                            // MenPai items.
                            vItemId.Clear();
                            vItemNum.Clear();
                            vItemBind.Clear();

                            if (tabMarryData.ItemId > 0)
                            {
                                vItemId.Add(tabMarryData.ItemId);
                                vItemNum.Add(tabMarryData.ItemNum);
                                vItemBind.Add(true);
                            }


                            if (tabMarryData.FirstMenPaiItemIdList[vRecvPlayer.GetObjUser().MenPai / 10 - 1] > 0)
                            {
                                vItemId.Add(tabMarryData.FirstMenPaiItemIdList[vRecvPlayer.GetObjUser().MenPai / 10 - 1]);
                                vItemNum.Add(tabMarryData.FirstItemNum);
                                vItemBind.Add(true);
                            }

                            if (tabMarryData.SecondMenPaiItemIdList[vRecvPlayer.GetObjUser().MenPai / 10 - 1] > 0)
                            {
                                vItemId.Add(tabMarryData.SecondMenPaiItemIdList[vRecvPlayer.GetObjUser().MenPai / 10 - 1]);
                                vItemNum.Add(tabMarryData.SecondItemNum);
                                vItemBind.Add(true);
                            }



                            if (vMarryMail != null)
                                MailOperator.SendMailByData(vTask.OtherGuid, vMarryMail.Title, string.Format(vMarryMail.Content, vSenderPlayer.GetObjUser().GetName()), vItemId, vItemNum, vItemBind);
                        }

                        // Each side gets a success message that describes the other. Both carry
                        // the same lParam, requester guid times 10 plus marry type: guid 501 and
                        // type 2 give 5012.
                        GC_MarrySuccess vmsgSuccess = new GC_MarrySuccess();
                        vmsgSuccess.PartnerGuid = vRecvPlayer.GetObjUser().GetGuid().m_lGuid;
                        vmsgSuccess.PartnerName = vRecvPlayer.GetObjUser().GetName();
                        vmsgSuccess.PartnerMenPai = vRecvPlayer.GetObjUser().MenPai;
                        vmsgSuccess.PartnerKneadfaceData = vRecvPlayer.GetObjUser().GetKneadFaceFinalData();
                        vmsgSuccess.PartnerHair = vRecvPlayer.GetObjUser().GetAvatarHairModelId();
                        vmsgSuccess.lParam = vSenderPlayer.GetObjUser().GetGuid().m_lGuid * 10 + vTask.MarryType;
                        // The partner's hair color is stored just before each success message is
                        // sent.
                        vSenderPlayer.GetObjUser().SetPartnerHairColorInfo(vRecvPlayer.GetObjUser().GetHairAvatarColorInfo());
                        vSenderPlayer.SendMessage(vmsgSuccess);

                        GC_MarrySuccess vmsgSuccess2 = new GC_MarrySuccess();
                        vmsgSuccess2.PartnerGuid = vSenderPlayer.GetObjUser().GetGuid().m_lGuid;
                        vmsgSuccess2.PartnerName = vSenderPlayer.GetObjUser().GetName();
                        vmsgSuccess2.PartnerMenPai = vSenderPlayer.GetObjUser().MenPai;
                        vmsgSuccess2.PartnerKneadfaceData = vSenderPlayer.GetObjUser().GetKneadFaceFinalData();
                        vmsgSuccess2.PartnerHair = vSenderPlayer.GetObjUser().GetAvatarHairModelId();
                        vmsgSuccess2.lParam = vSenderPlayer.GetObjUser().GetGuid().m_lGuid * 10 + vTask.MarryType;
                        vRecvPlayer.GetObjUser().SetPartnerHairColorInfo(vSenderPlayer.GetObjUser().GetHairAvatarColorInfo());
                        vRecvPlayer.SendMessage(vmsgSuccess2);
                       
                        // The broadcast's sender fields name the target and its receiver fields
                        // name the requester.
                        GC_MarryBroadCast vmsgBroadCast = new GC_MarryBroadCast();
                        vmsgBroadCast.lSenderGuid = vRecvPlayer.GetObjUser().GetGuid().m_lGuid;
                        vmsgBroadCast.SenderPartnerName = vRecvPlayer.GetObjUser().GetName();
                        vmsgBroadCast.lRecGuid = vSenderPlayer.GetObjUser().GetGuid().m_lGuid;
                        vmsgBroadCast.RecPartnerName = vSenderPlayer.GetObjUser().GetName();

                        // Sent only to the requester's zone.
                        BroadCast(vmsgBroadCast, vSenderPlayer.GetObjUser().ZoneID);


                        // Logs account, guid, name, level and VIP level for both players, then the
                        // world id and the marry row id.
                        LogSystem.Marry.Info("[{0}]: Account_1: {1}, Guid_1: {2}, Name_1: {3}, Level_1: {4}, VipLevel_1: {5}, Account_2: {6}, Guid_2: {7}, Name_2: {8}, Level_2: {9}, VipLevel: {10}, WorldId: {11}, MarryType: {12}",
    "Marry_Success", vSenderPlayer.GetObjLogin().Account, vSenderPlayer.GetObjUser().GetGuid().m_lGuid, vSenderPlayer.GetObjUser().GetName(), vSenderPlayer.GetObjUser().Level, vSenderPlayer.GetObjUser().GetVipLvl(), 
    vRecvPlayer.GetObjLogin().Account, vRecvPlayer.GetObjUser().GetGuid().m_lGuid, vRecvPlayer.GetObjUser().GetName(), vRecvPlayer.GetObjUser().Level, vRecvPlayer.GetObjUser().GetVipLvl(),
    DBConfig.WorldId, tabMarryData.ID);
                    }                     
                    else if(vmsgRet.Ret_Type == (int)EMarryMyRetMsg.EMMM_Refuse ) // 对方拒绝
                    {
                        // A refusal goes through SetMarryMail with the refuse mail id and switch
                        // type. Ret_Type values other than accept, refuse and timeout do nothing
                        // and leave the pending request in place.
                        SetMarryMail(vRecvPlayer, vSenderPlayer, (int)EMarryMailId.MMI_Refuse, true, vTask.MarryType, vTask.MyUserGuid, vTask.OtherGuid, (int)EMarrySwitchType.EMST_Refuse);
                    }
                    else if(vmsgRet.Ret_Type == (int)EMarryMyRetMsg.EMMM_3sOutTime) // 对方超时拒绝
                    {
                        // A timeout reuses the partner-offline mail id but passes the OutTime
                        // switch type.
                        SetMarryMail(vRecvPlayer, vSenderPlayer, (int)EMarryMailId.MMI_PartnerOffline, true, vTask.MarryType, vTask.MyUserGuid, vTask.OtherGuid, (int)EMarrySwitchType.EMST_OutTime);
                    }
                }

            }

            
        }
    }
}
