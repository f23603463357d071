/*
 * Implements the player side of courtship, marriage, divorce, weddings, the XinWu bond level and
 * flower gifting as part of Obj_User. Most actions check local state, such as partner guid,
 * pending proposal, cooldowns, scene class and money, on this server. They then either answer the
 * client with a GC_ message or hand a task to the service manager. Requests that concern another
 * player are wrapped in a TransportToUserTask addressed to this user's own guid and sent to the
 * SM_SHARE service. Wedding actions go straight to the MARRY_UP service. The pending proposal
 * lives in MemMarryPlayerId and MemMarryType: IsCanMarryToMe and MarryToOther_Ask refuse while it
 * is set, and Marry_Request_Ret reads it when answering.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Lidgren.Network;
using UnityEngine;

namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// Sends a mail only when this level change crosses 30, so a later call from 30 to 31 sends
        /// nothing. The big realm must also be above ERealm_MarryRealm1.
        /// </summary>
        public void SendLevelUpMail(Int32 oldLevel, Int32 level)
        {
            if (oldLevel < 30 && level >= 30 && (int)Realm_GetBigLevel() > (int)ERealm.ERealm_MarryRealm1)
            {
                // The mail row id is the big realm value plus 20, so a realm value of 5 reads mail
                // 25. If that row is absent nothing is sent.
                Int32 nMailId = (int)Realm_GetBigLevel() + 20;
                Tab_Mail MailTab = DataInstance<Tab_Mail>.Instance.GetDataById(nMailId);
                if (MailTab != null)
                {
                    // The constructor takes ticks, and one millisecond is 10000 ticks, so server
                    // time is read as milliseconds here, as in the cooldown checks below.
                    DateTime dt = new DateTime(ServerHelper.GetServerTime() * 10000);
                    SendMailTask _task = new SendMailTask();
                    _task.ReceiverId = GetGuid().m_lGuid;
                    _task.MailTabId = nMailId;
                    // Both the commit key and the receiver are this user's own guid, and the
                    // completion callback does nothing.
                    _task.Commit(GetGuid().m_lGuid, () => 
                    { 
                    
                    });
                }
            }
        }

        //未婚的玩家发送求婚（申请）
        public void MyMarry_Ask(Int64 guid, Int32 Type)
        {
            // Builds the proposal carrying proposer, target and marriage type. The target's own
            // checks happen wherever the SM_SHARE service routes it, not here.
            RequestMarryToOtherPlayerTask MarryTask = new RequestMarryToOtherPlayerTask();
            {
                MarryTask.MyUserGuid = GetGuid().m_lGuid;
                MarryTask.OtherGuid = guid;
                MarryTask.MarryType = Type;
            }

            // The transport envelope is addressed to this user's guid, not the target's, and it
            // carries the proposal as its payload.
            TransportToUserTask retTask = new TransportToUserTask();
            {
                retTask.m_Guid.m_lGuid = GetGuid().m_lGuid;
                retTask.m_Task = MarryTask;
            }

            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SM_SHARE, retTask);
        }


        /// <summary>
        /// MemMarryPlayerId holds the guid of the player whose proposal is pending. Any value above
        /// zero blocks new proposals in IsCanMarryToMe and MarryToOther_Ask and enables the reply
        /// in Marry_Request_Ret.
        /// </summary>
        public Int64 GetMemMarryPlayerId()
        {
            return MemMarryPlayerId;
        }

        public void SetMemMarryPlayerId(Int64 value)
        {
            MemMarryPlayerId = value;
        }


        /// <summary>
        /// MemMarryType is the marriage type sent with the pending proposal and is echoed back in
        /// Marry_Request_Ret.
        /// </summary>
        public Int32 GetMemMarryType()
        {
            return MemMarryType;
        }

        public void SetMemMarryType(Int32 value)
        {
            MemMarryType = value;
        }

        //未婚的玩家发送求婚（结果）   
        public void Marry_Request_Ret(Int32 nRetType)
        {
            // Runs on the player who received a proposal. Without a stored proposer guid the
            // answer has nowhere to go, so the call does nothing.
            if (GetMemMarryPlayerId() > 0)
            {
                RequestMarryResultTask ret = new RequestMarryResultTask();
                {
                    // Roles are mirrored: MyUserGuid is the stored proposer and
                    // OtherGuid/OtherName describe this answering player, so the result reaches
                    // the one who asked.
                    ret.MyUserGuid = GetMemMarryPlayerId();
                    ret.MarryType = GetMemMarryType();
                    ret.OtherGuid = GetGuid().m_lGuid;
                    ret.OtherName = GetName();
                    ret.RetType = nRetType;
                }
                TransportToUserTask retTask = new TransportToUserTask();
                {
                    retTask.m_Guid.m_lGuid = GetGuid().m_lGuid;
                    retTask.m_Task = ret;
                }
                CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SM_SHARE, retTask);
            }
        }

        /// <summary>
        /// True while at most 10 minutes (600000 ms) have passed since the stored marry time. For
        /// example, a difference of 599999 or 600000 still counts as cooldown, and 600001 does not.
        /// </summary>
        public Boolean IsMarryAskCD()
        {
            Boolean CD = false;
            // Equal to the limit still counts as cooling down, because the comparison is <=.
            if (ServerHelper.GetServerTime() - GetMarryCD() <= 10 * 60 * 1000)
            {
                CD = true;
            }
            return CD;
        }

        /// <summary>
        /// Same pattern as IsMarryAskCD but with a one hour window (3600000 ms) measured from the
        /// stored divorce time, which ForceDivorce_Ask sets.
        /// </summary>
        public Boolean IsDivorceCD()
        {
            if (ServerHelper.GetServerTime() - GetDicorceTime() <= 60 * 60 * 1000)
            {
                return true;
            }
            return false;
        }


        // 是否可以发起求婚
        public Boolean IsCanMarryToMe(Int64 guid, Int32 MarryType)
        {
            // One reply message is reused. Each failing check sets its own Ret_Type code and sends
            // it, and success sends code 1.
            GC_MyMarry_Ret _Ret = new GC_MyMarry_Ret();
            Tab_MarryBaseInfo MarryBase = DataInstance<Tab_MarryBaseInfo>.Instance.GetDataById(MarryType);
            // An unknown marriage type fails silently, without a message to the client.
            if (MarryBase == null)
            {
                return false;
            }

            // The target must be in this user's current scene. Players elsewhere get code 14 even
            // if they are online.
            Player TarPlayer = GetScene().GetPlayerByGuid(guid);
            if (TarPlayer == null)
            {
                _Ret.Ret_Type = 14; //被求婚玩家不存在
                GetPlayer().SendMessage(_Ret);
                return false;
            }

            if (this.Sex == TarPlayer.GetObjUser().Sex)
            {
                _Ret.Ret_Type = 11;// 不能同性俩发起
                GetPlayer().SendMessage(_Ret);
                return false;
            }

            // The level floor of 180 is checked on the proposer here. MarryToOther_Ask checks the
            // same floor on the target instead.
            if (this.Level < 180)
            {
                _Ret.Ret_Type = 2;//等级不足
                GetPlayer().SendMessage(_Ret);
                return false;
            }

            if (GetPartnerGuid() > 0)
            {
                _Ret.Ret_Type = 4; // 已经结婚
                GetPlayer().SendMessage(_Ret);
                return false;
            }

            if (GetMemMarryPlayerId() > 0)
            {
                _Ret.Ret_Type = 5; //已经发出过求婚
                GetPlayer().SendMessage(_Ret);
                return false;
            }
            // The checks run in a fixed order, so a player who is both in divorce cooldown and
            // proposal cooldown is told about the divorce cooldown (3) only.
            if (IsDivorceCD()) 
            {
                _Ret.Ret_Type = 3; //离婚cd中
                GetPlayer().SendMessage(_Ret);
                return false;
            }
            if (IsMarryAskCD()) 
            {
                _Ret.Ret_Type = 12; // 求婚cd中
                GetPlayer().SendMessage(_Ret);
                return false;
            }

            // If the password-stage check refuses, the method returns false without its own
            // message. Any notice is left to that check.
            if (!CanDelMoneyByPwdStage((MONEYTYPE)MarryBase.GoldType, MarryBase.GoldNum))
            {
                return false;
            }
            // The fee is taken here, before the caller sends anything on. A true return therefore
            // means the money is already gone, and later failures in the proposal flow do not
            // refund it from this method.
            if (CanDelMoney((MONEYTYPE)MarryBase.GoldType, MarryBase.GoldNum, false, false))
            {
                DelMoney((MONEYTYPE)MarryBase.GoldType, MarryBase.GoldNum, EMoneySource.MS_MarryAsk);
            }
            else
            {
                _Ret.Ret_Type = 13; //货币不足
                GetPlayer().SendMessage(_Ret);
                return false;
            }

            // Writes the behavior log only on the success path, after payment, with both players'
            // name, sect, sex and the fee.
            LogSystem.BeHavior.Info("[Marry]: Account = {0} ,Name = {1}, MenPai = {2}, Sex = {3} , Level = {4} ,VIP = {5} ," +
                "otherguid= {6},  othername= {7},  othermenpai= {8} ,othersex= {9} ,MarryType ={10}, gold ={11} ",
                this.GetGuid().m_lGuid, this.GetName(), this.MenPai, this.Sex, this.Level, this.GetVipLvl(), guid, TarPlayer.GetObjUser().GetName(), TarPlayer.GetObjUser().MenPai,
                TarPlayer.GetObjUser().Sex, MarryType, MarryBase.GoldNum);

            _Ret.Ret_Type = 1; //允许发起
            GetPlayer().SendMessage(_Ret);
            return true;
        }


        //未婚玩家发送求婚（申请）
        public Int32 MarryToOther_Ask(Int64 guid, Int32 MarryType)
        {
            // A missing marriage type row is reported with the not-enough-gold code rather than a
            // separate code.
            Tab_MarryBaseInfo MarryBase = DataInstance<Tab_MarryBaseInfo>.Instance.GetDataById(MarryType);
            if (MarryBase == null)
            {
                return (int)eRetMyMarry.RetMyMarry_NoEnouthGold;
            }

            // The target must be in this user's friend data and also present in the current scene.
            // Either missing yields PlayerNotExist.
            SMDFriendUnit MyList = GetFriendUnit(guid);
            if (MyList == null)
            {
                return (int)eRetMyMarry.RetMyMarry_PlayerNotExist;
            }


            Player TarPlayer = GetScene().GetPlayerByGuid(guid);
            if (TarPlayer == null)
            {
                return (int)eRetMyMarry.RetMyMarry_PlayerNotExist;
            }

            if (this.Sex == TarPlayer.GetObjUser().Sex)//申请玩家性别
            {
                return (int)eRetMyMarry.RetMyMarry_SameSex;
            }

            // Unlike IsCanMarryToMe, the level check here applies to the target player.
            if (TarPlayer.GetObjUser().Level < 180)
            {
                return (int)eRetMyMarry.RetMyMarry_LevelNotEnough;
            }

            if (GetPartnerGuid() > 0)
            {
                return (int)eRetMyMarry.RetMyMarry_AlreadyMarried;
            }

            if (IsDivorceCD())
            {
                return (int)eRetMyMarry.RetMyMarry_DavorceCDNotFinish;
            }

            if (GetMemMarryPlayerId() > 0)
            {
                return (int)eRetMyMarry.RetMyMarry_AlreadyAskMarried;
            }
            // Success is the literal 1, not an eRetMyMarry member, so callers compare against 1.
            return 1;
        }

        /// <summary>
        /// Sends only this user's guid. Partner lookup and the divorce handshake are left to
        /// whatever handles InitiateDivorceTask on the SM_SHARE service.
        /// </summary>
        public void InitiateDivorce_Ask()
        {
            InitiateDivorceTask divorceTask = new InitiateDivorceTask();
            {
                divorceTask.UserGuid = GetGuid().m_lGuid;
            }

            TransportToUserTask retTask = new TransportToUserTask();
            {
                retTask.m_Guid.m_lGuid = GetGuid().m_lGuid;
                retTask.m_Task = divorceTask;
            }

             CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SM_SHARE, retTask);
        }

        /// <summary>
        /// Carries this player's answer code to a divorce request back through the same
        /// self-addressed transport envelope.
        /// </summary>
        public void InitiateDivorce_Ret(Int32 nRet)
        {
            InitiateDivorceToOtherTask ret = new InitiateDivorceToOtherTask();
            {
                ret.UserGuid = GetGuid().m_lGuid;
                ret.RetType = nRet;
            }

            TransportToUserTask retTask = new TransportToUserTask();
            {
                retTask.m_Guid.m_lGuid = GetGuid().m_lGuid;
                retTask.m_Task = ret;
            }

            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SM_SHARE, retTask);
        }

        /// <summary>
        /// A one-sided divorce that costs 100 bound gold. Money is checked before the partner, so a
        /// player without enough gold hears about gold even when unmarried.
        /// </summary>
        public void ForceDivorce_Ask()
        {
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BINDGOLD, 100))
            {
                return;
            }
            if (!CanDelMoney(MONEYTYPE.MONEY_BINDGOLD, 100, false, false))
            {
                SendServerTips("#{93118}");
                return;
            }

            GC_DivorceSuccess _Msg = new GC_DivorceSuccess();
            // With no partner the client still receives a GC_DivorceSuccess with default fields
            // plus a tip, and no money is taken.
            if (GetPartnerGuid() <= 0)
            {
                GetPlayer().SendMessage(_Msg);
                SendServerTips("#{34525}");
                return;
            }

            // The money is deducted only after both the money and partner checks pass.
            DelMoney(MONEYTYPE.MONEY_BINDGOLD, 100, EMoneySource.MS_FullServerBroadcast);

            //清空好友记录 通知好友
            //发送邮件
            LogSystem.Marry.Info("[ForceDicorce]: Account: {0}, Guid: {1}, Name: {2}, Level: {3}, VipLevel: {4}, WorldId: {5}, PartnerId: {6}, PartnerName: {7}",
                                    GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(),
                                    Level, GetVipLvl(), DBConfig.WorldId,
                                    GetPartnerGuid(), GetPartnerName());

            // Partner guid and name are copied before SetPartnerInfo clears them. Everything after
            // that point (notifications, broadcast, mail) depends on these locals.
            Int64 iPartnerGuid = GetPartnerGuid();
            String sPartnerName = GetPartnerName();
            // Two marriage messages go to the former partner through the online-user path, one
            // with OptType 0 and one with OptType 6, both stamped with the current server time.
            GetOnlineUserTask(EFriendOptType.FRIEND_OPT_MARRYMSG_SHARE, iPartnerGuid, new MarryMsgOpt(m_guid.m_lGuid, iPartnerGuid, ServerHelper.GetServerTime()
            , GetName(), true, OptType: 0));
            GetOnlineUserTask(EFriendOptType.FRIEND_OPT_MARRYMSG_SHARE, iPartnerGuid, new MarryMsgOpt(m_guid.m_lGuid, iPartnerGuid, ServerHelper.GetServerTime()
            , GetName(), true, OptType: 6));

            // Clearing the partner and stamping the divorce time starts the one hour window that
            // IsDivorceCD and IsCanMarryToMe enforce.
            SetPartnerInfo("", 0);

            SetDicorceTime(ServerHelper.GetServerTime());
            SendServerTips("#{34525}");

            _Msg.lSenderGuid = m_guid.m_lGuid;
            _Msg.lRecGuid = iPartnerGuid;
            // The success message names both sides and is broadcast to the zone, so players nearby
            // also receive it.
            GetScene().BroadCast(_Msg, ZoneID);

            // Resets both marriage anniversary flags so GetMarryReward can grant the 7 and 15 day
            // rewards again after a later marriage.
            SetMissionMD(EMissionDataId.E_MISSIONDATAID_MEIRIBINGYUAN, 0);
            SetMissionMD(EMissionDataId.E_MISSIONDATAID_JINGYINGBINGYUAN, 0);

            Tab_Mail DivorceMail = DataInstance<Tab_Mail>.Instance.GetDataById(1404);
            Tab_Mail ActiveMail = DataInstance<Tab_Mail>.Instance.GetDataById(1408);
            // If either mail row is missing the method stops here. The partner mail, the gift
            // invalidation, the client gift refresh and the property recalculation are then all
            // skipped.
            if (DivorceMail == null
                || ActiveMail == null)
            {
                return;
            }
            MailOperator.SendMailByData(iPartnerGuid, DivorceMail.Title, string.Format(DivorceMail.Content, GetName()));

            SMDMarryGiftInfo GiftInfo = GetMyMarryGiftInfo();
            //是否有山盟海誓
            if (GiftInfo.ActiveStatus == true)
            {
                // The second mail goes to this user and only when the marry gift is active.
                MailOperator.SendMailByData(m_guid.m_lGuid, ActiveMail.Title, string.Format(ActiveMail.Content, GetName()));
            }
            SetMarryGiftInvalid();
            SMDMarryGiftInfo GiftInfo2 = GetOtherMarryGiftInfo();

            //清空婚礼赠礼信息
            GC_BuyOrSignMarryGift_Ret retMsg = new GC_BuyOrSignMarryGift_Ret();

            // Type 6 tells the client to refresh its marry gift panel. The info is read again
            // after SetMarryGiftInvalid so it reflects the invalidated state.
            retMsg.type = 6;
            retMsg.MarryGiftInfo = GetMyMarryGiftInfo();
            GetPlayer().SendMessage(retMsg);

            // Recomputes max HP, presumably because the marriage-related bonuses no longer apply
            // once the partner is cleared.
            this.ReCalculateProperty(ERefeshAttrType.ERA_HPMAX);
        }

        public void OrderWedding(Int32 nTimeId)
        {
            // Requires the wedding booking flag. Without it the client gets code 3 and nothing is
            // sent to the wedding service.
            if (GetMissionMF(EMissionFlagId.EMFI_YUYUEHUNLI))
            {
                // The partner must be in this user's friend data, because the partner's sect and
                // sex for the booking are read from it.
                SMDFriendUnit TarPlayer = GetFriendUnit(GetPartnerGuid());
                if (TarPlayer == null)
                {
                    return;
                }
                // The flag is cleared before the booking task is sent, so one flag allows one
                // booking attempt whatever the wedding service decides.
                SetMissionMF(EMissionFlagId.EMFI_YUYUEHUNLI, false);
                OrderWedding_AskTask askTask = new OrderWedding_AskTask();
                {
                    askTask.MyGuid = GetGuid().m_lGuid;
                    askTask.nTimeId = nTimeId;
                    askTask.MyName = GetName();
                    askTask.MyMenPai = MenPai;
                    askTask.OtherMenPai = TarPlayer.Member.Menpai;
                    askTask.OtherGuid = GetPartnerGuid();
                    askTask.OtherName = GetPartnerName();
                    askTask.OtherSex = TarPlayer.Member.Sex;
                    askTask.Sex = Sex;
                }
                ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
            }
            else
            {

                GC_OrderWedding_Ret _Msg = new GC_OrderWedding_Ret();
                _Msg.Ret_Type = 3;
                GetPlayer().SendMessage(_Msg);
            }


        }

        /// <summary>
        /// Forwards a join request for the given wedding id with this user's guid and name.
        /// Validation is left to the MARRY_UP service.
        /// </summary>
        public void ApplyJoinHunLi(Int32 HunLiId)
        {
            ApplyJoinHunLi_AskTask askTask = new ApplyJoinHunLi_AskTask();
            {
                askTask.HunLiId = HunLiId;
                askTask.Guid = GetGuid().m_lGuid;
                askTask.Name = GetName();
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
        }

        /// <summary>
        /// Forwards an invitation naming the guest by guid and name as passed in. Nothing here
        /// checks that they match.
        /// </summary>
        public void InviteGuest(Int64 PlayerGuid, String PlayerName)
        {
            InviteGuest_AskTask askTask = new InviteGuest_AskTask();
            {
                askTask.Myguid = GetGuid().m_lGuid;
                askTask.GuestGuid = PlayerGuid;
                askTask.GuestName = PlayerName;
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
        }

        /// <summary>
        /// Forwards a guest management action whose meaning is carried by nType and is interpreted
        /// by the MARRY_UP service.
        /// </summary>
        public void BinKeGuanLi(Int32 nType, Int64 Guid)
        {
            BinKeGuanLi_AskTask askTask = new BinKeGuanLi_AskTask();
            {
                askTask.MyGuid = GetGuid().m_lGuid;
                askTask.OtherGuid = Guid;
                askTask.Type = nType;
            }
            ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
        }

        /// <summary>
        /// Costs 5 bound gold. The gold is deducted before the task is sent, and a shortfall
        /// replies with code 2 instead.
        /// </summary>
        public void AddWeddingMaxNum()
        {
            if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_BINDGOLD, 5))
            {
                return;
            }
            if (CanDelMoney(MONEYTYPE.MONEY_BINDGOLD, 5, false, false))
            {
                DelMoney(MONEYTYPE.MONEY_BINDGOLD, 5, EMoneySource.MS_MarryAsk);
                AddWeddingMaxNum_AskTask askTask = new AddWeddingMaxNum_AskTask();
                askTask.Guid = GetGuid().m_lGuid;
                ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
            }
            else
            {
                GC_AddWeddingMaxNum_Ret _Msg = new GC_AddWeddingMaxNum_Ret();
                _Msg.Ret_Type = 2;
                GetPlayer().SendMessage(_Msg);
            }
        }

        /// <summary>
        /// Asks the wedding service to refresh this user's booking list. The answer arrives through
        /// that service.
        /// </summary>
        public void UpdateYuYueList()
        {
            PlayerUpdateYuYueList_AskTask askTask = new PlayerUpdateYuYueList_AskTask();
            askTask.Guid = GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
        }

        public void OpenYaoQingBinKePanel()
        {
            OpenYaoQingBinKePanel_AskTask askTask = new OpenYaoQingBinKePanel_AskTask();
            askTask.Guid = GetGuid().m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
        }

        /// <summary>
        /// Each refusal below shows the same tip. Scene class 102, scene types 2, 4 and 6, classes
        /// 160 to 170 and being in another world all block the move.
        /// </summary>
        public void GoToMarryScene(Int32 nHunLiId)
        {
            if (IsInOtherWorld())
            {
                SendServerTips("#{10204}");
                return;
            }
            if (GetSceneClassID() == 102)
            {
                SendServerTips("#{10204}");
                return;
            }
            // An unknown current scene class also blocks the move, since its type cannot be
            // checked.
            Tab_SceneClass SceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(GetSceneClassID());
            if (SceneClass == null)
            {
                SendServerTips("#{10204}");
                return;
            }
            if (SceneClass.Type == 2 || SceneClass.Type == 6 || SceneClass.Type == 4)
            {
                SendServerTips("#{10204}");
                return;
            }
            if (GetSceneClassID() >= 160 && GetSceneClassID() <= 170)
            {
                SendServerTips("#{10204}");
                return;
            }
            GoToMarryScene_AskTask askTask = new GoToMarryScene_AskTask();
            askTask.Guid = GetGuid().m_lGuid;
            askTask.HunLiId = nHunLiId;
            ServiceManager.Instance.ReceiveTask(ServiceType.MARRY_UP, askTask);
        }

        /// <summary>
        /// Pushes the given wedding scene value to this client unchanged.
        /// </summary>
        public void UpdateMarrySceneValue(Int32 MarryValue)
        {
            GC_UpdateMarrySceneValue _Msg = new GC_UpdateMarrySceneValue();
            _Msg.Value = MarryValue;
            GetPlayer().SendMessage(_Msg);
        }

        /// <summary>
        /// Pushes the given wedding feast time value to this client unchanged.
        /// </summary>
        public void UpdateXiTangTime(Int64 MarryXiTangTime)
        {
            GC_UpdateMarryXiTangTime _Msg = new GC_UpdateMarryXiTangTime();
            _Msg.Value = MarryXiTangTime;
            GetPlayer().SendMessage(_Msg);
        }

        /// <summary>
        /// Pushes the given bowing ceremony flag to this client unchanged.
        /// </summary>
        public void UpdateBaiTang(Boolean MarryBaiTang)
        {
            GC_UpdateMarryBaiTang _Msg = new GC_UpdateMarryBaiTang();
            _Msg.Value = MarryBaiTang;
            GetPlayer().SendMessage(_Msg);
        }

        /// <summary>
        /// Answers a bowing request. MyGuid is set to the partner, the original asker, and
        /// OtherGuid to this player, the one answering.
        /// </summary>
        public void BaiTang_Ret(Boolean RetType)
        {
            RequestBaiTang_RetTask ret = new RequestBaiTang_RetTask();
            {
                ret.MyGuid = GetPartnerGuid();
                ret.OtherGuid = GetGuid().m_lGuid;
                ret.RetType = RetType;
            }

            TransportToUserTask retTask = new TransportToUserTask();
            {
                retTask.m_Guid.m_lGuid = GetGuid().m_lGuid;
                retTask.m_Task = ret;
            }

            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SM_SHARE, retTask);
        }

        /// <summary>
        /// Starts the bowing ceremony request, allowed only in scene class 116 when that scene is a
        /// MainScene that currently permits bowing and this user has a partner.
        /// </summary>
        public void BaiTang()
        {
            Scene CurScene = GetScene();
            if (CurScene == null)
            {
                return;
            }
            // The class check comes before the cast, so other scenes return silently without any
            // tip.
            if (GetSceneClassID() != 116)
            {
                return;
            }
            MainScene MarryScene = CurScene as MainScene;
            if (MarryScene == null)
            {
                return;
            }
            if (!MarryScene.CanBaiTang())
            {
                SendServerTips("#{34574}");
                return;
            }
            if (GetPartnerGuid() <= 0)
            {
                SendServerTips("#{34613}");
                return;
            }

            // The ask names the partner as OtherGuid. The reply comes back through BaiTang_Ret on
            // the partner's side.
            RequestBaiTang_AskTask askTask = new RequestBaiTang_AskTask();
            {
                askTask.MyGuid = GetGuid().m_lGuid;
                askTask.OtherGuid = GetPartnerGuid();
            }

            TransportToUserTask retTask = new TransportToUserTask();
            {
                retTask.m_Guid.m_lGuid = GetGuid().m_lGuid;
                retTask.m_Task = askTask;
            }

            CoreLib.ServiceManager.Instance.ReceiveTask(ServiceType.SM_SHARE, retTask);
        }

        /// <summary>
        /// Returns the player from scene class 116 to the scene class and instance stored in
        /// LastSceneClassId and LastSceneInstId, at that class's entry point and rotation. Outside
        /// class 116, or with an unknown previous class, nothing happens.
        /// </summary>
        public void LevelMarryScene()
        {
            if (CurSceneClassId == 116)
            {
                Tab_SceneClass SceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(LastSceneClassId);
                if (SceneClass != null)
                {
                    SceneID TarSceneId = new SceneID(SceneClass.SceneID, LastSceneInstId);
                    // The entry height is 0, so only the x and z coordinates come from the table.
                    Vector3 EntryPos = new Vector3(SceneClass.Entry_x, 0f, SceneClass.Entry_z);
                    ChangeScene(TarSceneId, EntryPos, SceneClass.Entry_Rotation, false, false);
                }
            }
        }

        /// <summary>
        /// True only while the current scene class is 116, the wedding scene that BaiTang and
        /// CreateMarryWuNv also require.
        /// </summary>
        public Boolean CanAddMarrySceneValue()
        {
            if (GetSceneClassID() == 116)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds value to the current MainScene and credits this player's name and the item name. It
        /// does not itself check the scene class, so callers are expected to check
        /// CanAddMarrySceneValue first.
        /// </summary>
        public void AddMarrySceneValue(Int32 value, String ItemName)
        {
            Scene CurScene = GetScene();
            if (CurScene == null)
            {
                return;
            }
            MainScene MarryScene = CurScene as MainScene;
            if (MarryScene == null)
            {
                return;
            }
            MarryScene.AddMarrySceneValue(value, GetName(), ItemName);
        }

        /// <summary>
        /// The experience amount is column 39 of the activity bonus row for the player's current
        /// level. A missing row for that level grants nothing.
        /// </summary>
        public void AddMarryExp()
        {
            Tab_ActivityBonus ActivityBonus = DataInstance<Tab_ActivityBonus>.Instance.GetDataById(Level);
            if (ActivityBonus == null)
            {
                return;
            }
            GainExp(ActivityBonus.ParamList[39], EExpType.EXP_TYPE_MARRY, -1);
        }

        /// <summary>
        /// Packs the local date into one integer with year, month and day as digit groups, so later
        /// days compare as larger numbers.
        /// </summary>
        public void SetEveryDayLoginTime()
        {
            DateTime Now = DateTime.Now;
            Int32 nDate = Now.Year * 10000 + Now.Month * 100 + Now.Day;
            SetMissionMD(EMissionDataId.E_MISSIONDATAID_MARRYLOGINTIME, nDate);
        }

        /// <summary>
        /// Grants marriage anniversary rewards at most once per refresh day. Players in another
        /// world, leaving for the ladder, or without a partner get nothing.
        /// </summary>
        public void GetMarryReward()
        {
            if (IsInOtherWorld())
            {
                return;
            }
            if (IsLeaveToLadder)
            {
                return;
            }
            if (GetPartnerGuid() <= 0)
            {
                return;
            }

            Int32 OldTime = GetMissionMD(EMissionDataId.E_MISSIONDATAID_MARRYREWARDTIME);
            // CheckRefreshTime returns the stored value unchanged when the same day has not rolled
            // over. Equality therefore means today was already handled.
            Int32 NewTime = TimeCheck.CheckRefreshTime(OldTime, ERefreshType.REFRESH_TYPE_DAY);
            if (OldTime == NewTime)
            {
                return;
            }
            // The new stamp is saved before any reward is sent, so a failure while sending does
            // not allow a second pass today.
            SetMissionMD(EMissionDataId.E_MISSIONDATAID_MARRYREWARDTIME, NewTime);

            // The marriage date is stored in milliseconds and converted to ticks. nDays is the day
            // difference from its calendar date.
            DateTime PartnerDate = new DateTime(GetPartnerDate() * 10000);
            Int32 nDays = GetDifferDays(PartnerDate.Date);
            // The exact-day checks and the later catch-up checks share one flag each. For example,
            // at nDays 7 the first block sets the flag to 1, and the nDays > 7 block then finds it
            // set and sends nothing more.
            if (nDays == 7)
            {
                SetMissionMD(EMissionDataId.E_MISSIONDATAID_MEIRIBINGYUAN, 1);
                SendMarryReward(0);
            }
            if (nDays == 15)
            {
                SetMissionMD(EMissionDataId.E_MISSIONDATAID_JINGYINGBINGYUAN, 1);
                SendMarryReward(1);
            }
            // Catch-up for players who were not online on day 7 or day 15. For example, first
            // claiming at nDays 20 sends both the 7 and the 15 day rewards.
            if (nDays > 7 && GetMissionMD(EMissionDataId.E_MISSIONDATAID_MEIRIBINGYUAN) == 0)
            {
                SetMissionMD(EMissionDataId.E_MISSIONDATAID_MEIRIBINGYUAN, 1);
                SendMarryReward(0);
            }
            if (nDays > 15 && GetMissionMD(EMissionDataId.E_MISSIONDATAID_JINGYINGBINGYUAN) == 0)
            {
                SetMissionMD(EMissionDataId.E_MISSIONDATAID_JINGYINGBINGYUAN, 1);
                SendMarryReward(1);
            }

            // One monthly reward per full 30 days. For example, nDays 95 gives 3 months; with 1
            // already recorded, the loop sends 2 rewards and stores 3.
            Int32 nMonths = nDays / 30;
            if (GetMissionMD(EMissionDataId.E_MISSIONDATAID_MARRYMONTHREWARD) != nMonths)
            {
                // The loop bound rereads the stored count each pass, but the count is only written
                // after the loop, so the number of passes stays fixed.
                for (Int32 i = 0; i < nMonths - GetMissionMD(EMissionDataId.E_MISSIONDATAID_MARRYMONTHREWARD); i++)
                {
                    SendMarryReward(2);
                }
                // The stored count is overwritten even when it is larger than nMonths, in which
                // case no reward is sent and the count drops.
                SetMissionMD(EMissionDataId.E_MISSIONDATAID_MARRYMONTHREWARD, nMonths);
            }
        }

        /// <summary>
        /// Index 0, 1 and 2 map to config rows 2501, 2502 and 2503 and to 7, 15 and 30 days for the
        /// mail text. Any other index keeps 0 days.
        /// </summary>
        private void SendMarryReward(Int32 nIndex)
        {
            Int32 nConfigId = 2501 + nIndex;
            Int32 nDays = 0;
            if (nIndex == 0)
            {
                nDays = 7;
            }
            else if (nIndex == 1)
            {
                nDays = 15;
            }
            else if (nIndex == 2)
            {
                nDays = 30;
            }

            // All three reward types use mail row 1405, whose content gets the day count inserted.
            Tab_Mail RewardMail = DataInstance<Tab_Mail>.Instance.GetDataById(1405);
            if (RewardMail == null)
            {
                return;
            }
            Tab_ClientConfig RewardConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById(nConfigId);
            String Content = string.Format(RewardMail.Content, nDays);
            if (RewardConfig == null)
            {
                return;
            }

            // The mail carries exactly one item, bound, whose id is the config row's Param, with a
            // count of 1.
            List<Int32> ItemIds = new List<Int32>();
            ItemIds.Add(RewardConfig.Param);
            List<Int32> ItemCounts = new List<Int32>();
            ItemCounts.Add(1);
            List<Boolean> ItemBinds = new List<Boolean>();
            ItemBinds.Add(true);
            MailOperator.SendMailByData(GetGuid().m_lGuid, RewardMail.Title, Content, ItemIds, ItemCounts, ItemBinds);
        }

        /// <summary>
        /// Summons a wedding dancer, which is only valid for ids 1 to 3 inside scene class 116.
        /// Out-of-range ids, wrong scenes and missing rows return without any reply.
        /// </summary>
        public void CreateMarryWuNv(Int32 WuNvId)
        {
            GC_CreateMarryWuNv_Ret _Ret = new GC_CreateMarryWuNv_Ret();
            if (WuNvId > 3 || WuNvId < 1)
            {
                return;
            }
            Scene CurScene = GetScene();
            if (CurScene == null || GetSceneClassID() != 116)
            {
                return;
            }
            MainScene MarryScene = CurScene as MainScene;
            if (MarryScene == null)
            {
                return;
            }
            Tab_MarryWuNvBase WuNvBase = DataInstance<Tab_MarryWuNvBase>.Instance.GetDataById(WuNvId);
            if (WuNvBase == null)
            {
                return;
            }
            if (!CanDelMoneyByPwdStage((MONEYTYPE)WuNvBase.MoneyType, WuNvBase.MoneyNum))
            {
                return;
            }

            // Reply codes: 3 means summoned, 1 means the scene cooldown is still running, 2 means
            // not enough money. No money is taken in cases 1 and 2.
            if (CanDelMoney((MONEYTYPE)WuNvBase.MoneyType, WuNvBase.MoneyNum, false, false))
            {
                // The cooldown is shared by the whole scene. A stored time of 0 means no dancer
                // has been summoned yet, and otherwise 120000 ms must have passed.
                if (MarryScene.GetWuNvTime() == 0 || ServerHelper.GetServerTime() - MarryScene.GetWuNvTime() >= 2 * 60 * 1000)
                {
                    DelMoney((MONEYTYPE)WuNvBase.MoneyType, WuNvBase.MoneyNum, EMoneySource.MS_MarryWuNv);
                    MarryScene.CreateWuNvById(WuNvId, GetName());
                    _Ret.Ret_Type = 3;
                    // A successful summon also raises the wedding scene value by the dancer's
                    // configured amount, credited with an empty item name.
                    AddMarrySceneValue(WuNvBase.value, "");
                    LogSystem.BeHavior.Info("[MarryPersonal]: Account = {0} ,Name = {1} ,MenPai = {2}, Sex = {3} , Level = {4} ,VIP = {5}, wunvid = {6} ,costnum ={7} ",
                        GetGuid().m_lGuid, GetName(), MenPai, Sex, Level, GetVipLvl(), WuNvId, WuNvBase.MoneyNum);
                }
                else
                {
                    _Ret.Ret_Type = 1;
                }
            }
            else
            {
                _Ret.Ret_Type = 2;
            }
            GetPlayer().SendMessage(_Ret);
        }

        #region 心悟系统
        /// <summary>
        /// Spends XinWu items for experience, one item normally or up to QuickItemCount in quick
        /// mode. The first loop only works out how many items to use and how much experience they
        /// give. Levels are applied afterwards by GainXinWuExp.
        /// </summary>
        public void XinWuAddExp(Boolean bQuick = false)
        {
            Tab_MarryXinWuBase MarryXinWu = DataInstance<Tab_MarryXinWuBase>.Instance.GetDataById(XinWuLevel);
            if (MarryXinWu == null)
            {
                return;
            }

            Int32 UseCount = 0;
            Int32 MaxCount = bQuick ? MarryXinWu.QuickItemCount : 1;
            Int32 ItemNum = GetItemBag().GetItemCountById(MarryXinWu.PayItemID);
            Tab_CommonItem tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(MarryXinWu.PayItemID);
            if (tabItem == null)
            {
                return;
            }

            // TempLevel and TempExp simulate level-ups during the count. TempLevel is used only to
            // stop once no next level row exists, while the threshold stays the starting level's
            // Exp.
            Int32 TempLevel = XinWuLevel;
            Int32 TempExp = XinWuExp;
            Int32 AddExp = 0;
            for (Int32 i = 0; i < MaxCount; i++)
            {
                // CanGetExp reads the real, unchanged XinWuLevel, so within one call it gives the
                // same answer on every pass.
                if (!CanGetExp())
                {
                    break;
                }
                Tab_MarryXinWuBase NextXinWu = DataInstance<Tab_MarryXinWuBase>.Instance.GetDataById(TempLevel + 1);
                if (NextXinWu == null)
                {
                    break;
                }
                // Once the bag's count is used up, later passes add nothing, so UseCount never
                // exceeds ItemNum.
                if (UseCount < ItemNum)
                {
                    UseCount++;
                    Int32 ItemExp = tabItem.UseParam;
                    TempExp += ItemExp;
                    AddExp += ItemExp;
                    if (TempExp >= MarryXinWu.Exp)
                    {
                        TempExp -= MarryXinWu.Exp;
                        TempLevel++;
                    }
                }
            }

            // Nothing is spent when no item qualified. Items are deleted before experience is
            // granted, and a failed delete grants nothing.
            if (UseCount <= 0 || UseCount > ItemNum)
            {
                return;
            }
            if (!ItemOperator.DeleteItemById(this, MarryXinWu.PayItemID, EItemDel.IDDel_R_Flower, UseCount))
            {
                return;
            }

            GainXinWuExp(AddExp);

            // The reply reports the real fields after GainXinWuExp has applied any level-ups, not
            // the simulated values.
            GC_MarryXinWuLevelUp_Ret retMsg = new GC_MarryXinWuLevelUp_Ret();
            retMsg.XinWuLevel = XinWuLevel;
            retMsg.XinWuExp = XinWuExp;
            retMsg.XinWuStepLevel = XinWuStepLevel;
            retMsg.XinWuStatus = XinWuStatus;
            retMsg.IsQuick = bQuick;
            GetPlayer().SendMessage(retMsg);
        }

        /// <summary>
        /// Allows gaining experience only when the current level row exists with non-negative Exp,
        /// a next level row exists, and the bag holds that next row's pay item.
        /// </summary>
        bool CanGetExp()
        {
            Tab_MarryXinWuBase MarryXinWu = DataInstance<Tab_MarryXinWuBase>.Instance.GetDataById(XinWuLevel);
            if (MarryXinWu == null)
            {
                LogSystem.Default.Error("Table PetBase is null ! id = " + PetLevel);
                return false;
            }

            if (MarryXinWu.Exp < 0)
            {
                return false;
            }

            MarryXinWu = DataInstance<Tab_MarryXinWuBase>.Instance.GetDataById(XinWuLevel+1);
            if (MarryXinWu == null)
            {
                return false;
            }

            Int32 ItemNum = GetItemBag().GetItemCountById(MarryXinWu.PayItemID);
            if (ItemNum <= 0)
            {
                return false;
            }

            return true;
        }

        //增加心悟经验
        void GainXinWuExp(Int32 lExp)
        {
            Int32 lTempExp = XinWuExp;

            lTempExp += lExp;

            for (Int32 i =0; i < 100; i++)
            {
                Tab_MarryXinWuBase MarryXinWu = DataInstance<Tab_MarryXinWuBase>.Instance.GetDataById(XinWuLevel);
                if (MarryXinWu == null)
                {
                    break;
                }

                // Stops when the remainder is below the threshold or the level row is missing. The
                // leftover is always stored as the new XinWuExp.
                if (lTempExp < MarryXinWu.Exp)
                    break;

                lTempExp -= MarryXinWu.Exp;

                XinWuLevelUp();
            }
            XinWuExp = lTempExp;

        }
        /// <summary>
        /// The step level rises when leaving a level that is a multiple of 10. For example, going
        /// from 20 to 21 adds one step, and going from 21 to 22 does not.
        /// </summary>
        void XinWuLevelUp()
        {
            if (XinWuLevel % 10 == 0)
            {
                XinWuStepLevel += 1;
            }

            XinWuLevel++;

            Int64 MyPartnerGuid = GetPartnerGuid();
            // The title update for the new step only happens while married. The HP recalculation
            // and log run either way.
            if (MyPartnerGuid > 0)
            {
                HandleXinWuTitle(XinWuStepLevel);
            }
            ReCalculateProperty(ERefeshAttrType.ERA_HPMAX);
            LogSystem.PlayerDevelopment.Info("[XinWuLevelUp] Account: {0} ,GuidId: {1}, Level: {2}, VipLvl: {3}, Level: {4}, Exp: {5}, StepLevel : {6}",
                GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(),
                XinWuLevel, XinWuExp, XinWuStepLevel);


        }
        #endregion


        /// <summary>
        /// 给情侣赠送鲜花
        /// </summary>
        public void SendFlower(String SendName, String RetName, Int64 RetId, Boolean isAnonymous, Int32 Count,Int32 Itemid)
        {
            // Integer division by TEN_TIMES_PRATISE_COUNT must give 10305000. Any other item id
            // returns without a message.
            if (Itemid/TEN_TIMES_PRATISE_COUNT != 10305000)
            {
                return;
            }
            if (Count <= 0)
            {
                return;
            }
            var DBItemGuid = GetItemBag().GetItemGuidByDataId(Itemid);
            Int32 BagCount = GetItemBag().GetItemCountById(Itemid);
            var tabItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(Itemid);
            if (tabItem == null)
            {
                return;
            }
            // The bag must hold at least Count items before either branch runs. The guid looked up
            // above is not used afterwards.
            if (BagCount < Count)
            {
                SendServerTips(ServerHelper.GetServerTipsStr("#{2713}", tabItem.Name));
                return;
            }
            //非自赠礼
            if (!SendName.Equals(RetName))
            {
                var task = new SendFlowerTask()
                {
                    m_SenderName = SendName,
                    isAnonymous = isAnonymous,
                    m_RetGuid = RetId,
                    FlowerCount = Count,
                    FlowerId = Itemid,
                    m_SenderId = m_guid.m_lGuid,
                    otherName = RetName,
                    ItemInfoId = tabItem.Id,
                    UseParam = tabItem.UseParam * Count,
                    vItemInfoName = tabItem.Name
                };
                ServiceManager.Instance.ReceiveTask(ServiceType.SM_SHARE, task);
            }
            else//自赠礼
            {
                // The ranking row id is derived from the item id by a fixed subtraction. A missing
                // row stops the self-gift before anything is deleted or announced.
                Tab_ClientConfig MarryAccount = DataInstance<Tab_ClientConfig>.Instance.GetDataById(Itemid - 103047450);
                if(MarryAccount == null)
                {
                    return;
                }
                // While the marry rank is open, the stored charm total grows by Count times the
                // row's Param, and the rank is fed the new total for the player's sex: 1 goes to
                // the men's rank and 2 to the women's rank.
                if (Sex == 1 && IsMarryRankOpen())
                {
                    int Acount = GetMissionMD(EMissionDataId.E_MISSIONDATAID_MSARRYACCOUNT);
                    //给男生增加排行榜数据
                    SetMissionMD(EMissionDataId.E_MISSIONDATAID_MSARRYACCOUNT, Acount + Count * MarryAccount.Param);
                    RankTool.AddLoveCharmManRank(this, ERankId.LOVE_MAN_CHARM_RANK, Acount+Count * MarryAccount.Param);
                }
                else if (Sex == 2 && IsMarryRankOpen())
                {
                    //给女生增加排行榜数据
                    int Acount = GetMissionMD(EMissionDataId.E_MISSIONDATAID_MSARRYACCOUNT);
                    SetMissionMD(EMissionDataId.E_MISSIONDATAID_MSARRYACCOUNT, Acount+Count * MarryAccount.Param);
                    RankTool.AddLoveCharmGirlRank(this, ERankId.LOVE_GIRL_CHARM_RANK, Acount + Count * MarryAccount.Param);
                }
                //扣除鲜花
                ItemOperator.DeleteItemById(this, Itemid, EItemDel.IDDel_R_Flower, Count);
                SendServerTips(ServerHelper.GetServerTipsStr("#{34573}", Count.ToString(), tabItem.Name));
                // The avatar experience gained equals the item's UseParam times Count.
                AddAvatarExp(tabItem.UseParam * Count, false);
                // Only item ids 103050001 and 103050002 trigger a world shout. The anonymous texts
                // omit the sender's name from their arguments.
                if(isAnonymous == true)
                {
                    if (Itemid == 103050001)
                    {
                        ChatOperator.SendSystemShoutChat((Int32)1669013, ESystemMessageType.SYSTEXT_TYPE_WORLD, false, false, new string[] { RetName, Count.ToString(), tabItem.Name });
                    }
                    else if (Itemid == 103050002)
                    {
                        ChatOperator.SendSystemShoutChat((Int32)1669004, ESystemMessageType.SYSTEXT_TYPE_WORLD, false, false, new string[] { RetName, Count.ToString(), tabItem.Name });
                    }
                }
                else
                {
                    if (Itemid == 103050001)
                    {
                        ChatOperator.SendSystemShoutChat((Int32)34592, ESystemMessageType.SYSTEXT_TYPE_WORLD, false, false, new string[] { SendName, RetName, Count.ToString(), tabItem.Name });
                    }
                    else if (Itemid == 103050002)
                    {
                        ChatOperator.SendSystemShoutChat((Int32)34591, ESystemMessageType.SYSTEXT_TYPE_WORLD, false, false, new string[] { SendName, RetName, Count.ToString(), tabItem.Name });
                    }
                }
            }
            // Both logs run for every gift that passed the checks, whichever branch handled it.
            LogSystem.Flower.Info("[SendFlower]: Account: {0} m_Guid: {1}, PlayerName: {2}, FlowerId: {3}, FlowerCount: {4}, RetGuid: {5}, AddAvatarValue: {6}",
                                   GetPlayer().GetObjLogin().Account, m_guid.m_lGuid, SendName, Itemid, Count, RetId, tabItem.UseParam);
            LogSystem.BeHavior.Info("[GiftGiving]: Account = {0}, Name = {1}, MenPai = {2}, Sex = {3} , Level = {4} ,VIP = {5}, RetId = {6},  RetName ={7} ,FlowerId: {8}, FlowerCount: {9}",GetGuid().m_lGuid, 
                GetName(), MenPai, Sex, Level, GetVipLvl(), RetId,RetName,Itemid,Count);
            // Marriage activity progress counts only gifts to the current partner while the marry
            // rank is open. Each of the three item ids feeds its own mission type with the gift
            // count.
            if (GetPartnerGuid() > 0)
            {
                if (GetPartnerGuid() == RetId && IsMarryRankOpen())
                {
                    if(Itemid == 103050000)
                    {
                        AddMarryMissionProgress(EMarryActivityMissionType.OneRose, Count);
                    }
                    if (Itemid == 103050001)
                    {
                        AddMarryMissionProgress(EMarryActivityMissionType.HundredRose, Count);

                    }
                    if (Itemid == 103050002)
                    {
                        AddMarryMissionProgress(EMarryActivityMissionType.ManRose, Count);
                    }
                }    
            }
        }
    }
}
