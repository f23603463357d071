/*
 * Tracks online players for friend features and holds friend messages for players who are not
 * connected. Login, update and logout tasks keep m_OnlineUserDict in step with secondary indexes
 * by name, level bucket, scene and sex, which name search and friend recommendation read. A friend
 * message goes straight to the player manager as a TransportToUserTask when its receiver is
 * online, and otherwise joins m_OfflineMsgs, which LoadFriendMsg drains on request. Once the
 * service is opened, Tick sweeps out expired messages on one timer and writes the whole store to
 * the database on another when it is marked dirty or the slow timer is due. LoadFriendOfflineMsg
 * rebuilds the store from that saved form.
 */
using System;
using System.Collections.Generic;
using CoreLib;


namespace Shark
{
    // 好友服务
    class FriendService : Service
    {
        /// <summary>
        /// Interval between sweeps of expired offline messages, in the same units Tick passes to
        /// the timers.
        /// </summary>
        const int TIME_MSG_CHECK = 86400000;
        /// <summary>
        /// Age at or beyond which a message that is not forever is removed; it is seven times
        /// TIME_MSG_CHECK.
        /// </summary>
        const int TIME_MSG_SAVE = 604800000;
        /// <summary>
        /// Interval at which Tick checks whether the offline store needs saving.
        /// </summary>
        const int TIME_MSG_DB_SAVE = 50000;
        static FriendService instance;

        /// <summary>
        /// Set by Init, so it is null until Init has run.
        /// </summary>
        public static FriendService Instance
        {
            get { return FriendService.instance; }
        }

        public override ServiceType GetServiceId()
        {
            return ServiceType.SERVICE_FRIEND;
        }

        public override void Init()
        {
            FriendService.instance = this;

            Invoker invoker = new Invoker(this, 500, 500);
            AddInvoker(invoker);

            // Only sex keys 0 and 1 are created, so OnUserLogin and the sex index task skip any
            // other value, and FindRandomUserBySex reads only these two buckets.
            m_SexDict.Add(0, new List<long>());
            m_SexDict.Add(1, new List<long>());

            // The slow save timer is started here and not in Tick; when Tick finds it due, a save
            // happens even if nothing was marked dirty.
            m_TimerSlowDbSave.BeginTimer(660000, ServerHelper.GetServerTime());
        }

        /// <summary>
        /// Flags the offline store for the next fast-save check in Tick, which clears the flag when
        /// it saves.
        /// </summary>
        void MarkDirty()
        {
            m_bDirty = true;
        }

        /// <summary>
        /// 服务器准备关机
        /// </summary>
        public override void Shutdown()
        {
            // Writes the offline store whether or not it is dirty, before the base shutdown runs.
            SaveFriendOfflineMsg();
            base.Shutdown();
        }

        public override void OpenUp()
        {
        }

        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            // Nothing below runs until the service status is STATUS_OPENED.
            if (m_eStatus != ServiceStatus.STATUS_OPENED)
            {
                return ;
            }

            // The first opened tick only starts the expiry timer; the sweep runs on a later tick
            // once CountingTimer reports it due.
            if (!m_RecoveryTimer.IsSetTimer())
            {
                m_RecoveryTimer.BeginTimer(TIME_MSG_CHECK, nTime);
            }
            else
            {
                if (m_RecoveryTimer.CountingTimer(nTime))
                {
                    RemoveExpiredMsg();
                }
            }

            if (!m_TimerFastDbSave.IsSetTimer())
            {
                m_TimerFastDbSave.BeginTimer(TIME_MSG_DB_SAVE, nTime);
            }
            else
            {
                // Each time the fast timer fires, a save happens only if a change was marked or
                // the slow timer is due, so an unchanged store is not rewritten every interval.
                if (m_TimerFastDbSave.CountingTimer(nTime)) {
                    if (m_bDirty || m_TimerSlowDbSave.CountingTimer(nTime)) {
                        // The flag is cleared before the save, so any MarkDirty call after this
                        // point leads to the next save.
                        m_bDirty = false;
                        this.memSaveMonitor.OnMemSave();
                        SaveFriendOfflineMsg();
                    }
                    // The fast timer is restarted after every firing, whether or not a save
                    // happened.
                    m_TimerFastDbSave.BeginTimer(TIME_MSG_DB_SAVE, nTime);
                }
            }
        }

        /// <summary>
        /// 清除过期消息
        /// </summary>
        private void RemoveExpiredMsg()
        {
            long nNowTime = ServerHelper.GetServerTime();

            // Messages are removed from each recipient's list in place, which is allowed during
            // dictionary enumeration because the dictionary itself is unchanged; recipients left
            // empty are gathered in empty and removed after the loop, since removing keys during
            // enumeration would make MoveNext throw.
            Dictionary<long, List<FriendMsg>>.Enumerator it = m_OfflineMsgs.GetEnumerator();

            LinkedList<long> empty = new LinkedList<long>();

            while (it.MoveNext())
            {
                long lGuid = it.Current.Key;
                List<FriendMsg> ltMsg = it.Current.Value;
                // The list is walked backwards so a removal does not shift entries that have not
                // been visited yet.
                for (int i = ltMsg.Count - 1; i >= 0; --i)
                {
                    FriendMsg msg = ltMsg[i];
                    if (msg != null)
                    {
                        // Forever messages are kept whatever their age; null entries are also
                        // kept.
                        if (msg.IsForever)
                        {
                        }
                        else
                        {
                            // Example: with SendTime 1000 and nNowTime equal to 1000 +
                            // TIME_MSG_SAVE, the difference equals the limit and the message is
                            // removed.
                            if (nNowTime - msg.SendTime >= TIME_MSG_SAVE)
                            {
                                ltMsg.Remove(msg);
                            }
                        }
                    }
                }
                // A list that still holds null entries is not empty, so its recipient keeps its
                // key.
                if (ltMsg.Count == 0)
                {
                    empty.AddLast(lGuid);
                }
            }

            foreach (long lEmptyGuid in empty)
            {
                m_OfflineMsgs.Remove(lEmptyGuid);
            }

            // The store is marked dirty after every sweep, even when nothing expired.
            this.MarkDirty();
        }

