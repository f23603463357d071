/*
 * Wedding, divorce and marriage-token handling for a scene, plus allocation of object ids and
 * creation of monsters and other non-player objects. Most HandleTask overloads look up the players
 * named in a task with GetPlayerByGuid and stop quietly when a needed player is absent. They then
 * set per-player marriage state, send result messages or tips, and mail rewards through
 * MailOperator. Wedding time slots are matched against a clock value packed as HHMMSS, which
 * GetCurMarryId and CanEnterMarryScene share with the MainScene wedding state. Objects live in
 * m_dicObj keyed by ids from two wrapping counters, one for users and one for non-user objects;
 * non-user objects are staged in m_lstAddingCachedObjs before AddNonUserObjImmediate puts them in
 * the dictionary.
 */
using System;
using System.Collections.Generic;
using static LogSystem;

namespace Shark
{
    public abstract partial class Scene : ServiceCeil
    {
        /// <summary>
        /// Mails the player MyUserGuid a refund of the configured marriage currency (one currency
        /// type, one amount) and logs the reason picked by LogType.
        /// </summary>
        public void SetMarryMail(Player vPlayer_Other,Player vPlayer_My,int MailId, bool Is_ReSet,int MarryType,long MyUserGuid,long OtherGuid,int LogType)
        {
            // The reset runs before the mail lookup, so the other player's marry type and marry
            // player id become -1 even when the mail row is missing.
            if (Is_ReSet)
            {
                vPlayer_Other.GetObjUser().SetMemMarryType(-1);
                vPlayer_Other.GetObjUser().SetMemMarryPlayerId(-1);
            }
         
            // If the mail row for MailId is missing, nothing is mailed or logged.
            Tab_Mail vMailInfo = DataInstance<Tab_Mail>.Instance.GetDataById(MailId);
            if (null == vMailInfo)
            {
                return;
            }
            List<MONEYTYPE> vRewardType = new List<MONEYTYPE>();
            // vMarryInfo is read straight after this lookup, so MarryType has to be a row id in
            // Tab_MarryBaseInfo.
            Tab_MarryBaseInfo vMarryInfo = DataInstance<Tab_MarryBaseInfo>.Instance.GetDataById(MarryType);
            vRewardType.Add((MONEYTYPE)vMarryInfo.GoldType);
            List<int> vRewardNum = new List<int>();
            
            vRewardNum.Add(vMarryInfo.GoldNum);

            // The mail content is a format string whose {0} takes the other player's name; the
            // reward lists are parallel, one currency type matched with one amount.
            MailOperator.SendMailByData(MyUserGuid,
                       vMailInfo.Title, string.Format(vMailInfo.Content,vPlayer_Other.GetObjUser().GetName()), null, null, null, vRewardType, vRewardNum);
            // LogType values 1 to 5 each log the same line with a different fixed reason text; any
            // other value sends the mail but logs nothing.
            if (LogType == 1)
            {
                global::LogSystem.Marry.Info("[MarryTuiQian]: GetRewardGuid: {0}, WorldId: {1}, MarryType: {2}, SendRewardGuid: {3}, Reason: {4}",
                        MyUserGuid, DBConfig.WorldId, vMarryInfo.ID, OtherGuid, "拒绝");
            }
            else if (LogType == 2)
            {
                global::LogSystem.Marry.Info("[MarryTuiQian]: GetRewardGuid: {0}, WorldId: {1}, MarryType: {2}, SendRewardGuid: {3}, Reason: {4}",
                       MyUserGuid, DBConfig.WorldId, vMarryInfo.ID, OtherGuid, "不在同一场景");
            }
            else if (LogType == 3)
            {
                global::LogSystem.Marry.Info("[MarryTuiQian]: GetRewardGuid: {0}, WorldId: {1}, MarryType: {2}, SendRewardGuid: {3}, Reason: {4}",
                        MyUserGuid, DBConfig.WorldId, vMarryInfo.ID, OtherGuid, "A下线");
            }
            else if (LogType == 4)
            {
                global::LogSystem.Marry.Info("[MarryTuiQian]: GetRewardGuid: {0}, WorldId: {1}, MarryType: {2}, SendRewardGuid: {3}, Reason: {4}",
                       MyUserGuid, DBConfig.WorldId, vMarryInfo.ID, OtherGuid, "已与他人结婚");
            }
            else if (LogType == 5)
            {
                global::LogSystem.Marry.Info("[MarryTuiQian]: GetRewardGuid: {0}, WorldId: {1}, MarryType: {2}, SendRewardGuid: {3}, Reason: {4}",
                        MyUserGuid, DBConfig.WorldId, vMarryInfo.ID, OtherGuid, "B下线");
            }
           
           
        }

        /// <summary>
        /// First step of a divorce: the requester must have an online, connected partner and no
        /// running cooldown, and then the partner gets the ask.
        /// </summary>
        public override void HandleTask(InitiateDivorceTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == pPlayer)
            {
                return;
            }
            Player pPlayer_Partner = GetPlayerByGuid(pPlayer.GetObjUser().GetPartnerGuid());

            // A partner who is not in this scene and one who is disconnected both give the
            // requester Ret_Type 2.
            if (null == pPlayer_Partner)
            {
                GC_RequestDivorce_Ret retmsg1 = new GC_RequestDivorce_Ret();
                retmsg1.Ret_Type = 2;
                pPlayer.SendMessage(retmsg1);
            }
            else if (!pPlayer_Partner.IsConnectStatus())
            {
                GC_RequestDivorce_Ret retmsg1 = new GC_RequestDivorce_Ret();
                retmsg1.Ret_Type = 2;
                pPlayer.SendMessage(retmsg1);
            }
            else
            {
                // RequestDivorceCD holds the time, in server milliseconds, when the next request
                // becomes allowed; for example 45300 ms left shows as "45" in the tip after
                // integer division.
                long NeedTime = pPlayer.GetObjUser().RequestDivorceCD - Shark.ServerHelper.GetServerTime();
                // The test is >= 0, so a request landing on the exact cooldown time is still
                // refused.
                if (NeedTime >= 0)
                {
                    //离婚冷却
                    pPlayer.SendServerTips(ServerHelper.GetServerTipsStr("#{34606}", (NeedTime / 1000).ToString()));
                }
                else
                {
                    pPlayer.SendServerTips("#{34638}");
                    // The cooldown starts only when an ask is really sent, here 60 * 1000 ms.
                    pPlayer.GetObjUser().RequestDivorceCD = ServerHelper.GetServerTime() + 60 * 1000;
                    GC_RequestDivorce_Ask retmsg = new GC_RequestDivorce_Ask();
                    pPlayer_Partner.SendMessage(retmsg);
                }

            }
        }

