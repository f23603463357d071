/*
 * Runs the marriage features for one player: the XinWu level and step state with its step titles,
 * a paid gift pack, the QingYuan copy-scene choice, and the timed marriage activity with its shop,
 * missions and rewards, plus range-checked setters for mission-data ids. Most handlers check
 * config time windows, table rows and saved per-player data, change that data, and then send the
 * client a reply message. The activity methods share the MD_MarryActivity_ActivityState and
 * MD_MarryActivity_ActivityType mission data: IsMarryRankOpen resets the state to 0,
 * MarryActivityEndSendMail sets it to 1 once the end mail goes out, and IsMarryRankEnd reports the
 * end only while it is not 1. The QingYuan choice uses the global
 * GlobalDataService.m_QingYuanChooseList, keyed by player guid, so both partners' calls work on
 * the same entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CoreLib;
using System.Web;
using Shark;



namespace Shark
{
    partial class Obj_User
    {
        /// <summary>
        /// Scans the title table for rows whose TargetStep equals StepLevel and grants the first
        /// one the player does not yet hold, with a tip. It then stops, so each call grants at most
        /// one title. Returns true only when a title was granted and false when every matching
        /// title is already held or none matches.
        /// </summary>
        private bool HandleXinWuTitle(int StepLevel)
        {
            List<Tab_MarryTitleBase> titleList = DataInstance<Tab_MarryTitleBase>.Instance.ListData;
            bool bChange = false;
            for (int i = 0; i < titleList.Count; i++)
            {
                if (titleList[i].TargetStep == StepLevel)
                {
                    if (!HasTitle(titleList[i].ID))
                    {
                        SendServerTips(ServerHelper.GetServerTipsStr("#{7010}", titleList[i].Name));
                        Title_Grant(titleList[i].ID);
                        bChange = true;
                        break;
                    }
                }

            }
            return bChange;
        }

        // 一次升到step_level
        public void OnceUpXinWuTitle(int StepLevel)
        {
            // Replays steps 1 through StepLevel inclusive. For example, StepLevel 3 calls the
            // handler for steps 1, 2 and 3, and each step grants at most one missing title. A
            // StepLevel of 0 or less does nothing. The handler's return value is ignored.
            for (int i = 1; i <= StepLevel; i++)
            {
                HandleXinWuTitle(i);
            }
        }

        /// <summary>
        /// With ActiveByItem set, one unit of the pay item from XinWu table row 0 is taken first. A
        /// missing row, a count below 1 or a failed delete returns before any state changes, so no
        /// activation happens without payment.
        /// </summary>
        public void XinWuActive(bool ActiveByItem = false)
        {
            if (ActiveByItem)
            {
                Tab_MarryXinWuBase xinwu = DataInstance<Tab_MarryXinWuBase>.Instance.GetDataById(0);
                if (null == xinwu) return;
                Int32 HasCount = this.GetItemBag().GetItemCountById(xinwu.PayItemID);
                if (HasCount < 1) return;
                if (!ItemOperator.DeleteItemById(this, xinwu.PayItemID, EItemDel.EItemDel_XinWuContinue, 1)) return;
            }
            // A level above 1 means progress already exists. The state is kept, the titles for
            // every step up to the current one are re-granted, properties are recalculated, and
            // the unchanged state is sent to the client.
            if (XinWuLevel > 1)
            {
                GC_MarryXinWuLevelUp_Ret ret = new GC_MarryXinWuLevelUp_Ret();
                ret.XinWuLevel = XinWuLevel;
                ret.XinWuExp = XinWuExp;
                ret.XinWuStepLevel = XinWuStepLevel;
                ret.XinWuStatus = XinWuStatus;
                OnceUpXinWuTitle(XinWuStepLevel);
                ReCalculateProperty();
                GetPlayer().SendMessage(ret);
            }
            else
            {
                // Otherwise the state is reset to level 1, step 1, exp 0 with status on. The
                // step-1 title is granted only when the partner guid is positive. Properties are
                // recalculated either way.
                XinWuExp = 0;
                XinWuLevel = 1;
                XinWuStepLevel = 1;
                XinWuStatus = true;
                if (this.GetPartnerGuid() > 0) HandleXinWuTitle(XinWuStepLevel);
                ReCalculateProperty();

                GC_MarryXinWuLevelUp_Ret ret = new GC_MarryXinWuLevelUp_Ret();
                ret.XinWuLevel = XinWuLevel;
                ret.XinWuExp = XinWuExp;
                ret.XinWuStepLevel = XinWuStepLevel;
                ret.XinWuStatus = XinWuStatus;
                GetPlayer().SendMessage(ret);
            }
        }

        /// <summary>
        /// Changes only the status flag. Level, exp and step stay as they are, and the client gets
        /// the same reply message shape as activation.
        /// </summary>
        public void XinWuInvalid(bool Status)
        {
            XinWuStatus = Status;
            GC_MarryXinWuLevelUp_Ret ret = new GC_MarryXinWuLevelUp_Ret();
            ret.XinWuLevel = XinWuLevel;
            ret.XinWuExp = XinWuExp;
            ret.XinWuStepLevel = XinWuStepLevel;
            ret.XinWuStatus = XinWuStatus;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Gift purchase is allowed only with a partner guid above 0 and while
        /// GetOtherMarryGiftStatus reports false. Either failed condition returns false.
        /// </summary>
        public bool CheckMarryGift()
        {
            if (GetPartnerGuid() <= 0)
            {
                return false;
            }
            if (GetOtherMarryGiftStatus())
            {
                return false;
            }
            return true;
        }

        // 七夕礼包
        public void ReSetOtherMarryGiftStatus()
        {
            // Acts only when the other-gift info exists, is active and its ActiveTime in ticks is
            // now or past. In that case ActiveStatus is set to false and a type 4 reply carries
            // the info. Unexpired or inactive info is left unchanged and nothing is sent.
            if (null == GetOtherMarryGiftInfo())
            {
                return;
            }
            if (false == GetOtherMarryGiftInfo().ActiveStatus)
            {
                return;
            }
            if ((GetOtherMarryGiftInfo().ActiveTime - DateTime.Now.Ticks) <= 0)
            {
                // reset it
                GC_BuyOrSignMarryGift_Ret ret = new GC_BuyOrSignMarryGift_Ret();
                SMDMarryGiftInfo info = GetOtherMarryGiftInfo();
                info.ActiveStatus = false;
                ret.type = 4;
                ret.MarryGiftInfo = info;
                GetPlayer().SendMessage(ret);
            }
        }

        /// <summary>
        /// Clears both the own and the other gift records. ActiveTime 0 makes the expiry test used
        /// below (ActiveTime - now &lt;= 0) treat the gift as expired.
        /// </summary>
        public void SetMarryGiftInvalid()
        {
            SMDMarryGiftInfo info = new SMDMarryGiftInfo();
            info.AwardDayStatus = false;
            info.ActiveStatus = false;
            info.FastAwardStatus = false;
            info.ActiveTime = 0;
            SetOtherMarryGiftInfo(info);
            SetMyMarryGiftInfo(info);
        }

        // 购买礼包
        public void BuyMarryGift()
        {
            // Table row 1 supplies the price (GoldType, GoldNum) and the duration (EffectiveDays).
            Tab_MarryGiftInfo gift = DataInstance<Tab_MarryGiftInfo>.Instance.GetDataById(1);
            if (!CheckMarryGift())
            {
                return;
            }

            // Affordability is checked before any deduction. When it fails, a tip is shown and
            // nothing else changes.
            if (!CanDelMoney((MONEYTYPE)gift.GoldType, gift.GoldNum, false))
            {
                SendServerTips("#{3103}");
                return;
            }
            // decrease money
            DelMoney((MONEYTYPE)gift.GoldType, gift.GoldNum, EMoneySource.EMoneySource_MarryGift);
            SendServerTips("#{2030500}"); //  你已购买"爱之宿命"

            // The purchase counts as MarryGift mission progress only inside the rank window. Note
            // that IsMarryRankOpen also resets the activity state mission data.
            if (IsMarryRankOpen())
            {
                AddMarryMissionProgress(EMarryActivityMissionType.EMarryActMissonType_MarryGift);
            }

            SMDMarryGiftInfo info = new SMDMarryGiftInfo();
            info.AwardDayStatus = false;
            info.ActiveStatus = true;
            info.FastAwardStatus = false;
            // Expiry is counted from midnight of the purchase day. Bought at 15:00 on day D with
            // EffectiveDays 7, ActiveTime is 00:00 on day D+7, so the first day is a partial day.
            DateTime time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            info.ActiveTime = time.AddDays(gift.EffectiveDays).Ticks;
            // The new record is stored as the buyer's "other" gift info and echoed to the buyer
            // with type 4.
            SetOtherMarryGiftInfo(info);

            GC_BuyOrSignMarryGift_Ret ret = new GC_BuyOrSignMarryGift_Ret();
            ret.type = 4;
            ret.MarryGiftInfo = info;
            GetPlayer().SendMessage(ret);

            // Sync to ServerCore
            RequestChangeMarryOtherPlayerTask task = new RequestChangeMarryOtherPlayerTask();
            task.OtherGuid = GetPartnerGuid();
            task.MyUserGuid = GetGuid().m_lGuid;
            TransportToUserTask ttoTask = new TransportToUserTask();
            ttoTask.m_Guid.m_lGuid = GetGuid().m_lGuid;
            ttoTask.m_Task = task;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_CORE, ttoTask);
        }

        // 领取礼包
        public void SignMarryGift()
        {
            // Daily claim. It needs table row 1, an active own gift that has not expired, and
            // AwardDayStatus still false. The items come from show-item row 3.
            Tab_MarryGiftInfo indextb = DataInstance<Tab_MarryGiftInfo>.Instance.GetDataById(1);
            if (null == indextb)
            {
                return;
            }
            if (GetMyMarryGiftStatus() == false)
            {
                return;
            }
            if ((GetMyMarryGiftInfo().ActiveTime - DateTime.Now.Ticks) <= 0)
            {
                return;
            }
            if (GetMyMarryGiftInfo().AwardDayStatus)
            {
                return;
            }
            Tab_MarryShowItem gifttb = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(3);
            for (int i = 0; i < gifttb.ItemIDList.Count; i++)
            {
                // Index 0 of the item list is skipped here because FastMarryGift grants it. Zero
                // ids are skipped too. For example, the list [A, B, 0, C] gives B and C.
                if (gifttb.ItemIDList[i] > 0 && i > 0)
                {
                    ItemOperator.CreateItemToBag(this, gifttb.ItemIDList[i], gifttb.ItemCountList[i],
                        true, EItemSource.EItemSource_MarryGift);
                }
            }

            // Setting AwardDayStatus blocks a second claim through the check above.
            SMDMarryGiftInfo info = GetMyMarryGiftInfo();
            info.AwardDayStatus = true;
            SetMyMarryGiftInfo(info);

            GC_BuyOrSignMarryGift_Ret ret = new GC_BuyOrSignMarryGift_Ret();
            // Type 2 marks this reply as the daily claim. FastMarryGift uses 3, and purchase or
            // expiry uses 4.
            ret.type = 2;
            ret.MarryGiftInfo = info;
            GetPlayer().SendMessage(ret);
        }

        public void FastMarryGift()
        {


            // Same guards as SignMarryGift, except that FastAwardStatus is the once-only flag.
            Tab_MarryGiftInfo indextb = DataInstance<Tab_MarryGiftInfo>.Instance.GetDataById(1);
            if (null == indextb)
            {
                return;
            }
            if (GetMyMarryGiftStatus() == false)
            {
                return;
            }
            if ((GetMyMarryGiftInfo().ActiveTime - DateTime.Now.Ticks) <= 0)
            {
                return;
            }
            if (GetMyMarryGiftInfo().FastAwardStatus)
            {
                return;
            }

            Tab_MarryShowItem gifttb = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(3);
            for (int i = 0; i < gifttb.ItemIDList.Count; i++)
            {
                // Only the item at index 0 is granted, and only if its id is positive. It is the
                // counterpart of the daily claim's index 1 and up.
                if (gifttb.ItemIDList[i] > 0 && i == 0)
                {
                    ItemOperator.CreateItemToBag(this, gifttb.ItemIDList[i], gifttb.ItemCountList[i] 
                        , true, EItemSource.EItemSource_MarryGift);
                }
            }

            SMDMarryGiftInfo info = GetMyMarryGiftInfo();
            info.FastAwardStatus = true;
            SetMyMarryGiftInfo(info);

            GC_BuyOrSignMarryGift_Ret ret = new GC_BuyOrSignMarryGift_Ret();
            ret.type = 3;
            ret.MarryGiftInfo = info;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// Forwards type and the id parameter, stored as RetId, to the core service without any
        /// local checks.
        /// </summary>
        public void AskForMarry(int type, long GuildId)
        {
            SendAskMarryGiftTask task = new SendAskMarryGiftTask();
            task.RetId = GuildId;
            task.Type = type;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_CORE, task);
        }




        // 62101新指引需求，不需要使用绑定货币，钻石
        public void BuyQingYuanFubenTimes()
        {
            // Only a negative partner guid stops here. A guid of 0 goes on.
            if (GetPartnerGuid() < 0)
            {
                return;
            }
            // When the partner is not in this scene, a marry message with value 5 is sent through
            // the online-user lookup. This happens before the money check, so it is sent even if
            // the purchase then fails.
            Player otherUser = this.GetScene().GetPlayerByGuid(this.GetPartnerGuid());
            if (null == otherUser)
            {
                long otherGuid = this.GetPartnerGuid();
                GetOnlineUserTask(EFriendOptType.EFriend_MarryMessage, otherGuid,
                    new object[] { new MarryMsgOpt(m_guid.m_lGuid, otherGuid, ServerHelper.GetServerTime(), GetName(), true, 5) });
            }

            // The price is fixed at 50 MONEY_MEDAL. The copy-scene count mission data is set to 1
            // rather than incremented, and then the money is taken.
            if (CanDelMoney(MONEYTYPE.MONEY_MEDAL, (long)50) == false)
            {
                return;
            }
            SetMissionMD(EMissionDataId.MD_QingYuan_CopySceneCount,1);
            DelMoney(MONEYTYPE.MONEY_MEDAL, (long)50, EMoneySource.EMoneySource_BuyQingYuanCopyScene);

            GC_BuyMarryFubenTimes_Ret ret = new GC_BuyMarryFubenTimes_Ret();
           
            GetPlayer().SendMessage(ret);
        }

        // 62100 在每日情缘结束的一分钟内，可以点击选择进行切磋或思念
        public void SaveChooseQingYuan(long otherGuid, int ChooseType,long myGuid)
        {
            // Two-phase matching through the shared dictionary. The first chooser registers the
            // choice under both guids further down. A later call that finds its own guid compares
            // against that stored choice. A second call by the first player also lands here and
            // compares against its own earlier choice.
            if(GlobalDataService.m_QingYuanChooseList.ContainsKey(myGuid))
            {
               // 双方不一致
                if (GlobalDataService.m_QingYuanChooseList[myGuid] != ChooseType)
                {
                    Tab_MarryShowItem tabReward = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(2);

                    GC_ChooseQingYuan_Ret ret = new GC_ChooseQingYuan_Ret();
                    ret.IsSame = false;
                    GlobalDataService.m_QingYuanChooseList.Remove(myGuid);
                    GlobalDataService.m_QingYuanChooseList.Remove(otherGuid);

                    Scene pScene = GetScene();
                    CopyScene pCS = pScene as CopyScene;
                    List<Obj_User> AllPlayer = pScene.GetSceneAllUser();
                    pCS.SetCSParamByIdx(4, 1);
                    // If the scene user list is null or empty, the return is skipped. Control then
                    // reaches the registration below, which adds both guids again with this call's
                    // ChooseType.
                    if (AllPlayer != null && AllPlayer.Count > 0)
                    {
                        // 给双方不一致奖励
                        for (int i = 0; i < tabReward.ItemIDList.Count; i++)
                        {
                            if (tabReward.ItemIDList[i] > 0)
                            {
                                for (int j = 0; j < AllPlayer.Count; j++)
                                {
                                    Obj_User Obj = AllPlayer[j];
                                    ItemOperator.CreateItemToBag(Obj, tabReward.ItemIDList[i], tabReward.ItemCountList[i], true, EItemSource.EItemSource_MarryGift);
                                }
                            }
                        }

                        // Each scene user gets its own end message with the scene id and the
                        // time-cost param. CopySceneParam is 0 here to show the choices differed.
                        for (int k = 0; k < AllPlayer.Count; k++)
                        {
                            GC_CopySceneEnd gcMsg = new GC_CopySceneEnd();
                            gcMsg.IsSuccess = true;
                            gcMsg.CopySceneId = pCS.CopySceneId;
                            gcMsg.CurTimeCost = pCS.GetCSParamByIdx((int)ECopySceneParamIdx.ECopyScene_ScoreTimeCost);
                            Obj_User Obj = AllPlayer[k];
                            gcMsg.CopySceneParam = 0;
                            Obj.GetPlayer().SendMessage(gcMsg);
                        }
                        return;
                    }
                }
                else // 双方同一
                {
                    Scene pScene = GetScene();
                    CopyScene pCS = pScene as CopyScene;
                    List<Obj_User> AllPlayer = pScene.GetSceneAllUser();

                    GC_ChooseQingYuan_Ret ret = new GC_ChooseQingYuan_Ret();
                    ret.IsSame = true;
                    GlobalDataService.m_QingYuanChooseList.Remove(myGuid);
                    GlobalDataService.m_QingYuanChooseList.Remove(otherGuid);
                    // 给双方相同奖励
                    Tab_MarryShowItem tabReward = DataInstance<Tab_MarryShowItem>.Instance.GetDataById(1);
                    pCS.SetCSParamByIdx(4, 1);
                    if (AllPlayer != null && AllPlayer.Count > 0)
                    {
                        for (int i = 0; i < tabReward.ItemIDList.Count; i++)
                        {
                            if (tabReward.ItemIDList[i] > 0)
                            {
                                for (int j = 0; j < AllPlayer.Count; j++)
                                {
                                    Obj_User Obj = AllPlayer[j];
                                    ItemOperator.CreateItemToBag(Obj, tabReward.ItemIDList[i], tabReward.ItemCountList[i], true, EItemSource.EItemSource_MarryGift);
                                }
                            }
                        }

                        for (int k = 0; k < AllPlayer.Count; k++)
                        {
                            GC_CopySceneEnd gcMsg = new GC_CopySceneEnd();
                            gcMsg.IsSuccess = true;
                            gcMsg.CopySceneId = pCS.CopySceneId;
                            gcMsg.CurTimeCost = pCS.GetCSParamByIdx((int)ECopySceneParamIdx.ECopyScene_ScoreTimeCost);
                            Obj_User Obj = AllPlayer[k];
                            gcMsg.CopySceneParam = 1;
                            Obj.GetPlayer().SendMessage(gcMsg);
                        }
                        return;
                    }
                }
            }
            
            // First choice: the same ChooseType is stored under both guids. Example: A picks 1,
            // giving {A:1, B:1}. If B then picks 2, B finds B:1 and they differ. If B picks 1,
            // they match.
            if (!GlobalDataService.m_QingYuanChooseList.ContainsKey(otherGuid))
            {
                GlobalDataService.m_QingYuanChooseList.Add(otherGuid, ChooseType);
            }
            if (!GlobalDataService.m_QingYuanChooseList.ContainsKey(myGuid))
            {
                GlobalDataService.m_QingYuanChooseList.Add(myGuid, ChooseType);
            }

            return;

        }

        /// <summary>
        /// The open window is exclusive at both ends. While it is open, the end-mail flag
        /// (ActivityState) is reset to 0, so the mail for the next period can be sent.
        /// </summary>
        public bool IsMarryRankOpen()
        {
            if (DateTime.Now > ServerConfig.Instance.MarryRankActivityStartTime && DateTime.Now < ServerConfig.Instance.MarryRankActivityEndTime)
            {
                if (0 != GetMissionMD(EMissionDataId.MD_MarryActivity_ActivityState))
                {
                    SetMissionMD(EMissionDataId.MD_MarryActivity_ActivityState, 0);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports the end only after the end time and while ActivityState is not 1. Once
        /// MarryActivityEndSendMail sets it to 1, this returns false.
        /// </summary>
        public bool IsMarryRankEnd()
        {
            if (DateTime.Now > ServerConfig.Instance.MarryRankActivityEndTime)
            {
                if (1 != GetMissionMD(EMissionDataId.MD_MarryActivity_ActivityState))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// The mission window is separate from the rank window and also exclusive at both ends.
        /// AddMarryMissionProgress needs both windows open.
        /// </summary>
        public bool IsMarryMissionStart()
        {
            if (DateTime.Now > ServerConfig.Instance.MarryMissionStartTime && DateTime.Now < ServerConfig.Instance.MarryMissionStopTime)
            {
                return true;
            }
            return false;
        }

        private void MarryShopOnLogin()
        {
            SMDMarryActivityShopData data = GetMarryShopData();
            SendMarryShopItemMsg(data);
        }

        /// <summary>
        /// Runs only inside the mission window. An active partner gift adds MarryGift progress on
        /// every login, and AddMarryMissionProgress caps that at the table limit.
        /// </summary>
        private void MarryMissionOnLogin()
        {
            if (!IsMarryMissionStart())
            {
                return;
            }

            SMDMarryDailyMission missionData = GetMarryMissionData();
            SMDMarryRewardData rewardData = GetMarryRewardData();

            SMDMarryGiftInfo giftInfo = GetOtherMarryGiftInfo();
            if (giftInfo.ActiveStatus)
            {
                AddMarryMissionProgress(EMarryActivityMissionType.EMarryActMissonType_MarryGift);
            }

            // Mission data and reward data are sent together, and only when mission data exists.
            if (null != missionData)
            {
                GC_MarryMissionData gcMsg = new GC_MarryMissionData();
                gcMsg.MarryMissionData = missionData;
                gcMsg.MarryRewardData = rewardData;
                GetPlayer().SendMessage(gcMsg);
            }
        }

        /// <summary>
        /// Null or empty shop data sends nothing. Entries with no table row, or whose ActivityType
        /// differs from the configured one, are dropped. The saved BuyCount is combined with the
        /// table's prices and limit. The message is still sent if every entry is dropped.
        /// </summary>
        public void SendMarryShopItemMsg(SMDMarryActivityShopData shopData)
        {
            if (null == shopData || shopData.MarryShopData.Count <= 0)
            {
                return;
            }

            GC_MarryShopData gcMsg = new GC_MarryShopData();
            gcMsg.ShopEndTime = shopData.ShopEndTime;
            for (int i = 0; i < shopData.MarryShopData.Count; ++i)
            {
                MarryShopData mData = shopData.MarryShopData[i];
                if (null == mData)
                    continue;

                Tab_MarryShopItem tabShopItem = DataInstance<Tab_MarryShopItem>.Instance.GetDataById(mData.TabId);
                if (null == tabShopItem)
                    continue;
                if (tabShopItem.ActivityType != ServerConfig.Instance.MarryActivityType)
                    continue;

                MarryShopItemData marryShopData = new MarryShopItemData()
                {
                    TabId = mData.TabId,
                    Count = mData.BuyCount,
                    Price = tabShopItem.Price,
                    CcurPrice = tabShopItem.CcurPrice,
                    Discount = tabShopItem.Discount,
                    SunCount = tabShopItem.LimitItemNum,
                    MoneyType = tabShopItem.MoneyType
                };
                gcMsg.MarryShopData.Add(marryShopData);
            }

            GetPlayer().SendMessage(gcMsg);
        }

        /// <summary>
        /// Purchases need the rank window open, an existing table row and a row ActivityType equal
        /// to the configured one.
        /// </summary>
        public void BuyMarryShopItem(int tabId)
        {
            if (!IsMarryRankOpen())
            {
                return;
            }
            Tab_MarryShopItem tabShopItem = DataInstance<Tab_MarryShopItem>.Instance.GetDataById(tabId);
            if (null == tabShopItem)
            {
                return;
            }
            if (tabShopItem.ActivityType != ServerConfig.Instance.MarryActivityType)
            {
                return;
            }

            SMDMarryActivityShopData data = GetMarryShopData();
            MarryShopData sData = null;
            // The saved entry is found by TabId. A TabId with no saved entry cannot be bought. An
            // entry at its limit is refused; for example, with limit 3 and BuyCount 3 the call
            // returns.
            for (int i = 0; i < data.MarryShopData.Count; ++i)
            {
                if (data.MarryShopData[i].TabId == tabId)
                {
                    sData = data.MarryShopData[i];
                    break;
                }
            }

            if (null == sData || sData.BuyCount >= tabShopItem.LimitItemNum)
            {
                return;
            }

            // MoneyType 2 means MONEY_MEDAL. Every other value means MONEY_SILVER.
            MONEYTYPE moneyType = (tabShopItem.MoneyType == 2) ? MONEYTYPE.MONEY_MEDAL : MONEYTYPE.MONEY_SILVER;
            // The password-stage check always runs on the price. The affordability check runs only
            // for a positive price, so items priced 0 pass it.
            if (!CanDelMoneyByPwdStage(moneyType, tabShopItem.CcurPrice))
            {
                return;
            }
            if (tabShopItem.CcurPrice > 0)
            {
                if (!CanDelMoney(moneyType, tabShopItem.CcurPrice, false))
                {
                    return;
                }
            }
            // The purchase goes through only when BonusId resolves to a row and IsBagFull(bonus)
            // returns true. Otherwise no money is taken and no reply is sent.
            Tab_SYHBonusByStage bonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tabShopItem.BonusId);
            if (null != bonus)
            {
                if (IsBagFull(bonus))
                {
                    DelMoney(moneyType, tabShopItem.CcurPrice, EMoneySource.EMoneySource_MarryActBuyShopItem);
                    for (int i = 0; i < bonus.ItemIDList.Count; ++i)
                    {
                        if (bonus.ItemIDList[i] > 0)
                        {
                            ItemOperator.CreateItemToBag(this, bonus.ItemIDList[i], bonus.ItemNumList[i],
                                true, EItemSource.EItemSource_MarryGift);
                        }
                    }

                    // The saved entry's BuyCount goes up by one. The Status 0 reply carries only
                    // TabId, the new count and the limit.
                    sData.BuyCount += 1;
                    GC_BuyMarryShop gcMsg = new GC_BuyMarryShop();
                    gcMsg.Status = 0;
                    MarryShopItemData marryShopData = new MarryShopItemData()
                    {
                        TabId = tabId,
                        Count = sData.BuyCount,
                        SunCount = tabShopItem.LimitItemNum
                    };
                    gcMsg.BuyShopData = marryShopData;
                    GetPlayer().SendMessage(gcMsg);
                }
            }
        }

        /// <summary>
        /// Stored data is cleared when bClear is passed in, or when the stored and configured
        /// activity types are both non-zero and differ. For example, stored 3 and configured 4
        /// clears; stored 0 never does.
        /// </summary>
        public void MarryPerfectLoverActOnLogin(bool bClear = false)
        {
            if (!bClear)
            {
                int mdActivityType = GetMissionMD(EMissionDataId.MD_MarryActivity_ActivityType);
                int nActivityType = ServerConfig.Instance.MarryActivityType;
                if (0 != mdActivityType && 0 != nActivityType && mdActivityType != nActivityType)
                {
                    bClear = true;
                }
            }

            if (bClear)
            {
                MarruActivityClearData();
            }

            // Clearing has to come before the type is stamped. Stamping first would overwrite the
            // stored type and hide the change on the next check. Shop and mission data are sent
            // only inside the rank window.
            if (IsMarryRankOpen())
            {
                SetMissionMD(EMissionDataId.MD_MarryActivity_ActivityType, ServerConfig.Instance.MarryActivityType);
                MarryShopOnLogin();
                MarryMissionOnLogin();
            }
        }

        /// <summary>
        /// After the activity ends, the end mail goes out only if a non-zero activity type was
        /// stored. IsMarryRankEnd already filters out players who have been mailed.
        /// </summary>
        public void MarryActivityLogin()
        {
            if (IsMarryRankEnd())
            {
                int mdActivityType = GetMissionMD(EMissionDataId.MD_MarryActivity_ActivityType);
                if (0 != mdActivityType)
                {
                    MarryActivityEndSendMail(mdActivityType);
                }
            }
        }

        /// <summary>
        /// Resets shop, reward and mission data and sets the stored type to 0. The next login
        /// inside an open window stamps the current type again.
        /// </summary>
        private void MarruActivityClearData()
        {
            ClearMarryShopData();
            ClearMarryRewardData();
            ClearMarryMissionData();
            SetMissionMD(EMissionDataId.MD_MarryActivity_ActivityType, 0);
        }

        /// <summary>
        /// Sex 1 and 2 select the men's and women's rank containers. Any other value leaves the
        /// container null and sends no mail. The container is used only as an existence check.
        /// </summary>
        private void MarryActivityEndSendMail(int nActivityType)
        {
            int Sex = this.Sex;
            RankContainer rankCon = null;
            switch (Sex)
            {
                case 1:  // Male
                    rankCon = RankService.Instance.GetRankContainer(ERankId.ERankTypeMarryMan);
                    break;
                case 2: // Famel
                    rankCon = RankService.Instance.GetRankContainer(ERankId.ERankTypeMarryFamel);
                    break;
                default:
                    break;
            }
            if (null != rankCon)
            {
                // 未发过邮件，则发送
                if (GetMissionMD(EMissionDataId.MD_MarryActivity_ActivityState) != 1)
                {
                    SendMarryRankMailReward(nActivityType);
                    SetMissionMD(EMissionDataId.MD_MarryActivity_ActivityTeam, 0);
                    SetMissionMD(EMissionDataId.MD_MarryActivity_ActivityState, 1);
                }
            }
        }

        /// <summary>
        /// Both the rank window and the mission window must be open. The unit is looked up by the
        /// integer value of actType and its table row by unit.DataId. A unit already at limitTimes
        /// is left unchanged.
        /// </summary>
        public void AddMarryMissionProgress(EMarryActivityMissionType actType, int AddCount = 1)
        {
            bool bSync = false;
            if (!IsMarryRankOpen())
            {
                return;
            }
            if (!IsMarryMissionStart())
            {
                return;
            }

            SMDMarryDailyMission missionData = GetMarryMissionData();
            SMDMarryRewardData rewardData = GetMarryRewardData();

            SMDMarryMissionUnit unit = GetMarryMissionUnitData((int)actType);
            if (null == unit)
            {
                return;
            }
            Tab_MarryActivityMission activityData = DataInstance<Tab_MarryActivityMission>.Instance.GetDataById(unit.DataId);
            if (null == activityData)
            {
                return;
            }
            int oldCompTimes = unit.CompTimes;
            int limitTimes = activityData.limitTimes;
            int score = activityData.Score;
            if (oldCompTimes >= limitTimes)
            {
                return;
            }

            switch (actType)
            {
                case EMarryActivityMissionType.EMarryActMissonType_Arena:
                    // 勇者广场
                case EMarryActivityMissionType.EMarryActMissonType_Stone:
                    // 炼魂
                case EMarryActivityMissionType.EMarryActMissonType_MedalStore:
                    // 功勋兑换

                case EMarryActivityMissionType.EMarryActMissonType_MarryGift:
                    // 礼盒激活

                case EMarryActivityMissionType.EMarryActMissonType_EliteCopy:
                    // 精英副本
                case EMarryActivityMissionType.EMarryActMissonType_Mix:
                    // 合成

                case EMarryActivityMissionType.EMarryActMissonType_Blessing:
                // 祝福
                case EMarryActivityMissionType.EMarryActMissonType_MagicFruit:
                // 魔果鉴定

                case EMarryActivityMissionType.EMarryActMissonType_Purchase:
                // 代购

                case EMarryActivityMissionType.EMarryActMissonType_QingYuanCp:
                case EMarryActivityMissionType.EMarryActMissonType_ExpRate:
                case EMarryActivityMissionType.EMarryActMissonType_DailyActive:
                    {
                        // Score is paid per completion, capped at the limit. With score 10, limit
                        // 5 and old 3: AddCount 1 gives total 4 and dayAdd 10. AddCount 4 gives 7,
                        // which reaches the limit, so total is 5 and dayAdd is 10*(5-3)=20.
                        int dayAdd = 0;
                        int totalTimes = 0;
                        if (AddCount + oldCompTimes < limitTimes)
                        {
                            dayAdd = score * AddCount;
                            totalTimes = oldCompTimes + AddCount;
                        }
                        else
                        {
                            if (oldCompTimes < limitTimes)
                            {
                                dayAdd = score * (limitTimes - oldCompTimes);
                            }
                            totalTimes = limitTimes;
                        }
                        SetMarryMissionUnitData(unit, totalTimes, dayAdd);
                        // The client is synced only when the stored count actually moved.
                        if (totalTimes != oldCompTimes)
                        {
                            bSync = true;
                        }
                        break;
                    }
                case EMarryActivityMissionType.EMarryActMissonType_Achievement:
                // 成就
                case EMarryActivityMissionType.EMarryActMissonType_IronLayer:
                // 铁血
                case EMarryActivityMissionType.EMarryActMissonType_NightCp:
                // 年夜副本
                case EMarryActivityMissionType.EMarryActMissonType_Fireworks:
                // 绽放烟花
                case EMarryActivityMissionType.EMarryActMissonType_QingYuanXinMo:
                // 情缘心魔
                case EMarryActivityMissionType.EMarryActMissonType_WeddingParty:
                    {
                        // Score is paid once, only on reaching the limit. With limit 5 and old 3:
                        // AddCount 1 gives total 4 and dayAdd 0. AddCount 2 gives total 5 and
                        // dayAdd score.
                        int dayAdd = 0;
                        int totalTimes = 0;
                        if (AddCount + oldCompTimes < limitTimes)
                        {
                            totalTimes = oldCompTimes + AddCount;
                        }
                        else
                        {
                            if (oldCompTimes < limitTimes)
                            {
                                dayAdd = score;
                            }
                            totalTimes = limitTimes;
                        }

                        SetMarryMissionUnitData(unit, totalTimes, dayAdd);
                        // In this group, only NightCp and WeddingParty trigger a sync message.
                        if (actType == EMarryActivityMissionType.EMarryActMissonType_NightCp ||
                            actType == EMarryActivityMissionType.EMarryActMissonType_WeddingParty)
                        {
                            bSync = true;
                        }
                        break;
                    }
                // Mission types not listed above change nothing and send nothing.
                default:
                    break;
            }
            if (bSync)
            {
                GC_MarryMissionData gcMsg = new GC_MarryMissionData();
                gcMsg.MarryRewardData = rewardData;
                gcMsg.MarryMissionData = missionData;
                // CheckRed is set only on progress updates. The login send in MarryMissionOnLogin
                // leaves it unset.
                gcMsg.CheckRed = true;
                GetPlayer().SendMessage(gcMsg);
            }
        }

        /// <summary>
        /// Type is the reward table row id. Its RewardType is a 1-based index into
        /// MarryRewardState. Claiming needs MarryLovePoints at least ScoreLimit and the state slot
        /// still 0; for example, RewardType 3 checks element [2].
        /// </summary>
        public void ReceiveMarryReward(int Type)
        {
            if (!IsMarryRankOpen())
            {
                return;
            }
            SMDMarryRewardData rData = GetMarryRewardData();
            Tab_MarryActivityMissionReward tableData = DataInstance<Tab_MarryActivityMissionReward>.Instance.GetDataById(Type);
            if (null == tableData)
            {
                return;
            }
            int mapIndex = tableData.RewardType;
            if (tableData.ScoreLimit > rData.MarryLovePoints)
            {
                return;
            }
            if (mapIndex > rData.MarryRewardState.Count || rData.MarryRewardState[mapIndex - 1] > 0)
            {
                return;
            }

            // Check bag
            Tab_SYHBonusByStage bonus = null;
            // With a positive BonusIndex and a found row, items are granted only when
            // IsBagFull(bonus) is true. Otherwise the method returns and the slot stays unclaimed.
            // With BonusIndex 0 or less, or no row, the slot is marked claimed without items.
            if (tableData.BonusIndex > 0)
            {
                bonus = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tableData.BonusIndex);
                if (null != bonus)
                {
                    if (IsBagFull(bonus))
                    {
                        for (int i = 0; i < bonus.ItemIDList.Count; ++i)
                        {
                            if (bonus.ItemIDList[i] > 0)
                            {
                                ItemOperator.CreateItemToBag(this, bonus.ItemIDList[i], bonus.ItemNumList[i],
                                    true, EItemSource.EItemSource_MarryAct_RecieveReward);
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // The slot is marked 1, and the full state list is sent with the current points.
            rData.MarryRewardState[mapIndex - 1] = 1;
            GC_ReceiveMarryReward gcMsg = new GC_ReceiveMarryReward();
            gcMsg.MarryLovePoints = rData.MarryLovePoints;
            gcMsg.MarryRewardState.AddRange(rData.MarryRewardState);
            GetPlayer().SendMessage(gcMsg);
        }

        /// <summary>
        /// Each setter below accepts only its own inclusive id ranges and logs an error with the
        /// account, guid and name for any other id, without writing. For example, 230 is accepted
        /// here, while 251 is rejected here and accepted by SetActivityAddNumMD.
        /// </summary>
        public void SetActivityJoinCountMD(int nMDId, int nValue)
        {
            if ((nMDId >= 201 && nMDId <= 250) || (nMDId >= 1160 && nMDId <= 1209))
            {
                SetMissionMD(((EMissionDataId)nMDId), nValue);
                return;
            }

            LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetActivityJoinCountMD", nMDId, nValue);
        }

        public void SetActivityAddNumMD(int nMDId, int nValue)
        {
            if ((nMDId >= 251 && nMDId <= 300) || (nMDId >= 1210 && nMDId <= 1259))
            {
                SetMissionMD(((EMissionDataId)nMDId), nValue);
                return;
            }

            LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetActivityAddNumMD", nMDId, nValue);
        }

        public void SetActivityGiftMD(int nMDId, int nValue)
        {
            // Besides the id range 301 to 305, this setter also requires a positive value, so a
            // value of 0 is logged and not stored.
            if (nMDId < 301 || nMDId > 305 || nValue <= 0)
            {
                LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetActivityGiftMD", nMDId, nValue);
            }
            else
                SetMissionMD(((EMissionDataId)nMDId), nValue);
        }

        public void SetFuncPerMD(int nMDId, int nValue)
        {
            if (nMDId < 800 || nMDId > 849)
            {
                LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SerFuncPerMD", nMDId, nValue);
            }
            else
                SetMissionMD(((EMissionDataId)nMDId), nValue);
        }

        public void SetBuyCopySceneCountMD(int nMDId, int nValue)
        {
            if (nMDId < 850 || nMDId > 879)
            {
                LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetBuyCopySceneCountMD", nMDId, nValue);
            }
            else
                SetMissionMD(((EMissionDataId)nMDId), nValue);
        }

        public void SetAddCopySceneMD(int nMDId, int nValue)
        {
            if (nMDId < 310 || nMDId > 329)
            {
                LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetAddCopySceneMD", nMDId, nValue);
            }
            else
                SetMissionMD(((EMissionDataId)nMDId), nValue);
        }

        /// <summary>
        /// Ids outside 880 to 919 are logged and rejected before the copy-scene row is read.
        /// </summary>
        public void SetCopySceneCDMD(int nMDId, int nValue, Tab_CopySceneLimit vCopyScene)
        {
            if (nMDId < 880 || nMDId > 919)
            {
                LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetCopySceneCDMD", nMDId, nValue);
                return;
            }

            // 开放等级限制
            if (vCopyScene.CDLevelLimit != -1 && vCopyScene.CDLevelLimit <= GetLevel())
            {
                nValue = 0;
            }

            SetMissionMD(((EMissionDataId)nMDId), nValue);
        }

        public void SetBuySaoDangMD(int nMDId, int nValue)
        {
            if (nMDId < 920 || nMDId > 949)
            {
                LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetBuySaoDangMD", nMDId, nValue);
            }
            else
                SetMissionMD(((EMissionDataId)nMDId), nValue);
        }

        public void SetCopySceneMD(int nMDId, int nValue)
        {
            if (nMDId < 950 || nMDId > 979)
            {
                LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetCopySceneMD", nMDId, nValue);
            }
            else
                SetMissionMD(((EMissionDataId)nMDId), nValue);
        }

        public void SetTreasurePlaceMD(int nMDId, int nValue)
        {
            // Two separate inclusive ranges, 1031 to 1041 and 1139 to 1159, are valid here. Ids
            // between them are logged as errors.
            if ((nMDId >= 1031 && nMDId <= 1041) || (nMDId >= 1139 && nMDId <= 1159))
            {
                SetMissionMD(((EMissionDataId)nMDId), nValue);
                return;
            }

            LogSystem.Default.Error("[SetMD Error]: Account: {0}, Guid: {1}, Name: {2} FuncName: {3} ErrorMDId: {4} ErrorValue: {5}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, GetName(), "SetTreasurePlaceMD", nMDId, nValue);
        }

        public void MergeActivityOnLogin()
        {
            // 6.2签到活动登出已重做的特殊判断
            if (DateTime.Now <= ServerConfig.Instance.MergeSignInEndTime && DateTime.Now >= ServerConfig.Instance.MergeSignInStartTime)
            {
                RefreshMergeActivityData(ServerConfig.Instance.MergeActivityIdSignIn);
            }

            // 凯旋幸运豪礼
            if (DateTime.Now <= ServerConfig.Instance.MergeReChargeEndTime && DateTime.Now >= ServerConfig.Instance.MergeReChargeStartTime)
            {
                RefreshMergeActivityData(ServerConfig.Instance.MergeRechargeActivityId);
            }
            // 六一活动-单笔充值
            if (DateTime.Now <= ServerConfig.Instance.MergeTotalRechargeEndTime && DateTime.Now >= ServerConfig.Instance.MergeTotalRechargeStartTime)
            {
                RefreshMergeActivityData(ServerConfig.Instance.MergeTotalRechargeActId);
            }

            // 幸运双倍大礼
            if (DateTime.Now <= ServerConfig.Instance.MergeADDLExpRateEndTime && DateTime.Now >= ServerConfig.Instance.MergeADDLExpRateStartTime)
            {
                RefreshMergeActivityData(ServerConfig.Instance.MergeExpTriggerActivityId);
            }
            
            // 合服活动检查
            TickMergeActivity();
        }
    }
}
