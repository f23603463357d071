/*
 * Gates and charges player chat, applies mutes and emotion unlocks, runs the chicken-fight and
 * ChiJi match activities, and sets up equipment-collection data for one player. Before a message
 * goes out, CanChatSendMessage checks mute, per-channel config, level and payment gates, item or
 * gold cost, vitality, the per-channel timer kept in m_ChatTimer, and team, guild and emotion
 * needs. After it is sent, OnSendChatMessage takes the cost and restarts that timer. Most
 * chicken-fight entry points first call IsChickenFightOpen, which also resets per-event mission
 * data; progress and points build up through the Add methods, and ChickenFightSendGiftMail mails
 * unclaimed gift rewards once the event ends. Match requests clone the stored user data into a
 * task that runs asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreLib;
using System.Data;
using Shark;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// 是否可以发送聊天
        /// </summary>
        public bool CanChatByTime(int nChannalType)
        {
            // Each chat channel type is also the id of its Tab_ChatLimit row, so an unconfigured
            // channel can never pass the time check.
            Tab_ChatLimit tabData = DataInstance<Tab_ChatLimit>.Instance.GetDataById(nChannalType);
            if (null == tabData)
            {
                return false;
            }

            // A channel with no timer entry is refused outright rather than given a new timer, so
            // m_ChatTimer must already hold every channel that is allowed to chat.
            if (!m_ChatTimer.Keys.Contains(nChannalType))
            {
                return false;
            }
            MyTimer timer = m_ChatTimer[nChannalType];

            // An unset timer means this is the first check on the channel, so the cooldown starts
            // here and this message is allowed; calling this method therefore changes state even
            // when it is only used as a check.
            if (false == timer.IsSetTimer())
            {
                int timeLimit = tabData.TimeLimit;
                // VIP players at or above the row's VIPLevel get VIPTimeLimit in place of
                // TimeLimit; OnSendChatMessage repeats the same choice when it resets the timer.
                if (GetVipLvl() >= tabData.VIPLevel)
                {
                    timeLimit = tabData.VIPTimeLimit;
                }
                timer.BeginTimer(timeLimit, NowTime);
                return true;
            }
            else if (false == timer.CountingTimer(NowTime))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Restarts an existing channel timer with a new duration from now; unknown channels are
        /// ignored without error.
        /// </summary>
        public void ResetTimer(int nChannalType, int nDuration)
        {
            if (!m_ChatTimer.Keys.Contains(nChannalType))
            {
                return;
            }
            MyTimer timer = m_ChatTimer[nChannalType];
            timer.BeginTimer(nDuration, NowTime);
        }

        /// <summary>
        /// 判断聊天
        /// </summary>
        public EChatSendResult CanChatSendMessage(int nChannalType, int nEmotionId = -1)
        {
            // A mute is stored as an end timestamp, so any SilenceTime at or after the current
            // server time blocks every channel before any config is read.
            if (SilenceTime >= ServerHelper.GetServerTime())
            {
                return EChatSendResult.BeSilenced;
            }

            // eRes can be set to a non-success code by the cross-server check and still reach the
            // final return, because later checks return only their own failure codes.
            EChatSendResult eRes = EChatSendResult.Success;
            Tab_ChatLimit tabData = DataInstance<Tab_ChatLimit>.Instance.GetDataById(nChannalType);
            if (null == tabData)
                return EChatSendResult.Failed;
            // The helper returns true when the player is blocked; the tip formats the row's
            // LevelLimit and RechargeRMBLimit into the message.
            if (GetChatLimitLevelFieldByConfig(tabData))
            {
                SendServerTips(string.Format("等级达到{0}级并且游戏内充值{1}元开启", tabData.LevelLimit, tabData.RechargeRMBLimit), ETipsType.TIPS_TYPE_SCROLL);
                return EChatSendResult.Failed;
            }

            // When the world server is down for the cross channel, the result is set but not
            // returned, so the later checks still run and can replace it with another failure.
            if (nChannalType == (int)EChannalType.EChannalType_Cross)
            {
                if (!WorldServerTool.IsWorldServerEnable(0))
                {
                    SendServerTips("#{2236}", ETipsType.TIPS_TYPE_SCROLL);
                    eRes = EChatSendResult.CanNotSendWorldMessageByCenterOutLine;
                }
            }
            // Missing chat items are priced in gold: for UseItemNumber 3, one item in the bag and
            // a unit cost of 10, the player must be able to pay (3-1)*10 = 20.
            if (tabData.ItemLimit > 0)
            {
                int itemCount = GetItemBag().GetItemCountById(tabData.ItemLimit);
                if (itemCount < tabData.UseItemNumber)
                {
                    int money = (tabData.UseItemNumber - itemCount) * ShopOperator.GetItemMoneyCost(tabData.ItemLimit, 1);
                    if (CanDelMoneyByPwdStage(MONEYTYPE.Golden, money) == false)
                    {
                        return EChatSendResult.NoEnoughGolden;
                    }
                    if (CanDelMoneyByPwdStage(MONEYTYPE.Golden, money) == false)
                    {
                        return EChatSendResult.NoEnoughGolden;
                    }
                    // A computed cost of zero or less is treated as not enough gold, so a shop
                    // price that resolves to 0 blocks sending.
                    if (money <= 0 ||
                        this.CanDelMoney(MONEYTYPE.Golden, money,false,false) == false)
                    {
                        SendServerTips("#{1663108}",ETipsType.TIPS_TYPE_SCROLL);
                        return EChatSendResult.NoEnoughGolden;
                    }

                }
            }

            // Holding enough of the replacement item skips the vitality test here, matching
            // OnSendChatMessage, which then takes the replacement item instead of vitality.
            if (tabData.ReplaceItemId >= 0
                && this.GetItemBag().GetItemCountById(tabData.ReplaceItemId) >= tabData.ReplaceItemCount)
            {
                //可以消耗替代物品
            }
            else
            {
                if (tabData.VitalityLimit > Vitality)
                {
                    eRes = EChatSendResult.NoEnoughVitality;
                    return eRes;
                }
            }

            // The cooldown is checked only after the cost checks, so a blocked cost never starts a
            // new timer through CanChatByTime.
            if (CanChatByTime(nChannalType) == false)
            {
                eRes = EChatSendResult.ToMuchMessageInShortTime;
                return eRes;
            }


            if (nChannalType == (int)EChannalType.EChannalType_TeamMessage)
            {
                if (!IsInTeam())
                {
                    eRes = EChatSendResult.YouNotInTeam;
                    return eRes;
                }
            }
            if (nChannalType == (int)EChannalType.EChannalType_Guild)
            {
                if (GetGuildId() < 0)
                {
                    eRes = EChatSendResult.YouNotInGuild;
                    return eRes;
                }
            }

            // An emotion id of -1 or 0 means no emotion is attached and skips this check.
            if (nEmotionId > 0)
            {
                if (!IsEmotionActive(nEmotionId))
                {
                    eRes = EChatSendResult.NoActiveEmotion;
                    return eRes;
                }
            }
            return eRes;
        }

        /// <summary>
        /// Returns true when the row's level or recharge gates block chat, and false when chat is
        /// allowed; a null row counts as blocked.
        /// </summary>
        bool GetChatLimitLevelFieldByConfig(Tab_ChatLimit data)
        {
            if (null == data)
                return true;
            // One paid total is used for both the bypass and the RechargeRMBLimit gate: once it
            // reaches TotalRMBLimit, the level and both recharge gates are skipped, so a row with
            // TotalRMBLimit 0 never blocks a player whose total is 0 or more.
            int totalCostRmb = GetMissionMD(EMissionDataId.MISSION_PAY_BINGO);
            if (totalCostRmb >= data.TotalRMBLimit)
            {
                return false;
            }
            if (Level < data.LevelLimit)
            {
                return true;
            }
            // Recharge gates apply only when their limit is above zero; for example, with
            // RechargeRMBLimit 100 and a total of 60, chat stays blocked.
            if (data.RechargeRMBLimit > 0)
            {
                if (totalCostRmb < data.RechargeRMBLimit)
                {
                    return true;
                }
            }
            if (data.RechargeYuanBaoLimit > 0)
            {
                // The yuanbao gate reads a separate mission-data counter, not the paid total used
                // above.
                int rmbExchangeYuanBao = GetMissionMD(EMissionDataId.MISSION_ACTIVITY_CZ_ACTIVE_BINGO);

                if (rmbExchangeYuanBao < data.RechargeYuanBaoLimit)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 玩家发聊天后执行的行为，然后是其它模块逻辑处理
        /// </summary>
        public bool OnSendChatMessage(int nChannalType)
        {
            // Takes the costs that CanChatSendMessage checked, so it should be called only after
            // that check succeeded; a false return means a charge failed partway and earlier
            // deductions are not rolled back.
            Tab_ChatLimit tabData = DataInstance<Tab_ChatLimit>.Instance.GetDataById(nChannalType);
            if (null == tabData)
            {
                return false;
            }

            // Unlike the check, which skips ItemLimit values of zero or below, this branch also
            // runs for ItemLimit 0.
            if (tabData.ItemLimit >= 0)
            {
                int itemCount = GetItemBag().GetItemCountById(tabData.ItemLimit);
                if (itemCount < tabData.UseItemNumber)
                {
                    // Gold pays for the items the bag lacks, at the shop's unit cost, and the same
                    // amount is credited as DuoBao integral.
                    int money = (tabData.UseItemNumber - itemCount) * ShopOperator.GetItemMoneyCost(tabData.ItemLimit, 1);
                    if (CanDelMoneyByPwdStage(MONEYTYPE.Golden, money) == false)
                    {
                        return false;
                    }
                    if (!CanDelMoney(MONEYTYPE.Golden, money,false,false))
                    {
                        return false;
                    }
                    DelMoney(MONEYTYPE.Golden, money, EMoneySource.MONEY_BOS_DEL);
                    AddDuoBaoIntegral((EDuoBaoType)TEN_TIMES_PRATISE_COUNT, (int)money);
                }
                // Only the items actually held are removed: with UseItemNumber 3 and 5 in the bag,
                // 3 are deleted, and with 1 in the bag, that 1 is deleted and gold covered the
                // other 2.
                itemCount = Math.Min(itemCount, tabData.UseItemNumber);
                if (itemCount > 0
                    && ItemOperator.DeleteItemById(this,
                    tabData.ItemLimit,
                    EItemDel.ITEM_CHAT, itemCount) == false)
                {
                    return false;
                }
            }

            if (tabData.VitalityLimit > 0)
            {
                // This requires ReplaceItemId above 0, while the check accepts 0, so an id of 0 is
                // treated as a replacement there but consumes vitality here.
                if (tabData.ReplaceItemId > 0
                && this.GetItemBag().GetItemCountById(tabData.ReplaceItemId) >= tabData.ReplaceItemCount)
                {
                    if (ItemOperator.DeleteItemById(this,
                    tabData.ReplaceItemId, EItemDel.ITEM_CHAT,
                    tabData.ReplaceItemCount) == false)
                        return false;
                    //可以消耗替代物品
                }
                else
                {
                    //消耗体力
                    SetVitality(Vitality - tabData.VitalityLimit, true, false);
                }
            }

            int iChatTime = tabData.TimeLimit;
            if (GetVipLvl() >= tabData.VIPLevel)
            {
                iChatTime = tabData.VIPTimeLimit;
            }
            // Restarting the channel timer after a successful send is what makes the next
            // CanChatByTime call enforce the cooldown.
            ResetTimer(nChannalType, iChatTime);
            return true;
        }

        /// <summary>
        /// Fills the Equip field of each link entry in place from the sender's own items; entries
        /// with missing or unparsable parameters, or items that cannot be found, are left
        /// unchanged.
        /// </summary>
        public void AnalysisUrlData(List<UrlData> lstUrlData)
        {
            for (int i = 0; i < lstUrlData.Count; i++)
            {
                EChatUrlType UrlType = (EChatUrlType)lstUrlData[i].UrlType;

                switch (UrlType)
                {
                    //"发送装备
                    case EChatUrlType.UDT_EQUIP:
                        if (lstUrlData[i].Params.Count <= 0)
                            break;


                        // The first parameter of an equipment link is the item's guid, parsed as a
                        // long.
                        long EquipGuidId = -1;
                        if (!long.TryParse(lstUrlData[i].Params[0], out EquipGuidId))
                            break;

                        bool IsEquipFavBase = false;
                        bool IsFavData = false;
                        // Lookup order is the bag, then equipped items, then the current favourite
                        // set, then the default favourite set; the first hit wins.
                        SMDEquipItem pChatEquip = GetItemBag().GetEquipInBagByGuid(EquipGuidId);
                        if (pChatEquip == null)
                        {
                            pChatEquip = GetItemBag().GetEquipedByEquipedGuidId(EquipGuidId);
                            if (pChatEquip != null)
                                IsEquipFavBase = true;
                            else
                            {
                                pChatEquip = GetItemBag().GetFavedEquipByGuid(CurrentFavIndex, EquipGuidId);
                                if (pChatEquip == null)
                                    //只读收藏
                                    pChatEquip = GetItemBag().GetFavedEquipByGuid(GetDefaultEquipFavIndex(), EquipGuidId);
                                if (pChatEquip != null)
                                    IsFavData = true;
                            }
                        }

                        if (pChatEquip == null)
                            break;

                        // Items found only in a favourite set are rendered from their saved
                        // favourite attributes, using a different builder from bag and equipped
                        // items.
                        if (IsFavData)
                        {
                            //"如果是收藏装备，则记录收藏的属性
                            lstUrlData[i].Equip = ChatOperator.CreateShowFavEquip(this, pChatEquip);
                        }
                        else
                        {
                            lstUrlData[i].Equip = ChatOperator.CreateChatShowEquip(this, pChatEquip, IsEquipFavBase);
                        }
                        break;
                    case EChatUrlType.UDT_XINGHUN:
                        // The first parameter of this link type is an int position, passed
                        // straight to CreateChatXingHunEquip.
                        int pXinghunPos = -1; //"物品位置
                        if (lstUrlData[i].Params.Count <= 0)
                            break;

                        if (!int.TryParse(lstUrlData[i].Params[0], out pXinghunPos))
                            break;

                        lstUrlData[i].Equip = ChatOperator.CreateChatXingHunEquip(this, pXinghunPos);
                        
                        break;
                    default:
                        break;
                }
            }
        }

        #region 禁言
        /// <summary>
        /// Extends a mute from whichever is later, the current mute end or now, adding 60000 to the
        /// timestamp per unit of nDuration; for example, a mute ending five minutes ahead extended
        /// by 10 ends fifteen minutes ahead, not ten.
        /// </summary>
        public void AddSilencedTime(int nDuration)
        {
            long addSilencedTime = Math.Max(SilenceTime, ServerHelper.GetServerTime()) + nDuration * 60000L;
            SetSilenceTime(addSilencedTime);
        }
        #endregion

        #region 表情解锁
        /// <summary>
        /// Unlocking requires a Tab_EmotionClass row; with one, it adds the class, grants that
        /// row's AvatarPoint, records an avatar change and notifies the client, in that order.
        /// </summary>
        public void UnlockEmotion(int nClass)
        {
            Tab_EmotionClass emotionData = DataInstance<Tab_EmotionClass>.Instance.GetDataById(nClass);
            if (null == emotionData)
            {
                return;
            }

            AddEmotionByClass(nClass);

            // 增加成就点
            AddAvatarExp(emotionData.AvatarPoint, false);
            OnAvatarChange(nClass, EFittingType.EQUIP_EMOTION, 1);

            GC_GetNewEmotion msg = new GC_GetNewEmotion();
            msg.Class = nClass;
            GetPlayer().SendMessage(msg);
        }

        public bool IsEmotionActive(int nId)
        {
            // Activity is tracked per emotion class, so an emotion id counts as active when its
            // configured class is active; unknown ids are inactive.
            Tab_EmotionBase tabData = DataInstance<Tab_EmotionBase>.Instance.GetDataById(nId);
            if (null == tabData)
            {
                return false;
            }

            if (IsEmotionClassActive(tabData.Class) == false)
            {
                return false;
            }
            return true;
        }

        #endregion


        /// <summary>
        /// Runs every entry check in order and returns at the first failure, so a player who is
        /// refused is never removed from their team or mount.
        /// </summary>
        public void RequestKuaFuActivityMatch(int nId)
        {
            if (false == IsChickenFightOpen())
            {
                SendServerTips("#{152018}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }
            if (false == IsChickenfightActivityTime())
            {
                SendServerTips("#{152018}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            // Scene limit row 1350 supplies the minimum level and the daily attendance cap for
            // this activity, the same row IsChickenFightOpen reads.
            Tab_CopySceneLimit tabData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(1350);
            if (null == tabData)
            {
                return;
            }
            var minLevel = tabData.MinLvl;
            if (Level < minLevel)
            {
                SendServerTips("#{152022}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            int nAttendtimes = tabData.AttendTimes;
            // Only the last two decimal digits of the mission-data value count as today's
            // attendance: a stored 305 gives 5, and with AttendTimes 3 that leaves -2 and the
            // request is refused.
            int nTodayTimes = GetMissionMD((EMissionDataId)tabData.MDId) % 100;
            int nleftTimes = nAttendtimes - nTodayTimes;
            if (nleftTimes <= 0)
            {
                SendServerTips("#{152021}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            if (IsPrisonScene() && 0 < this.PkValue)
            {
                SendServerTips("#{1410004}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            if (IsInOtherWorld())
            {
                SendOtherWorldServerTip();
                return;
            }

            Tab_SceneClass pCurSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(this.CurSceneClassId);
            if (pCurSceneClass == null)
            {
                return;
            }
            // Scene classes 120 to 123 and the four listed PVE scene types refuse matching with
            // the same tip.
            if (CurSceneClassId == 120 || CurSceneClassId == 121 || CurSceneClassId == 122 || CurSceneClassId == 123)
            {
                SendServerTips("#{11003}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            if ((ESceneType)pCurSceneClass.Type == ESceneType.PVE_MULTY
                || (ESceneType)pCurSceneClass.Type == ESceneType.PVE_SINGLE
                || (ESceneType)pCurSceneClass.Type == ESceneType.PVE_SHENGCUN
                || (ESceneType)pCurSceneClass.Type == ESceneType.PVE_YTTIAOZHAN)
            {
                SendServerTips("#{11003}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            // Entering the match removes the player from any team and ends blood awakening and
            // mounting before the task is built.
            if (this.IsInTeam())
            {
                this.RequestQuitTeam(false);
            }

            this.DestinyEndBloodAwaken();
            this.GetOffMount(true);

            RequestKuaFuActivityMatchTask newTask = new RequestKuaFuActivityMatchTask();
            // The task carries a clone of the stored full user data, so later changes to the
            // player do not change what the match task was given.
            newTask.FullUserData = m_UserData.m_DBFullUserData.CloneSMD();
            newTask.Session = GetPlayer().Session;
            newTask.KuaFuActivityId = nId;
            newTask.Level = this.Level;

            MyExtension.RunAsync(newTask);
        }

        /// <summary>
        /// In scene 1350, certain buff points are refused according to the player's chicken-fight
        /// identity in the copy scene (100 or 102), and point 8002 is also refused while impact
        /// 35100401 is active; every other scene and point allows pickup.
        /// </summary>
        public bool IsCanPickUpBuff(int nSenceId, int nPointId)
        {
            var scene = GetScene();
            // The as-cast yields null when the current scene is not a CopyScene, and the identity
            // calls below are made only for scene 1350.
            var cscene = scene as CopyScene;

            if (nSenceId == 1350)
            {
                if (nPointId == 8006 && cscene.GetChickenFightIdentity(this.ObjId) == 100)
                {
                    return false;
                }
                if (nPointId == 8002 && cscene.GetChickenFightIdentity(this.ObjId) == 102)
                {
                    return false;
                }
                if (nPointId == 8007 && cscene.GetChickenFightIdentity(this.ObjId) == 102)
                {
                    return false;
                }
                if (nPointId == 8005 && cscene.GetChickenFightIdentity(this.ObjId) == 102)
                {
                    return false;
                }
                if (nPointId == 8001 && cscene.GetChickenFightIdentity(this.ObjId) == 102)
                {
                    return false;
                }

                if (nPointId == 8002 && IsContainsImpact(35100401))
                {
                    return false;
                }
            }

            return true;
        }
        
        

        public void SendEnergyChickenTime()
        {
            var tabData = DataInstance<Tab_Vehicle>.Instance.GetDataById(101);
            if (tabData != null)
            {
                GC_ChickenLittlePlayingSync send = new GC_ChickenLittlePlayingSync();
                // The client gets an absolute end time: the vehicle's ExistTime times 1000 added
                // to the current server time.
                send.EnergyChickenTime = tabData.ExistTime * 1000L + ServerHelper.GetServerTime();
                GetPlayer().SendMessage(send);
            }
        }



        /// <summary>
        /// Does nothing outside scene class 1350 or when the scene is not a CopyScene; the player
        /// is always removed from the fight roster first.
        /// </summary>
        public void PlayerLeaveChickenScene()
        {
            Scene scene;
            if (this.GetSceneClassID() == 1350)
            {
                scene = this.GetScene();
                CopyScene cscene = scene as CopyScene;
                if (cscene != null)
                {
                    cscene.DelChickenFightPlayer(this.ObjId);
                    Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(cscene.CopySceneId);
                    if (null == tabCopyScene)
                    {
                        return;
                    }

                    // 跨服不回场景
                    if (IsLadderGuestUser)
                    {
                        GetPlayer().KickMe(PlayerManager.EReasonForDelPlayer.Del_For_LadderMatchEnd);
                        return;
                    }

                    // The room is torn down only when this departure leaves no players, and that
                    // happens before the player changes scene.
                    if (cscene.GetPlayerCount() == 0)
                    {
                        cscene.DelKuaFuRoom();
                        cscene.SetCsClose();
                    }

                    this.ChangeToLastScene();
                    RemoveImpactById(35500001);
                }
            }
        }
        /// <summary>
        /// Open only when the player meets the unlock level of the function row named by the
        /// activity's LevelLimit and both the begin and end triggers for the configured open type
        /// report true.
        /// </summary>
        public bool IsChickenfightActivityTime()
        {
            var tabData = DataInstance<Tab_ActivityChickenBase>.Instance.GetDataById(1);
            if (tabData == null) return false;
            Tab_FunctionBase tabFunctionBase = DataInstance<Tab_FunctionBase>.Instance.GetDataById(tabData.LevelLimit);
            if (tabFunctionBase == null) return false;
            if (Level < tabFunctionBase.UnlockParam) return false;
            var OpenTime = tabData.OpenTime;
            var EndTime = tabData.EndTime;
            if (TimeCheck.IsTrigger_BeginTime((ETriggerType)tabData.OpenType, OpenTime, -1) &&
               TimeCheck.IsTrigger_EndTime((ETriggerType)tabData.OpenType, EndTime, -1))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Besides answering, this resets per-event state when the window is open, so callers that
        /// only want to check still mutate mission data.
        /// </summary>
        public bool IsChickenFightOpen()
        {
            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(1350);
            if (tabCopyScene == null)
            {
                return false;
            }
            // The window comes from server config, not the scene table, and is compared against
            // local DateTime.Now with exclusive bounds.
            if (DateTime.Now > ServerConfig.Instance.ChickenLittleStartTime && DateTime.Now < ServerConfig.Instance.ChickenLittleStopTime)
            {
                if (this.Level < tabCopyScene.MinLvl)
                {
                    return false;
                }

                // The stop time's ticks, cast to int, act as an event stamp: when the stored stamp
                // differs, the player's chicken-fight data is cleared once and the stamp saved, so
                // each new configured stop time starts fresh.
                if (GetMissionMD(EMissionDataId.MISSION_CHICKENFIGHT_TIMELIMITE) != (int)ServerConfig.Instance.ChickenLittleStopTime.Ticks)
                {
                    ClearChickenFightData();
                    SetMissionMD(EMissionDataId.MISSION_CHICKENFIGHT_TIMELIMITE, (int)ServerConfig.Instance.ChickenLittleStopTime.Ticks);
                }

                // Clearing the mail flag while the event is open lets ChickenFightSendGiftMail
                // send again after the next end.
                if (GetMissionMD(EMissionDataId.MISSION_CHICKENFIGHT_SENDREWARDMAIL_LASTDAY) != 0)
                {
                    SetMissionMD(EMissionDataId.MISSION_CHICKENFIGHT_SENDREWARDMAIL_LASTDAY, 0);
                }
                return true;
            }
            return false;
        }


        /// <summary>
        /// Also true when the scene row is missing, so reward mailing can still go ahead without
        /// that row.
        /// </summary>
        public bool IsChickenFightEnd()
        {
            Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(1350);
            if (tabCopyScene == null)
            {
                return true;
            }

            if (DateTime.Now > ServerConfig.Instance.ChickenLittleStopTime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// RewardLevel is 1-based and indexes MysteryGiftRewardStatus; a status of 1 means already
        /// claimed, and out-of-range levels are ignored.
        /// </summary>
        public void ChickenMysteryGiftReward(int RewardLevel)
        {
            if (false == IsChickenFightOpen())
            {
                return;
            }
            var pSociatyKillMgr = this.GetChickenFightMysteryGift();
            if (RewardLevel < 1 || RewardLevel > pSociatyKillMgr.MysteryGiftRewardStatus.Count())
            {
                return;
            }
            if (pSociatyKillMgr.MysteryGiftRewardStatus[RewardLevel - 1] == 1)
            {
                return;
            }

            int level = this.Level;
            int basetableid = 0;
            // Walks the gift table and keeps each ID's last three digits until one exceeds the
            // player's level; with IDs 10001, 10050 and 10100 and level 75 in that order,
            // basetableid becomes 50, and the result depends on the table's enumeration order.
            foreach (var kv in DataInstance<Tab_ActivityChickenGift>.Instance.GetData())
            {
                var Tgift = kv.Value;
                if (Tgift.ID % 1000 > level)
                {
                    break;
                }
                basetableid = Tgift.ID % 1000;
            }

            // Gift ids are built as level tier times 10000 plus the level bracket, so RewardLevel
            // 2 with bracket 50 looks up 20050.
            int index = RewardLevel * 10000 + basetableid;
            Tab_ActivityChickenGift tabdata = DataInstance<Tab_ActivityChickenGift>.Instance.GetDataById(index);
            if (null == tabdata)
            {
                return;
            }
            // MysteryGiftPoint must reach the row's Score before anything is granted.
            if (tabdata.Score > pSociatyKillMgr.MysteryGiftPoint)
            {
                return;
            }
            Tab_SYHBonusByStage tabSYHBonusByStage = null;
            if (tabdata.BonusIndex > 0)
            {
                tabSYHBonusByStage = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(tabdata.BonusIndex);
                if (tabSYHBonusByStage != null)
                {
                    // Items are created only when IsBagFull reports true for this bonus; otherwise
                    // the method returns before marking the level as claimed, so the claim can be
                    // retried.
                    if (IsBagFull(tabSYHBonusByStage, 1))
                    {
                        for (int i = 0; i < tabSYHBonusByStage.ItemIDList.Count; ++i)
                        {
                            if (tabSYHBonusByStage.ItemIDList[i] > 0)
                            {
                                ItemOperator.CreateItemToBag(this, tabSYHBonusByStage.ItemIDList[i], tabSYHBonusByStage.ItemNumList[i], true, EItemSource.ITEM_MARRYACTIVITY_AWARD,
                                    false, true, false, -1, -1, 0, false);
                            }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }
            // The level is marked claimed even when the row has no BonusIndex or its bonus row is
            // missing, in which case nothing is granted.
            pSociatyKillMgr.MysteryGiftRewardStatus[RewardLevel - 1] = 1;
            GC_RewardChickenLittleGift szMsg = new GC_RewardChickenLittleGift();
            szMsg.ChickenLittleGiftData = pSociatyKillMgr;
            GetPlayer().SendMessage(szMsg);
        }

        /// <summary>
        /// Runs once per ended event: the flag is set to 1 at the end, and IsChickenFightOpen
        /// clears it again during the next open window.
        /// </summary>
        public void ChickenFightSendGiftMail()
        {
            if (IsChickenFightEnd() && GetMissionMD(EMissionDataId.MISSION_CHICKENFIGHT_SENDREWARDMAIL_LASTDAY) == 0)
            {
                var pSociatyKillMgr = this.GetChickenFightMysteryGift();
                // Every early return below leaves the flag at 0, so a later call will try again.
                if (pSociatyKillMgr == null)
                {
                    return;
                }

                Tab_Mail tableMail = null;
                tableMail = DataInstance<Tab_Mail>.Instance.GetDataById(2302);
                if (tableMail == null)
                {
                    return;
                }

                if (pSociatyKillMgr.MysteryGiftPoint <= 0)
                {
                    return;
                }

                var mailState = new List<int>();
                var baseTableId = new List<int>();
                List<int> itemId = new List<int>();
                List<int> itemNum = new List<int>();
                List<bool> itemBind = new List<bool>();
                int level = this.Level;
                int Temptableid = 0;
                int mailcount = 0;
                // The number of reward tiers is taken as half the gift table's row count, so a
                // table with 4 rows is read as tiers 1 and 2.
                foreach (var kv in DataInstance<Tab_ActivityChickenGift>.Instance.GetData())
                {
                    mailcount++;
                }
                List< Tab_ActivityChickenGift > lsttabdata = new List<Tab_ActivityChickenGift >();
                foreach (var kv in DataInstance<Tab_ActivityChickenGift>.Instance.GetData())
                {
                    var Tgift = kv.Value;
                    if (Tgift.ID % 1000 > level)
                    {
                        break;
                    }
                    Temptableid = Tgift.ID % 1000;
                }
                // Tier k reads id (k+1)*10000 plus the bracket and records 1 when the player's
                // points reach its Score; any missing row ends the whole method without mailing or
                // setting the flag.
                for (int k = 0; k < mailcount/2; k++)
                {
                    int index = (k+1) * 10000 + Temptableid;
                    Tab_ActivityChickenGift tabdata = DataInstance<Tab_ActivityChickenGift>.Instance.GetDataById(index);
                    if (null == tabdata)
                    {
                        return;
                    }
                    lsttabdata.Add(tabdata);
                    int mState = 0;
                    if (tabdata.Score <= pSociatyKillMgr.MysteryGiftPoint)
                    {
                        mState = 1;
                    }
                    mailState.Add(mState);
                }

                // A bonus is mailed for each tier whose reached state differs from its claim
                // status, which covers tiers the player reached but never claimed.
                for (int i = 0;i< mailState.Count;++i)
                {
                    if (mailState[i] != pSociatyKillMgr.MysteryGiftRewardStatus[i] )
                    {
                        if (null != lsttabdata[i])
                        {
                            baseTableId.Add(lsttabdata[i].BonusIndex);
                        }
                    }
                }
                for (int j = 0; j < baseTableId.Count; j++)
                {
                    Tab_SYHBonusByStage tabSYHBonusByStage = null;
                    tabSYHBonusByStage = DataInstance<Tab_SYHBonusByStage>.Instance.GetDataById(baseTableId[j]);
                    if (tabSYHBonusByStage != null)
                    {
                        // Only positive item ids are mailed, and each one goes out bound.
                        for (int i = 0; i < tabSYHBonusByStage.ItemIDList.Count; ++i)
                        {
                            if (tabSYHBonusByStage.ItemIDList[i] > 0)
                            {
                                itemId.Add(tabSYHBonusByStage.ItemIDList[i]);
                                itemNum.Add(tabSYHBonusByStage.ItemNumList[i]);
                                itemBind.Add(true);
                            }
                        }
                    }
                }
                if (baseTableId.Count > 0)
                {
                    MailOperator.SendMailByData(GetGuid().m_lGuid, tableMail.Title,tableMail.Content, itemId, itemNum, itemBind);
                }
                // The flag is set even when nothing qualified, so a player with no unclaimed tiers
                // is not checked again this event.
                SetMissionMD(EMissionDataId.MISSION_CHICKENFIGHT_SENDREWARDMAIL_LASTDAY,1);
            }
        }


        /// <summary>
        /// Ends any transformation and then sends both the gift and mission data to open the
        /// chicken-fight UI; this does the same work as GetChickenFightData.
        /// </summary>
        public void ChickenFightDataOnLogin()
        {
            if (false == IsChickenFightOpen())
            {
                return;
            }
            if (this.GetBianShenId() != -1)
            {
                this.OnBianShenEnd();
            }
            var pChickenFightMysteryGift = this.GetChickenFightMysteryGift();
            var pChickenFightRewardData = this.GetChickenFightRewardData();
            GC_OpenChickenLittleUI szSendNpcInfo = new GC_OpenChickenLittleUI();
            szSendNpcInfo.ChickenLittleGiftData = pChickenFightMysteryGift;
            szSendNpcInfo.ChickenLittleMissionData = pChickenFightRewardData;
            GetPlayer().SendMessage(szSendNpcInfo);
        }

        /// <summary>
        /// Shares its body with ChickenFightDataOnLogin; both depend on IsChickenFightOpen,
        /// including its reset side effect.
        /// </summary>
        public void GetChickenFightData()
        {
            if (false == IsChickenFightOpen())
            {
                return;
            }

            if (GetBianShenId() != -1)
            {
                this.OnBianShenEnd();
            }

            var pChickenFightMysteryGift = this.GetChickenFightMysteryGift();
            var pChickenFightRewardData = this.GetChickenFightRewardData();
            GC_OpenChickenLittleUI szSendNpcInfo = new GC_OpenChickenLittleUI();
            szSendNpcInfo.ChickenLittleGiftData = pChickenFightMysteryGift;
            szSendNpcInfo.ChickenLittleMissionData = pChickenFightRewardData;
            GetPlayer().SendMessage(szSendNpcInfo);
        }

        /// <summary>
        /// Progress is stored in parallel lists: ChickenTaskId[i] names a mission row and
        /// ChickenProgress[i] counts toward it.
        /// </summary>
        public void AddChickenFightMissionProess(EMarryActivityChickenMissionType actType, int AddCount = 1)
        {
            if (false == IsChickenFightOpen())
            {
                return;
            }
            var pChickenFightRewardData = this.GetChickenFightRewardData();
            List<int> ActMissionTypeDataList = new List<int>();
            for (int i = 0; i < pChickenFightRewardData.ChickenTaskId.Count; ++i)
            {
                Tab_ActivityChickenMission pActivityChickenXunliTable = DataInstance<Tab_ActivityChickenMission>.Instance.GetDataById(pChickenFightRewardData.ChickenTaskId[i]);
                ActMissionTypeDataList.Add(pActivityChickenXunliTable.MissionType);

            }
            // A type that none of the player's current tasks use changes nothing and sends no
            // message.
            if(!ActMissionTypeDataList.Contains((int)actType))
            {
                return;
            }
            switch (actType)
            {
                case EMarryActivityChickenMissionType.KILLMONSTER:
                case EMarryActivityChickenMissionType.SKILLHUFU:
                case EMarryActivityChickenMissionType.PICKUPGIFT:
                case EMarryActivityChickenMissionType.DIEKILLED:
                case EMarryActivityChickenMissionType.KILLPLAYER:
                case EMarryActivityChickenMissionType.KILLPLAYERFACTION:
                case EMarryActivityChickenMissionType.KILLBOSS:
                    // Every task of the matching type advances by AddCount, so two tasks of one
                    // type both move on a single event.
                    for (int i = 0; i < pChickenFightRewardData.ChickenTaskId.Count; ++i)
                    {
                        Tab_ActivityChickenMission pActivityChickenXunliTable = DataInstance<Tab_ActivityChickenMission>.Instance.GetDataById(pChickenFightRewardData.ChickenTaskId[i]);
                        if (pActivityChickenXunliTable.MissionType != (int)actType)
                        {
                            continue;
                        }
                        pChickenFightRewardData.ChickenProgress[i] += AddCount;
                    }
                    break;
                default:
                    break;
            }
            // The progress message is also sent for types outside the listed cases, even though
            // nothing changed.
            GC_RewardChickenLittleMission szMsg = new GC_RewardChickenLittleMission();
            szMsg.ChickenLittleMissionData = pChickenFightRewardData;
            GetPlayer().SendMessage(szMsg);
        }

        public void AddChickenFightProess(int nPoint)
        {
            if (false == IsChickenFightOpen())
            {
                return;
            }
            // Points are added first, and the updated gift data is then sent, which lets the
            // client show newly reachable tiers.
            this.AddChickenFightMysteryGiftPoint(nPoint);
            var pChickenFightMysteryGift = this.GetChickenFightMysteryGift();
            GC_RewardChickenLittleGift szMsg = new GC_RewardChickenLittleGift();
            szMsg.ChickenLittleGiftData = pChickenFightMysteryGift;
            GetPlayer().SendMessage(szMsg);
        }

        /// <summary>
        /// nRewardLevel is a mission row id, not a list position; the first unclaimed task with
        /// that id is the one rewarded.
        /// </summary>
        public void RewardChickenLittleMission(int nRewardLevel)
        {
            if (false == IsChickenFightOpen())
            {
                return;
            }
            // At least one free bag slot is needed before any lookup, since the reward is created
            // straight into the bag.
            if (this.AvailableBagSize < 1)
            {
                SendServerTips("#{11633}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }
            var pChickenFightRewardData = this.GetChickenFightRewardData();

            int nIndex = -1;
            for (int i = 0; i < pChickenFightRewardData.ChickenTaskId.Count; ++i)
            {
                if (nRewardLevel == pChickenFightRewardData.ChickenTaskId[i] && pChickenFightRewardData.ChickenRewardState[i] == 0)
                {
                    nIndex = i;
                    break;
                }
            }
            if (nIndex < 0)
            {
                return;
            }
            if (pChickenFightRewardData.ChickenRewardState[nIndex] == 1)
            {
                return;
            }

            int tableid = pChickenFightRewardData.ChickenTaskId[nIndex];
            Tab_ActivityChickenMission pChickenActivityData = DataInstance<Tab_ActivityChickenMission>.Instance.GetDataById(tableid);
            // Progress must reach the row's limitTimes before the item is given and the task's
            // state set to 1.
            if (pChickenFightRewardData.ChickenProgress[nIndex] < pChickenActivityData.limitTimes)
            {
                return;
            }

            ItemOperator.CreateItemToBag(this, pChickenActivityData.ItemId,
                                                              pChickenActivityData.ItemNum, true, EItemSource.ITEM_MARRYACTIVITY_AWARD,
                                                              false, true, false, -1, -1, 0, false);
            pChickenFightRewardData.ChickenRewardState[nIndex] = 1;
            GC_RewardChickenLittleMission szMsg = new GC_RewardChickenLittleMission();
            szMsg.ChickenLittleMissionData = pChickenFightRewardData;
            GetPlayer().SendMessage(szMsg);

        }
        /// <summary>
        /// Follows the same entry checks as RequestKuaFuActivityMatch but against scene limit row
        /// 310 and the ChiJi activity time, with its own tips.
        /// </summary>
        public void ChiJiMatch()
        {

            if (!IsChiJiActivityTime())
            {
                SendServerTips("#{1662278}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            Tab_CopySceneLimit tabData = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(310);
            if (null == tabData)
            {
                return;
            }
            var minLevel = tabData.MinLvl;
            if (Level < minLevel)
            {
                SendServerTips("#{1662469}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            int nAttendtimes = tabData.AttendTimes;
            // As in the chicken-fight request, the last two digits of the mission-data value are
            // taken as today's count.
            int nTodayTimes = GetMissionMD((EMissionDataId)tabData.MDId) % 100;
            int nleftTimes = nAttendtimes - nTodayTimes;
            if (nleftTimes <= 0)
            {
                SendServerTips("#{1663178}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            if (IsPrisonScene() && 0 < this.PkValue)
            {
                SendServerTips("#{1410004}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            if (IsInOtherWorld())
            {
                SendOtherWorldServerTip();
                return;
            }

            Tab_SceneClass pCurSceneClass = DataInstance<Tab_SceneClass>.Instance.GetDataById(this.CurSceneClassId);
            if (pCurSceneClass == null)
            {
                return;
            }
            if (CurSceneClassId == 120 || CurSceneClassId == 121 || CurSceneClassId == 122 || CurSceneClassId == 123)
            {
                SendServerTips("#{11003}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            if ((ESceneType)pCurSceneClass.Type == ESceneType.PVE_MULTY
                || (ESceneType)pCurSceneClass.Type == ESceneType.PVE_SINGLE
                || (ESceneType)pCurSceneClass.Type == ESceneType.PVE_SHENGCUN
                || (ESceneType)pCurSceneClass.Type == ESceneType.PVE_YTTIAOZHAN)
            {
                SendServerTips("#{11003}", ETipsType.TIPS_TYPE_SCROLL);
                return;
            }

            // Besides the quit request, this runs the leave-team handling and sends the player a
            // self-leave message, so the client drops the team view before matching.
            if (this.IsInTeam())
            {
                this.RequestQuitTeam(false);
                this.OnLeaveTeam();
                GC_QuitTeam team = new GC_QuitTeam();
                team.UserGuid = this.GetGuid().m_lGuid;
                team.SelfLeave = true;
                this.GetPlayer().SendMessage(team);
            }

            // The client is sent a clear-event notice of type 3 before the match task is created.
            var notice = new GC_ClearEvent();
            notice.EventType = 3;
            GetPlayer().SendMessage(notice);

            ApplyMultiMatchTask newTask = new ApplyMultiMatchTask();
            newTask.FullUserData = this.UserData.m_DBFullUserData.CloneSMD();
            newTask.Session = GetPlayer().Session;
            newTask.CombatPower = m_nCombatPower;

            // The same task object is both run asynchronously and handed to the service manager
            // under the YUNCHUITIAOZHAN service.
            MyExtension.RunAsync(newTask);
            ServiceManager.Instance.ReceiveTask(ServiceType.YUNCHUITIAOZHAN, newTask);
        }

        /// <summary>
        /// Turns a stage length in seconds into an absolute end time, nTime times 1000 plus the
        /// current server time.
        /// </summary>
        public void UpdateChiJiGameStage(int nStage, int nTime)
        {
            GC_UpdateChiJiGameStage msg = new GC_UpdateChiJiGameStage();
            msg.Time = nTime * 1000L + ServerHelper.GetServerTime();
            msg.Stage = nStage;
            GetPlayer().SendMessage(msg);
        }
        /// <summary>
        /// Activity row 63 holds parallel OpenTimeList and EndTimeList entries; the activity counts
        /// as open when any pair with no negative value has both its begin and end triggers true.
        /// </summary>
        public bool IsChiJiActivityTime()
        {
            Tab_ActivityBase tabData = DataInstance<Tab_ActivityBase>.Instance.GetDataById(63);
            if (tabData == null) return false;

            for(int i = 0; i < tabData.OpenTimeList.Count; i++)
            {
                var OpenTime = tabData.OpenTimeList[i];
                var EndTime = tabData.EndTimeList[i];
                if (OpenTime < 0 || EndTime < 0) continue;
                if (TimeCheck.IsTrigger_BeginTime((ETriggerType)tabData.OpenTimeType, OpenTime, -1) &&
                   TimeCheck.IsTrigger_EndTime((ETriggerType)tabData.OpenTimeType, EndTime, -1))
                {
                    return true;
                }
            }

            return false;
        }



        /// <summary>
        /// Only scene class 600 is handled, and the player is removed from the ChiJi roster by guid
        /// before any checks.
        /// </summary>
        public void PlayerLeaveChiJiScene()
        {
            Scene scene;
            if (this.GetSceneClassID() == 600)
            {
                scene = this.GetScene();
                CopyScene cscene = scene as CopyScene;
                if (cscene != null)
                {
                    cscene.DelChiJiPlayerByGuid(this.GetGuid().m_lGuid, -1);
                    Tab_CopySceneLimit tabCopyScene = DataInstance<Tab_CopySceneLimit>.Instance.GetDataById(cscene.CopySceneId);
                    if (null == tabCopyScene)
                    {
                        return;
                    }

                    // 跨服不回场景
                    if (IsLadderGuestUser)
                    {
                        GetPlayer().KickMe(PlayerManager.EReasonForDelPlayer.Del_For_LadderMatchEnd);
                        return;
                    }

                    // Unlike the chicken-fight exit, the player changes scene before the player
                    // count is checked, so the scene closes once this departure empties it.
                    this.ChangeToLastScene();

                    if (cscene.GetPlayerCount() == 0)
                    {
                        cscene.SetCsClose();
                    }


                    // A cooldown timestamp is stored only when the scene row names a mission-data
                    // slot for it.
                    if (tabCopyScene.CoolDownTimeMDID != -1)
                    {
                        // The local time is packed as MMDDhhmmss into an int: 5 March 14:07:09
                        // gives 305140709, and the largest value, 1231235959, still fits.
                        int now = DateTime.Now.Month*100000000;
                        now += DateTime.Now.Day*1000000;
                        now += DateTime.Now.Hour*10000;
                        now += DateTime.Now.Minute*100;
                        now += DateTime.Now.Second;
                        SetCopySceneCDMD(tabCopyScene.CoolDownTimeMDID, now, tabCopyScene);
                    }

                }
            }
        }

        #region 装备收集

        /// <summary>
        /// Makes sure the collection lists are fully sized before sending them, so the client never
        /// receives short lists.
        /// </summary>
        void OnUserEquipCollectionOpen()
        {
            InitUserEquipCollection();
            SendUserCollectDataMsg();
        }

        void SendUserCollectDataMsg()
        {
            GC_UserCollectData msg = new GC_UserCollectData();
            msg.CollectData = this.UserCollectData;
            this.GetPlayer().SendMessage(msg);
        }

        /// <summary>
        /// Returns true unconditionally, so InitUserCollectionOnLogin always initializes and sends
        /// the data.
        /// </summary>
        bool IsUserCollectionOpen()
        {
            return true;
        }

        /// <summary>
        /// Pads the collection to 14 units, one per JieLevel from 4 to 17, each holding 7
        /// collected-id slots that start at 0.
        /// </summary>
        void InitUserEquipCollection()
        {
            if (this.UserCollectData.EquipCollectData.Count < 14)//初始化装备收集数据
            {
                // New units take JieLevel from their list position plus 4, so if 10 units exist,
                // the added ones get JieLevel 14 to 17.
                for (int i = this.UserCollectData.EquipCollectData.Count; i < 14; ++i)
                {
                    SMDCollectUnit equipCollectUnit = new SMDCollectUnit();
                    equipCollectUnit.JieLevel = i + 4;
                    for (int j = 0; j < 7; ++j)
                    {
                        equipCollectUnit.CollectedId.Add(0);
                    }
                    this.UserCollectData.EquipCollectData.Add(equipCollectUnit);
                }
            }

            //数值修复
            for (int i = 0; i < 14; ++i)
            {
                var equipUnit = this.UserCollectData.EquipCollectData[i];
                if (equipUnit.CollectedId.Count < 7)
                {
                    for (int j = equipUnit.CollectedId.Count; j < 7; ++j)
                    {
                        equipUnit.CollectedId.Add(0);
                    }
                }
            }
        }

        public void InitUserCollectionOnLogin()
        {
            if (this.IsUserCollectionOpen())
            {
                InitUserEquipCollection();
                this.SendUserCollectDataMsg();
            }
        }

        /// <summary>
        /// Packs the four values into one decimal id, so JieLvl 12, Pos 3, Quality 5 and StarCount
        /// 2 give 12352; ids stay distinct only while Pos, Quality and StarCount each stay between
        /// 0 and 9.
        /// </summary>
        private int getEquipCollectionId(int JieLvl, int Pos, int Quality, int StarCount)
        {
            int nId = JieLvl * 1000 + Pos * 100 + Quality * 10 + StarCount;
            return nId;
        }

        #endregion


    }
}