        /// <summary>
        /// Outcome of a divorce ask. RetType 1 carries out the divorce on both players, RetType 3
        /// tells the partner it was refused, and any other value does nothing.
        /// </summary>
        public override void HandleTask(InitiateDivorceToOtherTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.UserGuid);
            if (null == pPlayer)
            {
                return;
            }
            Player pPlayer_Partner = GetPlayerByGuid(pPlayer.GetObjUser().GetPartnerGuid());
            // Without the partner in this scene the requester gets Ret_Type 2 and neither player
            // is changed.
            if (null == pPlayer_Partner)
            {
                GC_RequestDivorce_Ret retmsg1 = new GC_RequestDivorce_Ret();
                retmsg1.Ret_Type = 2;
                pPlayer.SendMessage(retmsg1);
                return;

            }

            if (vTask.RetType == 1)
            {
                //离婚成功
                GC_RequestDivorce_Ret retmsg = new GC_RequestDivorce_Ret();
                retmsg.Ret_Type = 1;
                pPlayer.SendMessage(retmsg);
                // The names are swapped relative to their owners: MyMarrygift is the partner's
                // token and PartnerMarrygift is the requester's, and both are read before they are
                // invalidated further down.
                SMDMarryGiftInfo MyMarrygift = pPlayer_Partner.GetObjUser().GetMyMarryGiftInfo();
                SMDMarryGiftInfo PartnerMarrygift = pPlayer.GetObjUser().GetMyMarryGiftInfo();
                Tab_Mail vMailInfo = DataInstance<Tab_Mail>.Instance.GetDataById(1408);
                // Mail 1408 goes to each player whose own token is still active, with that
                // player's name in the content.
                if (null != vMailInfo)
                {
                    if (MyMarrygift.ActiveStatus)
                    {
                        MailOperator.SendMailByData(pPlayer_Partner.GetObjUser().GetGuid().m_lGuid,
                            vMailInfo.Title, string.Format(vMailInfo.Content, pPlayer_Partner.GetObjUser().GetName()),
                            null, null, null, null, null);
                    }
                }
                if (null != vMailInfo)
                {
                    if (PartnerMarrygift.ActiveStatus)
                    {
                        MailOperator.SendMailByData(pPlayer.GetObjUser().GetGuid().m_lGuid,
                            vMailInfo.Title, string.Format(vMailInfo.Content, pPlayer.GetObjUser().GetName()), null, null, null, null, null);
                    }
                }

                //清除双方信物
                pPlayer_Partner.GetObjUser().SetMarryGiftInvalid();
                // Tokens are invalidated after the active checks above, because those checks
                // decide who gets the mail.
                pPlayer.GetObjUser().SetMarryGiftInvalid();

                //解除双方伴侣关系
                pPlayer.GetObjUser().SetPartnerInfo("", -1);
                pPlayer.GetObjUser().SetDicorceTime(ServerHelper.GetServerTime());
                // Partner name and guid are cleared to "" and -1 on both sides, and each divorce
                // time is set to the same server clock.
                pPlayer_Partner.GetObjUser().SetPartnerInfo("", -1);
                pPlayer_Partner.GetObjUser().SetDicorceTime(ServerHelper.GetServerTime());
                // Both players get the same type 6 message, which carries the partner's token
                // object as read earlier.
                GC_BuyOrSignMarryGift_Ret MarryGiftInfo_Msg = new GC_BuyOrSignMarryGift_Ret();
                MarryGiftInfo_Msg.type = 6;
                MarryGiftInfo_Msg.MarryGiftInfo = MyMarrygift;
                pPlayer.SendMessage(MarryGiftInfo_Msg);
                pPlayer_Partner.SendMessage(MarryGiftInfo_Msg);
                // Properties are recalculated after the token and partner are cleared, so any
                // bonuses tied to them are dropped.
                pPlayer_Partner.GetObjUser().ReCalculateProperty(ERefeshAttrType.ERATE_NONE);
                pPlayer.GetObjUser().ReCalculateProperty(ERefeshAttrType.ERATE_NONE);

                pPlayer.GetObjUser().SetMissionMD(EMissionDataId.MDI_DAILY_YIYUAN, 0);
                pPlayer.GetObjUser().SetMissionMD(EMissionDataId.MDI_RMARRY_YIYUAN, 0);
                pPlayer_Partner.GetObjUser().SetMissionMD(EMissionDataId.MDI_DAILY_YIYUAN, 0);
                pPlayer_Partner.GetObjUser().SetMissionMD(EMissionDataId.MDI_RMARRY_YIYUAN, 0);
                // The requester received the success result earlier; the partner gets it only
                // after all state is cleared.
                pPlayer_Partner.SendMessage(retmsg);
                global::LogSystem.Marry.Info("[InitiateDivorce_1]: Account: {0}, Guid: {1}, Name: {2}, Level: {3}, VipLevel: {4}, WorldId: {5}",
                       pPlayer.GetObjLogin().Account, pPlayer.GetObjUser().GetGuid().m_lGuid,
                       pPlayer.GetObjUser().GetName(), pPlayer.GetObjUser().Level, pPlayer.GetObjUser().GetVipLvl(), DBConfig.WorldId);
                global::LogSystem.Marry.Info("[InitiateDivorce_2]: Account: {0}, Guid: {1}, Name: {2}, Level: {3}, VipLevel: {4}, WorldId: {5}", 
                    pPlayer_Partner.GetObjLogin().Account, pPlayer_Partner.GetObjUser().GetGuid().m_lGuid,
                    pPlayer_Partner.GetObjUser().GetName(), pPlayer_Partner.GetObjUser().Level, pPlayer_Partner.GetObjUser().GetVipLvl(), DBConfig.WorldId);
            }
            else if (vTask.RetType == 3)
            {
                //离婚失败
                GC_RequestDivorce_Ret retmsg = new GC_RequestDivorce_Ret();
                retmsg.Ret_Type = 3;
                pPlayer_Partner.SendMessage(retmsg);
            }
        }

        /// <summary>
        /// Result of ordering a wedding. nRet 1 clears the order mission flag, replies, and mails
        /// an invitation with item 103051001 to the player and the partner; nRet 2 sets the flag
        /// again and replies with 2.
        /// </summary>
        public override void HandleTask(OrderWedding_RetTask vTask)
        {
            GC_OrderWedding_Ret retmsg = new GC_OrderWedding_Ret();
            Player pPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (null == pPlayer)
            {
                return;
            }
            if (vTask.nRet == 1)
            {
                pPlayer.GetObjUser().SetMissionMF(EMissionFlagId.MFI_ORDER_WEDDING, false);
                retmsg.Ret_Type = 1;
                retmsg.HunLiId = vTask.HunLiId;
                // The success reply goes out before the table lookups, so a missing mail or scene
                // row stops only the mails and the log.
                pPlayer.SendMessage(retmsg);
                Tab_Mail vMailInfo = DataInstance<Tab_Mail>.Instance.GetDataById(1402);
                if (null == vMailInfo)
                {
                    return;
                }
                // HunLiId is shifted by one to form the Tab_MarrySceneInfo row id; the log records
                // the shifted value.
                Tab_MarrySceneInfo vMarryInfo = DataInstance<Tab_MarrySceneInfo>.Instance.GetDataById(vTask.HunLiId + 1);
                if (null == vMarryInfo)
                {
                    return;
                }
                List<int> vItemIdList = new List<int>();
                List<int> vItemCountList = new List<int>();
                List<bool> vItemBindFlawList = new List<bool>();
                vItemIdList.Add(103051001);
                vItemCountList.Add(1);
                vItemBindFlawList.Add(true);
                // StartTime is packed as HHMMSS, so 193000 gives "19" from /10000 and "30" from
                // /100 % 100, and the date part comes from the local clock.
                MailOperator.SendMailByData(pPlayer.GetObjUser().GetGuid().m_lGuid,
                    vMailInfo.Title, string.Format(vMailInfo.Content, (DateTime.Now.Month.ToString() + "月" + DateTime.Now.Day.ToString() + "日"
                 + (vMarryInfo.StartTime / 10000).ToString("00") + ":" + (vMarryInfo.StartTime / 100 % 100).ToString("00"))), vItemIdList, vItemCountList, vItemBindFlawList);
                // The partner is mailed by guid through GetPartnerGuid, so the partner does not
                // need to be in this scene.
                MailOperator.SendMailByData(pPlayer.GetObjUser().GetPartnerGuid(),
                   vMailInfo.Title, string.Format(vMailInfo.Content, (DateTime.Now.Month.ToString() + "月" + DateTime.Now.Day.ToString() + "日"
                + (vMarryInfo.StartTime / 10000).ToString("00") + ":" + (vMarryInfo.StartTime / 100 % 100).ToString("00"))), vItemIdList, vItemCountList, vItemBindFlawList);
                pPlayer.SendMessage(retmsg);
                global::LogSystem.Marry.Info("[OrderWedding]: Account: {0}, Guid: {1}, Name: {2}, Level: {3}, VipLevel: {4}, WorldId: {5}, HunLiId: {6}",
                    pPlayer.GetObjLogin().Account, pPlayer.GetObjUser().GetGuid().m_lGuid,
                    pPlayer.GetObjUser().GetName(), pPlayer.GetObjUser().Level, pPlayer.GetObjUser().GetVipLvl(), DBConfig.WorldId, vTask.HunLiId + 1);
            }
            else if (vTask.nRet == 2)
            {

                pPlayer.GetObjUser().SetMissionMF(EMissionFlagId.MFI_ORDER_WEDDING, true);
                retmsg.Ret_Type = 2;
                pPlayer.SendMessage(retmsg);
            }
        }

        //请求拜堂
        public override void HandleTask(RequestBaiTang_AskTask vTask)
        {
            // The wedding-bow ask is forwarded to the other player and the requester gets a tip;
            // if the other player is not in this scene, the requester only gets a different tip.
            GC_BaiTang_Ask retmsg = new GC_BaiTang_Ask();
            Player pPlayer = GetPlayerByGuid(vTask.MyGuid);
            if (null == pPlayer)
            {
                return;
            }
            Player pPlayer_Other = GetPlayerByGuid(vTask.OtherGuid);

            if (null == pPlayer_Other)
            {
                pPlayer.SendServerTips("#{34597}");
            }
            else
            {
                pPlayer_Other.SendMessage(retmsg);
                pPlayer.SendServerTips("#{34599}");
            }
        }
        //请求拜堂-Ret
        public override void HandleTask(RequestBaiTang_RetTask vTask)
        {
            // Here OtherGuid is the player who answered and MyGuid is the one who asked; without
            // the answerer in this scene nothing happens.
            Player pPlayer_Other = GetPlayerByGuid(vTask.OtherGuid);
            if (null == pPlayer_Other)
            {
                return;
            }
            Player pPlayer = GetPlayerByGuid(vTask.MyGuid);

            if (null == pPlayer)
            {
                pPlayer_Other.SendServerTips("#{34597}");
            }
            else if (!vTask.RetType)
            {
                pPlayer.SendServerTips("#{34600}");
            }
            else
            {
                // An accepted ask starts the ceremony only in a MainScene whose CanBaiTang allows
                // it; in any other scene an acceptance has no effect.
                MainScene pMainScene = this as MainScene;
                if (null != pMainScene)
                {
                    if (pMainScene.CanBaiTang())
                    {
                        pMainScene.BaiTang();
                    }
                }
            }
        }

        //发送邀请吃宴席的请求-Ret
        public override void HandleTask(InviteGuest_RetTask vTask)
        {
            // Forwards the invite-guest result code to the player unchanged.
            Player pPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (null == pPlayer)
            {
                return;
            }
            GC_InviteGuest_Ret retmsg = new GC_InviteGuest_Ret();
            retmsg.Ret_Type = vTask.nRet;
            pPlayer.SendMessage(retmsg);
        }

        public override void HandleTask(ApplyJoinHunLi_RetTask vTask)
        {
            // Forwards the join-wedding result code to the player unchanged.
            Player pPlayer = GetPlayerByGuid(vTask.Guid);
            if (null == pPlayer)
            {
                return;
            }
            GC_ApplyJoinHunLi_Ret retmsg = new GC_ApplyJoinHunLi_Ret();
            retmsg.Ret_Type = vTask.nRet;
            pPlayer.SendMessage(retmsg);
        }

        public override void HandleTask(AddWeddingMaxNum_RetTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.Guid);
            if (null == pPlayer)
            {
                return;
            }
            GC_AddWeddingMaxNum_Ret retmsg = new GC_AddWeddingMaxNum_Ret();
            retmsg.Ret_Type = vTask.nRet;
            pPlayer.SendMessage(retmsg);
            // Every result except 3 credits the player 5 YB with source MS_BuyHuiChangTimes, and
            // this happens after the reply is sent.
            if (vTask.nRet != 3)
            {
                pPlayer.GetObjUser().AddMoney(MONEYTYPE.YB, 5, EMoneySource.MS_BuyHuiChangTimes, false, false);
            }
        }

        public override void HandleTask(SendMarryTipsTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.Guid);
            if (null == pPlayer)
            {
                return;
            }
            // Tips are sent as a "#{id}" key, so TipsId 123 becomes "#{123}".
            pPlayer.SendServerTips("#{" + vTask.TipsId.ToString() + "}");
        }

        public override void HandleTask(PlayerLoginToMarry_RetTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.Guid);
            if (null == pPlayer)
            {
                return;
            }
            // Either message may be null, and each is sent only when present, first GC_Msg_1 and
            // then GC_Msg_2.
            if (vTask.GC_Msg_1 != null) { pPlayer.SendMessage(vTask.GC_Msg_1); }
            if (vTask.GC_Msg_2 != null) { pPlayer.SendMessage(vTask.GC_Msg_2); }
        }

        public override void HandleTask(PlayerUpdateYuYueList_RetTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.Guid);
            if (null == pPlayer)
            {
                return;
            }
            GC_UpdateYuYueList_Ret retmsg = new GC_UpdateYuYueList_Ret();
            // The task's list is appended into the fresh message's vInfo.
            retmsg.vInfo.AddRange(vTask.vInfo);
            pPlayer.SendMessage(retmsg);
        }

        public override void HandleTask(OpenYaoQIngBinKePanel_RetTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.Guid);
            if (null == pPlayer)
            {
                return;
            }
            GC_OpenYaoQingBinKePanel_Ret retmsg = new GC_OpenYaoQingBinKePanel_Ret();
            // Result 1 leads to no message at all; every other result is forwarded as is.
            if (vTask.Ret_Type == 1)
            {
                retmsg.Ret_Type = 1;
            }
            else
            {
                retmsg.Ret_Type = vTask.Ret_Type;
                pPlayer.SendMessage(retmsg);
            }

        }

        public override void HandleTask(LeaveMarryScene_Task vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.PlayerGuid);
            if (null == pPlayer)
            {
                return;
            }
            // Leaving the wedding scene is handed off to the user object.
            pPlayer.GetObjUser().LevelMarryScene();
        }

        public override void HandleTask(GoToMarryScene_RetTask vTask)
        {
            Player pPlayer = GetPlayerByGuid(vTask.Guid);
            if (null == pPlayer)
            {
                return;
            }
            // Without the row for scene class 116 the player gets no reply at all.
            Tab_SceneClass vSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(116);

            if (null == vSceneClass)
            {
                return;
            }
            // Only result 3 moves the player, into scene 116 instance 0 at the table's entry point
            // with height 0; every result is still forwarded to the client.
            if (vTask.Ret_Type == 3)
            {
                SceneID pScenceId = new SceneID(116, 0);
                pPlayer.GetObjUser().ChangeScene(pScenceId, new UnityEngine.Vector3(vSceneClass.Entry_x, 0, vSceneClass.Entry_z), vSceneClass.Entry_Rotation, false, false);
            }
            GC_ChangeMarryScene_Ret retmsg = new GC_ChangeMarryScene_Ret();
            retmsg.Ret_Type = vTask.Ret_Type;
            pPlayer.SendMessage(retmsg);
        }

        /// <summary>
        /// Returns the id of the first wedding slot whose window strictly contains the current time
        /// of day, or -1 when none does.
        /// </summary>
        public int GetCurMarryId()
        {

            Dictionary<int, Tab_MarrySceneInfo>.Enumerator data = DataInstance<Tab_MarrySceneInfo>.Instance.GetData().GetEnumerator();
            // Server time is taken as milliseconds, and multiplying by 10000 turns it into
            // DateTime ticks of 100 ns.
            DateTime Now = new DateTime(ServerHelper.GetServerTime() * 10000);
            int curTime = 0;

            // Packs the time of day as HHMMSS; 14:30:05 becomes 143005, which is the same format
            // as StartTime and EndTime.
            curTime = Now.Hour * 10000 + Now.Minute * 100 + Now.Second;
            //判断是夜欢婚礼的时间段
            while (data.MoveNext())
            {
                Tab_MarrySceneInfo vMarryInfo = data.Current.Value;
                if (null == vMarryInfo)
                {
                    continue;
                }

                // Both bounds are strict, so a slot from 190000 to 200000 does not match at
                // exactly 190000 or 200000.
                if (vMarryInfo.EndTime > curTime && vMarryInfo.StartTime < curTime)
                {
                    return vMarryInfo.ID;
                }
            }
            return -1;
        }

        /// <summary>
        /// Allows entry only in a MainScene during a wedding slot, and resets the scene's wedding
        /// state when a new slot or refresh period has begun.
        /// </summary>
        public bool CanEnterMarryScene()
        {
            MainScene mainScene = this as MainScene;
            if (null == mainScene)
            {
                return false;
            }
            int NowMarryId = GetCurMarryId();
            if (GetCurMarryId() == -1)
            {
                return false;
            }
            else
            {
                // OldMarryId packs refresh id * 100 + slot id, so /100 recovers the stored refresh
                // id that is checked against the 2 AM refresh.
                int refreshid = TimeCheck.CheckRefreshTime(mainScene.GetOldMarryId() / 100, ERefreshType.ERT_MARK2AM);

                // For example refresh id 7 and slot 3 give key 703; a stored value other than 703
                // means a new slot or day, so value, feast time, stage and bow flag are zeroed and
                // the new key is stored.
                if ((refreshid * 100 + NowMarryId) != mainScene.GetOldMarryId())
                {
                    mainScene.SetMarrySceneValue(0);
                    mainScene.SetOldMarryId(refreshid * 100 + NowMarryId);
                    mainScene.SetXiTangTime(0);
                    mainScene.SetMarryStage(0);
                    mainScene.SetBaiTang(false);
                }
                return true;
            }

        }

        /// <summary>
        /// Signs a marriage token for the other player: an absent or disconnected player gets a
        /// queued marriage message, and a connected one gets a new active token.
        /// </summary>
        public override void HandleTask(RequestChangeMarryOtherPlayerTask vTask)
        {

            Player pPlayer_Other = GetPlayerByGuid(vTask.OtherGuid);
            Player pPlayer = GetPlayerByGuid(vTask.MyUserGuid);
            // Row 1 of Tab_MarryGiftInfo supplies EffectiveDays; without it, or without the
            // requester here, nothing happens.
            Tab_MarryGiftInfo vMarryGiftInfo = DataInstance<Tab_MarryGiftInfo>.Instance.GetDataById(1);
            if (null == vMarryGiftInfo)
            {
                return;
            }
            if (null == pPlayer)
            {
                return;
            }
            if (null == pPlayer_Other)
            {
                // GetOnlineUserTask is keyed by the other player's guid, so the MarryMsgOpt can
                // reach that player through another route; both offline branches build the same
                // message.
                pPlayer.GetObjUser().GetOnlineUserTask(EFriendOptType.EFOT_ADDMARRYMSG, vTask.OtherGuid,
                    new MarryMsgOpt(pPlayer.GetObjUser().GetGuid().m_lGuid, vTask.OtherGuid, ServerHelper.GetServerTime(),
                    pPlayer.GetObjUser().GetName(), true, 7, -1, null, -1,
                    null, -1, -1, -1, false));
            }
            else if (!pPlayer_Other.IsConnectStatus())
            {
                pPlayer.GetObjUser().GetOnlineUserTask(EFriendOptType.EFOT_ADDMARRYMSG, vTask.OtherGuid,
                    new MarryMsgOpt(pPlayer.GetObjUser().GetGuid().m_lGuid, vTask.OtherGuid, ServerHelper.GetServerTime(), pPlayer.GetObjUser().GetName(), true, 7, -1, null, -1,
                    null, -1, -1, -1, false));
            }
            else
            {
                SMDMarryGiftInfo newMarrygiftInfo = new SMDMarryGiftInfo();
                newMarrygiftInfo.AwardDayStatus = false;
                newMarrygiftInfo.ActiveStatus = true;
                newMarrygiftInfo.FastAwardStatus = false;
                // The expiry is counted from local midnight today, so with EffectiveDays 30 it is
                // midnight 30 days ahead, stored as ticks.
                DateTime Nowtime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                newMarrygiftInfo.ActiveTime = Nowtime.AddDays(vMarryGiftInfo.EffectiveDays).Ticks;

                pPlayer_Other.GetObjUser().SetMyMarryGiftInfo(newMarrygiftInfo);
                GC_BuyOrSignMarryGift_Ret retMsg = new GC_BuyOrSignMarryGift_Ret();
                retMsg.type = 1;
                retMsg.MarryGiftInfo = newMarrygiftInfo;
                // The intimacy mission value is zeroed together with the token being set, and the
                // client is then told with message type 1.
                pPlayer_Other.GetObjUser().SetMissionMD(EMissionDataId.MDI_INTIMATENESS_A, 0);
                pPlayer_Other.SendMessage(retMsg);

            }
        }

        /// <summary>
        /// Ends the token-choice copy scene: is_Ret picks show-item row 2 with end parameter 0,
        /// otherwise row 1 with parameter 1, and each player in the scene gets the rewards and an
        /// end message.
        /// </summary>
        public override void HandleTask(SaveChooseQingYuanBackMarrySecneTask vTask)
        {
            Player pPlayer_Other = GetPlayerByGuid(vTask.OtherGuid);
            Player pPlayer = GetPlayerByGuid(vTask.MyUserGuid);
            if (null == pPlayer)
            {
                return;
            }
            if (vTask.is_Ret)
            {
                Tab_MarryShowItem vMarryShowItem = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(2);
                GC_ChooseQingYuan_Ret retmsg = new GC_ChooseQingYuan_Ret();
                retmsg.IsSame = false;
                Scene pScene = pPlayer.GetObjUser().GetScene();
                CopyScene pCopyScene = pScene as CopyScene;
                List<Obj_User> userList = pScene.GetSceneAllUser();
                // Copy-scene parameter 4 is set to 1 before any rewards or end messages go out.
                pCopyScene.SetCSParamByIdx(4, 1);
                //发送奖励
                if (null != userList && userList.Count > 0)
                {
                    // The item id and count lists are parallel by index, and ids of zero or below
                    // are skipped.
                    for (int i = 0; i < vMarryShowItem.ItemIDList.Count; i++)
                    {
                        if (vMarryShowItem.ItemIDList[i] > 0)
                        {
                            for (int j = 0; j < userList.Count; j++)
                            {
                                Obj_User user = userList[j];
                                //给玩家机制掉落，只有背包有空间才发送掉落机制
                                ItemOperator.CreateItemToBag(user, vMarryShowItem.ItemIDList[i], vMarryShowItem.ItemCountList[i], true, EItemSource.IS_ZHONGYUANQING, false, true);                          
                            }
                        }
                    }
                    //强制关闭副本
                    for (int i = 0; i < userList.Count; i++)
                    {
                        // Each player gets a separate end message with the elapsed time from
                        // copy-scene parameter 9.
                        GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                        retMsg.IsSuccess = true;
                        retMsg.CopySceneId = pCopyScene.CopySceneId;
                        retMsg.CurTimeCost = pCopyScene.GetCSParamByIdx(9);
                        Obj_User user = userList[i];
                        retMsg.CopySceneParam = 0;
                        user.GetPlayer().SendMessage(retMsg);
                    }
                }
            }
            else
            {
                Scene pScene = pPlayer.GetObjUser().GetScene();
                CopyScene pCopyScene = pScene as CopyScene;
                List<Obj_User> userList = pScene.GetSceneAllUser();
                GC_ChooseQingYuan_Ret retmsg = new GC_ChooseQingYuan_Ret();
                retmsg.IsSame = true;
                Tab_MarryShowItem vMarryShowItem = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(1);
                // Same reward and end sequence as above, differing only in show-item row 1 and end
                // parameter 1.
                pCopyScene.SetCSParamByIdx(4, 1);
                //发送奖励
                if (null != userList && userList.Count > 0)
                {
                    for (int i = 0; i < vMarryShowItem.ItemIDList.Count; i++)
                    {
                        if (vMarryShowItem.ItemIDList[i] > 0)
                        {
                            for (int j = 0; j < userList.Count; j++)
                            {
                                Obj_User user = userList[j];
                                //给玩家机制掉落，只有背包有空间才发送掉落机制
                                ItemOperator.CreateItemToBag(user, vMarryShowItem.ItemIDList[i], vMarryShowItem.ItemCountList[i], true, EItemSource.IS_ZHONGYUANQING, false, true);
                                                 
                            }
                        }
                    }
                    //强制关闭副本
                    for (int i = 0; i < userList.Count; i++)
                    {
                        GC_CopySceneEnd retMsg = new GC_CopySceneEnd();
                        retMsg.IsSuccess = true;
                        retMsg.CopySceneId = pCopyScene.CopySceneId;
                        retMsg.CurTimeCost = pCopyScene.GetCSParamByIdx(9);
                        Obj_User user = userList[i];
                        retMsg.CopySceneParam = 1;
                        user.GetPlayer().SendMessage(retMsg);
                    }

                }

            }
        }

        //----------增加对象：玩家和非玩家------------

        //+1循环，跳过范围内被占用的id，直到寻找到可用的id退出循环
        private int IncNonUserObjIdAlloc()
        {
            // Returns the current counter value and then advances it; once it passes
            // SCENE_NON_USER_OBJ_ID_MAX it wraps to MIN, so MAX itself can still be handed out.
            int nAlloc = m_nNonUserObjIdAlloc++;
            if (m_nNonUserObjIdAlloc > SCENE_NON_USER_OBJ_ID_MAX)
            {
                m_nNonUserObjIdAlloc = SCENE_NON_USER_OBJ_ID_MIN;
            }
            return nAlloc;
        }

        private int AllocNonUserObjId()
        {
            // Probes at most max(object count, 10) ids in a row, for example 10 probes with 3
            // objects, skipping ids already present in m_dicObj.
            int nIdNum = Math.Max(m_dicObj.Count, 10);
            for (int i = 0; i < nIdNum; ++i)
            {
                if (m_dicObj.ContainsKey(m_nNonUserObjIdAlloc))
                {
                    IncNonUserObjIdAlloc();
                }
                else
                {
                    return IncNonUserObjIdAlloc();
                }
            }
            // Zero means every probed id was in use.
            return 0;//Id耗尽
        }

        public int IncUserObjIdAlloc()
        {
            // Unlike the non-user counter this wraps on >= MAX, so SCENE_USER_OBJ_ID_MAX itself is
            // never handed out.
            int nAlloc = m_nUserObjIdAlloc++;
            if (m_nUserObjIdAlloc >= SCENE_USER_OBJ_ID_MAX)
            {
                m_nUserObjIdAlloc = SCENE_USER_OBJ_ID_MIN;
            }
            return nAlloc;
        }

        private int AllocUserObjId()
        {
            // Same probing as the non-user allocator, but over the user id counter.
            int nIdNum = Math.Max(m_dicObj.Count, 10);
            for (int i = 0; i < nIdNum; ++i)
            {
                if (m_dicObj.ContainsKey(m_nUserObjIdAlloc))
                {
                    IncUserObjIdAlloc();
                }
                else
                {
                    return IncUserObjIdAlloc();
                }
            }
            return 0;//Id耗尽
        }

        //增加非玩家对象
        //为了彻底消除异步的影响，只将对象缓存到一个中间列表，在场景心跳梢后（DoHeartBeat执行时）才加入实际的对象列表
			
        public void AddNonUserObj(Obj vObj)
        {
			//为对象分配一个唯一的id
            int nObjId = AllocNonUserObjId();
            // Only m_dicObj is checked, so ids of objects still waiting in the staging list are
            // not seen here.
            while (m_dicObj.ContainsKey(nObjId))//再次检查，如果重复需要重新分配，理论上根本不可能重复
            {
                nObjId = AllocNonUserObjId();
            }

			//以下步骤使对象对其它对象可见
            m_lstAddingCachedObjs.Add(vObj);
            // The object gets its id and scene before OnEnterScene runs, because the entry
            // handling and OnObjEnter both use them.
            vObj.ObjId = nObjId;
            vObj.SetScene(this);//添加到哪个场景
            vObj.OnEnterScene();//该对象自身的进入场景处理

            OnObjEnter(nObjId);//通知该场景切换区域格子

        }

        /// <summary>
        /// Users go into m_dicObj at once with a fresh user-range id, with no staging list; OnLogin
        /// runs only on a first entry.
        /// </summary>
        public void AddUserImmediate(Obj_User vObjUser, bool bFirstEnter)
        {
            int nObjId = AllocUserObjId();
            while (m_dicObj.ContainsKey(nObjId))//再次检查，如果重复需要重新分配，理论上根本不可能重复
            {
                nObjId = AllocUserObjId();
            }

            //以下步骤使对象对其它对象可见
            m_dicObj.Add(nObjId, vObjUser);
            vObjUser.SetScene(this);
            vObjUser.ObjId = nObjId;

            if (bFirstEnter)
            {
                vObjUser.OnLogin();
            }
        }

        public void DelUserImmediate(Obj_User vUser, bool bLastLeave)
        {
            // The id is saved first because ObjId is set to -1 further down, before the dictionary
            // removal.
            int nObjId = vUser.ObjId;

            // Leave handling and the area notice run while the user still has its scene and id;
            // logout runs only when bLastLeave is set.
            vUser.OnLeaveScene();

            OnObjLeave(nObjId);

            vUser.SetActiveFlag(false);

            //本场所有该玩家的Player对象退出
            if (bLastLeave)
            {
                vUser.OnLogout();
            }

            vUser.SetScene(null);

            vUser.ObjId = -1;

            Obj vFindObj = null;
            // The slot is removed only if it still holds this exact user; otherwise the whole
            // dictionary is scanned by reference, with -999 meaning no entry was found.
            if (m_dicObj.TryGetValue(nObjId, out vFindObj) == true && vFindObj == vUser)
            {
                m_dicObj.Remove(nObjId);
            }
            else
            {
                Default.Error("Same Guid DelUserImmediate can't find obj " + nObjId);
                int idSave = -999;
                foreach (var item in m_dicObj)
                {
                    if (item.Value == vUser)
                    {
                        idSave = item.Key;
                        break;
                    }
                }
                if (idSave != -999)
                {
                    m_dicObj.Remove(idSave);
                    Default.Error("Same Guid DelUserImmediate  delete sucess " + nObjId);
                }

            }
        }

        /// <summary>
        /// Makes the user the sole owner of every drop box currently in m_dicObj; staged objects
        /// are not included, and a null user is ignored.
        /// </summary>
        public void PickAllOwnDropbox(Obj_User user) {
            if(user == null)
            {
                return;
            }
            foreach (Obj o in m_dicObj.Values)
            {
                Obj_DropBox db = o as Obj_DropBox;
                if(db != null)
                {
                    db.AddToOnlyOwner(user);
                }
            }
        }
        /// <summary>
        /// Moves a staged object into m_dicObj under the id it got in AddNonUserObj.
        /// </summary>
        private void AddNonUserObjImmediate(Obj vObj)
        {
            m_dicObj.Add(vObj.ObjId, vObj);
        }

        private void DelNonUserObjImmediate(Obj vObj)
        {
            // Teardown order is leave handling, area notice, scene clear and dictionary removal,
            // then id -1 and Recycle last, after the id has already been used for removal.
            vObj.OnLeaveScene();

            OnObjLeave(vObj.ObjId);
            vObj.SetScene(null);
            m_dicObj.Remove(vObj.ObjId);

            vObj.ObjId = -1;//nObjId可以复用了

            vObj.Recycle();
        }

        /// <summary>
        /// Spawns each Tab_SceneNpc row for this scene class, skipping rows without a valid base
        /// attribute, and in scenes with a nonzero instance id also skipping NpcType 3.
        /// </summary>
        public virtual void InitSceneMonster()
        {
            //先创建场景怪物以及点位的物件
            Dictionary<int, Tab_SceneNpc> MapNpcDict = DataInstance<Tab_SceneNpc>.Instance.GetData();
            Obj_Monster Monster = null;
            foreach (Tab_SceneNpc Item in MapNpcDict.Values)
            {
                if (Item.SceneID != m_nSceneClassId)
                    continue;

                Tab_RoleBaseAttr Attr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(Item.DataID);
                if (Attr == null)
                {
                    Default.Error("InitSceneMonster  Invalid DataId={0} in Scene={1}", Item.DataID, m_nSceneClassId);
                    continue;
                }

                if (SceneInstId != 0)
                {
                    if (Attr.NpcType == 3)
                        continue;
                }

                // CreateMonster stages, initializes and respawns the monster; the table's patrol
                // id then overrides the -1 it sets.
                Monster = CreateMonster(Attr,
                Item.FaceDirection, Item.PosX, Item.PosZ, Item.PosY);

                Monster.SetPatrolId(Item.PatrolId);
            }
        }

        /// <summary>
        /// Builds a monster that looks like a player from saved character data, using two separate
        /// copies of the data.
        /// </summary>
        public Obj_Monster CreateStandUser(SMDFullUserData data,float fFaceDir, float fPosX, float fPosZ, float fPosY = 0)
        {
            // This copy has its ladder-guest skills reset and serves only as the source of passive
            // skills for the monster.
            Obj_User user_temp = new Obj_User();
            user_temp.LoadFakeChar(data);
            user_temp.ResetLadderGuestPlayerSkill(true);

            //使用假人初始化一个怪物实例
            Obj_User user = new Obj_User();
            user.LoadFakeChar(data);

            Obj_Monster Monster = new Obj_Monster();
            // The monster is initialized from the second, untouched copy, then gets the cloned
            // passives and extra passive 704321.
            Monster.InitAsFakeUser(user, fFaceDir, fPosX, fPosZ, fPosY);
            Monster.ClonePassiveSkills(user_temp);
            Monster.AddPassiveSkill(704321);

            // Staging assigns the object id and scene before Respawn and before the caller uses
            // the monster.
            AddNonUserObj(Monster);

            Monster.SetPatrolId(-1);

            //立即复活一次
            Monster.Respawn(true);

            return Monster;
        }

        /// <summary>
        /// Like CreateStandUser but without skill cloning; after respawn the base property is reset
        /// and HP is set to the actual maximum.
        /// </summary>
        public Obj_Monster CreateFakeUser(SMDFullUserData data, float fFaceDir, float fPosX, float fPosZ, float fPosY = 0)
        {
            //使用假人初始化一个怪物实例
            Obj_User user = new Obj_User();
            user.LoadFakeChar(data);
            Obj_Monster Monster = new Obj_Monster();
            Monster.InitAsFakeUser(user, fFaceDir, fPosX, fPosZ, fPosY);
            AddNonUserObj(Monster);

            Monster.SetPatrolId(-1);

            //立即复活一次
            Monster.Respawn(true);

            Monster.ResetBaseProperty();
            Monster.SetHp(Monster.ActualProperty.HpMax);
            return Monster;
        }

        /// <summary>
        /// Creates, stages, initializes and respawns one monster and returns it; an optional user
        /// either sets the dimension or takes ownership.
        /// </summary>
        public Obj_Monster CreateMonster(Tab_RoleBaseAttr vAttrInfo,
            float fFaceDir, float fPosX, float fPosZ, float fPosY = 0, Obj_User vUser = null,
            int nShowLevel = -1, int nAdaptedExpType = -1, int nAttrRoleBaseId = -1, int nRobotId = -1, bool bLadderMonster = false)
        {
            //非玩家对象100000以下
            Obj_Monster Monster = new Obj_Monster();
            // Staging comes before Init so the monster already has its id and scene during
            // initialization.
            AddNonUserObj(Monster);
            Monster.Init(vAttrInfo, fFaceDir, fPosX, fPosZ, fPosY, nShowLevel, nAdaptedExpType, nAttrRoleBaseId, false, nRobotId, bLadderMonster);

            if (vUser != null)
            {
                // A user in a nonzero dimension only passes the dimension on; otherwise the user's
                // guid, team and name become the monster's owner.
                if (vUser.DimensionId != 0)
                {
                    Monster.DimensionId = vUser.DimensionId;
                }
                else
                {
                    Monster.m_OwnObjId = vUser.GetGuid().m_lGuid;
                    Monster.m_OwnTeamId = vUser.TeamId;
                    Monster.s_OwnerName = vUser.GetName();
                }

            }

            Monster.SetPatrolId(-1);

            //立即复活一次
            Monster.Respawn(true);

            // Records this scene's class id as the AI's birth scene after respawning.
            Monster.SetAIBornSceneId(SceneClassId);

            return Monster;
        }

        /// <summary>
        /// Spawns an owned, non-reviving monster for a team mission round; an unknown role id
        /// spawns nothing.
        /// </summary>
        public void CreateTeamMissionRoundMonster(int nRoleBaseId, float fFaceDir, float fPosX, float fPosZ, int nDuration, int nTeamId, long lUserGuid, string strUserName, float fPosY = 0)
        {
            Tab_RoleBaseAttr pAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRoleBaseId);
            if (pAttr == null)
            {
                return;
            }

            Obj_Monster Monster = new Obj_Monster();
            AddNonUserObj(Monster);
            Monster.Init(pAttr, fFaceDir, fPosX, fPosZ, fPosY);

            Monster.m_OwnObjId = lUserGuid;
            Monster.m_OwnTeamId = nTeamId;
            Monster.s_OwnerName = strUserName;

            Monster.SetPatrolId(-1);

            Monster.SetNoRelieve();
            if (nDuration > 0)
            {
                // nDuration is in minutes, so 5 becomes 300000 ms added to CurTime; 0 or less sets
                // no life end time.
                Monster.LifeEndTime = CurTime + nDuration * 60 * 1000;
            }

            //立即复活一次
            Monster.Respawn(true);
        }

        /// <summary>
        /// Spawns a non-reviving child monster tied to a parent, or returns null for an unknown
        /// role id.
        /// </summary>
        public Obj_Monster CreateSubMonster(int nRoleBaseId, float fFaceDir, float fPosX, float fPosZ, long nDuration, int nParentRoleBaseId, int nSubParentObjId = 0, int nSubParentWorldBossId = 0)
        {
            Tab_RoleBaseAttr pAttr = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(nRoleBaseId);
            if (pAttr != null)
            {
                Obj_Monster Monster = new Obj_Monster();
                AddNonUserObj(Monster);
                Monster.Init(pAttr, fFaceDir, fPosX, fPosZ, 0);

                Monster.SetPatrolId(-1);

                Monster.SetNoRelieve();
                if (nDuration > 0)
                {
                    // Here the duration is added to CurTime as given, with no unit conversion.
                    Monster.LifeEndTime = CurTime + nDuration;
                }
                Monster.SubParentRolebaseId = nParentRoleBaseId;
                Monster.Respawn(true);
                // The parent object and world boss ids are set after Respawn, while the parent
                // role id is set before it.
                Monster.SubParentObjId = nSubParentObjId;
                Monster.SubParentWorldBossId = nSubParentWorldBossId;
                return Monster;

            }
            return null;

        }

        /// <summary>
        /// Creates group points listed for this scene class, skipping rows without a Tab_GroupPoint
        /// entry and points marked as client-only.
        /// </summary>
        public void InitSceneGroupPoint()
        {
            Dictionary<int, Tab_SceneGroupPoint> MapNpcDict = DataInstance<Tab_SceneGroupPoint>.Instance.GetData();
            foreach (Tab_SceneGroupPoint Item in MapNpcDict.Values)
            {
                if (Item.SceneID != m_nSceneClassId)
                    continue;

                Tab_GroupPoint vGroupInfo = DataInstance<Tab_GroupPoint>.Instance.GetDataById(Item.GroupPointID);
                if (vGroupInfo == null)
                {
                    Default.Error("InitSceneGroupPoint  Invalid GroupPointID={0} in Scene={1}", Item.GroupPointID, m_nSceneClassId);
                    continue;
                }
                if (vGroupInfo.IsOnlyClient)
                    continue;//仅客户端可见
                CreateGroupPoint(Item.GroupPointID, Item.Id,
                    Item.PosX, Item.PosZ, Item.FaceDirection);
            }
        }
    }

}