        /// <summary>
        /// user login
        /// </summary>
        public void OnUserLogin(Obj_User vUser)
        {
            // Robots are never indexed, so searches cannot find or recommend them, and
            // SendFriendMsg stores messages to them offline.
            if (vUser == null || vUser.IsRobot())
            {
                return;
            }

            long lGuid = vUser.GetGuid().m_lGuid;
            int nLvl = vUser.GetLevel();
            string szName = vUser.GetName();
            int nMenPai = vUser.MenPai;
            int nSceneId = vUser.CurSceneClassId;
            // A missing role base row stops the login before anything is indexed; the row is not
            // used beyond this check.
            Tab_RoleBaseAttr tabRoleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(vUser.DataId);
            if (tabRoleBase == null)
            {
                return ;
            }

            // A second login for a guid already indexed, or a user with an empty name, changes
            // nothing. m_NameDict.Add throws ArgumentException if another online user already
            // holds the same name.
            if (!m_OnlineUserDict.ContainsKey(lGuid)
                && !string.IsNullOrEmpty(szName))
            {
                // The guild id starts at -1 here, and UpdateUser also sets it to -1.
                OnlineUser_Friend friend = new OnlineUser_Friend(lGuid, nLvl, szName, nMenPai, -1, vUser.Sex, vUser.ObjId, nSceneId, vUser.RuntimeFriendList, vUser.m_nCombatPower, vUser.GetRealmLvl(),vUser.m_GuildName);
                m_OnlineUserDict.Add(lGuid, friend);
                m_NameDict.Add(szName, lGuid);
                // Posts a world status task to SERVICE_FRIEND, which is this service's own type;
                // its handler records false in m_OtherWordDcit for the guid, so IsOtherWorld does
                // not treat a fresh login as other-world.
                UpateFriendOnLineByChangeWorldStatusTask friendTask = new UpateFriendOnLineByChangeWorldStatusTask();
                friendTask.Guid = vUser.GetGuid().m_lGuid;
                friendTask.OtherWorldStatus = false;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_FRIEND, friendTask);

                // The level index key is the 15-level bucket from GetRangeLevel; for example,
                // level 37 goes into bucket 2.
                AddGuidToListDict(m_LevelDict, GetRangeLevel(nLvl), lGuid);
                AddGuidToListDict(m_SceneDict, nSceneId, lGuid);
                // A sex value other than 0 or 1 has no bucket, so the user is left out of the sex
                // index.
                if (m_SexDict.ContainsKey(vUser.Sex))
                {
                    m_SexDict[vUser.Sex].Add(lGuid);
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Creates the bucket on first use and skips a guid already in it, so each bucket holds a
        /// guid at most once; the Contains check takes time linear in the bucket size.
        /// </summary>
        private void AddGuidToListDict(Dictionary<int, List<long>> vDict, int nKey, long lGuid)
        {
            List<long> ltGuid;

            if (!vDict.ContainsKey(nKey))
            {
                ltGuid = new List<long>();
                vDict.Add(nKey, ltGuid);
            }
            else
            {
                ltGuid = vDict[nKey];
            }

            if (!ltGuid.Contains(lGuid))
            {
                ltGuid.Add(lGuid);
            }
        }

        /// <summary>
        /// A missing key is ignored, and a bucket emptied by the removal stays in the dictionary.
        /// </summary>
        private void RemoveGuidFromListDict(Dictionary<int, List<long>> vDict, int nKey, long lGuid)
        {
            if (vDict.ContainsKey(nKey))
            {
                List<long> ltGuid = vDict[nKey];
                ltGuid.Remove(lGuid);
            }
        }

        /// <summary>
        /// Unknown guids are ignored. Each index entry is removed using the values stored at login
        /// or at the last update, so those values must match the index keys.
        /// </summary>
        public void OnUserLogout(long lGuid)
        {
            if (m_OnlineUserDict.ContainsKey(lGuid))
            {
                OnlineUser_Friend friend = m_OnlineUserDict[lGuid];

                m_NameDict.Remove(friend.Name);
                if (m_SexDict.ContainsKey(friend.Sex)) {
                    m_SexDict[friend.Sex].Remove(lGuid);
                }

                if (m_SceneDict.ContainsKey(friend.SceneId)) {
                    m_SceneDict[friend.SceneId].Remove(lGuid);
                }

                // The guid's entry in m_OtherWordDcit is kept; the world status task sent at the
                // next login resets it to false.
                m_OnlineUserDict.Remove(lGuid);

                bool bRemoved = false;
                // Tries the bucket for the stored level first; if the guid is not there, it scans
                // all buckets and stops at the first one that held it.
                if (m_LevelDict.ContainsKey(GetRangeLevel(friend.Level)))
                {
                    if (m_LevelDict[GetRangeLevel(friend.Level)].Remove(lGuid))
                    {
                        bRemoved = true;
                    }
                }

                if (!bRemoved)
                {
                    foreach (List<long> lt in m_LevelDict.Values)
                    {
                        if (lt.Remove(lGuid))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
            }
        }

        /// <summary>
        /// Refreshes an indexed user from the live object and moves the guid between buckets when
        /// the level bucket, scene or name changes; a user not yet indexed goes through OnUserLogin
        /// instead. Sex is not read here, because sex index changes arrive through
        /// UpateFriendSearchSexIndexTask.
        /// </summary>
        public void UpdateUser(Obj_User vUser)
        {
            if (vUser == null || vUser.IsRobot())
            {
                return;
            }

            long lGuid = vUser.GetGuid().m_lGuid;

            if (m_OnlineUserDict.ContainsKey(lGuid))
            {
                OnlineUser_Friend friend = m_OnlineUserDict[lGuid];

                int nLvl = vUser.GetLevel();
                string szName = vUser.GetName();
                // This value is fixed at -1, so each update resets the entry's guild id to -1.
                long nGuildId = -1;
                int nSceneId = vUser.CurSceneClassId;
                int ObjId = vUser.ObjId;
                string GuildName = vUser.m_GuildName;

                if (nLvl != friend.Level)
                {
                    // The guid moves only when the bucket changes: going from level 14 to 15 moves
                    // it from bucket 0 to bucket 1, while going from 16 to 20 keeps it in bucket
                    // 1.
                    if (GetRangeLevel(friend.Level) != GetRangeLevel(nLvl))
                    {
                        RemoveGuidFromListDict(m_LevelDict, GetRangeLevel(friend.Level), lGuid);
                        AddGuidToListDict(m_LevelDict, GetRangeLevel(nLvl), lGuid);
                    }
                    friend.Level = nLvl;
                }

                if (nSceneId != friend.SceneId)
                {
                    RemoveGuidFromListDict(m_SceneDict, friend.SceneId, lGuid);
                    AddGuidToListDict(m_SceneDict, nSceneId, lGuid);
                    friend.SceneId = nSceneId;
                }
                // The new name is added with Add, which throws if another entry already uses that
                // name.
                if (!szName.Equals(friend.Name))
                {
                    m_NameDict.Remove(friend.Name);
                    m_NameDict.Add(szName, lGuid);
                    friend.Name = szName;
                }
                if (nGuildId != friend.GuildId)
                {
                    friend.GuildId = nGuildId;
                }
                if (ObjId != friend.ObjId)
                {
                    friend.ObjId = ObjId;
                }
                // A null or empty guild name is stored as an empty string.
                if (!string.IsNullOrEmpty(GuildName) && !GuildName.Equals(friend.GuildName))
                {
                    friend.GuildName = GuildName;
                }
                else if (string.IsNullOrEmpty(GuildName)) {
                    friend.GuildName = "";
                }
                // The entry holds a reference to the user's RuntimeFriendList, and that reference
                // is replaced on every update.
                friend.FriendList = vUser.RuntimeFriendList;
            }
            else
            {
                OnUserLogin(vUser);
            }
        }

        /// <summary>
        /// 搜索指名玩家
        /// </summary>
        private OnlineUser_Friend FindUserByName(string name)
        {
            // Returns null when the name is unknown or when it maps to a guid that is no longer in
            // m_OnlineUserDict.
            if (m_NameDict.ContainsKey(name))
            {
                long lGuid = m_NameDict[name];
                if (m_OnlineUserDict.ContainsKey(lGuid))
                {
                    return m_OnlineUserDict[lGuid];
                }
            }
            return null;
        }

        private OnlineUser_Friend FindUserByGuid(long lGuid)
        {
            if (m_OnlineUserDict.ContainsKey(lGuid))
            {
                return m_OnlineUserDict[lGuid];
            }
            return null;
        }

        /// <summary>
        /// 搜索推荐好友
        /// </summary>
        private void SearchRecommend(Dictionary<long, SearchFriend> vSearchUsers,SearchFriendTask vTask)
        {
            // Uses the indexer, so the searcher must be online; HandleTask(SearchFriendTask)
            // checks this before calling.
            OnlineUser_Friend BlindUser = m_OnlineUserDict[vTask.m_BlindGuid.m_lGuid];

            // First takes, in order, the guids from the supplied list that are online and not yet
            // in the result, and stops once the result holds five.
            for (int i = 0; i < vTask.m_DataGuid.Count; ++i)
            {
                long lGuid = vTask.m_DataGuid[i];
                if (m_OnlineUserDict.ContainsKey(lGuid)
                    && !vSearchUsers.ContainsKey(lGuid))
                {
                    SearchFriend SearchFriend = new SearchFriend();
                    OnlineUser_Friend OnlineUser = m_OnlineUserDict[lGuid];
                    SearchFriend.m_OnlineUser = OnlineUser;
                    SearchFriend.m_nRecommendType = EFriendRecommendType.FRIEND_RECOMMEND_FRIENDLIST.GetHashCode();
                    vSearchUsers.Add(lGuid, SearchFriend);
                    if (vSearchUsers.Count >= 5)
                    {
                        break;
                    }
                }
            }

            // The integer values from FRIEND_RECOMMEND_SCENE to FRIEND_RECOMMEND_SEX (GetHashCode
            // on an int enum returns its value) are passed to RandomArray, and each returned
            // number is cast back to a recommend type and handled in turn.
            int nMinVal = EFriendRecommendType.FRIEND_RECOMMEND_SCENE.GetHashCode();
            int nMaxVal = EFriendRecommendType.FRIEND_RECOMMEND_SEX.GetHashCode();
            int nCount = nMaxVal - nMinVal + 1;
            int[] radomNums = RandomHelper.Instance.RandomArray(nMinVal, nMaxVal, nCount);
            if (radomNums != null)
            {
                for (int i = 0; i < radomNums.Length; ++i)
                {
                    EFriendRecommendType eFriendRecommendType = (EFriendRecommendType)radomNums[i];
                    // Only the level, scene and sex types are handled, and any other value adds
                    // nothing. These lookups add up to five candidates each without the five-entry
                    // check above, and a guid already in the result keeps its earlier recommend
                    // type.
                    switch (eFriendRecommendType)
                    {
                        case EFriendRecommendType.FRIEND_RECOMMEND_LEVEL:
                            FindRandomUserByLevel(vSearchUsers, BlindUser.Level);
                            break;
                        case EFriendRecommendType.FRIEND_RECOMMEND_SCENE:
                            FindRandomUserBySceneId(vSearchUsers, BlindUser.SceneId);
                            break;
                        case EFriendRecommendType.FRIEND_RECOMMEND_SEX:
                            FindRandomUserBySex(vSearchUsers, BlindUser.Sex);
                            break;
                    }
                }
            }
            
        }

        private void FindRandomUserByLevel(Dictionary<long, SearchFriend> vSearchDict, int nLevel)
        {
            if (m_LevelDict.ContainsKey(GetRangeLevel(nLevel)))
            {
                List<long> ltGuids = m_LevelDict[GetRangeLevel(nLevel)];
                GetRandomOnlineUser(vSearchDict, ltGuids, EFriendRecommendType.FRIEND_RECOMMEND_LEVEL);
            }
        }

        /// <summary>
        /// Integer division into 15-level buckets: levels 0 to 14 give 0, 15 to 29 give 1, and 30
        /// gives 2.
        /// </summary>
        private int GetRangeLevel(int nLevel)
        {
            return nLevel / 15;
        }

        private void FindRandomUserBySceneId(Dictionary<long, SearchFriend> vSearchDict, int nSceneId)
        {
            if (m_SceneDict.ContainsKey(nSceneId))
            {
                List<long> ltGuids = m_SceneDict[nSceneId];
                GetRandomOnlineUser(vSearchDict, ltGuids, EFriendRecommendType.FRIEND_RECOMMEND_SCENE);
            }
        }

        /// <summary>
        /// Recommends from the opposite sex bucket: sex 0 reads bucket 1 and sex 1 reads bucket 0,
        /// and any other value adds nothing.
        /// </summary>
        private void FindRandomUserBySex(Dictionary<long, SearchFriend> vSearchDict, int nSex)
        {
            switch(nSex)
            {
                case 0 :
                    if (m_SexDict.ContainsKey(1))
                    {
                        List<long> ltGuids = m_SexDict[1];
                        GetRandomOnlineUser(vSearchDict, ltGuids, EFriendRecommendType.FRIEND_RECOMMEND_SEX);
                    }
                    break;
                case 1:
                    if (m_SexDict.ContainsKey(0))
                    {
                        List<long> ltGuids = m_SexDict[0];
                        GetRandomOnlineUser(vSearchDict, ltGuids, EFriendRecommendType.FRIEND_RECOMMEND_SEX);
                    }
                    break;
            }
        }

        /// <summary>
        /// Asks RandomArray for five numbers in the range 0 to Count-1 and uses each one as an
        /// index into list; for an empty list that range is 0 to -1. A null or empty result adds
        /// nothing.
        /// </summary>
        private void GetRandomOnlineUser(Dictionary<long, SearchFriend> vSearchDict, List<long> list, EFriendRecommendType eFriendRecommendType)
        {

            int[] radomNums = RandomHelper.Instance.RandomArray(0, list.Count - 1, 5);
            if (radomNums == null || radomNums.Length == 0)
            {
                return;
            }

            for (int i = 0; i < radomNums.Length; ++i)
            {
                int index = radomNums[i];
                long lGuid = list[index];
                // Guids that are no longer online are skipped, and a guid already in the result is
                // not replaced, so its first recommend type stays.
                if (m_OnlineUserDict.ContainsKey(lGuid))
                {
                    SearchFriend SearchFriend = new SearchFriend();
                    OnlineUser_Friend OnlineUser = m_OnlineUserDict[lGuid];
                    SearchFriend.m_OnlineUser = OnlineUser;
                    SearchFriend.m_nRecommendType = eFriendRecommendType.GetHashCode();
                    if (!vSearchDict.ContainsKey(lGuid))
                    {
                        vSearchDict.Add(lGuid, SearchFriend);
                    }
                }
            }

        }

        /// <summary>
        /// 添加离线消息
        /// </summary>
        public void AddFriendMsg(long lGuid, FriendMsg vMsg)
        {
            // Guid 0 is dropped, while every other value, negative ones included, is stored.
            if (lGuid == 0)
            {
                return;
            }

            List<FriendMsg> ltMsg;
            if (m_OfflineMsgs.ContainsKey(lGuid))
            {
                ltMsg = m_OfflineMsgs[lGuid];
            }
            else
            {
                ltMsg = new List<FriendMsg>();
                m_OfflineMsgs.Add(lGuid, ltMsg);
            }

            // The message is appended as given, null included; the expiry sweep and
            // GetFriendOfflineMsg both skip null entries.
            ltMsg.Add(vMsg);

            this.MarkDirty();
        }

        /// <summary>
        /// Routes by receiver: an online receiver gets a one-message PostFriendMessageToUser
        /// through the player manager at once, with nothing stored or marked dirty; otherwise the
        /// message joins the offline store until LoadFriendMsg hands it over.
        /// </summary>
        public void SendFriendMsg(FriendMsg vMsg)
        {
            if (vMsg == null)
            {
                return;
            }
            long lGuid = vMsg.RecGuid;

            if (m_OnlineUserDict.ContainsKey(lGuid))
            {
                PostFriendMessageToUser ost = new PostFriendMessageToUser();
                ost.m_lGuid = lGuid;
                ost.m_Msgs = new List<FriendMsg>();
                ost.m_Msgs.Add(vMsg);

                TransportToUserTask friendTask = new TransportToUserTask();
                friendTask.m_Guid = new Guid64() { m_lGuid = lGuid };
                friendTask.m_Task = ost;
                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_PLAYERMGR, friendTask);
            }
            else
            {
                AddFriendMsg(lGuid, vMsg);
            }
        }

        /// <summary>
        /// 加载离线消息
        /// </summary>
        public void LoadFriendMsg(long lGuid)
        {
            // Zero and negative guids are rejected.
            if (lGuid <= 0)
            {
                return;
            }

            {

                if (m_OfflineMsgs.ContainsKey(lGuid))
                {
                    List<FriendMsg> ltMsg = m_OfflineMsgs[lGuid];
                    PostFriendMessageToUser friend = new PostFriendMessageToUser();
                    friend.m_lGuid = lGuid;
                    // The stored list itself is handed over and its key is then removed, so this
                    // service no longer touches that list; a guid with no stored messages gets no
                    // task.
                    friend.m_Msgs = ltMsg;

                    TransportToUserTask friendTask = new TransportToUserTask();
                    friendTask.m_Guid = new Guid64() { m_lGuid = lGuid };
                    friendTask.m_Task = friend;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_PLAYERMGR, friendTask);

                    m_OfflineMsgs.Remove(lGuid);
                    this.MarkDirty();
                }
            }
        }

        /// <summary>
        /// Wraps the same vMsg object in one SendMsgToOtherPlayerTask per online guid and routes
        /// each task through the player manager.
        /// </summary>
        public void SendMsgToAll(object vMsg)
        {
            Dictionary<long, OnlineUser_Friend>.KeyCollection.Enumerator iter = m_OnlineUserDict.Keys.GetEnumerator();
            while (iter.MoveNext())
            {
                long lGuid = iter.Current;
                if (lGuid <= 0)
                {
                    return;
                }

                SendMsgToOtherPlayerTask task = new SendMsgToOtherPlayerTask();
                task.m_lGuid = lGuid;
                task.m_Msg = vMsg;

                TransportToUserTask transport = new TransportToUserTask();
                transport.m_Guid = new Guid64() { m_lGuid = lGuid };
                transport.m_Task = task;

                ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_PLAYERMGR, transport);
            }
        }

        /// <summary>
        /// Flattens every recipient's list into one OfflineMsgUnits list and skips null lists and
        /// null messages. Recipients are not saved separately, so LoadFriendOfflineMsg regroups the
        /// messages by each message's RecGuid. Unit order follows the dictionary's enumeration
        /// order.
        /// </summary>
        public SMDFriendOfflineMsg GetFriendOfflineMsg()
        {
            SMDFriendOfflineMsg msg = new SMDFriendOfflineMsg();

            Dictionary<long, List<FriendMsg>>.ValueCollection.Enumerator it = m_OfflineMsgs.Values.GetEnumerator();
            while (it.MoveNext())
            {
                List<FriendMsg> ltMsg = it.Current;
                if (ltMsg != null)
                {
                    List<FriendMsg>.Enumerator iter = ltMsg.GetEnumerator();
                    while (iter.MoveNext())
                    {
                        FriendMsg friend = iter.Current;
                        if (friend != null)
                        {
                            SMDFriendOfflineMsgUnit unit = new SMDFriendOfflineMsgUnit();
                            friend.FillSDMData(unit);
                            msg.OfflineMsgUnits.Add(unit);
                        }
                    }
                }
            }

            return msg;
        }

        /// <summary>
        /// Replaces the whole offline store: it is cleared first, so a null argument leaves it
        /// empty. Each unit's UnitType picks the message class, and a unit whose type matches no
        /// case is dropped. A load does not mark the store dirty.
        /// </summary>
        public void LoadFriendOfflineMsg(SMDFriendOfflineMsg vFriendOfflineMsg)
        {
            m_OfflineMsgs.Clear();
            if (vFriendOfflineMsg != null)
            {
                for (int i = 0; i < vFriendOfflineMsg.OfflineMsgUnits.Count; ++i)
                {
                    SMDFriendOfflineMsgUnit unit = vFriendOfflineMsg.OfflineMsgUnits[i];

                    FriendMsg msg = null;
                    switch ((EFriendMsgType)(unit.UnitType))
                    {
                        // Plain message units are split again by their subtype Type: the ladder
                        // and world-cup subtypes build the same classes as the
                        // FRIEND_MSG_TYPE_LADDER and FRIEND_MSG_TYPE_WC cases below, and every
                        // other subtype builds FriendMsgMsg.
                        case EFriendMsgType.FRIEND_MSG_TYPE_MSG:
                            {
                                if (unit.Type == (int)EFriendMsgSubtype.FRIEND_MSG_LADDER)
                                {
                                    // When the saved unit did not set IsForever, the message is
                                    // loaded as not forever, so the expiry sweep can remove it.
                                    msg = new FriendMsgLadder(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                    unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.ArtifactUnit);
                                    
                                }
                                else if (unit.Type == (int)EFriendMsgSubtype.FRIEND_MSG_WC)
                                {
                                    msg = new FriendMsgWorldCup(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                    unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.MsgResult);
                                }
                                else
                                {
                                    // EmotionId falls back to -1 when the saved unit did not set
                                    // it.
                                    msg = new FriendMsgMsg(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                    unit.IsForeverSpecified ? unit.IsForever : false, unit.Type
                                                    , unit.MsgResult, unit.Message, unit.UrlData, unit.SoundDataGuid, unit.SoundData, unit.SoundDataLength
                                                    , unit.MenPai, unit.VipLvl, unit.HeadPeiShiId, unit.ChatPeiShiId, unit.EmotionIdSpecified ? unit.EmotionId : -1, unit.Sex);
                                }

                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_OPT:
                            {
                                msg = new FriendMsgOpt(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.FriendMember);
                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_GIFT:
                            {
                                msg = new FriendMsgGift(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.ItemIdList, unit.ItemCountList, unit.Message);
                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_DEAL:
                            {
                                // Deal messages take their details from unit.DealRecord and are
                                // built without a Type argument.
                                msg = new FriendMsgDeal(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.DealRecord.ItemGuid, unit.DealRecord.ItemId,
                                                unit.DealRecord.Price, unit.DealRecord.State, unit.DealRecord.Count, (EAuctionDealSysMsgType)unit.DealRecord.DealSysMsgType, unit.DealRecord.StartCount);
                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_BILLING:
                            {
                                // The amount is parsed from the Message text with Convert.ToInt32:
                                // null gives 0, and non-numeric text throws FormatException, which
                                // stops the load with the store only partly refilled.
                                msg = new FriendMsgBilling(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, Convert.ToInt32(unit.Message));
                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_MARRY_OPT://求婚消息
                            {
                                msg = new MarryMsgOpt(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.MsgResult);
                                
                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_LADDER://擂台赛消息
                            {
                                msg = new FriendMsgLadder(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.ArtifactUnit);
                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_WC://世界杯
                            {
                                msg = new FriendMsgWorldCup(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.MsgResult);
                            }
                            break;
                        case EFriendMsgType.FRIEND_MSG_TYPE_ANSWER://答题
                            {
                                msg = new AnswerMsgOpt(unit.SenderGuid, unit.RecGuid, unit.SendTime, unit.SenderName,
                                                unit.IsForeverSpecified ? unit.IsForever : false, unit.Type, unit.MsgResult);
                            }
                            break;
                    }

                    // Each message is grouped under its own RecGuid, which rebuilds the
                    // per-recipient lists that GetFriendOfflineMsg flattened.
                    if (msg != null)
                    {
                        long lGuid = msg.RecGuid;
                        List<FriendMsg> ltMsg;
                        if (m_OfflineMsgs.ContainsKey(lGuid))
                        {
                            ltMsg = m_OfflineMsgs[lGuid];
                        }
                        else
                        {
                            ltMsg = new List<FriendMsg>();
                            m_OfflineMsgs.Add(lGuid, ltMsg);
                        }
                        ltMsg.Add(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Snapshots the whole store through GetFriendOfflineMsg and commits it in a
        /// DBServerDataTask; the id passed to CommitForSave is the hash of a fixed string.
        /// </summary>
        private void SaveFriendOfflineMsg()
        {
            SMDFriendOfflineMsg SMDObj;
            SMDObj = GetFriendOfflineMsg();

            DBServerDataTask task = new DBServerDataTask();
            task.DataToSave = SMDObj;
            task.CommitForSave("save friend".GetHashCode());
        }

        public bool IsUserOnline(long lGuid)
        {
            return m_OnlineUserDict.ContainsKey(lGuid);
        }

        /// <summary>
        /// True only when a status was recorded for the guid and that status is true; an unknown
        /// guid counts as not other-world.
        /// </summary>
        public bool IsOtherWorld(long lGuid)
        {
            if (m_OtherWordDcit.ContainsKey(lGuid))
            {
                if (m_OtherWordDcit[lGuid])
                {
                    return true;
                }
            }
            return false;
        }

        #region 任务定义

        public override void HandleTask(FriendUserLoginTask vTask)
        {
            OnUserLogin(vTask.m_User);
        }

        public override void HandleTask(FriendUserLogoutTask vTask)
        {
            OnUserLogout(vTask.m_lGuid);
        }

        public override void HandleTask(UpdateFriendUserTask vTask)
        {
            UpdateUser(vTask.m_User);
        }

        /// <summary>
        /// Guids that are not online are ignored.
        /// </summary>
        public override void HandleTask(UpdateFriendOnLineByRealmLevelUpTask vTask)
        {
            if (m_OnlineUserDict.ContainsKey(vTask.Guid))
            {
                OnlineUser_Friend friend = m_OnlineUserDict[vTask.Guid];
                friend.RealmLevel = vTask.RealmLvl;
            }
        }

        /// <summary>
        /// Task sex values are one higher than the index keys, so OldSex 1 and NewSex 2 move the
        /// guid from bucket 0 to bucket 1. A value that falls outside 0 and 1 has no bucket and is
        /// skipped, and the add does not check whether the guid is already in the bucket.
        /// </summary>
        public override void HandleTask(UpateFriendSearchSexIndexTask vTask)
        {
            long lguid = vTask.Guid;
            int oldsex = vTask.OldSex - 1;
            int newsex = vTask.NewSex - 1;
            if (m_SexDict.ContainsKey(oldsex))
            {
                m_SexDict[oldsex].Remove(lguid);
            }
            if (m_SexDict.ContainsKey(newsex))
            {
                m_SexDict[newsex].Add(lguid);
            }
        }

        /// <summary>
        /// Overwrites any earlier flag for the guid, whether or not the guid is online.
        /// </summary>
        public override void HandleTask(UpateFriendOnLineByChangeWorldStatusTask vTask)
        {
            long lguid = vTask.Guid;
            bool otherWorldStatus = vTask.OtherWorldStatus;
            if (m_OtherWordDcit.ContainsKey(lguid))
            {
                m_OtherWordDcit.Remove(lguid);
            }
            m_OtherWordDcit.Add(lguid, otherWorldStatus);
        }

        /// <summary>
        /// The entry's Name is updated for any online guid, but m_NameDict is rewritten only when
        /// OldName is in it; that Add throws if the new name is already present.
        /// </summary>
        public override void HandleTask(UpateFriendOnLineByChangeNameTask vTask)
        {
            if (m_OnlineUserDict.ContainsKey(vTask.Guid))
            {
                OnlineUser_Friend friend = m_OnlineUserDict[vTask.Guid];
                friend.Name = vTask.Name;
                if (m_NameDict.ContainsKey(vTask.OldName))
                {
                    m_NameDict.Remove(vTask.OldName);
                    m_NameDict.Add(vTask.Name, vTask.Guid);
                }
            }
        }

        /// <summary>
        /// Collects, in request order, the requested guids that are online and not flagged
        /// other-world, and sends them back to m_BlindGuid through the player manager along with
        /// the unchanged operation type and bound data.
        /// </summary>
        public override void HandleTask(GetOnlineUserByGuidTask vTask)
        {
            List<OnlineUser_Friend> vPlayers = new List<OnlineUser_Friend>();
            for (int i = 0; i < vTask.m_DataGuid.Count; ++i)
            {
                long lGuid = vTask.m_DataGuid[i];
                if (m_OnlineUserDict.ContainsKey(lGuid)
                    && !IsOtherWorld(lGuid))
                {
                    OnlineUser_Friend OnlineUser = m_OnlineUserDict[lGuid];
                    vPlayers.Add(OnlineUser);
                }
            }
            PostUserDataTask pMsg = new PostUserDataTask();
            pMsg.vPlayers = vPlayers;
            pMsg.m_Guid = vTask.m_BlindGuid;
            pMsg.eFriendOptType = vTask.eFriendOptType;
            pMsg.optBindData = vTask.optBindData;
            TransportToUserTask fr = new TransportToUserTask();
            fr.m_Guid = vTask.m_BlindGuid;
            fr.m_Task = pMsg;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_PLAYERMGR, fr);
        }

        public override void HandleTask(SearchFriendTask vTask)
        {
            // A searcher missing from m_OnlineUserDict gets no reply at all; SearchRecommend also
            // relies on this check.
            if (!m_OnlineUserDict.ContainsKey(vTask.m_BlindGuid.m_lGuid))//是否需要存储seach发起者
            {
                return;
            }

            Dictionary<long, SearchFriend> vRecommendFriends = new Dictionary<long, SearchFriend>();
            switch ((EFriendSearchType)vTask.m_nSearchType)
            {
                case EFriendSearchType.FRIEND_SEARCH_BY_GUID:
                    {
                        // A guid search reads only m_DataGuid[0], so the list must hold at least
                        // one entry.
                        OnlineUser_Friend friend = FindUserByGuid(vTask.m_DataGuid[0]);
                        if (friend != null)
                        {
                            SearchFriend SearchFriend = new SearchFriend();
                            SearchFriend.m_OnlineUser = friend;
                            // Direct hits by guid or by name carry FRIEND_RECOMMEND_NONE as their
                            // recommend type.
                            SearchFriend.m_nRecommendType = EFriendRecommendType.FRIEND_RECOMMEND_NONE.GetHashCode();
                            vRecommendFriends.Add(friend.Guid, SearchFriend);
                        }
                    }
                    break;
                case EFriendSearchType.FRIEND_SEARCH_BY_NAME:
                    {
                        OnlineUser_Friend friend = FindUserByName(vTask.m_Name);
                        if (friend != null)
                        {
                            SearchFriend SearchFriend = new SearchFriend();
                            SearchFriend.m_OnlineUser = friend;
                            SearchFriend.m_nRecommendType = EFriendRecommendType.FRIEND_RECOMMEND_NONE.GetHashCode();
                            vRecommendFriends.Add(friend.Guid, SearchFriend);
                        }
                    }
                    break;
                case EFriendSearchType.FRIEND_SEARCH_RECOMMEND:
                    {
                        SearchRecommend(vRecommendFriends, vTask);
                    }
                    break;
            }

            // A reply is sent even when nothing matched or the search type is unknown, and it then
            // carries an empty dictionary.
            SearchFriendRetTask ret = new SearchFriendRetTask();
            ret.vRecommendFriends = vRecommendFriends;
            ret.m_lGuid = vTask.m_BlindGuid.m_lGuid;
            ret.m_nSearchType = vTask.m_nSearchType;

            TransportToUserTask friend1 = new TransportToUserTask();
            friend1.m_Guid = vTask.m_BlindGuid;
            friend1.m_Task = ret;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_PLAYERMGR, friend1);

        }

        public override void HandleTask(LoadFriendMsgTask vTask)
        {
            LoadFriendMsg(vTask.m_lGuid);
        }

        public override void HandleTask(AddFriendMsgTask vTask)
        {
            AddFriendMsg(vTask.lGuid, vTask.vMsg);
        }

        public override void HandleTask(SendMsgToAllTask vTask)
        {
            SendMsgToAll(vTask.vMsg);
        }

        /// <summary>
        /// Tick does nothing until the status is STATUS_OPENED; OpenUpOK is called here, before the
        /// saved messages are loaded into the store.
        /// </summary>
        public override void HandleTask(LoadFriendOfflineMsg vTask)
        {
            OpenUpOK();
            this.LoadFriendOfflineMsg(vTask.data);
        }

        public override void HandleTask(SendFriendMsgTask vTask)
        {
            SendFriendMsg(vTask.m_Msg);
        }

        /// <summary>
        /// Replies to m_RetGuid even when the user is offline, in which case m_User is null.
        /// </summary>
        public override void HandleTask(FindUserByGuidTask vTask)
        {
            FindUserByGuidRetTask ret = new FindUserByGuidRetTask();
            OnlineUser_Friend friend = FindUserByGuid(vTask.m_FindGuid);
            ret.m_User = friend;
            ret.m_RetGuid = vTask.m_RetGuid.m_lGuid;

            TransportToUserTask friend1 = new TransportToUserTask();
            friend1.m_Guid = vTask.m_RetGuid;
            friend1.m_Task = ret;
            ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_PLAYERMGR, friend1);
        }



        /// <summary>
        /// Each ranked player gets an answer message addressed to themselves: index 0 gets
        /// Reward_First, indexes 1 to 9 get Reward_Other, and index 10 onward keeps ret at 0. The
        /// messages are forever, so the expiry sweep never removes them; online players receive
        /// theirs at once, and the rest have it stored offline.
        /// </summary>
        public override void HandleTask(AnswerMsgOptTask vTask)
        {
            List<RankActWitPlayerData> AnswerRankList = vTask.AnswerRankList;
            for (int i = 0; i < AnswerRankList.Count; ++i)
            {
                RankActWitPlayerData AnswerPlayer = AnswerRankList[i];
                int ret = 0;
                if (i == 0)
                {
                    ret = (int)EAnswerRewradType.Reward_First;
                }
                else if (i < 10)
                {
                    ret = (int)EAnswerRewradType.Reward_Other;
                }
                FriendMsg msg = new AnswerMsgOpt(AnswerPlayer.UserGuid, AnswerPlayer.UserGuid, ServerHelper.GetServerTime(), AnswerPlayer.UserName, true, EFriendMsgType.FRIEND_MSG_TYPE_ANSWER.GetHashCode(), ret);
                if (m_OnlineUserDict.ContainsKey(AnswerPlayer.UserGuid))
                {
                    PostFriendMessageToUser ost = new PostFriendMessageToUser();
                    ost.m_lGuid = AnswerPlayer.UserGuid;
                    ost.m_Msgs = new List<FriendMsg>();
                    ost.m_Msgs.Add(msg);

                    TransportToUserTask friendTask = new TransportToUserTask();
                    friendTask.m_Guid = new Guid64() { m_lGuid = AnswerPlayer.UserGuid };
                    friendTask.m_Task = ost;
                    ServiceManager.Instance.ReceiveTask(ServiceType.SERVICE_PLAYERMGR, friendTask);
                }
                else
                {
                    AddFriendMsg(AnswerPlayer.UserGuid, msg);
                }
            }
        }

        #endregion

        /// <summary>
        /// Main table of online players keyed by guid; the name, level, sex and scene indexes below
        /// point back into it.
        /// </summary>
        private Dictionary<long, OnlineUser_Friend> m_OnlineUserDict = new Dictionary<long, OnlineUser_Friend>();

        /// <summary>
        /// Maps names to guids for name search; names must be unique here because entries are added
        /// with Add.
        /// </summary>
        private Dictionary<string, long> m_NameDict = new Dictionary<string, long>();

        /// <summary>
        /// Maps the level bucket from GetRangeLevel to the guids in that bucket.
        /// </summary>
        private Dictionary<int, List<long>> m_LevelDict = new Dictionary<int, List<long>>();

        /// <summary>
        /// Holds only keys 0 and 1, both created in Init.
        /// </summary>
        private Dictionary<int,List<long>> m_SexDict = new Dictionary<int, List<long>>();

        /// <summary>
        /// Maps a scene class id to the guids last recorded in that scene.
        /// </summary>
        private Dictionary<int, List<long>> m_SceneDict = new Dictionary<int, List<long>>();

        /// <summary>
        /// Maps a guid to its other-world flag, which the world status task sets and IsOtherWorld
        /// reads; entries remain after logout.
        /// </summary>
        private Dictionary<long, bool> m_OtherWordDcit = new Dictionary<long, bool>();

        /// <summary>
        /// 玩家离线消息
        /// </summary>
        private Dictionary<long, List<FriendMsg>> m_OfflineMsgs = new Dictionary<long, List<FriendMsg>>();

        /// <summary>
        /// Drives the periodic expiry sweep in Tick.
        /// </summary>
        private MyTimer m_RecoveryTimer = new MyTimer();
        /// <summary>
        /// Fires every TIME_MSG_DB_SAVE so Tick can decide whether to save.
        /// </summary>
        private MyTimer m_TimerFastDbSave = new MyTimer();
        /// <summary>
        /// Started in Init; when it is due, Tick saves even without changes.
        /// </summary>
        private MyTimer m_TimerSlowDbSave = new MyTimer();
        /// <summary>
        /// Set by every change to the offline store and cleared by Tick when it saves.
        /// </summary>
        private bool m_bDirty = false;
        /// <summary>
        /// Notified through OnMemSave each time Tick saves.
        /// </summary>
        private MemSaveMonitor memSaveMonitor = new MemSaveMonitor(300000 / 5000, "Friend", 1e8f);
    }
}
