/*
 * Keeps two kinds of per-player state on the user object: the RongYao suit levels with the passive
 * skills they grant, and the friend, blacklist, recent-contact and "added me" lists with their
 * weekly and lifetime flower counters. Most friend operations are asynchronous: GetOnlineUserTask
 * queues a GetOnlineUserByGuidTask on the friend service tagged with an EFriendOptType and bind
 * data, and OnGetOnlineUser later dispatches the reply to the add, login-sync, refresh or
 * other-player-notify handler. All of them read and write the shared friend record through the
 * FriendData property, along with m_RuntimeFriendList and m_CurFirendCount. SyncFriends rebuilds
 * m_RuntimeFriendList and must run before the add and delete paths change it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using CoreLib;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Tries to spend one item stack on the player's suits, in list order. An inactive suit
        /// (SuitID &lt;= 0) can be activated and an active one can move to its next level. At most
        /// one suit changes per call because of the break after a success. Properties and passive
        /// skills are recomputed even when nothing matched.
        /// </summary>
        public void UpdateRongYaoSuit(int nItemID, int nItemNum = 1)
        {
            // The per-suit item and count lists are indexed by nMenPaiId - 1, so list index 0
            // holds the requirement for id 1.
            int nMenPaiId = GetMenPaiFixId();
            List<SMDWuShuangSuit> vSuits = GetRongYaoSuits();
            foreach (SMDWuShuangSuit vSuit in vSuits)
            {
                if (vSuit == null) continue;

                if (vSuit.SuitID <= 0)
                {
                    // 激活
                    Tab_RongYaoCollectionAwake tabAwake = DataInstance<Tab_RongYaoCollectionAwake>.Instance.GetDataById(vSuit.BaseID);
                    if (tabAwake == null) continue;
                    // Skips the row unless both lists are long enough to hold an entry for this
                    // id. If they were different lengths, checking only one list could still index
                    // past the end of the other.
                    if (nMenPaiId > tabAwake.AwakeItemList.Count || nMenPaiId > tabAwake.AwakeItemNumList.Count) continue;
                    // A required count of zero or less means this row has no activation recipe for
                    // this id.
                    if (tabAwake.AwakeItemNumList[nMenPaiId - 1] <= 0) continue;

                    // The first level's id is derived from the base id. For example, BaseID 7
                    // gives 7 * 100 + 1 = 701, and that row must exist before activation is
                    // allowed.
                    int nSuitId = vSuit.BaseID * 100 + 1;
                    Tab_RongYaoCollectionUpdate tabUpdate = DataInstance<Tab_RongYaoCollectionUpdate>.Instance.GetDataById(nSuitId);
                    if (tabUpdate == null) continue;

                    // Both the item id and a count of at least the requirement must match. With
                    // the default nItemNum of 1, a row needing 3 items never matches.
                    if (nItemID == tabAwake.AwakeItemList[nMenPaiId - 1] && nItemNum >= tabAwake.AwakeItemNumList[nMenPaiId - 1])
                    {
                        // The list element is updated and sent to the client as the new state.
                        vSuit.SuitID = nSuitId;
                        GetPlayer().SendMessage(new GC_RongYaoStarUpdate_Ret() { Data = vSuit });
                        LogSystem.Default.Debug("[UpdateRongYaoSuit], Active success,SuitID:{0},m_lGuid:{1},Name:{2}", nSuitId, GetGuid().m_lGuid, UserName);
                        break;
                    }
                }
                else
                {
                    // 升级
                    Tab_RongYaoCollectionUpdate tabUpdate = DataInstance<Tab_RongYaoCollectionUpdate>.Instance.GetDataById(vSuit.SuitID);
                    // A NextId of zero or less marks the top level, so the suit cannot be upgraded
                    // further.
                    if (tabUpdate == null || tabUpdate.NextId <= 0) continue;
                    // The next level's row must also exist, so SuitID never points at a missing
                    // table entry.
                    if (DataInstance<Tab_RongYaoCollectionUpdate>.Instance.GetDataById(tabUpdate.NextId) == null) continue;
                    if (nMenPaiId > tabUpdate.UpdateItemList.Count || nMenPaiId > tabUpdate.UpdateItemNumList.Count) continue;
                    if (tabUpdate.UpdateItemNumList[nMenPaiId - 1] <= 0) continue;

                    // Uses the same id-and-count rule as activation, but reads the current level's
                    // upgrade lists.
                    if (nItemID == tabUpdate.UpdateItemList[nMenPaiId - 1] && nItemNum >= tabUpdate.UpdateItemNumList[nMenPaiId - 1])
                    {
                        vSuit.SuitID = tabUpdate.NextId;
                        GetPlayer().SendMessage(new GC_RongYaoStarUpdate_Ret() { Data = vSuit });
                        LogSystem.Default.Debug("[UpdateRongYaoSuit], Update success,SuitID:{0},m_lGuid:{1},Name:{2}", tabUpdate.NextId, GetGuid().m_lGuid, UserName);
                        break;
                    }
                }
            }

            // Runs whether or not a suit changed, so stats and passive skills always match the
            // suit list after this call.
            ReCalculateProperty(ERefeshAttrType.All);
            RongYaoPassiveSkill();
        }

        /// <summary>
        /// For each suit-set row, collects the awake ids whose CollectionId equals the row's Id.
        /// When every one of them is active among the player's suits, it grants the row's SkillID
        /// as a passive skill.
        /// </summary>
        public void RongYaoPassiveSkill()
        {
            List<SMDWuShuangSuit> vSuits = GetRongYaoSuits();
            // A null suit list leaves all skills untouched.
            if (vSuits == null) return;

            foreach (KeyValuePair<int, Tab_RongYaoSuit> suitPair in DataInstance<Tab_RongYaoSuit>.Instance.GetData())
            {
                int nCollectionId = suitPair.Value.Id;
                List<int> vAwakeList = DataInstance<Tab_RongYaoCollectionAwake>.Instance.GetData()
                    .Where(o => o.Value.CollectionId == nCollectionId)
                    .Select(o => o.Value.Id)
                    .ToList();

                // Counts the player's suits that belong to this collection and are active. For
                // example, with awake ids {3, 5}, suits (base 3, SuitID 301) and (base 5, SuitID
                // 0) give 1, which is not 2, so no skill is granted.
                int nActiveCount = vSuits.Count(o => vAwakeList.IndexOf(o.BaseID) >= 0 && o.SuitID > 0);
                if (nActiveCount == vAwakeList.Count)
                {
                    int nSkillId = suitPair.Value.SkillID;
                    // The skill is removed before being added again, so each call re-applies it
                    // rather than relying on any earlier grant.
                    RemovePassiveSkill(nSkillId, false);
                    AddNewPassiveSkill(nSkillId, true);
                }
            }
        }

        /// <summary>
        /// Guids of friend-type units only, never blacklist ones. It is rebuilt by SyncFriends and
        /// kept in step by AddFriendWithFriendMember and DelFriend.
        /// </summary>
        public List<long> RuntimeFriendList { get { return m_RuntimeFriendList; } }

        /// <summary>
        /// Calls GetFriendData on every access, so each use reads whatever GetFriendData currently
        /// returns.
        /// </summary>
        private SHMFriendData FriendData
        {
            get
            {
                return GetFriendData();
            }
        }

        /// <summary>
        /// Adds a send to the weekly and lifetime totals and pushes both totals to the rank lists.
        /// The week key is the last two digits of the year times 100 plus the week number; week 7
        /// of a year ending in 31 gives 3107.
        /// </summary>
        public void OnSendFlower(int nSendCount)
        {
            SMDFriend FriendData = this.FriendData.Data;

            int nWeekTime = (DateTime.Now.Year % 100) * 100 + (int)DateTimeFormatInfo.CurrentInfo.Calendar.GetWeekOfYear(DateTime.Now, DateTimeFormatInfo.CurrentInfo.CalendarWeekRule, DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek);

            // If CheckRefreshTime hands back the stored key unchanged, the weekly count keeps
            // accumulating. Otherwise it restarts at this call's count.
            if (FriendData.LastSendWeekTime == TimeCheck.CheckRefreshTime(FriendData.LastSendWeekTime, ERefreshType.Week))
            {
                FriendData.WeekSendCount += nSendCount;
            }
            else
            {
                FriendData.WeekSendCount = nSendCount;
            }
            // The stored key is always overwritten with the current week's key, so the next call
            // compares against this week.
            FriendData.LastSendWeekTime = nWeekTime;
            FriendData.HistorySendCount += nSendCount;

            // Ranks are updated after the counters so they receive the new totals.
            RankTool.AddWeekSendRank(this, FriendData.WeekSendCount);
            RankTool.AddHistorySendRank(this, FriendData.HistorySendCount);

            Achievement_ControlFlower(nSendCount);
        }

        /// <summary>
        /// Records received flowers. The weekly total counts them only when their own receive time
        /// passes the same week check as the stored key. The lifetime total always counts them.
        /// </summary>
        public void OnReceiveFlower(long lReceiveTime, int nReceiveCount)
        {
            SMDFriend FriendData = this.FriendData.Data;

            int nWeekTime = (DateTime.Now.Year % 100) * 100 + (int)DateTimeFormatInfo.CurrentInfo.Calendar.GetWeekOfYear(DateTime.Now, DateTimeFormatInfo.CurrentInfo.CalendarWeekRule, DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek);

            // A stored key that no longer survives CheckRefreshTime means a new week, so the
            // weekly count is cleared before anything is added.
            if (FriendData.LastReceiveWeekTime != TimeCheck.CheckRefreshTime(FriendData.LastReceiveWeekTime, ERefreshType.Week))
            {
                FriendData.WeekReceiveCount = 0;
            }

            // lReceiveTime is multiplied by 10000 to turn milliseconds into DateTime ticks. It
            // must therefore count milliseconds from DateTime's year-1 origin, not the Unix epoch.
            DateTime receiveDT = new DateTime(lReceiveTime * 10000);

            int nReceiveWeekTime = (receiveDT.Year % 100) * 100 + (int)DateTimeFormatInfo.CurrentInfo.Calendar.GetWeekOfYear(receiveDT, DateTimeFormatInfo.CurrentInfo.CalendarWeekRule, DateTimeFormatInfo.CurrentInfo.FirstDayOfWeek);

            // Flowers whose receive time falls in a week that fails the check add only to the
            // lifetime total. For example, flowers sent last week but received now leave
            // WeekReceiveCount unchanged while HistoryReceiveCount grows.
            if (nReceiveWeekTime == TimeCheck.CheckRefreshTime(nReceiveWeekTime, ERefreshType.Week))
            {
                FriendData.WeekReceiveCount += nReceiveCount;
            }

            FriendData.LastReceiveWeekTime = nWeekTime;
            FriendData.HistoryReceiveCount += nReceiveCount;

            RankTool.AddWeekReciveRank(this, FriendData.WeekReceiveCount);
            RankTool.AddHistoryReceiveRank(this, FriendData.HistoryReceiveCount);

            Achievement_SendFlower(nReceiveCount);
        }

        /// <summary>
        /// Runs on login. It scans the first 100 slots of the stored list, so Friends must hold at
        /// least that many entries. A slot whose Member.Guid is -1 is empty.
        /// </summary>
        public void SyncFriends() //玩家进入服务器 好友列表加载
        {
            List<long> nlGuid = new List<long>();
            m_RuntimeFriendList = new List<long>(); //Runtime List Init

            int iCount = 100;
            for (int i = 0; i < iCount; ++i)
            {
                SMDFriendUnit FriendUnit = FriendData.Data.Friends[i];

                if (FriendUnit == null) continue;
                if (FriendUnit.Member.Guid == -1) continue;

                // Every stored contact starts as offline. The online-lookup reply corrects this
                // for players who are found.
                FriendUnit.Member.isOnline = false;
                // Guids of every type, blacklist included, go to the online lookup. Only
                // friend-type units are counted and added to the runtime list.
                nlGuid.Add(FriendUnit.Member.Guid);
                //m_CurFirendCount 此时已经加载了好友数据，计算当前好友数量
                if (FriendUnit.Type != (int)EFriendType.EFriendType_Firend) continue;
                m_CurFirendCount++;
                m_RuntimeFriendList.Add(FriendUnit.Member.Guid);
            }

            FriendData.ResetSendItemRecord();

            // The reply arrives in SyncFriends_OnGetOnlineUser. That handler sends the full list
            // to the client and only then announces this player's login.
            GetOnlineUserTask(EFriendOptType.EFriendOptType_OnLogin, nlGuid);
        }

        /// <summary>
        /// Sends an offline system message carrying this player's guid and name to every friend.
        /// </summary>
        public void FriendOnLogout()
        {
            GC_ChatGetMsg veg_ChatGetMsg = GetFriendSystemMsg(EFriendSysResult.EFriendSysResult_Offline, this.m_guid.m_lGuid, GetName());
            SendMsgToAllFriends(veg_ChatGetMsg);
        }

        void FriendOnLogin()
        {
            GC_ChatGetMsg veg_ChatGetMsg = GetFriendSystemMsg(EFriendSysResult.EFriendSysResult_Online, this.m_guid.m_lGuid, GetName());
            SendMsgToAllFriends(veg_ChatGetMsg);
        }

        /// <summary>
        /// Queues a load of this player's stored friend messages on the friend service, then
        /// refreshes the online-user record's friend list.
        /// </summary>
        public void FriendOnEnterScene()
        {
            LoadFriendMsgTask loadFriendMsgTask = new LoadFriendMsgTask();
            loadFriendMsgTask.m_lGuid = m_guid.m_lGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_FRIEND, loadFriendMsgTask);

            OnlineUser_FriendUpdate();
        }

        /// <summary>
        /// The update type travels as bind data and is read back as bindData[0] in the Refresh case
        /// of OnGetOnlineUser.
        /// </summary>
        public void UpdateFriendUnit(List<long> lGuidList, int nType)
        {
            GetOnlineUserTask(EFriendOptType.EFriendOptType_Refresh, lGuidList, nType);
        }

        /// <summary>
        /// If the target is a partner, the player only gets a tip. Otherwise, once the
        /// request-limit check passes, an existing friend is moved to the blacklist at once, and
        /// anyone else is added through the asynchronous online lookup. The report is logged only
        /// when strContent is non-empty.
        /// </summary>
        public void AddBlackFriend(long lGuid, int nLevel, int nVipLvl, string strName, string strContent)//拉黑
        {
            if (CheckInformIsPartner(lGuid)) SendServerTips("#{34640}", ETipsType.Cancel, -1);
            else if (CheckInformRequestLimit())
            {
                if (IsFriend(lGuid))
                    FriendTransition(EFriendType.EFriendType_BlackList, lGuid);
                else
                    AddFriendNew(EFriendType.EFriendType_BlackList, lGuid);

                if (!string.IsNullOrEmpty(strContent))
                    LogSystem.Default.Info("[InformPlayer] Guid : {0} Level : {1} Vip : {2} Name : {3} Content : {4}", lGuid, nLevel, nVipLvl, strName, strContent);
            }
        }

        public void AddFriend(EFriendType eFriendType, long lGuid)
        {
            // Adding friends requires level 100 or higher, or VIP level 4 or higher. Below both,
            // the player gets a tip and nothing is queued.
            if ((int)GetLevel() >= 100
                || GetVipLvl() >= 4)
            {
                AddFriendNew(eFriendType, lGuid);
            }
            else
            {
                SendServerTips("#{1662219}", ETipsType.Cancel, -1);
            }
        }

        /// <summary>
        /// Only friend and blacklist entries can be removed; any other type returns at once.
        /// Removing a friend also updates the All-group count, the runtime list and the other
        /// player's record. Removing a blacklist entry only frees its slot and group count.
        /// </summary>
        public void DelFriend(EFriendType eFriendType, long lGuid)
        {
            bool bTellOtherNot = false;
            switch (eFriendType)
            {
                case EFriendType.EFriendType_Firend:
                    bTellOtherNot = true; break;
                case EFriendType.EFriendType_BlackList:
                    break;
                default:
                    return;
            }

            int nDel = -1;
            SMDFriendUnit FriendUnit = GetFirendUnit(eFriendType, lGuid, out nDel);

            if (FriendUnit != null)
            {
                if (bTellOtherNot)
                {
                    // Every friend counts toward the All group, which matches the increment in
                    // AddFriendWithFriendMember. A friend in a custom group is also decremented in
                    // that group below.
                    FriendData.DecFriendGroupCount(EFriendGroup.EFriendGroup_All);

                    m_RuntimeFriendList.Remove(lGuid);
                    OnlineUser_FriendUpdate();

                    // The other player is told before the local slot is cleared. Whether they are
                    // online decides if the message is delivered or stored.
                    TellOtherDelFriend(lGuid);

                    FriendUnit.IsVerif = false;
                }

                // For blacklist units this decrements the Black group, since
                // AddFriendWithFriendMember stores blacklisted units with Group set to Black.
                if ((EFriendGroup)FriendUnit.Group != EFriendGroup.EFriendGroup_All)
                    FriendData.DecFriendGroupCount((EFriendGroup)FriendUnit.Group);

                // Decrements only for friend removals, since blacklist additions never
                // increment this count.
                if (bTellOtherNot) m_CurFirendCount--;//重置好友数量
                // The client message and log read FriendUnit.Member, so the slot is freed only
                // after them.
                GC_DelFriend veg_DelFriend = new GC_DelFriend();
                veg_DelFriend.Guid = lGuid;
                veg_DelFriend.Type = (int)eFriendType;
                veg_DelFriend.Name = FriendUnit.Member.Name;
                GetPlayer().SendMessage(veg_DelFriend);
                LogSystem.SocialIntercourse.Info("[friendDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, FriendID: {4}, FriendLevel: {5}, FriendReaml: {6}, FriendCombatValue: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), FriendUnit.Member.Guid, FriendUnit.Member.Level, FriendUnit.Member.ReamlLevel, FriendUnit.Member.CombatValue);
                FriendData.DelFriend(nDel);
            }
        }

        /// <summary>
        /// Moves a friend between groups. It does nothing when the unit is missing, when it is
        /// already in the target group, or when the target group is full.
        /// </summary>
        public void SetFriendGroup(long lGuid, EFriendGroup eFriendGroup)
        {
            int nModify;
            SMDFriendUnit FriendUnit = GetFirendUnit(EFriendType.EFriendType_Firend, lGuid, out nModify);

            if (FriendUnit == null)
            {
                return;
            }

            EFriendGroup eFriendGroupModify = (EFriendGroup)FriendUnit.Group;

            if (eFriendGroupModify == eFriendGroup) return;

            // Check Full
            if (IsGroupFull(eFriendGroup)) return;

            // All is the implicit group of every friend, so only custom groups have their counts
            // moved. For example, moving from a custom group to All lowers that group's count and
            // leaves All unchanged.
            if (eFriendGroupModify != EFriendGroup.EFriendGroup_All)
            {
                FriendData.DecFriendGroupCount(eFriendGroupModify);
            }

            FriendData.ModifyFriendGroup(nModify, (int)eFriendGroup);

            if (eFriendGroup != EFriendGroup.EFriendGroup_All)
            {
                FriendData.IncFriendGroupCount(eFriendGroup);
            }

            NotifyFriendUnit(FriendUnit);
        }

        /// <summary>
        /// The type and guid become bindData[0] and bindData[1], which the Add case of
        /// OnGetOnlineUser reads back. The friend is added only when that reply arrives.
        /// </summary>
        public void AddFriendNew(EFriendType eFriendType, long lGuid)
        {
            GetOnlineUserTask(EFriendOptType.EFriendOptType_Add, lGuid, eFriendType, lGuid);
        }

        /// <summary>
        /// Moves an existing contact between friend and blacklist without a new lookup. It first
        /// checks that the transition is allowed and that the target list has room.
        /// </summary>
        void FriendTransition(EFriendType eFriendType, long lGuid)
        {
            EFriendType eFromFriendType = GetFriendType(lGuid);
            if (!CanTranstion(eFromFriendType, eFriendType)) return;

            // 检测上限
            if (eFriendType == EFriendType.EFriendType_Firend)
            {
                if (IsGroupFull(EFriendGroup.EFriendGroup_All))
                {
                    SendOperateResult(OperateResult.GS_BF_FRIENDLIST_FULL);
                    return;
                }
            }
            else if (eFriendType == EFriendType.EFriendType_BlackList)
            {
                if (IsGroupFull(EFriendGroup.EFriendGroup_Black))
                {
                    SendOperateResult(OperateResult.GS_BF_BLACKLIST_FULL);
                    return;
                }
            }

            int nDel = -1;
            SMDFriendUnit FriendUnit = GetFirendUnit(eFromFriendType, lGuid, out nDel);

            if (FriendUnit != null)
            {
                // The member is cloned before DelFriend frees the slot, so the data survives the
                // removal. It is then added under the new type.
                SMDFriendMember friendMember = CloneFriendMember(FriendUnit.Member);
                DelFriend(eFromFriendType, lGuid);
                AddFriendWithFriendMember(eFriendType, friendMember);

                // 拉黑
                if (eFriendType == EFriendType.EFriendType_BlackList)
                {
                    LogSystem.SocialIntercourse.Info("[blacklistAdd]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, FriendId: {4}, FriendLevel: {5}, ReamlLevel: {6}, FriendCombatValue: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), friendMember.Guid, friendMember.Level, friendMember.ReamlLevel, friendMember.CombatValue);
                }
                // 拉黑解除
                if (eFromFriendType == EFriendType.EFriendType_BlackList)
                {
                    LogSystem.SocialIntercourse.Info("[blacklistDelete]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, FriendId: {4}, FriendLevel: {5}, ReamlLevel: {6}, FriendCombatValue: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), friendMember.Guid, friendMember.Level, friendMember.ReamlLevel, friendMember.CombatValue);
                }
            }
        }

        /// <summary>
        /// Puts a member into a free slot of the given type, unless it is already there or the
        /// matching group is full. Friends and blacklist entries map to the All and Black groups
        /// respectively.
        /// </summary>
        void AddFriendWithFriendMember(EFriendType eFriendType, SMDFriendMember vFriendMember)
        {
            // 已添加到当前分类
            if (IsFriendTyppe(eFriendType, vFriendMember.Guid))
            {
                return;
            }

            EFriendGroup eFriendGroup = EFriendGroup.EFriendGroup_All;
            switch (eFriendType)
            {
                case EFriendType.EFriendType_Firend:
                    eFriendGroup = EFriendGroup.EFriendGroup_All;
                    break;
                case EFriendType.EFriendType_BlackList:
                    eFriendGroup = EFriendGroup.EFriendGroup_Black;
                    break;
                default:
                    return;
            }

            if (IsGroupFull(eFriendGroup))
            {
                switch (eFriendType)
                {
                    case EFriendType.EFriendType_Firend:
                        SendOperateResult(OperateResult.GS_BF_FRIENDLIST_FULL);
                        break;
                    case EFriendType.EFriendType_BlackList:
                        SendOperateResult(OperateResult.GS_BF_BLACKLIST_FULL);
                        break;
                }

                return;
            }

            int nAdd = -1;
            // Guid -1 asks for an empty slot, the same marker SyncFriends skips. No free slot
            // means nothing is added and nothing is sent.
            SMDFriendUnit FriendUnit = GetFirendUnit(eFriendType, -1, out nAdd);

            if (FriendUnit != null)
            {
                FriendUnit.Group = (int)eFriendGroup;
                FriendUnit.Type = (int)eFriendType;
                FriendUnit.FriendPoint = 0;
                FriendUnit.Member = vFriendMember;

                // 加入数据
                FriendData.SetFirendUnit(nAdd, FriendUnit);
                FriendData.IncFriendGroupCount(eFriendGroup);

                if (eFriendType == EFriendType.EFriendType_Firend)
                {
                    // 通知 对方 在线,添加 黑名单的 对方 不处理
                    TellOtherAddFriend(vFriendMember.Guid);

                    // If the other player had already added this one, their pending record is
                    // dropped and the new unit is marked verified as a mutual friendship.
                    if (FriendData.IsOtherFriend(vFriendMember.Guid))
                    {
                        FriendData.DelOtherFriend(vFriendMember.Guid);
                        FriendUnit.IsVerif = true;
                    }

                    m_RuntimeFriendList.Add(vFriendMember.Guid);
                    OnlineUser_FriendUpdate();

                    GC_ChatGetMsg vgGC_ChatGetMsg = GetFriendSystemMsg(EFriendSysResult.EFriendSysResult_AddFriend, FriendUnit.Member.Guid, FriendUnit.Member.Name, FriendUnit.Member.Sex);

                    // The count is raised before the achievement call, so the achievement sees the
                    // new total.
                    ++m_CurFirendCount;//当前好友数量

                    GetPlayer().SendMessage(vgGC_ChatGetMsg);
                    //达成好友数量成就
                    Achievement_OnAddFriend(m_CurFirendCount);

                    //每日任务
                    Mission_OnAttributeChange(EMALogic.EMALogic_FriendCount);
                }

                // 通知 给自己
                GC_AddFriend vgGC_AddFriend = new GC_AddFriend();
                // Both friend and blacklist additions are sent to the client. Only blacklist
                // additions also get the success result below.
                vgGC_AddFriend.FriendUnit = FriendUnit;

                GetPlayer().SendMessage(vgGC_AddFriend);

                if (eFriendGroup == EFriendGroup.EFriendGroup_Black)
                {
                    SendOperateResult(OperateResult.GS_BF_TO_BLACKLIST_SUCCESS);
                }

                LogSystem.SocialIntercourse.Info("[friendAdd]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, FriendID: {4}, FriendLevel: {5}, FriendReaml: {6}, FriendCombatValue: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), FriendUnit.Member.Guid, FriendUnit.Member.Level, vFriendMember.ReamlLevel, vFriendMember.CombatValue);

                //黑卡卡片埋点
                UpdateBlackCardMission(EBlackCardMissionType.Friend, GetFirendCount());
            }
        }

        /// <summary>
        /// Snapshots this player's profile and sends an opt message to the target through the
        /// OtherOpt path. It is delivered directly when the target is online and stored otherwise.
        /// The add message passes 0 where TellOtherDelFriend passes 1.
        /// </summary>
        void TellOtherAddFriend(long lTargetGuid)
        {
            SMDFriendMember sCharacter = new SMDFriendMember();
                            sCharacter.Guid = m_guid.m_lGuid;
                            sCharacter.Level = GetLevel();
                            sCharacter.Name = GetName();
                            sCharacter.Menpai = MenPai;
                            sCharacter.CombatValue = m_nCombatPower;
                            sCharacter.ReamlLevel = GetRealmLvl();//境界对象
                            sCharacter.Guildname = m_GuildName;
                            sCharacter.Sex = Sex;
            FriendMsgOpt vgFriendMsg = new FriendMsgOpt(m_guid.m_lGuid, lTargetGuid, ServerHelper.GetServerTime(), GetName(), false, 0, sCharacter);

            GetOnlineUserTask(EFriendOptType.EFriendOptType_OtherOpt, lTargetGuid, vgFriendMsg);
        }

        void TellOtherDelFriend(long lTargetGuid)
        {
            SMDFriendMember sCharacter = new SMDFriendMember();
                            sCharacter.Guid = m_guid.m_lGuid;
                            sCharacter.Level = GetLevel();
                            sCharacter.Name = GetName();
                            sCharacter.Menpai = MenPai;
                            sCharacter.CombatValue = m_nCombatPower;
                            sCharacter.ReamlLevel = GetRealmLvl();//境界对象
                            sCharacter.Guildname = m_GuildName;
                            sCharacter.Sex = Sex;
            FriendMsgOpt vgFriendMsg = new FriendMsgOpt(m_guid.m_lGuid, lTargetGuid, ServerHelper.GetServerTime(), GetName(), false, 1, sCharacter);

            GetOnlineUserTask(EFriendOptType.EFriendOptType_OtherOpt, lTargetGuid, vgFriendMsg);
        }

        /// <summary>
        /// Handles another player adding this one. A non-friend is recorded in the "added me" list,
        /// which later feeds recommendations, offline adds and mutual verification. An existing
        /// friend unit is marked verified instead.
        /// </summary>
        public void GetOtherAddFriend(string senderName, long lGuid, SMDFriendMember vMember)
        {
            if (!IsFriend(lGuid)) FriendData.AddOtherFriend(lGuid, vMember);

            // 已经存在好友组 修改属性
            int nModify;
            SMDFriendUnit FriendUnit = GetFirendUnit(EFriendType.EFriendType_Firend, lGuid, out nModify);

            if (FriendUnit != null)
            {
                FriendUnit.IsVerif = true;
                NotifyFriendUnit(FriendUnit);
            }

            GC_ChatGetMsg vgGC_ChatGetMsg = GetFriendSystemMsg(EFriendSysResult.EFriendSysResult_TellAddFriend, lGuid, senderName, vMember.Level, vMember.Menpai, vMember.Sex);
            GetPlayer().SendMessage(vgGC_ChatGetMsg);
        }

        /// <summary>
        /// Handles another player removing this one. Any local friend unit stays, but it loses
        /// verification and its FriendPoint.
        /// </summary>
        public void GetOtherDelFriend(long lGuid)
        {
            FriendData.DelOtherFriend(lGuid);

            int nModify;
            SMDFriendUnit FriendUnit = GetFirendUnit(EFriendType.EFriendType_Firend, lGuid, out nModify);

            if (FriendUnit != null)
            {
                FriendUnit.IsVerif = false;
                FriendUnit.FriendPoint = 0; // 重置亲密度
                NotifyFriendUnit(FriendUnit);
            }
        }
        
        /// <summary>
        /// Wraps a single guid into a one-element list. The params bind data is passed on
        /// unchanged.
        /// </summary>
        public  void GetOnlineUserTask(EFriendOptType eFriendOptType, Int64 lGuid, params object[] bindData)
        {
            List<long> vGuidList = new List<long>();
            vGuidList.Add(lGuid);
            GetOnlineUserTaskInline(eFriendOptType, vGuidList, bindData);
        }

        public void GetOnlineUserTask(EFriendOptType eFriendOptType, List<long> vGuidList, params object[] bindData)
        {
            GetOnlineUserTaskInline(eFriendOptType, vGuidList, bindData);
        }
        /// <summary>
        /// Stores this player's guid on the task so the reply can be routed back. The reply comes
        /// with the same operation type and bind data.
        /// </summary>
        void GetOnlineUserTaskInline(EFriendOptType eFriendOptType, List<long> vGuidList, object[] bindData)
        {
            GetOnlineUserByGuidTask vgGetOnlineUserByGuidTask = new GetOnlineUserByGuidTask();
            vgGetOnlineUserByGuidTask.m_BlindGuid = this.m_guid;
            vgGetOnlineUserByGuidTask.m_DataGuid = vGuidList;
            vgGetOnlineUserByGuidTask.eFriendOptType = eFriendOptType;
            vgGetOnlineUserByGuidTask.optBindData = bindData;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_FRIEND, vgGetOnlineUserByGuidTask);

            // 逻辑层跳转到 OnGetOnlineUser
        }

        /// <summary>
        /// Each case relies on the bind-data layout its sender used. Add expects type then guid,
        /// Refresh expects the update type, and OtherOpt expects a message.
        /// </summary>
        public void OnGetOnlineUser(EFriendOptType eFriendOptType, List<OnlineUser_Friend> vOnlineUser, object[] bindData)
        {
            switch (eFriendOptType)
            {
                case EFriendOptType.EFriendOptType_Add:
                    {
                        if (bindData.Length > 0)
                        {
                            OnlineUser_Friend vOnlineUserFriend = null;
                            // An empty reply means the target is offline. The null is passed on so
                            // AddFriend_OnGetOnlineUser falls back to locally stored data.
                            if (vOnlineUser.Count > 0)
                            {
                                vOnlineUserFriend = vOnlineUser[0];
                            }
                            EFriendType eFriendType = (EFriendType)bindData[0];
                            Int64 lGuid = Convert.ToInt64(bindData[1]);

                            AddFriend_OnGetOnlineUser(eFriendType, vOnlineUserFriend, lGuid);
                        }
                        break;
                    }
                case EFriendOptType.EFriendOptType_OnLogin:
                    {
                        SyncFriends_OnGetOnlineUser(vOnlineUser);
                        break;
                    }
                case EFriendOptType.EFriendOptType_Refresh:
                    {
                        // Unlike the other cases, Refresh reads bindData[0] without a length
                        // check, so every Refresh request must carry the update type.
                        GetFriendUnits_OnGetOnlineUser(vOnlineUser, Convert.ToInt32(bindData[0]));
                        break;
                    }
                case EFriendOptType.EFriendOptType_OtherOpt:
                    {
                        if (bindData.Length > 0)
                        {
                            // The bound object is read back with an as-cast. An object of another
                            // type arrives here as null.
                            FriendMsg vgMsg = bindData[0] as FriendMsg;

                            if (vOnlineUser.Count > 0)
                            {
                                SendMsgOnline(vOnlineUser[0], vgMsg);
                            }
                            else
                            {
                                SendMsgOffLine(vgMsg);
                                // Besides storing the message, this tells the sender's client that
                                // the target is offline.
                                GC_FriendOffline vMsg = new GC_FriendOffline();
                                vMsg.Guid = vgMsg.RecGuid;
                                vMsg.IsOnline = false;
                                GetPlayer().SendMessage(vMsg);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Builds the member from live data when the target is online. Otherwise it tries the
        /// recent-contact list first and then the "added me" list, both marked offline. A target in
        /// neither list is silently not added.
        /// </summary>
        void AddFriend_OnGetOnlineUser(EFriendType eFriendType, OnlineUser_Friend vOnlineUserFriend, Int64 lGuid)
        {
            if (vOnlineUserFriend != null)
            {
                SMDFriendMember sCharacter = new SMDFriendMember();
                FillFriendMemberByObjUser(sCharacter, vOnlineUserFriend);
                AddFriendWithFriendMember(eFriendType, sCharacter);
            }
            else
            {
                if (FriendData.IsRecent(lGuid))
                {
                    SMDFriendMember sCharacter = new SMDFriendMember();
                    FriendData.FillFriendMember(sCharacter, FriendData.GetRecent(lGuid));
                    sCharacter.isOnline = false;
                    AddFriendWithFriendMember(eFriendType, sCharacter);
                }
                else if (FriendData.IsOtherFriend(lGuid))
                {
                    SMDFriendMember sCharacter = new SMDFriendMember();
                    FriendData.FillFriendMember(sCharacter, FriendData.GetOtherFriendMember(lGuid));
                    sCharacter.isOnline = false;
                    AddFriendWithFriendMember(eFriendType, sCharacter);
                }
            }
        }

        /// <summary>
        /// Fills each online friend's unit with live data and syncs verification when that player's
        /// own friend list is available. It then sends the whole friend record and announces the
        /// login, so the client has its list before friends are told.
        /// </summary>
        void SyncFriends_OnGetOnlineUser(List<OnlineUser_Friend> vPlayers)
        {
            foreach (OnlineUser_Friend vOnlineUser in vPlayers)
            {
                if (vOnlineUser == null) continue;

                SMDFriendUnit FriendUnit = GetFriendUnit(vOnlineUser.Guid);
                if (vOnlineUser.FriendList != null)
                {
                    SyncVerif(FriendUnit, vOnlineUser);
                }
                FillFriendMemberByObjUser(FriendUnit.Member, vOnlineUser);
            }

            GC_SyncFriends vgGC_SyncFriends = new GC_SyncFriends();
            vgGC_SyncFriends.Guid = GetGuid().m_lGuid;
            vgGC_SyncFriends.Friends = FriendData.Data;
            GetPlayer().SendMessage(vgGC_SyncFriends);

            //通知好友我上线
            FriendOnLogin();
        }

        /// <summary>
        /// Answers a refresh for a set of players. Guids without a local unit get a temporary unit
        /// that goes only to the client. Non-friends are also added to recent contacts, but only
        /// for rank-like, recommend and find refreshes.
        /// </summary>
        void GetFriendUnits_OnGetOnlineUser(List<OnlineUser_Friend> vPlayers, int nType)
        {
            List<SMDFriendUnit> vFriendUnitList = new List<SMDFriendUnit>();
            foreach (OnlineUser_Friend vOnlineUser in vPlayers)
            {
                if (vOnlineUser == null) continue;

                SMDFriendUnit FriendUnit = GetFriendUnit(vOnlineUser.Guid);
                if (FriendUnit == null)
                {
                    FriendUnit = new SMDFriendUnit();
                    FriendUnit.Member = new SMDFriendMember();
                }
                if (vOnlineUser.FriendList != null)
                {
                    SyncVerif(FriendUnit, vOnlineUser);
                }
                FillFriendMemberByObjUser(FriendUnit.Member, vOnlineUser);
                vFriendUnitList.Add(FriendUnit);

                // Friends are never added to recent contacts.
                if (IsFriend(FriendUnit.Member.Guid)) continue;

                switch ((EFriendUpdateOptType)nType)
                {
                    case EFriendUpdateOptType.EFriendUpdateOptType_RankLike:
                        {
                            break;
                        }
                    case EFriendUpdateOptType.EFriendUpdateOptType_FriendRecommend:
                        {
                            break;
                        }
                    case EFriendUpdateOptType.EFriendUpdateOptType_FriendFind:
                        {
                            break;
                        }
                    default:
                        {
                            // Inside the switch, continue moves on to the next player and skips
                            // AddRecent, while break only leaves the switch.
                            continue;
                        }
                }

                // 最近联系人
                FriendData.AddRecent(FriendUnit.Member);
            }

            GC_UpdateFriendList vgGC_UpdateFriendList = new GC_UpdateFriendList();
            for (int i = 0; i < vFriendUnitList.Count; ++i)
            {
                vgGC_UpdateFriendList.FriendUnits.Add(vFriendUnitList[i]);
            }
            vgGC_UpdateFriendList.type = nType;
            GetPlayer().SendMessage(vgGC_UpdateFriendList);
        }

        public void DelRecent(long lGuid)
        {
            FriendData.DelRecent(lGuid);
        }

        /// <summary>
        /// Delivers to an online player by wrapping the message in a PostFriendMessageToUser
        /// addressed to their guid. That is sent inside a TransportToUserTask through the map
        /// service.
        /// </summary>
        void SendMsgOnline(OnlineUser_Friend vOnlineUserFriend, FriendMsg vFriendMsg)
        {
            Int64 lGuid = vOnlineUserFriend.Guid;
            PostFriendMessageToUser vPostFriendMessageToUser = new PostFriendMessageToUser();
            vPostFriendMessageToUser.m_lGuid = lGuid;
            vPostFriendMessageToUser.m_Msgs = new List<FriendMsg>();
            vPostFriendMessageToUser.m_Msgs.Add(vFriendMsg);
            TransportToUserTask vTransportToUserTask = new TransportToUserTask();
            vTransportToUserTask.m_Guid = new Guid64() { m_lGuid = lGuid };
            vTransportToUserTask.m_Task = vPostFriendMessageToUser;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_MAP, vTransportToUserTask);
        }

        /// <summary>
        /// Stores the message on the friend service under the recipient's guid. For gift and chat
        /// messages, it also queues a push notification when IsCanPush allows it, choosing the chat
        /// or gift push type.
        /// </summary>
        void SendMsgOffLine(FriendMsg vMsg)
        {
            AddFriendMsgTask vAddFriendMsgTask = new AddFriendMsgTask();
            vAddFriendMsgTask.vMsg = vMsg;
            vAddFriendMsgTask.lGuid = vMsg.RecGuid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_FRIEND, vAddFriendMsgTask);

            if (vMsg is FriendMsgGift || vMsg is FriendMsgMsg)
            {
                if (IsCanPush(EPushID.EM_FRIGNID_MSG))
                {
                    PushTask xTask = new PushTask();
                    xTask.Charguid = vMsg.RecGuid;
                    xTask.PlayerName = vMsg.SenderName;
                    xTask.SenderGuid = vMsg.SenderGuid;
                    xTask.JPushChannelId = GetPlayer().GetJPushChannelId();
                    if (vMsg is FriendMsgMsg)
                        xTask.RandomPushType = ERandomPushType.OfflineChat;
                    else
                        xTask.RandomPushType = ERandomPushType.OfflineFriendGive;

                    ServiceManager.Instance.ReceiveTask(ServiceType.ST_XINGE, xTask);
                }
            }
        }


        /// <summary>
        /// Messages from players are delivered only when the sender guid is positive and the sender
        /// is not blacklisted. Messages from any other source are always delivered.
        /// </summary>
        public void ReceiveMsg(List<FriendMsg> vMsgs)
        {
            for (int i = 0; i < vMsgs.Count; ++i)
            {
                FriendMsg vFriendMsg = vMsgs[i];

                Int64 lGuid = vFriendMsg.SenderGuid;
                switch(vFriendMsg.GetSource())
                {
                    case EMsgSource.Player:
                        {
                            if (lGuid > 0 && !IsBlackName(lGuid))
                            {
                                vFriendMsg.Receive(this);
                            }
                            break;
                        }
                    default:
                        {
                            vFriendMsg.Receive(this);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Name searches with an empty string and guid searches with -1 are ignored. The null type
        /// searches for recommendations. Any other type does nothing.
        /// </summary>
        public void SearchFriend(int type, long lGuid, string name)
        {
            switch (type)
            {
                case (int)EFriendSearchType.EFriendSearchType_Name:
                    {
                        if (!name.Equals(string.Empty)) SearchByName(name);
                        break;
                    }
                case (int)EFriendSearchType.EFriendSearchType_Guid:
                    {
                        if(lGuid != -1) SearchByGuid(lGuid);
                        break;
                    }
                case (int)EFriendSearchType.EFriendSearchType_Null:
                    {
                        SearchRecommendFriend();
                        break;
                    }
            }
        }

        /// <summary>
        /// Recommendations are drawn from players who added this one, keeping only positive guids.
        /// </summary>
        void SearchRecommendFriend()
        {
            SearchFriendTask vSearchFriendTask = new SearchFriendTask();
            vSearchFriendTask.m_BlindGuid = this.m_guid;
            List<Int64> vGuidList = new List<Int64>();
            for (int i = 0; i < FriendData.Data.OtherFirendGuid.Count; ++i)
            {
                SMDOtherFriendUnit OtherFriendUnit = FriendData.Data.OtherFirendGuid[i];
                if (OtherFriendUnit.Guid > 0)
                {
                	vGuidList.Add(OtherFriendUnit.Guid);
                }
            }
            vSearchFriendTask.m_DataGuid = vGuidList;
            vSearchFriendTask.m_nSearchType = (int) EFriendSearchType.EFriendSearchType_Null;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_FRIEND, vSearchFriendTask);
        }

		void SearchByGuid(Int64 lGuid)
		{
			SearchFriendTask vSearchFriendTask = new SearchFriendTask();
			vSearchFriendTask.m_BlindGuid = this.m_guid;
			List<Int64> vGuidList = new List<Int64>();
			vGuidList.Add(lGuid);
			vSearchFriendTask.m_DataGuid = vGuidList;
            vSearchFriendTask.m_nSearchType = (int)EFriendSearchType.EFriendSearchType_Guid;
			ServiceManager.Instance.ReceiveTask(ServiceType.ST_FRIEND, vSearchFriendTask);
		}
		
		void SearchByName(String name)
		{
			SearchFriendTask vSearchFriendTask = new SearchFriendTask();
			vSearchFriendTask.m_BlindGuid = this.m_guid;
			vSearchFriendTask.m_Name = name;
            vSearchFriendTask.m_nSearchType = (int)EFriendSearchType.EFriendSearchType_Name;
			ServiceManager.Instance.ReceiveTask(ServiceType.ST_FRIEND, vSearchFriendTask);
		}

        /// <summary>
        /// Routes the friend service's search reply back to the handler for the search type that
        /// was sent.
        /// </summary>
        public void OnSearchFriendRet(int eFriendSearchType, Dictionary<long, SearchFriend> vRecommendFriends)
		{
            switch ((EFriendSearchType)eFriendSearchType)
			{
                case EFriendSearchType.EFriendSearchType_Null:
					{
                        //最近联系人不搜索，在查询的时候专门查询，关系简单
						OnSearchRecommendFriendRet(vRecommendFriends);
						break;
					}
                case EFriendSearchType.EFriendSearchType_Guid:
					{
						OnSearchByGuidRet(vRecommendFriends);
						break;
					}
                case EFriendSearchType.EFriendSearchType_Name:
					{
						OnSearchByNameRet(vRecommendFriends);
						break;
					}
			}
		}

        /// <summary>
        /// Asks the friend service to find one player. The reply arrives in OnFindUserRet.
        /// </summary>
        public void FindeUser(long m_lGuid)
        {
            FindUserByGuidTask vFindUserByGuidTask = new FindUserByGuidTask();
            vFindUserByGuidTask.m_FindGuid = m_lGuid;
            vFindUserByGuidTask.m_RetGuid = m_guid;
            ServiceManager.Instance.ReceiveTask(ServiceType.ST_FRIEND, vFindUserByGuidTask);
        }

        /// <summary>
        /// A null result means the player was not found online. Otherwise a find-type refresh
        /// follows, which also adds a non-friend to recent contacts.
        /// </summary>
        public void OnFindUserRet(OnlineUser_Friend vUser)
        {
            if (vUser == null)
            {
                SendOperateResult(OperateResult.GS_FD_FD_NOT_ONLINE);
                return;
            }
            List<Int64> vGuidList = new List<long>();
            vGuidList.Add(vUser.Guid);
            UpdateFriendUnit(vGuidList, ((int)EFriendUpdateOptType.EFriendUpdateOptType_FriendFind));
        }

        /// <summary>
        /// Guid searches send at most one unit because the loop stops at the first non-null entry.
        /// If every entry is null, the reply has no units. An empty result gives the not-found
        /// operate result instead.
        /// </summary>
        void OnSearchByGuidRet(Dictionary<Int64, SearchFriend> vRecommendFriends)
		{
            if (vRecommendFriends.Count > 0)
			{
				GC_SearchFriend_Ret vgGC_SearchFriend_Ret = new GC_SearchFriend_Ret();
				vgGC_SearchFriend_Ret.SearchType = 1;
                foreach (SearchFriend vSearchFriend in vRecommendFriends.Values)
				{
					if(vSearchFriend == null)
						continue;
					SearchUnit vSearchUnit = new SearchUnit();
                    vSearchUnit.FriendMember = new SMDFriendMember();
                    FillFriendMemberByObjUser(vSearchUnit.FriendMember, vSearchFriend.m_OnlineUser);
					vSearchUnit.RecommendType = vSearchFriend.m_nRecommendType;
					vgGC_SearchFriend_Ret.SearchUnits.Add(vSearchUnit);
					break; // 暂时处理
				}
				GetPlayer().SendMessage(vgGC_SearchFriend_Ret);
			}
            else
			{
                SendOperateResult(OperateResult.GS_BF_SEARCH_NOT_FOUND);
			}
		}
    }
}
