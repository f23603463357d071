/*
 * Keeps, for each character, a push registration id and mute settings (per world boss, per friend,
 * other indices, and daily quiet hours), and turns incoming tasks into JPush calls that respect
 * those settings. Each task class's ReflectHandle passes itself to the matching HandleTask
 * overload, so both setting changes and push requests arrive as tasks. A LoadJPushTask fills the
 * maps from stored data, marks the service loaded and reports it open. Setter tasks mark the state
 * dirty, and Tick writes a flattened snapshot to the database every 15 minutes once the service
 * status is OK, with a last save at shutdown.
 */
using CoreLib;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 推送服务
    /// </summary>
    public class PushService : Service
    {
        /// <summary>
        /// Registration id per character, paired with _JPushIdToCharguid for the reverse lookup;
        /// both are written together on load and in the UpdateJPushIdTask handler.
        /// </summary>
        private Dictionary<long, string> _CharguidToJPushId = new Dictionary<long, string>();
        private Dictionary<string, long> _JPushIdToCharguid = new Dictionary<string, long>();
        /// <summary>
        /// Boss ids for which a character has muted world-boss pushes; NoPushBoss reads it and
        /// SetNoPush edits it.
        /// </summary>
        private Dictionary<long, HashSet<int>> _worldBossNoPush = new Dictionary<long, HashSet<int>>();
        /// <summary>
        /// Integer indices per character that are loaded and saved with the other maps and read
        /// only by NoPush.
        /// </summary>
        private Dictionary<long, HashSet<int>> _otherNoPush = new Dictionary<long, HashSet<int>>();
        /// <summary>
        /// Friend guids whose messages a character has muted; consulted only for FriendMsg pushes.
        /// </summary>
        private Dictionary<long, HashSet<long>> _friendNoPush = new Dictionary<long, HashSet<long>>();
        /// <summary>
        /// Quiet-hours window per character; only enabled windows are kept, because disabling
        /// removes the entry.
        /// </summary>
        private Dictionary<long, NoPushTimeUnit> _noPushChar = new Dictionary<long, NoPushTimeUnit>();

        MyTimer _DbSaveTime = new MyTimer();

        private const int TIME_MSG_DB_SAVE = 900000; // 15分钟

        /// <summary>
        /// Starts true, so the first timed save writes a snapshot even when no task has changed
        /// anything.
        /// </summary>
        private bool _isDirty = true;

        /// <summary>
        /// Set once the stored push data has loaded; only then may the shutdown save write.
        /// </summary>
        private bool _isLoaded = false;

        /// <summary>
        ///  private  获取服务类型
        /// </summary>
        public override ServiceType GetServiceId()
        {
            return ServiceType.ST_PUSH;
        }

        /// <summary>
        /// Returns null for an unmapped character; the GuaJi handlers stop on a null or empty id,
        /// while PushTask and world-boss pushes pass it on to JPushManager as is.
        /// </summary>
        private string GetJPushIdByCharguid(Int64 charguid)
        {
            if (_CharguidToJPushId.ContainsKey(charguid))
            {
                return _CharguidToJPushId[charguid];
            }
            return null;
        }

        /// <summary>
        /// Flattens every map into row lists with one row per character and value, so a character 7
        /// that muted bosses {3, 5} becomes two IntPushPair rows. The flag is cleared right after
        /// the commit, so nothing more is written until a task changes the state again.
        /// </summary>
        private void SaveDataToDb()
        {
            if (!_isDirty) return;

            var data = new SMDJPushData();

            foreach (var it in _CharguidToJPushId)
            {
                data.DataList.Add(new GuidJPushPair { Charguid = it.Key, JPushId = it.Value });
            }

            foreach (var charIt in _worldBossNoPush)
            {
                foreach (var it in charIt.Value)
                {
                    data.WorldBossNoPush.Add(new IntPushPair { Index = it, MyGuid = charIt.Key });
                }
            }

            foreach (var charIt in _otherNoPush)
            {
                foreach (var it in charIt.Value)
                {
                    data.OtherNoPush.Add(new IntPushPair { Index = it, MyGuid = charIt.Key });
                }
            }

            foreach (var charIt in _friendNoPush)
            {
                foreach (var it in charIt.Value)
                {
                    data.FriendNoPush.Add(new FriendPushPair { FriendGuid = it, MyGuid = charIt.Key });
                }
            }

            foreach (var charIt in _noPushChar)
            {
                data.NoPushChars.Add(new NoPushTimeChar { Charguid = charIt.Key, NoPushTime = charIt.Value });
            }

            var task = new DBServerDataTask();
            task.DataToSave = data;
            task.CommitForSave("save push".GetHashCode());

            _isDirty = false;
        }

        public override void OpenUp()
        {
            JPushManager.Instance().Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            Invoker invoker = new Invoker(this, 100, 500);
            this.AddInvoker(invoker);
        }

        /// <summary>
        /// The status check means no timer starts and no save happens until the service is running;
        /// the first running tick only arms the 900000 ms timer, and later ticks save when it
        /// reports expiry.
        /// </summary>
        public override void Tick(Int64 nTime)
        {
            base.Tick(nTime);
            if (m_eStatus != ServiceStatus.SS_OK)
                return;

            if (!_DbSaveTime.IsSetTimer())
            {
                _DbSaveTime.BeginTimer(TIME_MSG_DB_SAVE, nTime);
            }
            else
            {
                if (_DbSaveTime.CountingTimer(nTime))
                {
                    SaveDataToDb();
                }
            }
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        public override void Shutdown()
        {
            if (_isLoaded)
                SaveDataToDb();
            base.Shutdown();
        }

        /// <summary>
        /// The registration id may be null and is passed through unchanged. Only FriendMsg checks
        /// quiet hours and the friend mute list; the Normal, FriendGift and EnergyFull pushes
        /// ignore both.
        /// </summary>
        public override void HandleTask(PushTask vTask)
        {
            var jpushId = GetJPushIdByCharguid(vTask.Charguid);
            LogSystem.JPush.Debug("GetJPushIdByCharguid RegistrationID={0}", jpushId);
            switch (vTask.RandomPushType)
            {
                case ERandomPushType.Normal:
                    JPushManager.Instance().PushMsgNow(vTask.JPushChannelId, 4, jpushId, vTask.Msg,60);
                    break;
                case ERandomPushType.FriendMsg:
                    if (!IsInNoPushTime(vTask.Charguid) && !NoPushFriend(vTask.Charguid, vTask.SenderGuid))// 免打扰时间
                        JPushManager.Instance().PushGetMsgFromYourFriend(vTask.JPushChannelId, jpushId, vTask.PlayerName);
                    break;
                case ERandomPushType.FriendGift:
                    JPushManager.Instance().PushGetGiftFromPlayer(vTask.JPushChannelId, jpushId, vTask.PlayerName);
                    break;
                case ERandomPushType.EnergyFull:
                    JPushManager.Instance().PushEnergyIsFull(vTask.JPushChannelId, jpushId, vTask.PlayerName);
                    break;
                case ERandomPushType.ScheduleMessage:
                    // Here Msg carries a schedule id, and the call cancels that schedule instead
                    // of sending anything.
                    JPushManager.Instance().CancleScheduleByScheduleId(vTask.JPushChannelId, vTask.Msg);
                    break;
            }
        }

        /// <summary>
        /// Both stored strings are parsed onto today's date and the current time is cut to hours
        /// and minutes, so only time of day is compared, with both ends inclusive. A window whose
        /// start is after its end wraps midnight: 22:00 to 07:00 matches 23:30 (start &lt;= now)
        /// and 06:00 (now &lt;= end) but not 12:00. An unparsable string returns false, so the push
        /// goes out.
        /// </summary>
        private bool IsInNoPushTime(Int64 charguid)
        {
            if (_noPushChar.ContainsKey(charguid))
            {
                var unit = _noPushChar[charguid];
                if (unit.IsNoPushEnabled)
                {
                    try
                    {
                        DateTime start = DateTime.Parse(unit.NoPushStartTime);
                        DateTime end = DateTime.Parse(unit.NoPushEndTime);
                        DateTime now = DateTime.Parse(DateTime.Now.ToString("HH:mm"));
                        if ((start <= end && start <= now && now <= end) || (start > end && (start <= now || now <= end)))
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shared by the boss and friend mute maps. Adding a value already present or removing one
        /// that is absent changes nothing and leaves the dirty flag alone; removing a character's
        /// last value drops its key, so no empty sets stay in the map.
        /// </summary>
        private void SetNoPush<T>(bool noPush, Dictionary<Int64, HashSet<T>> data, Int64 myGuid, T idx)
        {
            if (noPush)
            {
                if (data.ContainsKey(myGuid))
                {
                    var set = data[myGuid];
                    if (set.Contains(idx)) return;
                    set.Add(idx);
                }
                else
                {
                    data[myGuid] = new HashSet<T> { idx };
                }
                _isDirty = true;
            }
            else
            {
                if (data.ContainsKey(myGuid))
                {
                    var set = data[myGuid];
                    if (set.Contains(idx))
                    {
                        set.Remove(idx);
                        if (set.Count == 0)
                        {
                            data.Remove(myGuid);
                        }
                        _isDirty = true;
                    }
                }
            }
        }

        /// <summary>
        /// IsNoPush true mutes this boss for the character, false unmutes it.
        /// </summary>
        public override void HandleTask(SetWorldBossNoPushTask vTask)
        {
            if (null == vTask) return;

            SetNoPush(vTask.IsNoPush, _worldBossNoPush, vTask.CharGuid, vTask.BossId);
        }

        public override void HandleTask(SetFriendMsgNoPushTask vTask)
        {
            if (null == vTask) return;
            SetNoPush(vTask.IsNoPush, _friendNoPush, vTask.CharGuid, vTask.FriendGuid);
        }

        /// <summary>
        /// Disabling deletes the character's window, and enabling replaces any earlier one. The
        /// time strings are stored as given and parsed only when a push is checked, so a bad value
        /// acts as "not in quiet hours".
        /// </summary>
        public override void HandleTask(SetNoPushTimeTask vTask)
        {
            if (null == vTask) return;

            if (!vTask.IsEnabled)
            {
                if (_noPushChar.ContainsKey(vTask.CharGuid))
                {
                    _noPushChar.Remove(vTask.CharGuid);
                    _isDirty = true;
                }
            }
            else
            {
                _noPushChar[vTask.CharGuid] = new NoPushTimeUnit { IsNoPushEnabled = true, NoPushStartTime = vTask.StartTime, NoPushEndTime = vTask.EndTime };
                _isDirty = true;
            }
        }

        /// <summary>
        /// Needs the Boss notification template, the boss row and the role row named by the boss's
        /// Param; if any is missing, nothing is sent, and bosses whose Type is 2 get no push. Each
        /// listed user is skipped during quiet hours or when this boss is muted, and the others get
        /// the template filled with their user name as {0} and the boss role's name as {1}.
        /// </summary>
        public override void HandleTask(WorldBossPushTask vTask)
        {
            var tabData = DataInstance<Tab_RemoteNotification>.Instance.GetDataById((int)ERemoteNotification.Boss);
            if (null == tabData)
            {
                return;
            }

            var bossData = DataInstance<Tab_WorldBoss>.Instance.GetDataById(vTask.BossId);
            if (null == bossData) return;
            if (bossData.Type == 2) return;

            var roleBaseData = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(bossData.Param);
            if (null == roleBaseData) return;

            for (int i = 0; i < vTask.UserList.Count; i++)
            {
                var charGuid = vTask.UserList[i].Guid;

                // Quiet hours and per-boss muting are both checked here.
                if (IsInNoPushTime(charGuid)) continue; // 免打扰时间
                if (NoPushBoss(charGuid, vTask.BossId)) continue;

                var jpushId = GetJPushIdByCharguid(charGuid);
                string notice = string.Format(tabData.Notification, vTask.UserList[i].UserName, roleBaseData.Name);
                JPushManager.Instance().PushWorldBoss(vTask.JPushChannelId, jpushId, notice, tabData.TimeToLive);
            }
        }

        /// <summary>
        /// Only quiet hours are checked here, and a character with no registration id gets nothing.
        /// The template text is sent without formatting.
        /// </summary>
        public override void HandleTask(GuaJiStartPushTask vTask)
        {
            var tabData = DataInstance<Tab_RemoteNotification>.Instance.GetDataById((int)ERemoteNotification.Guaji);

            if (null == tabData)
            {
                return;
            }
            var jpushId = GetJPushIdByCharguid(vTask.UserGrid);

            if (string.IsNullOrEmpty(jpushId))
            {
                return;
            }

            var notice = tabData.Notification;

            if (!IsInNoPushTime(vTask.UserGrid))  // 免打扰时间
            {
                JPushManager.Instance().PushGuaJiStart(vTask.JPushChannelId, jpushId, notice, tabData.TimeToLive);
                LogSystem.JPush.Debug("GuaJiStartPush Guid : {0}", vTask.UserGrid);
            }
        }

        /// <summary>
        /// Schedules a push for TriggerTime instead of sending now, and only looks up the
        /// registration id after the quiet-hours check passes. A non-empty schedule id from
        /// JPushManager goes to the gate service in an AddPushScheduleIdTask with the user guid; an
        /// empty one is dropped without logging.
        /// </summary>
        public override void HandleTask(GuaJiEndPushTask vTask)
        {
            var tabData = DataInstance<Tab_RemoteNotification>.Instance.GetDataById((int)ERemoteNotification.GuaJiEndPush);

            if (null == tabData)
            {
                return;
            }

            if (!IsInNoPushTime(vTask.UserGrid)) // 免打扰时间
            {
                var jpushId = GetJPushIdByCharguid(vTask.UserGrid);
                if (string.IsNullOrEmpty(jpushId))
                {
                    return;
                }
                string notication = string.Format(tabData.Notification, vTask.PlayerName);
                var jpushScheduleId = JPushManager.Instance().PushMsgOnceBySettingTime(vTask.JPushChannelId, jpushId, (int)ERemoteNotification.GuaJiEndPush, tabData.Name, notication, vTask.TriggerTime, tabData.TimeToLive);

                if (!string.IsNullOrEmpty(jpushScheduleId))
                {
                    var scheduleTask = new AddPushScheduleIdTask();
                    scheduleTask.UserGuid = vTask.UserGrid;
                    scheduleTask.ScheduleId = jpushScheduleId;
                    ServiceManager.Instance.ReceiveTask(ServiceType.ST_GATE, scheduleTask);
                    LogSystem.JPush.Debug("GuaJiEndPush Guid : {0} TriggerTimme : {1}", vTask.UserGrid, vTask.TriggerTime);
                }
            }
        }
        private bool NoPushBoss(Int64 charGuid, int bossId)
        {
            if (_worldBossNoPush.ContainsKey(charGuid))
            {
                if (_worldBossNoPush[charGuid].Contains(bossId))
                {
                    return true;
                }
            }

            return false;
        }

        private bool NoPushFriend(Int64 charGuid, Int64 friendGuid)
        {
            if (_friendNoPush.ContainsKey(charGuid))
            {
                if (_friendNoPush[charGuid].Contains(friendGuid))
                {
                    return true;
                }
            }
            return false;
        }


        private bool NoPush( Int64 charGuid, int idx)
        {
            if (_otherNoPush.ContainsKey(charGuid))
            {
                if (_otherNoPush[charGuid].Contains(idx))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A registration id moves to the newest character. With id A held by character 1, a task
        /// (A, 2) removes 1's entry only if 1 still holds A, then maps A to 2 and 2 to A. If
        /// character 1 has since switched to another id, its entry is left alone. The maps change
        /// and are marked dirty even when the pair was already stored.
        /// </summary>
        public override void HandleTask(UpdateJPushIdTask vTask)
        {
            if (null == vTask)
            {
                return;
            }

            if (_JPushIdToCharguid.ContainsKey(vTask.JPushId))
            {
                var charguid = _JPushIdToCharguid[vTask.JPushId];
                if (_CharguidToJPushId.ContainsKey(charguid) && _CharguidToJPushId[charguid] == vTask.JPushId)
                {
                    _CharguidToJPushId.Remove(charguid);
                }
            }

            _JPushIdToCharguid[vTask.JPushId] = vTask.Charguid;
            _CharguidToJPushId[vTask.Charguid] = vTask.JPushId;

            _isDirty = true;
        }

        /// <summary>
        /// Rows with a repeated key overwrite earlier ones in the id maps, and the mute rows are
        /// merged into per-character sets. _isLoaded is set before OpenUpOK even when no data
        /// arrives, so an empty store still lets the service open and lets the shutdown save write.
        /// </summary>
        public override void HandleTask(LoadJPushTask vTask)
        {
            if (vTask != null && vTask.Data != null)
            {
                foreach (var it in vTask.Data.DataList)
                {
                    _JPushIdToCharguid[it.JPushId] = it.Charguid;
                    _CharguidToJPushId[it.Charguid] = it.JPushId;
                }

                foreach (var it in vTask.Data.WorldBossNoPush)
                {
                    if (_worldBossNoPush.ContainsKey(it.MyGuid))
                    {
                        try
                        {
                            _worldBossNoPush[it.MyGuid].Add(it.Index);
                        }
                        catch (Exception)
                        {
                            LogSystem.JPush.Debug("NoPush worldboss id duplicate: MyGuid: {0}, BossId :{1}", it.MyGuid, it.Index);
                        }
                    }
                    else
                    {
                        _worldBossNoPush[it.MyGuid] = new HashSet<int> { it.Index };
                    }
                }

                foreach (var it in vTask.Data.OtherNoPush)
                {
                    if (_otherNoPush.ContainsKey(it.MyGuid))
                    {
                        try
                        {
                            _otherNoPush[it.MyGuid].Add(it.Index);
                        }
                        catch (Exception)
                        {
                            LogSystem.JPush.Debug("_otherNoPush id duplicate: MyGuid: {0}, idx :{1}", it.MyGuid, it.Index);
                        }
                    }
                    else
                    {
                        _otherNoPush[it.MyGuid] = new HashSet<int> { it.Index };
                    }
                }

                foreach (var it in vTask.Data.FriendNoPush)
                {
                    if (_friendNoPush.ContainsKey(it.MyGuid))
                    {
                        try
                        {
                            _friendNoPush[it.MyGuid].Add(it.FriendGuid);
                        }
                        catch (Exception)
                        {
                            LogSystem.JPush.Debug("NoPush friend guid duplicate, MyGuid: {0}, FriendGuid {1}", it.MyGuid, it.FriendGuid);
                        }
                    }
                    else
                    {
                        _friendNoPush[it.MyGuid] = new HashSet<Int64>();
                        _friendNoPush[it.MyGuid].Add(it.FriendGuid);
                    }
                }

                foreach (var it in vTask.Data.NoPushChars)
                {
                    try
                    {
                        // Dictionary.Add throws on a repeated guid; the catch logs it and keeps
                        // the first window.
                        _noPushChar.Add(it.Charguid, it.NoPushTime);
                    }
                    catch (Exception)
                    {
                        LogSystem.JPush.Debug("NoPushChar guid duplicate, Charuid: {0}", it.Charguid);
                    }
                }

            }

            _isLoaded = true;
            OpenUpOK();
        }
    }


    /// <summary>
    /// One push request. RandomPushType picks the branch in HandleTask, Msg is the message text or,
    /// for ScheduleMessage, the schedule id to cancel, and SenderGuid is checked against the
    /// receiver's friend mute list.
    /// </summary>
    public class PushTask : BaseTask
    {
        public string Msg { get; set; } // 推送的消息
        public Int64 Charguid { get; set; }
        public string PlayerName { get; set; }
        public JPushManager.EJPChannelId JPushChannelId; // 推送渠道
        public ERandomPushType RandomPushType { get; set; } // 随机推送的原因
        public Int64 SenderGuid { get; set; } // 发送的char guid

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Users who follow BossId; each one is filtered on its own and receives its own formatted
    /// notice.
    /// </summary>
    public class WorldBossPushTask : BaseTask
    {
        public List<SMDBossAttentionUser> UserList = new List<SMDBossAttentionUser>();
        public int BossId = -1;
        public JPushManager.EJPChannelId JPushChannelId; // 推送渠道

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// UserGrid is the character guid used for the registration lookup and the quiet-hours check.
    /// </summary>
    public class GuaJiStartPushTask : BaseTask
    {
        public JPushManager.EJPChannelId JPushChannelId; // 推送渠道
        public long UserGrid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// TriggerTime is passed unchanged to the scheduling call, and PlayerName fills {0} in the
    /// template.
    /// </summary>
    public class GuaJiEndPushTask : BaseTask
    {
        public JPushManager.EJPChannelId JPushChannelId; // 推送渠道
        public Int64 UserGrid;
        public string TriggerTime;
        public string PlayerName;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SetWorldBossNoPushTask : BaseTask
    {
        public long CharGuid { get; set; }
        public int BossId { get; set; }
        public bool IsNoPush { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// IsNoPush true mutes messages from FriendGuid for CharGuid, false unmutes them.
    /// </summary>
    public class SetFriendMsgNoPushTask : BaseTask
    {
        public long CharGuid { get; set; }
        public long FriendGuid { get; set; }
        public bool IsNoPush { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// StartTime and EndTime are clock strings that are parsed only in IsInNoPushTime; they are
    /// ignored when IsEnabled is false.
    /// </summary>
    public class SetNoPushTimeTask : BaseTask
    {
        public long CharGuid { get; set; }
        public bool IsEnabled { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Assigns JPushId to Charguid, logging before and after the handler runs.
    /// </summary>
    public class UpdateJPushIdTask : BaseTask
    {
        public string JPushId { get; set; }
        public long Charguid { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            LogSystem.Login.Debug("start handle task: {0}", this.GetType());
            vService.HandleTask(this);
            LogSystem.Login.Debug("finish handle task: {0}", this.GetType());
        }
    }

    /// <summary>
    /// Data may be null; the handler still marks the service loaded and opens it.
    /// </summary>
    public class LoadJPushTask : BaseTask
    {
        public SMDJPushData Data { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            LogSystem.Login.Debug("start handle task: {0}", this.GetType());
            vService.HandleTask(this);
            LogSystem.Login.Debug("finish handle task: {0}", this.GetType());
        }
    }
}
