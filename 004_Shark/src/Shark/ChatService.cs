/*
 * Routes player chat, voice clips, linked item cards and scheduled system broadcasts, running as
 * the CHATSERVER service. Player chat arrives as SendChatMsgTask. PlayerSendChatMsgAsync can check
 * it with up to three external HTTP moderation calls, then passes it to SendChatMessage, which
 * picks the target service from the channel type (MAPMGR, SNSSERVER, TEAMSERVER or LOGINSERVER),
 * and finally copies it as JSON to a RabbitMQ exchange when monitoring is on. Item links and voice
 * data are kept in dictionaries under generated guids, so that later SendShowEquipTask and
 * RequestSoundDataTask requests can fetch them. Tick runs the once-a-minute table broadcasts, the
 * per-second duration broadcasts and a queue of flower effects paced by m_WaitTime.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CoreLib;
using Newtonsoft.Json;
using LitJson;
using FendaFen;
using RabbitMQ.Client;
using JObject = Newtonsoft.Json.Linq.JObject;
using static LogSystem;

namespace Shark
{
	/// <summary>
	/// All state is held in plain fields and collections with no locking, and it is changed both by
	/// the HandleTask overrides and by Tick.
	/// </summary>
	class ChatService : Service
	{
		public override ServiceType GetServiceId()
		{
			return ServiceType.CHATSERVER;
		}

		/// <summary>
		/// Registers an invoker with both arguments set to 500 and starts m_WaitTime at 7000
		/// against server time, so the first flower effect can go out only once that first wait has
		/// passed.
		/// </summary>
		public override void Init()
		{
			Invoker vInvoker = new Invoker(this, 500, 500);
			AddInvoker(vInvoker);
			m_WaitTime.BeginTimer(7000, ServerHelper.GetServerTime());
		}

		/// <summary>
		/// The monitor connection is opened only here, before base.OpenUp. On a Windows host the
		/// ChatMonitorOn setting is forced to 0 first, so StartChatMonitor is skipped there
		/// whatever the configuration says.
		/// </summary>
		public override void OpenUp()
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				ServerConfig.Instance.ChatMonitorOn = 0;
			}
			if (ServerConfig.Instance.ChatMonitorOn == 1)
			{
				StartChatMonitor();
			}
			base.OpenUp();
		}

		/// <summary>
		/// Copies one outgoing chat message, with server identity, sender details, scene class and
		/// target, into a ChatInfo. It publishes that object as UTF-8 JSON to the "chat" exchange,
		/// using the platform id as routing key. It does nothing when monitoring is off, when no
		/// channel is open or when msg is null. The target id defaults to -1, and account and
		/// channel values default to empty strings.
		/// </summary>
		void MonitorChatInfo(GC_ChatGetMsg msg, SceneID sceneID, long nTargetId = -1, string account = "", string channel_id = "", string channel_name = "")
		{
			if (ServerConfig.Instance.ChatMonitorOn != 1)
			{
				return;
			}

			if (_rabbitChannel == null || msg == null)
			{
				return;
			}

			var chatInfo = new ChatInfo();
			chatInfo.platformId = ServerConfig.PlatformId.ToString();
			chatInfo.platformName = ServerConfig.PlatformName.ToString();
			chatInfo.serverId = DBConfig.WorldId.ToString();
			chatInfo.serverName = ServerConfig.ServerName;
			chatInfo.message = msg.Message.ToString();
			chatInfo.roleId = msg.SenderId.ToString();
			chatInfo.messageType = msg.MsgType.ToString();
			chatInfo.roleName = msg.SenderName;
			chatInfo.menpai = msg.MenPai.ToString();
			chatInfo.level = msg.Level.ToString();
			chatInfo.sceneId = sceneID.SceneClassId.ToString();
			chatInfo.targetId = nTargetId.ToString();
			chatInfo.channelId = channel_id;
			chatInfo.channelName = channel_name;
			chatInfo.userId = account;
			// The timestamp uses the local offset with a colon, for example "+08:00". Only that
			// exact offset is rewritten to the colon-less "+0800". Any other offset is published
			// unchanged, colon included.
			var date = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz");
			chatInfo.sendTime = date.Replace("+08:00", "+0800");
			try
			{
				var json = JsonConvert.SerializeObject(chatInfo);
				var data = System.Text.Encoding.UTF8.GetBytes(json);
				_rabbitChannel.BasicPublish(
					exchange: "chat",
					routingKey: ServerConfig.PlatformId.ToString(),
					basicProperties: null,
					body: data
				);
				Config.Debug("Publish chatmsg {0} {1}", ServerConfig.PlatformId, data);
			}
			catch (Exception e)
			{
				// A single failed publish tears the connection down and turns monitoring off
				// through StopChatMonitor. Because StartChatMonitor is called only from OpenUp,
				// monitoring stays off for the rest of the process.
				Config.Error("Publish chatmsg failed. Reason {0}", e.ToString());
				StopChatMonitor();
			}
		}

		/// <summary>
		/// Disposes the channel before the connection that owns it and sets each field to null.
		/// This makes the method harmless to call twice, and it lets MonitorChatInfo and
		/// TickChatMonitor see that nothing is open.
		/// </summary>
		void DisposeChatMonitor()
		{
			if (_rabbitChannel != null)
			{
				_rabbitChannel.Dispose();
				_rabbitChannel = null;
			}

			if (_rabbitConnection != null)
			{
				_rabbitConnection.Dispose();
				_rabbitConnection = null;
			}
		}

		/// <summary>
		/// Unlike DisposeChatMonitor, this also clears the ChatMonitorOn setting in ServerConfig,
		/// so the early return in MonitorChatInfo stops further publishing.
		/// </summary>
		void StopChatMonitor()
		{
			DisposeChatMonitor();
			ServerConfig.Instance.ChatMonitorOn = 0;
		}

		public override void Shutdown()
		{
			DisposeChatMonitor();
			base.Shutdown();
		}

		/// <summary>
		/// Zero means that _itemCachedGuid64 has not yet been set up. After the first call it holds
		/// the last packed value that was read.
		/// </summary>
		private ulong m_ItemCachedGuid = 0;
		/// <summary>
		/// Every read produces a new id. On the first read the shared Guid64 gets this world's id,
		/// serial 0 and the item-cached role type. Every read then bumps m_Serial, reads the packed
		/// m_lGuid and returns it plus one. So the first read uses serial 1 and the second uses
		/// serial 2, each returning its own packed value plus one.
		/// </summary>
		public ulong ItemCachedGuid
		{
			get
			{
				if (m_ItemCachedGuid == 0)
				{
					_itemCachedGuid64.m_nWorldId = DBConfig.WorldId;
					_itemCachedGuid64.m_Serial = 0;
					_itemCachedGuid64.m_Type = (int)Guid64.RoleType.ROLE_ET_ITEMCACHED;
				}
				_itemCachedGuid64.m_Serial++;
				m_ItemCachedGuid = (ulong)_itemCachedGuid64.m_lGuid;
				return ++m_ItemCachedGuid;
			}
		}

		private ulong m_SoundCachedGuid = 0;
		/// <summary>
		/// A plain counter with no world or type bits. Reads return 1, 2, 3 and so on, and a key
		/// used for a sound clip is replaced if it is ever produced again.
		/// </summary>
		public ulong SoundCachedGuid
		{
			get
			{
				return ++m_SoundCachedGuid;
			}
		}

		/// <summary>
		/// Hold the last DateTime.Now minute and second that were handled. Tick and TickDurationSys
		/// compare against them so that each body runs once per change of that clock field. The -1
		/// start makes the first tick always run.
		/// </summary>
		private int m_nLastTickMinute = -1;
		private int m_nLastTickSec = -1;
		int m_FlowerLastTickSec = -1;
		int m_second = 0;
		/// <summary>
		/// Both are null while chat monitoring is off. They are set together in StartChatMonitor
		/// and cleared together in DisposeChatMonitor.
		/// </summary>
		RabbitMQ.Client.IConnection _rabbitConnection = null;
		RabbitMQ.Client.IModel _rabbitChannel = null;
		/// <summary>
		/// m_isReady is set when m_WaitTime reports that its wait has passed, and cleared after one
		/// flower effect is sent. m_WaitTime is started in Init and restarted in Tick whenever it
		/// is not set.
		/// </summary>
		bool m_isReady = false;
		MyTimer m_WaitTime = new MyTimer();

		/// <summary>
		/// On each call, first runs the once-per-minute work when the minute field has changed,
		/// then runs the per-second duration broadcasts, restarts the 8000 flower wait if it is not
		/// set, and checks the flower queue.
		/// </summary>
		public override void Tick(long nTime)
		{
			base.Tick(nTime);

			// Only the minute field is compared, so the block runs once for each change of minute,
			// not once every sixty seconds of run time.
			if (m_nLastTickMinute != DateTime.Now.Minute)
			{
				m_nLastTickMinute = DateTime.Now.Minute;

				Dictionary<int, Tab_SystemBroadcast> vGlobalData = DataInstance<Tab_SystemBroadcast>.Instance.GetData();
				using (var itr = vGlobalData.GetEnumerator())
				{
					while (itr.MoveNext())
					{

						bool isShow = true;
						// A row with ServerTimeLimit N > 0 is held back until N days after the
						// server open time. For example, with N = 3 nothing is shown during the
						// first three days. A limit of 0 or less shows the row at once.
						DateTime dtShow = DBConfig.ServerOpenTime;
						if (itr.Current.Value.ServerTimeLimit > 0)
						{
							dtShow = dtShow.AddDays(itr.Current.Value.ServerTimeLimit);
							if (DateTime.Now < dtShow)
							{
								isShow = false;
							}
						}

						if (!isShow)
							continue;

						// Even when due, the opening-time and end-time rows are skipped while the
						// server is less than two days old, counted by TotalDays from
						// ServerOpenTime.
						if (TimeCheck.IsTrigger((ETriggerType)itr.Current.Value.TriggerType, itr.Current.Value.TriggerTime))
						{
							// 小于两天服务器开服的话，不广播，避免匆忙开服system表中未知问题的广播。
							if ((itr.Current.Key == (int)Constants.SystemBroadcastType.SERVER_OPENING_TIME || itr.Current.Key == (int) Constants.SystemBroadcastType.SERVER_END_TIME)
							    && (DateTime.Now - DBConfig.ServerOpenTime).TotalDays < 2)
							{
								continue;
							}

							// ChannelId -1 sends a system shout that includes other worlds. It
							// uses the row's BroadCastType when that is positive, and NORMAL_SHOW
							// otherwise. The guild channel sends the text wrapped as "#{" + StrDic
							// + "}" to all guilds. Any other ChannelId sends nothing.
							if (itr.Current.Value.ChannelId == -1)
							{
								var type = (ESystemMessageType)(itr.Current.Value.BroadCastType > 0
									? itr.Current.Value.BroadCastType
									: (int)Constants.SystemMessageShowType.NORMAL_SHOW);
								SendSystemShoutMessage(itr.Current.Value.StrDic, type, false, true);
							}
							else if (itr.Current.Value.ChannelId == (int)EChannalType.EChannalType_Guild)
							{
								var task = new SendMsgToAllGuildsTask {msg = "#{" + itr.Current.Value.StrDic + "}"};
								task.Commit(0);
							}
						}
					}
				}

				// These run inside the minute block, after the table broadcasts, so each of them
				// checks its triggers once per minute as well.
				TickTriggerActivityEveryMin();
				TickTriggerGreetingCardEveryMin();
			}

			// Tick DurationSys
			TickDurationSys();
			// Once the wait has passed and is no longer reported as set, it restarts at 8000 here.
			// Together with m_isReady this spaces the sending of queued flower effects.
			if (!m_WaitTime.IsSetTimer())
			{
				m_WaitTime.BeginTimer(8000, ServerHelper.GetServerTime());
			}
            TickFlowerEffect();
		}
        /// <summary>
        /// Sends at most one queued flower effect each time m_WaitTime's count reports that its
        /// wait has passed. The oldest entry, index 0, is broadcast to all users of this world
        /// through MAPMGR and then removed. m_isReady is cleared afterwards, so the next entry
        /// waits for the timer again.
        /// </summary>
        private void TickFlowerEffect()
        {
            if (m_WaitTime.CountingTimer(ServerHelper.GetServerTime()))
            {
                m_isReady = true;
            }

            if (m_isReady && FlowerEffect.Count > 0)
            {
                var vMsg = new GC_FlowerEffect_Ret() { FlowerId = FlowerEffect[0] };
                BroadcastMsgToAllUserTsk vUserTask = new BroadcastMsgToAllUserTsk();
                vUserTask.WorldId = DBConfig.WorldId;
                vUserTask.GCMsg = vMsg;
                if (vUserTask.GCMsg == null)
                {
                    Config.Warn("DBConfig BroadcastMsgToAllUserTsk, vMsg is null !");
                }
                ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
                m_isReady = false;
                FlowerEffect.RemoveAt(0);
            }
        }

        /// <summary>
        /// After the configured greeting-card end time nothing is sent. Before it, each
        /// Tab_NPCGreetingCard row whose trigger fires in this minute sends its card to all users
        /// of this world through MAPMGR. Rows with trigger type None are ignored.
        /// </summary>
        public void TickTriggerGreetingCardEveryMin()
		{
			if (DateTime.Now > ServerConfig.Instance.GetGreetingCardEndTime())
			{
				return;
			}

			var list = DataInstance<Tab_NPCGreetingCard>.Instance.ListData;
			for (int i = 0; i < list.Count; ++i)
			{
				if (list[i].TriggerType == (int) ETriggerType.ETriggerType_None)
				{
					continue;
				}

				if (TimeCheck.IsTrigger((ETriggerType) list[i].TriggerType, list[i].TriggerTime))
				{
					var task = new SendGreetubgCardToAllUserTsk();
					task.WorldId = DBConfig.WorldId;
					task.NpcCard = list[i];

					ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, task);
				}
			}
		}

		/// <summary>
		/// For each Tab_LimitActivityBroadcast row whose trigger fires and whose activity is
		/// already open by the days-after-open rule, shouts the row's text as an activity notice.
		/// The row ID is passed as the only parameter.
		/// </summary>
		public void TickTriggerActivityEveryMin()
		{
			using var itr = DataInstance<Tab_LimitActivityBroadcast>.Instance.GetData().GetEnumerator();
			while (itr.MoveNext())
			{
				var tab = itr.Current.Value;
				long broadcastTime = tab.TriggerTime;
				// ServerOpen triggers store minutes after the server open time. These are turned
				// into a wall-clock number in YYYYMMDDHHmm form: year*10^8 + month*10^6 + day*10^4
				// + hour*100 + minute. For example, hour 14 and minute 7 add 1407, and this is the
				// value that TimeCheck.IsTrigger compares.
				if ((ETriggerType)tab.TriggerType == ETriggerType.ETriggerType_ServerOpen)
				{
					DateTime openTime = DBConfig.ServerOpenTime.AddMinutes(tab.TriggerTime);
					broadcastTime = openTime.Year * 100000000L + openTime.Month * 1000000 + openTime.Day * 10000 + openTime.Hour * 100 + openTime.Minute;
				}

				if (TimeCheck.IsTrigger((ETriggerType)tab.TriggerType, broadcastTime) && CanJoinAfterSomeDayOpen(tab.ActivityID))
				{
					// The row whose ID is 63 is also gated by IsChickenFightOpenPopUpPrompt, and
					// is skipped when that returns false.
					if (tab.ID == 63 && !IsChickenFightOpenPopUpPrompt())
					{
						continue;
					}

					ChatOperator.SendSystemShoutChat(tab.StrDic, ESystemMessageType.ACTIVITY_DYNAMIC_NOTICE, false, true, null, -1, null, new string[] { tab.ID.ToString() });
				}
			}
		}

		/// <summary>
		/// Returns true only while now lies strictly between the configured ChickenLittle start and
		/// stop times, and row 1 of Tab_ActivityChickenBase exists and passes both its begin-time
		/// and end-time trigger checks. A missing row gives false.
		/// </summary>
		public bool IsChickenFightOpenPopUpPrompt()
        {
			if(ServerConfig.Instance.ChickenLittleStartTime < DateTime.Now && DateTime.Now < ServerConfig.Instance.ChickenLittleStopTime)
            {
				var ShenShouDrawDataInfo = DataInstance<Tab_ActivityChickenBase>.Instance.GetDataById(1);
				if(null == ShenShouDrawDataInfo)
                {
					return false;
				}
				if (TimeCheck.IsTrigger_BeginTime((ETriggerType)ShenShouDrawDataInfo.OpenType, ShenShouDrawDataInfo.OpenTime) 
				&& TimeCheck.IsTrigger_EndTime((ETriggerType)ShenShouDrawDataInfo.OpenType, ShenShouDrawDataInfo.EndTime))
				{
					return true;
				}
			}
			return false;
		}

		public void TickTriggerActivity(long guid)
		{
			
		}

		/// <summary>
		/// Returns false when the activity row is missing. It returns true when AfterSomeDayOpen is
		/// -1. Otherwise it returns true only strictly after the server open time plus that many
		/// days. With 2, for example, the activity is closed until two full days after opening.
		/// </summary>
		public bool CanJoinAfterSomeDayOpen(int nActivityId)
		{
			bool bCanOpen = false;
			var theActivityBase = DataInstance<Tab_ActivityBase>.Instance.GetDataById(nActivityId);
			if (theActivityBase != null)
			{
				if(theActivityBase.AfterSomeDayOpen != -1)
                {
					long nTimeNow = DateTime.Now.Ticks;
					long vTemp = DBConfig.ServerOpenTime.AddDays(theActivityBase.AfterSomeDayOpen).Ticks;
					if(nTimeNow > vTemp)
					{
						bCanOpen = true;
					}
				}
                else
				{
					bCanOpen = true;
				}
			}
			return bCanOpen;
		}

		/// <summary>
		/// Runs once per change of the seconds field. Each entry is active from StartTime until
		/// StartTime plus DurationMin, counted as seconds. While active, it shouts DicInfo whenever
		/// the whole seconds elapsed since start are a multiple of IntervalMin. With IntervalMin 30
		/// it sends at 0, 30, 60 and so on seconds. A second in which Tick does not run gives no
		/// send for that second.
		/// </summary>
		public void TickDurationSys()
		{
			if (m_nLastTickSec != DateTime.Now.Second)
			{
				m_nLastTickSec = DateTime.Now.Second;

				for (int i = 0; i < DurationSysList.Count; i++)
				{
					// Entries that have not started or have already ended are skipped but kept in
					// the list. Only ClearDurationSysTask, or a SetDurationSysTask with both
					// values at -1, removes them.
					if (DurationSysList[i].StartTime > DateTime.Now.Ticks
						|| new DateTime(DurationSysList[i].StartTime).AddSeconds(DurationSysList[i].DurationMin).Ticks < DateTime.Now.Ticks)
					{
						continue;
					}

					if ((int)((DateTime.Now - new DateTime(DurationSysList[i].StartTime)).TotalSeconds)
					    % DurationSysList[i].IntervalMin == 0)
					{
						SendSystemShoutMessageByString(DurationSysList[i].DicInfo, 
							ESystemMessageType.ACTIVITY_NOTICE, 
							null, 
							-1, 
							null, 
							null,
							DurationSysList[i].ChannelIdList);
					}
				}
			}
		}

		/// <summary>
		/// Disposes any earlier connection first, then connects with the configured host and
		/// credentials and a one-second connection timeout. It then declares the "chat" exchange as
		/// topic, which MonitorChatInfo publishes to. Any failure is only logged and leaves the
		/// fields as far as they got, so _rabbitChannel may stay null and publishing is then
		/// skipped.
		/// </summary>
		void StartChatMonitor()
		{
			try
			{
				DisposeChatMonitor();

				RabbitMQ.Client.ConnectionFactory factory = new RabbitMQ.Client.ConnectionFactory();
				factory.HostName = ServerConfig.Instance.ChatMonitorHost;
				factory.UserName = ServerConfig.Instance.ChatMonitorUser;
				factory.Password = ServerConfig.Instance.ChatMonitorPassword;
				factory.RequestedConnectionTimeout = TimeSpan.FromMilliseconds(1000);
				_rabbitConnection = factory.CreateConnection();
				_rabbitChannel = _rabbitConnection.CreateModel();
				_rabbitChannel.ExchangeDeclare(
					exchange: "chat", type: "topic");

				Config.Debug("Init chat monitor Successed");
			}
			catch (Exception e)
			{
				Config.Warn("Init chat monitor failed, reason: {0}", e.ToString());
			}
		}

		/// <summary>
		/// Does nothing when monitoring is off or no channel is open. Otherwise it publishes a
		/// plain text line with the world id and local time to the "chat" exchange, with the world
		/// id as routing key, unlike MonitorChatInfo, which uses the platform id.
		/// </summary>
		void TickChatMonitor()
		{
			if (ServerConfig.Instance.ChatMonitorOn != 1)
			{
				return;
			}

			if (_rabbitChannel != null)
			{
				var broadcastMessage = $"chat message from {DBConfig.WorldId} at {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")}";
				var body = System.Text.Encoding.UTF8.GetBytes(broadcastMessage);
				_rabbitChannel.BasicPublish(
					exchange: "chat",
					routingKey: DBConfig.WorldId.ToString(),
					basicProperties: null, 
					body: body
				);
			}
		}

		#region DurationSys

		/// <summary>
		/// Entries added by SetDurationSysTask and read every second by TickDurationSys.
		/// </summary>
		private List<DurationSysData> DurationSysList = new List<DurationSysData>();
		public override void HandleTask(ClearDurationSysTask vTask)
		{
			DurationSysList.Clear();
		}

		/// <summary>
		/// Both values at -1 clear all entries. Otherwise a new entry is added only when DicInfo is
		/// set and both values are positive, and its start time is the time the task is handled.
		/// Other combinations are ignored.
		/// </summary>
		public override void HandleTask(SetDurationSysTask vTask)
		{
			if (vTask.IntervalMin == -1 && vTask.DurationMin == -1)
			{
				DurationSysList.Clear();
			}
			else if (vTask.DicInfo != null && vTask.IntervalMin > 0 && vTask.DurationMin > 0)
			{
				DurationSysData m_data = new DurationSysData();
				m_data.DicInfo = vTask.DicInfo;
				m_data.DurationMin = vTask.DurationMin;
				m_data.StartTime = DateTime.Now.Ticks;
				m_data.IntervalMin = vTask.IntervalMin;

				if(vTask.ChannelIdList != null)
				{
					m_data.ChannelIdList.AddRange(vTask.ChannelIdList);
				}
				DurationSysList.Add(m_data);
			}
		}

		#endregion
		#region Chat
		/// <summary>
		/// The returned task is not awaited. The handler returns at the first await inside the
		/// moderation calls, and the rest of the send runs when that HTTP call completes.
		/// </summary>
		public override void HandleTask(SendChatMsgTask vTask)
		{
			PlayerSendChatMsgAsync(vTask);
		}

		/// <summary>
		/// Builds the client chat message from the task, then applies up to three checks in order,
		/// each only for user-sent messages with its config flag on. The first two checks can end
		/// the method by echoing a message back to the sender alone. The third only reports. A
		/// message that passes is routed by SendChatMessage and then copied to the chat monitor.
		/// </summary>
		public async Task PlayerSendChatMsgAsync(SendChatMsgTask vTask)
		{
			string message = vTask.Message;
			Default.Info("CheckShieldString PlayerSendChatMsgAsync  vMsg={0} IsYiDunOpen={1} IsUserSend={2}", message,
				ServerConfig.Instance.IsYiDunOpen, vTask.IsUserSend
			);
            // Runs before vMsg.url is filled, so the message carries the rewritten url entries:
            // attached items are replaced by cache guids plus an id.
            AsycUrlData(vTask.UrlDataList);

            GC_ChatGetMsg vMsg = new GC_ChatGetMsg();
			vMsg.Message = message;
			vMsg.Result = 10;
			vMsg.SenderId = vTask.UserGuid;
            vMsg.MsgType = (int)vTask.ChannalType;
			vMsg.SenderName = vTask.UserName;
			vMsg.MenPai = vTask.MenPai;
			vMsg.Level = vTask.Level;
			vMsg.Vip = vTask.Vip;
			vMsg.url.AddRange(vTask.UrlDataList);
			vMsg.HeadPeiShiId = vTask.HeadPeiShiId;
			vMsg.ChatPeiShiId = vTask.ChatPeiShiId;
			if(vTask.ChannalType == (int)EChannalType.EChannalType_Cross)
            {
				vMsg.ServerName = vTask.ServerName;
			}
			if(vTask.EmotionId > 0)
            {
				vMsg.EmotionId = vTask.EmotionId;
			}
			vMsg.SendTime = ServerHelper.GetServerTime() * 10000;
			vMsg.Sex = vTask.Sex;
			vMsg.YuanShenLevel = vTask.YuanShenLevel;
			//是否开启易盾端上
			if (ServerConfig.Instance.IsYiDunOpen && vTask.IsUserSend)
			{
				// The body for the detection call is the task's yiDunGuid and message, serialized
				// with JsonConvert. The text that gets signed is "POST " + apiMethod + "@" +
				// appkey + "#" + gameType + "." + reqTime, then two newlines, then that JSON body.
				// The android platform_id switches to a separate appkey.
				var bizParamsStruct = new global::c<string, string>(vTask.yiDunGuid, vTask.Message);
				string bizParams = JsonConvert.SerializeObject(bizParamsStruct);

				string apiMethod = "x7Detection.messageDetect";
				string reqTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
				string signKey = "YIDUN_PRIVATE_KEY_PLACEHOLDER";
				string appkey = "YIDUN_APPKEY_PLACEHOLDER";

				if (vTask.platform_id == "android")
				{
					appkey = "YIDUN_ANDROID_APPKEY_PLACEHOLDER";
				}

				string gameType = "client";
				string signStr = "POST " + apiMethod + "@" + appkey + "#" + gameType + "." + reqTime + "\n\n" + bizParams;
				try
				{
					// The key is converted by RSAHelper before an RSA SHA-256 signature is made
					// over signStr. Every form field is URL-encoded on its own and joined into an
					// application-form body that includes the signature.
					string privateNetKey = RSAHelper.RSAPrivateKeyJava2DotNet(signKey);

					string signature = RSAHelper.SignData(privateNetKey, signStr, "sha256");
					string urlbizParams = YSDKPaymentVerifyTask.UrlEncode(bizParams);
					string urlapiMethod = YSDKPaymentVerifyTask.UrlEncode(apiMethod);
					string urlreqTime = YSDKPaymentVerifyTask.UrlEncode(reqTime);
					string urlappkey = YSDKPaymentVerifyTask.UrlEncode(appkey);
					string urlgameType = YSDKPaymentVerifyTask.UrlEncode(gameType);
					string urlsignature = YSDKPaymentVerifyTask.UrlEncode(signature);
					string content = "bizParams=" + urlbizParams + "&apiMethod=" + urlapiMethod + "&reqTime=" + urlreqTime + "&appkey=" + urlappkey + "&gameType=" + urlgameType + "&signature=" + urlsignature;

					// The reply is parsed in layers: the outer JSON, then bizResp as JSON text,
					// then detectResult, whose "level" decides the outcome. A missing key raises
					// an exception, and the catch below handles it.
					string date = await HttpWebUtility.CreateYiDunChatPostHttpRequestAsync(content, null, Default);
					Default.Info("YiDun 1 CreateYiDunChatPostHttpRequestAsync date={0}", date
					);
					if (!string.IsNullOrEmpty(date))
					{
						JObject jd = JsonConvert.DeserializeObject(date) as JObject;
						if (jd != null)
						{
							JObject bizResp = JsonConvert.DeserializeObject(jd["bizResp"].ToString()) as JObject;
							if (bizResp != null)
							{
								JObject detectResult = JsonConvert.DeserializeObject(bizResp["detectResult"].ToString()) as JObject;
								string code = detectResult["level"].ToString();
								Default.Info("YiDun PlayerSendChatMsgAsync dataJson={0} code={1}", jd.ToString(), code);
								// Any level other than "1" blocks the message. Its text is
								// replaced by a category label chosen from labelCode, with the
								// first label used for codes not listed. It is sent only to the
								// sender through MAPMGR, and the method returns, so it is neither
								// routed to the channel nor monitored.
								if (!code.Equals("1"))
								{
									string labelCode = detectResult["labelCode"].ToString();
                                    string retStr = "其他";
                                    if (labelCode == "2")
                                    {
                                        retStr = "色情";
                                    }
                                    else if (labelCode == "3")
                                    {
                                        retStr = "广告";
                                    }
                                    else if (labelCode == "4")
                                    {
                                        retStr = "暴恐";
                                    }
                                    else if (labelCode == "5")
                                    {
                                        retStr = "违禁";
                                    }
                                    else if (labelCode == "6")
                                    {
                                        retStr = "涉政";
                                    }
                                    else if (labelCode == "7")
                                    {
                                        retStr = "谩骂";
                                    }
                                    else if (labelCode == "8")
                                    {
                                        retStr = "灌水";
                                    }
                                    else if (labelCode == "9")
                                    {
                                        retStr = "违反广告法";
                                    }
                                    else if (labelCode == "10")
                                    {
                                        retStr = "涉价值观";
                                    }

                                    // vMsg here has its text already replaced, but no shield
                                    // filtering has run, because that only happens inside
                                    // SendChatMessage.
                                    SendPlayerCharMsg charTask = new SendPlayerCharMsg();
									charTask.TargetGuid = vTask.UserGuid;
									vMsg.Message = retStr;
									charTask.Msg = vMsg;
									TransportToUserTask vTransTask = new TransportToUserTask();
									vTransTask.m_Guid.m_lGuid = vTask.UserGuid;
									vTransTask.m_Task = charTask;
									ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vTransTask);
									return;
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					// Any failure in signing, the request or parsing also ends the send. The
					// unchanged message goes back only to the sender, and it reaches no channel.
					Config.Warn("YiDun PlayerSendChatMsgAsync failed, reason: {0}", e.ToString());
					SendPlayerCharMsg charTask = new SendPlayerCharMsg();
					charTask.TargetGuid = vTask.UserGuid;
					charTask.Msg = vMsg;
					TransportToUserTask vTransTask = new TransportToUserTask();
					vTransTask.m_Guid.m_lGuid = vTask.UserGuid;
					vTransTask.m_Task = charTask;
					ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vTransTask);
					return;
				}
			}

			// The second check sends one JSON request, built with detection type 10004, role,
			// server, device and position parts, and the requestId. The third element is 2 for
			// guild messages and 1 for any other channel.
			if (ServerConfig.Instance.IsXingFeiMonitor && vTask.IsUserSend)
			{
				//10004 检测类型
				var chatPart = new global::d<string, int, int, EChannalType>(vTask.Message, vTask.ChannalType, (vTask.ChannalType != (int)EChannalType.EChannalType_Guild) ? 1 : 2,
					(EChannalType)vTask.ChannalType);
				var rolePart = new global::f<string, long, string, int, int, string>("", vTask.UserGuid, vTask.UserName, vTask.Level, vTask.Vip, vTask.rpays);
				var serverPart = new global::g<short, string>(DBConfig.WorldId, ServerConfig.ServerName);
				var devicePart = new global::h<string, string, string, string, string>(ServerConfig.ExternalServerIp, vTask.pf, vTask.imei, vTask.idfa, vTask.did);
				var positionPart = new global::j<string, string>(vTask.posId, vTask.posName);
				var checkRequest = new global::m<int, global::d<string, int, int, EChannalType>, global::f<string, long, string, int, int, string>, global::g<short, string>, global::h<string, string, string, string, string>, global::j<string, string>, string>(10004, chatPart, rolePart, serverPart, devicePart, positionPart, vTask.requestId);
				try
				{
					string date = await HttpWebUtility.CreateVelraRiaChatPostHttpRequestAsync(JsonConvert.SerializeObject(checkRequest), Default);
					if (!string.IsNullOrEmpty(date))
					{
						JsonData jd = JsonMapper.ToObject(date);
						if (jd != null)
						{
							JsonData data = jd["data"];
							if (data != null)
							{
								string code = data["code"].ToString();
								Default.Info("CheckShieldString dataJson={0} code={1}", data.ToString(),
									code
								);
								// A "code" containing the character "2" anywhere blocks the
								// message: it is echoed only to the sender and the method returns.
								// Exceptions here are only logged and the send goes on.
								if (code.Contains("2"))
								{
									SendPlayerCharMsg charTask = new SendPlayerCharMsg();
									charTask.TargetGuid = vTask.UserGuid;
									charTask.Msg = vMsg;
									TransportToUserTask vTransTask = new TransportToUserTask();
									vTransTask.m_Guid.m_lGuid = vTask.UserGuid;
									vTransTask.m_Task = charTask;
									ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vTransTask);
									return;
								}
							}
						}
					}
				}
				catch (Exception e)
				{
					Config.Warn("XingFei PlayerSendChatMsgAsync failed, reason: {0}", e.ToString());
				}
			}

			// The third check reports the message and never blocks it. The signature is the MD5 of
			// "909" + curTime + key, with curTime the current timestamp cut to int. The target id
			// is filled in only for the friend channel, and the returned status is only logged.
			if (ServerConfig.Instance.Is669Monitor && vTask.IsUserSend)
			{
				string key = "MONITOR_669_KEY_PLACEHOLDER";
				string curTime = $"{(int)ServerHelper.CurTimestamp()}";

				var chatLine = new global::q<string, string, string, string, string, string, string, string, string, string, string, string, string, string>(DBConfig.WorldId.ToString(), vTask.UserName, vTask.Vip.ToString(), vTask.UserGuid.ToString(), vTask.UserName, vTask.Level.ToString(),
					vTask.ChannalType == (int)EChannalType.EChannalType_MyFriend ? vTask.TargetId.ToString() : "", vTask.TargetName, vTask.TargetLevel.ToString(),
					curTime, vTask.Message, vTask.ChannalType.ToString(), vTask.ip, vTask.imei);
				var listObj = new List<object> {chatLine};
				var report = new global::u<string, string, List<object>, string>("909", curTime, listObj, HttpWebUtility.Md5("909" + curTime + key));
				try
				{
					var postData = JsonConvert.SerializeObject(report);
					string date = await HttpWebUtility.Create669ChatPostHttpRequestAsync(postData, Default);
					if (!string.IsNullOrEmpty(date))
					{
						JsonData jd = JsonMapper.ToObject(date);
						if (jd != null)
						{
							string code = jd["status"].ToString();
							Default.Info("CheckShieldString code={0}", code);
						}
					}
				}
				catch (Exception e)
				{
					Config.Warn("669 PlayerSendChatMsgAsync failed, reason: {0}", e.ToString());
				}
			}

			// Reached only when no check blocked the message. MonitorChatInfo runs after
			// SendChatMessage, so it publishes the text after CheckShieldString has replaced it.
			SendChatMessage(vMsg, vTask.WorldId, vTask.CurSceneID, vTask.TargetId);
			MonitorChatInfo(vMsg, vTask.CurSceneID, vTask.TargetId, vTask.account_id, vTask.channel_id, vTask.channel_name);
		}
		public override void HandleTask(SendFormTeamShoutTask vTask)
		{
			FormTeamShout(vTask);
		}
		/// <summary>
		/// Always sends a team-form message to this world, with no scene. When TargetId is
		/// positive, a second copy goes to that guild's chat.
		/// </summary>
		public void FormTeamShout(SendFormTeamShoutTask vTask)
		{
			string message = vTask.Message;
            AsycUrlData(vTask.UrlDataList);

            GC_ChatGetMsg vMsg = new GC_ChatGetMsg();
			vMsg.Message = message;
			vMsg.Result = 10;
			vMsg.SenderId = vTask.UserGuid;
			vMsg.SenderName = vTask.UserName;
			vMsg.MenPai = vTask.MenPai;
			vMsg.Level = vTask.Level;
			vMsg.Vip = vTask.Vip;
			vMsg.url.AddRange(vTask.UrlDataList);
			vMsg.SendTime = ServerHelper.GetServerTime() * 10000;
			vMsg.MsgType = (int)EChannalType.EChannalType_TeamFormMessage;
			vMsg.HeadPeiShiId = vTask.HeadPeiShiId;
			vMsg.ChatPeiShiId = vTask.ChatPeiShiId;
			vMsg.Sex = vTask.Sex;
			vMsg.YuanShenLevel = vTask.YuanShenLevel;
			SendChatMessage(vMsg, DBConfig.WorldId, new SceneID(-1,-1), vTask.TargetId);

			if (vTask.TargetId > 0)
			{
				// A new message object is built because SendChatMessage has already overwritten
				// the first one's Message with its shielded text. Both copies share the url
				// entries that were rewritten once above.
				vMsg = new GC_ChatGetMsg();
				vMsg.Message = message;
				vMsg.Result = 10;
				vMsg.SenderId = vTask.UserGuid;
				vMsg.SenderName = vTask.UserName;
				vMsg.MenPai = vTask.MenPai;
				vMsg.Level = vTask.Level;
				vMsg.Vip = vTask.Vip;
				vMsg.url.AddRange(vTask.UrlDataList);
				vMsg.SendTime = ServerHelper.GetServerTime() * 10000;
				vMsg.MsgType = (int)EChannalType.EChannalType_Guild;
				vMsg.HeadPeiShiId = vTask.HeadPeiShiId;
				vMsg.ChatPeiShiId = vTask.ChatPeiShiId;
				vMsg.Sex = vTask.Sex;
				vMsg.YuanShenLevel = vTask.YuanShenLevel;
				SendChatMessage(vMsg, DBConfig.WorldId, new SceneID(-1, -1), vTask.TargetId);
			}
		}

		public override void HandleTask(SendChatSoundMsgTask vTask)
		{
			PlayerSendChatSoundMsg(vTask);
		}
		/// <summary>
		/// Couple, single and team-form channels are dropped without sending. For every other
		/// channel, clip data is cached under a new SoundCachedGuid, so that clients can fetch it
		/// later through RequestSoundDataTask, and only the guid and length go in the message. The
		/// friend channel instead embeds the bytes directly and leaves the guid at 0.
		/// </summary>
		public void PlayerSendChatSoundMsg(SendChatSoundMsgTask vTask)
		{
			EChannalType vChannal = vTask.Channal;
			if (vChannal == (EChannalType.EChannalType_GameCoupleTogether)
				|| vChannal == (EChannalType.EChannalType_Single)
				|| vChannal == (EChannalType.EChannalType_TeamFormMessage))
			{
				return;
			}
			byte[] vData = vTask.SoundData;
			ulong vGuid = 0;
			// With null data, or on the friend channel, nothing is cached and SoundDataGuid stays
			// 0.
			if (vData != null && vChannal != EChannalType.EChannalType_MyFriend)
			{
				vGuid = SoundCachedGuid;
				if (m_dicSoundCachedData.ContainsKey(vGuid))
				{
					m_dicSoundCachedData.Remove(vGuid);
				}
				m_dicSoundCachedData.Add(vGuid, vData);
			}

			string message = vTask.Message; 
			GC_ChatGetMsg vMsg = new GC_ChatGetMsg();
			vMsg.Message = message;
			vMsg.Result = 10;
			vMsg.SenderId = vTask.UserGuid;
			vMsg.MsgType = (int)vChannal;
			vMsg.SenderName = vTask.UserName;
			vMsg.MenPai = vTask.MenPai;
			vMsg.Level = vTask.Level;
			vMsg.Vip = vTask.Vip;
			vMsg.SendTime = ServerHelper.GetServerTime() * 10000;
			vMsg.SoundDataGuid = vGuid;
			vMsg.SoundDataLength = vTask.SoundDataLength;
			vMsg.HeadPeiShiId = vTask.HeadPeiShiId;
			vMsg.ChatPeiShiId = vTask.ChatPeiShiId;
			vMsg.YuanShenLevel = vTask.YuanShenLevel;
			if (vChannal == EChannalType.EChannalType_MyFriend)
			{
				vMsg.SoundData = vData;
			}
			if(vChannal == EChannalType.EChannalType_Cross)
            {
				vMsg.ServerName = vTask.ServerName;
			}
			vMsg.Sex = vTask.Sex;
			SendChatMessage(vMsg, vTask.WorldId, vTask.CurSceneID, vTask.TargetId);
		}


		/// <summary>
		/// Runs the message text through CheckShieldString first, and treats it as a system message
		/// when the sender id is negative or the name is empty. It then sends the message according
		/// to its MsgType. nTargetId means a guild guid, a team id or a friend guid depending on
		/// the channel. Unknown channels are dropped.
		/// </summary>
		void SendChatMessage(GC_ChatGetMsg vMsg, int nWorldId, SceneID sceneID, long nTargetId = -1)
		{
			Default.Info("CheckShieldString SendChatMessage  vMsg={0} ", vMsg.Message
			);
			if (vMsg.Message != null)
			{
				vMsg.Message = ChatOperator.CheckShieldString(vMsg.Message, vMsg.url, (EChannalType)vMsg.MsgType, vMsg.SenderId < 0 || string.IsNullOrEmpty(vMsg.SenderName));
			}
			TransportToUserTask vTransTask = new TransportToUserTask();
			EChannalType vChannal = (EChannalType)vMsg.MsgType;
			switch (vChannal)
			{
				case EChannalType.EChannalType_World:
				case EChannalType.EChannalType_GameCoupleTogether:
					// A message for another world is forwarded through LOGINSERVER only if this
					// server is world server 0 or 1. A message for this world is uploaded to world
					// server 0 if that is enabled, otherwise to world server 1 if that is enabled,
					// unless this server is that world server. In every case it is then also
					// broadcast through MAPMGR to users of nWorldId.
					if (nWorldId != DBConfig.WorldId)
					{
						if (WorldServerTool.IsWorldServer(0) || WorldServerTool.IsWorldServer(1))
						{
							SS_OtherWorldChatMsg otherMsg = new SS_OtherWorldChatMsg();
							otherMsg.ChatMsg = vMsg;
							otherMsg.lTargetId = nWorldId;
							TransMsgToOtherServer task = new TransMsgToOtherServer();
							task.Msg = otherMsg;
							task.WorldId = nWorldId;
							ServiceManager.Instance.ReceiveTask(ServiceType.LOGINSERVER, task);
						}
					}
					else if (WorldServerTool.IsWorldServerEnable(0))
					{
						if (!WorldServerTool.IsWorldServer(0))
						{
							SS_OtherWorldChatMsg vMsgToOther = new SS_OtherWorldChatMsg();
							vMsgToOther.ChatMsg = vMsg;
							vMsgToOther.lTargetId = nWorldId;
							WorldServerTool.UploadMsgToWorldServer(0, vMsgToOther);
						}
					}
					else if (WorldServerTool.IsWorldServerEnable(1))
					{
						if (!WorldServerTool.IsWorldServer(1))
						{
							SS_OtherWorldChatMsg vMsgToOther = new SS_OtherWorldChatMsg();
							vMsgToOther.ChatMsg = vMsg;
							vMsgToOther.lTargetId = nWorldId;
							WorldServerTool.UploadMsgToWorldServer(1, vMsgToOther);
						}
					}

					BroadcastMsgToAllUserTsk vUserTask = new BroadcastMsgToAllUserTsk();
					vUserTask.GCMsg = vMsg;
					vUserTask.WorldId = nWorldId;
					if (vUserTask.GCMsg == null)
					{
						Config.Warn("ChatServer World Channal, vMsg is null !");
					}
					ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
					break;
				// Team-form messages are broadcast to all users of nWorldId, with no forwarding to
				// other servers.
				case EChannalType.EChannalType_TeamFormMessage:
					BroadcastMsgToAllUserTsk vUserTask_Camp = new BroadcastMsgToAllUserTsk();
					vUserTask_Camp.GCMsg = vMsg;
					vUserTask_Camp.WorldId = nWorldId;
					if (vUserTask_Camp.GCMsg == null)
					{
						Config.Warn("ChatServer World Channal, vMsg is null !");
					}
					ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask_Camp);
					break;
				case EChannalType.EChannalType_Guild:
					// A guild message for another world is forwarded twice: through LOGINSERVER,
					// and as a guild-member broadcast wrapped for the other world's scene through
					// MAPMGR. For this world it goes to SNSSERVER for the guild in nTargetId, and
					// is also uploaded to world server 0 or else 1 under the same rule as the
					// world channel.
					if (nWorldId != DBConfig.WorldId)
					{
						SS_OtherWorldChatMsg otherMsg = new SS_OtherWorldChatMsg();
						otherMsg.ChatMsg = vMsg;
						otherMsg.lTargetId = nTargetId;
						TransMsgToOtherServer task = new TransMsgToOtherServer();
						task.Msg = otherMsg;
						task.WorldId = nWorldId;
						ServiceManager.Instance.ReceiveTask(ServiceType.LOGINSERVER, task);

						BroadcastMsgToGuildMember bgMsg = new BroadcastMsgToGuildMember();
						bgMsg.Msg = vMsg;
						bgMsg.TargetGuid = nTargetId;
						if (bgMsg.Msg == null)
						{
							Config.Warn("ChatServer World Channal, vMsg is null !");
						}
						TransportToOtherWorldScene vTask = new TransportToOtherWorldScene();
						vTask.vTask = bgMsg;
						ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vTask);
					}
					else
					{
						SendChatToGuildMemTask vGuildTask = new SendChatToGuildMemTask();
						vGuildTask.GuildGuid = nTargetId;
						vGuildTask.vMsg = vMsg;
						ServiceManager.Instance.ReceiveTask(ServiceType.SNSSERVER, vGuildTask);
						if (!WorldServerTool.IsWorldServer(0) && WorldServerTool.IsWorldServerEnable(0))
						{
							SS_OtherWorldChatMsg msgToOther = new SS_OtherWorldChatMsg();
							msgToOther.ChatMsg = vMsg;
							msgToOther.lTargetId = nTargetId;
							WorldServerTool.UploadMsgToWorldServer(0, msgToOther);
						}
						else if (!WorldServerTool.IsWorldServer(1) && WorldServerTool.IsWorldServerEnable(1))
						{
							SS_OtherWorldChatMsg msgToOther = new SS_OtherWorldChatMsg();
							msgToOther.ChatMsg = vMsg;
							msgToOther.lTargetId = nTargetId;
							WorldServerTool.UploadMsgToWorldServer(1, msgToOther);
						}
					}
					break;
				// WorldId -1 on the inner broadcast, with the TransportToSceneTask wrapper, limits
				// delivery to the given scene. Tick sends (-1,-1) only from FormTeamShout, which
				// never uses this channel.
				case EChannalType.EChannalType_Current:
					BroadcastMsgToAllUserTsk vUserTask_Cur = new BroadcastMsgToAllUserTsk();
					vUserTask_Cur.GCMsg = vMsg;
					vUserTask_Cur.WorldId = -1;
					if (vUserTask_Cur.GCMsg == null)
					{
						Config.Warn("ChatServer Current Channal, vMsg is null !");
					}
					TransportToSceneTask vSceneTask_Cur = new TransportToSceneTask();
					vSceneTask_Cur.sceneId = sceneID;
					vSceneTask_Cur.vTask = vUserTask_Cur;
					ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vSceneTask_Cur);
					break;
				// The team id is nTargetId cast to int, so a value beyond the int range would
				// wrap.
				case EChannalType.EChannalType_TeamMessage:
					SendChatToTeamMemTask vTeamTask = new SendChatToTeamMemTask();
					vTeamTask.TeamId = (int)nTargetId;
					vTeamTask.vMsg = vMsg;
					ServiceManager.Instance.ReceiveTask(ServiceType.TEAMSERVER, vTeamTask);
					break;
				// The single channel is routed by the sender's own guid. A
				// SendMsgToOtherPlayerTask carries the sender as m_lGuid.
				case EChannalType.EChannalType_Single:
					SendMsgToOtherPlayerTask vSendTask_Single = new SendMsgToOtherPlayerTask();
					vSendTask_Single.m_lGuid = vMsg.SenderId;
					vSendTask_Single.m_Msg = vMsg;
					vTransTask.m_Guid.m_lGuid = vMsg.SenderId;
					vTransTask.m_Task = vSendTask_Single;
					ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vTransTask);
					break;
				// RecId is set to the friend guid before routing, so the receiver's copy names its
				// target. The task runs for the sender through MAPMGR with both guids set.
				case EChannalType.EChannalType_MyFriend:
					vMsg.RecId = nTargetId;
					SendToOnLineFriendTask vOnLineFriendTask = new SendToOnLineFriendTask();
					vOnLineFriendTask.UserGuid = vMsg.SenderId;
					vOnLineFriendTask.TargetGuid = nTargetId;
					vOnLineFriendTask.vMsg = vMsg;
					vTransTask.m_Guid.m_lGuid = vMsg.SenderId;
					vTransTask.m_Task = vOnLineFriendTask;
					ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vTransTask);
					break;
				// Cross, ShenYu and YuanShen chat all stamp vMsg.WorldId with the sending world
				// and hand the message to LOGINSERVER with WorldId -1. Cross uses
				// TransMsgToOtherServer, and the other two use TransMsgToShenYuServer.
				case EChannalType.EChannalType_Cross:
					vMsg.WorldId = nWorldId;
					SS_OtherWorldChatMsg msg = new SS_OtherWorldChatMsg() { ChatMsg = vMsg };
					TransMsgToOtherServer crossTask = new TransMsgToOtherServer() { Msg = msg, WorldId = -1 };
					ServiceManager.Instance.ReceiveTask(ServiceType.LOGINSERVER, crossTask);
					break;
				case EChannalType.EChannalType_ShenYuServer:
					vMsg.WorldId = nWorldId;
					// 跨服务器发送
					SS_OtherWorldChatMsg  shenYumsg = new SS_OtherWorldChatMsg() { ChatMsg = vMsg };
					TransMsgToShenYuServer shenyuTransMsg = new TransMsgToShenYuServer() { Msg = shenYumsg, WorldId = -1 };
					ServiceManager.Instance.ReceiveTask(ServiceType.LOGINSERVER, shenyuTransMsg);
					break;
				case EChannalType.EChannalType_YuanShenChat:
					vMsg.WorldId = nWorldId;
					// 跨服务器发送
					SS_OtherWorldChatMsg  msyuanshen = new SS_OtherWorldChatMsg() { ChatMsg = vMsg };
					TransMsgToShenYuServer shenyuyuanshenTransMsg = new TransMsgToShenYuServer() { Msg = msyuanshen, WorldId = -1 };
					ServiceManager.Instance.ReceiveTask(ServiceType.LOGINSERVER, shenyuyuanshenTransMsg);
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Changes each entry of the caller's list in place. When the entry's matching item is
		/// present, the whole ChatShowEquip is cached under a new ItemCachedGuid, Equip is cleared,
		/// and Params becomes [guid, id]. When the item is missing, Equip is cleared and Params is
		/// emptied. Entries of other types are left as they are.
		/// </summary>
		void AsycUrlData(List<UrlData> lstUrlData)
		{
			if (lstUrlData == null)
			{
				return;
			}

			for (int i = 0; i < lstUrlData.Count; i++)
			{
				UrlData vUrl = lstUrlData[i];
				EChatUrlType eUrlType = (EChatUrlType)vUrl.UrlType;

				switch (eUrlType)
				{
					case EChatUrlType.E_ChatUrl_Sint:
						if (vUrl.Equip != null && vUrl.Equip.ZhanJiaItem != null)
						{
							ulong vGuid = (ulong)0;
							AddShowEquip(vUrl.Equip, out vGuid);
							int tabId = vUrl.Equip.ZhanJiaItem.TabId;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(tabId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					case EChatUrlType.E_ChatUrl_ShenShou:
						if (vUrl.Equip != null && vUrl.Equip.ShenShouItem != null)
						{
							ulong vGuid = (ulong)0;
							AddShowEquip(vUrl.Equip, out vGuid);
							int ShenShouId = vUrl.Equip.ShenShouItem.Id;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(ShenShouId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					// For equipment the second parameter is the item's Quality from Tab_CommonItem
					// instead of an id, or -1 when the item row is missing. For example, guid 42
					// and an item of quality 3 give Params ["42", "3"].
					case EChatUrlType.E_ChatUrl_Equip:
						if (vUrl.Equip != null && vUrl.Equip.Equip != null)
						{
							ulong vGuid = (ulong)0;
							AddShowEquip(vUrl.Equip, out vGuid);
							int ItemId = vUrl.Equip.Equip.ItemId;
							int itemquality = -1;
							Tab_CommonItem itemRow = DataInstance<Tab_CommonItem>.Instance.GetDataById(ItemId);
							if (itemRow != null)
							{
								itemquality = itemRow.Quality;
							}
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(itemquality.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					// Guild links need only Equip to be present, and the second parameter is
					// Equip.Id itself.
					case EChatUrlType.E_ChatUrl_Guild:
                        if (vUrl.Equip != null)
						{
							ulong vGuid = (ulong)0;
							AddShowEquip(vUrl.Equip, out vGuid);
							int ItemId = vUrl.Equip.Id;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(ItemId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					case EChatUrlType.E_ChatUrl_YuanShenChat:
						if (vUrl.Equip != null && vUrl.Equip.OldGodItem != null)
						{
							ulong vGuid = (ulong)0;
							AddShowEquip(vUrl.Equip, out vGuid);
							int OldId = vUrl.Equip.OldGodItem.Id;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(OldId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Like AsycUrlData, but it reuses the guid already in Params[0] instead of making a new
		/// one, and caches the item under that guid, replacing an older entry. When Params[0] does
		/// not parse as ulong, the entry is left exactly as it came, Equip included. Entries with
		/// no Params, or with the item missing, are cleared.
		/// </summary>
		void AddUrlData(List<UrlData> lstUrlData)
		{
			if (lstUrlData == null)
			{
				return;
			}

			for (int i = 0; i < lstUrlData.Count; i++)
			{
				UrlData vUrl = lstUrlData[i];
				EChatUrlType eUrlType = (EChatUrlType)vUrl.UrlType;

				switch (eUrlType)
				{
					case EChatUrlType.E_ChatUrl_Equip:
						if (vUrl.Equip != null && vUrl.Equip.Equip != null && vUrl.Params.Count > 0)
						{
							ulong vGuid;
							if (!ulong.TryParse(vUrl.Params[0], out vGuid))
							{
								break;
							}
							AddShowEquip(vGuid, vUrl.Equip);
							int ItemId = vUrl.Equip.Equip.ItemId;
							int itemquality = -1;
							Tab_CommonItem itemRow = DataInstance<Tab_CommonItem>.Instance.GetDataById(ItemId);
							if (itemRow != null)
							{
								itemquality = itemRow.Quality;
							}
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(itemquality.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					case EChatUrlType.E_ChatUrl_Sint:
						if (vUrl.Equip != null && vUrl.Equip.ZhanJiaItem != null && vUrl.Params.Count > 0)
						{
							ulong vGuid;
							if (!ulong.TryParse(vUrl.Params[0], out vGuid))
							{
								break;
							}
							AddShowEquip(vGuid, vUrl.Equip);
							int tabId = vUrl.Equip.ZhanJiaItem.TabId;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(tabId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					case EChatUrlType.E_ChatUrl_ShenShou:
						if (vUrl.Equip != null && vUrl.Equip.ShenShouItem != null && vUrl.Params.Count > 0)
						{
							ulong vGuid;
							if (!ulong.TryParse(vUrl.Params[0], out vGuid))
							{
								break;
							}
							AddShowEquip(vGuid, vUrl.Equip);
							int ShenShouId = vUrl.Equip.ShenShouItem.Id;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(ShenShouId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					case EChatUrlType.E_ChatUrl_Guild:
                        if (vUrl.Equip != null && vUrl.Params.Count > 0)
						{
							ulong vGuid;
							if (!ulong.TryParse(vUrl.Params[0], out vGuid))
							{
								break;
							}
							AddShowEquip(vGuid, vUrl.Equip);
							int ItemId = vUrl.Equip.Id;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(ItemId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					case EChatUrlType.E_ChatUrl_YuanShenChat:
						if (vUrl.Equip != null && vUrl.Equip.OldGodItem != null && vUrl.Params.Count > 0)
						{
							ulong vGuid;
							if (!ulong.TryParse(vUrl.Params[0], out vGuid))
							{
								break;
							}
							AddShowEquip(vGuid, vUrl.Equip);
							int OldId = vUrl.Equip.OldGodItem.Id;
							vUrl.Equip = null;
							vUrl.Params.Clear();
							vUrl.Params.Add(vGuid.ToString());
							vUrl.Params.Add(OldId.ToString());
						}
						else
						{
							vUrl.Equip = null;
							vUrl.Params.Clear();
						}
						break;
					default:
						break;
				}
			}
		}

		#region EquipSend
		/// <summary>
		/// Cache of linked items, keyed by the guid placed in url Params, and read by SendShowEquip
		/// and the cross-server shout paths. Entries are added or replaced here and never removed
		/// in this class.
		/// </summary>
		private Dictionary<ulong, ChatShowEquip> m_dicEquipCachedData = new Dictionary<ulong, ChatShowEquip>();
		/// <summary>
		/// Gives back guid 0 and caches nothing when nEquip is null. Otherwise it takes a new
		/// ItemCachedGuid and stores the item under it, replacing any older entry with that key.
		/// </summary>
		public void AddShowEquip(ChatShowEquip nEquip, out ulong nGuid)
		{
			nGuid = 0;
			if (nEquip == null)
			{
				return;
			}
			nGuid = ItemCachedGuid;
			if (m_dicEquipCachedData.ContainsKey(nGuid))
			{
				m_dicEquipCachedData.Remove(nGuid);
			}
			m_dicEquipCachedData.Add(nGuid, nEquip);
		}
		/// <summary>
		/// Stores the item under the caller's guid, replacing any existing entry. A null item is
		/// ignored.
		/// </summary>
		public void AddShowEquip(ulong nGuid, ChatShowEquip nEquip)
		{
			if (nEquip == null)
			{
				return;
			}
			if (m_dicEquipCachedData.ContainsKey(nGuid))
			{
				m_dicEquipCachedData.Remove(nGuid);
			}
			m_dicEquipCachedData.Add(nGuid, nEquip);
		}
		public override void HandleTask(SendShowEquipTask vTask)
		{
			SendShowEquip(vTask.EquipGuid, vTask.UserGuid, vTask.Type);
		}

		/// <summary>
		/// Sends the cached item for nGuid to the requesting user through MAPMGR. An unknown guid,
		/// or one cached with a null item, sends nothing.
		/// </summary>
		public void SendShowEquip(ulong nGuid, long nUserGuid, int nType)
		{

			ChatShowEquip vEquip = null;
			if (m_dicEquipCachedData.ContainsKey(nGuid))
			{
				vEquip = m_dicEquipCachedData[nGuid];
			}

			if (vEquip == null)
			{
				return;
			}
			ShowEquipTask vTask = new ShowEquipTask();
			vTask.EquipGuid = nGuid;
			vTask.UserGuid = nUserGuid;
			vTask.Equip = vEquip;
			vTask.Type = nType;
			TransportToUserTask vUserTask = new TransportToUserTask();
			vUserTask.m_Guid.m_lGuid = nUserGuid;
			vUserTask.m_Task = vTask;
			ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
		}
		#endregion

		#region VoiceSend
		/// <summary>
		/// Clip bytes keyed by SoundCachedGuid, filled by PlayerSendChatSoundMsg and read by
		/// SendSountData.
		/// </summary>
		private Dictionary<ulong, byte[]> m_dicSoundCachedData = new Dictionary<ulong, byte[]>();

		public override void HandleTask(RequestSoundDataTask vTask)
		{
			SendSountData(vTask.SoundDataGuid, vTask.UserGuid);
		}
		/// <summary>
		/// Sends the cached bytes to the requesting user through MAPMGR. An unknown guid sends
		/// nothing.
		/// </summary>
		public void SendSountData(ulong nGuid, long nUserGuid)
		{

			byte[] vData = null;
			if (m_dicSoundCachedData.ContainsKey(nGuid))
			{
				vData = m_dicSoundCachedData[nGuid];
			}

			if (vData == null)
			{
				return;
			}
			SendSoundDataTask vTask = new SendSoundDataTask();
			vTask.SoundDataGuid = nGuid;
			vTask.UserGuid = nUserGuid;
			vTask.SoundData = vData;
			TransportToUserTask vUserTask = new TransportToUserTask();
			vUserTask.m_Guid.m_lGuid = nUserGuid;
			vUserTask.m_Task = vTask;
			ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
		}
		#endregion

		#region SystemBroadcast

		/// <summary>
		/// Tasks that are to go to other worlds and have WorldServerType 1 take the ShenYu path.
		/// All others, including WorldServerType 1 tasks not marked for other worlds, take the
		/// normal shout path.
		/// </summary>
		public override void HandleTask(SendSystemShoutMsgTask vTask)
		{
			if (vTask.IsSendOtherWorld && vTask.WorldServerType == 1)
			{
				SendShenYuSystemShoutMessage(vTask.StrDicId, vTask.Type, vTask.IsContainOtherWorld,
					vTask.UserName, vTask.UserGuid, vTask.ParamList, vTask.URLData, vTask.IsUseNewGuid);
			}
			else
			{
				SendSystemShoutMessage(vTask.StrDicId, vTask.Type, vTask.IsSendOtherWorld, vTask.IsContainOtherWorld,
					vTask.UserName, vTask.UserGuid, vTask.ParamList, vTask.URLData, vTask.IsUseNewGuid);
			}
		}

		public override void HandleTask(SendSystemShoutMsgTaskByString vTask)
		{
			SendSystemShoutMessageByString(vTask.DicInfo, vTask.Type, vTask.UserName, vTask.UserGuid, vTask.ParamList, vTask.URLData);
		}

		public override void HandleTask(TriggerActivity vTask)
		{
			TickTriggerActivity(vTask.UserGuid);
		}

		/// <summary>
		/// Shouts a ready-made text instead of a dictionary id, always to every world (WorldId -1).
		/// Channel ids are copied only when the list is non-empty. Url entries are always rewritten
		/// with new cache guids before being attached.
		/// </summary>
		public void SendSystemShoutMessageByString(string DicInfo, ESystemMessageType type, string strUserName = null, long lUserGuid = -1, List<string> lstParams = null, List<UrlData> url = null,List<string> channelIdList = null)
		{
			GC_SystemBroadcastMsg vMsg = new GC_SystemBroadcastMsg();
			vMsg.DicInfo = DicInfo;
			vMsg.SystemType = (int)type;
			if (!string.IsNullOrEmpty(strUserName))
			{
				vMsg.UserName = strUserName;
			}
			if (lUserGuid > 0)
			{
				vMsg.UserGuid = lUserGuid;
			}
			if (lstParams != null && lstParams.Count > 0)
			{
				vMsg.ParamList.AddRange(lstParams);
			}
			AsycUrlData(url);

			if (url != null)
			{
				vMsg.url.AddRange(url);
			}
			
			BroadcastMsgToAllUserTsk vUserTask = new BroadcastMsgToAllUserTsk();
			vUserTask.WorldId = -1;
			vUserTask.GCMsg = vMsg;
			if (channelIdList != null && channelIdList.Count > 0)
			{
				vUserTask.ChannelIdList = new List<string>();
				vUserTask.ChannelIdList.AddRange(channelIdList);
			}

			if (vUserTask.GCMsg == null)
			{
				Config.Warn("ChatServer System Shout, vMsg is null !");
			}
			ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
		}

		/// <summary>
		/// Fills the broadcast from the arguments. isUewNewGuid picks new cache guids (AsycUrlData)
		/// or the guids already in Params (AddUrlData). When world server 1 is enabled, the message
		/// goes to it through LOGINSERVER. Otherwise it is broadcast locally, to every world when
		/// bIsContainOtherWorld is set and to this world alone when it is not.
		/// </summary>
		public void SendShenYuSystemShoutMessage(int nStrDicId, ESystemMessageType type,
			bool bIsContainOtherWorld, string strUserName = null, long lUserGuid = -1, List<string> lstParams = null, List<UrlData> url = null,bool isUewNewGuid = true)
		{
			GC_SystemBroadcastMsg vMsg = new GC_SystemBroadcastMsg();
			vMsg.DicId = nStrDicId;
			vMsg.SystemType = (int)type;
			if (!string.IsNullOrEmpty(strUserName))
			{
				vMsg.UserName = strUserName;
			}
			if (lUserGuid > 0)
			{
				vMsg.UserGuid = lUserGuid;
			}
			if (lstParams != null && lstParams.Count > 0)
			{
				vMsg.ParamList.AddRange(lstParams);
			}

			if (isUewNewGuid)
			{
				AsycUrlData(url);
			}
			else
			{
				AddUrlData(url);
			}

			if (url != null)
			{
				vMsg.url.AddRange(url);
			}

			// Before leaving this server, equipment and ShenShou links get their cached item
			// attached again from m_dicEquipCachedData, found by the guid in Params[0]. Links
			// whose guid does not parse, or is not cached, go without an item.
			if (WorldServerTool.IsWorldServerEnable(1))
			{
				for (int i = 0; i < vMsg.url.Count; i++)
				{
					UrlData vUrl = vMsg.url[i];
					if (vUrl.UrlType == (int)EChatUrlType.E_ChatUrl_Equip || vUrl.UrlType == (int)EChatUrlType.E_ChatUrl_ShenShou)
					{
						if (vUrl.Params.Count > 0)
						{
							ulong vEquipGuid = 0;
							if (ulong.TryParse(vUrl.Params[0], out vEquipGuid) && m_dicEquipCachedData.ContainsKey(vEquipGuid))
							{
								vUrl.Equip = m_dicEquipCachedData[vEquipGuid];
							}
						}
					}
				}
				SS_OtherWorlSystemMsg msgToOther = new SS_OtherWorlSystemMsg();
				msgToOther.SystemMsg = vMsg;
				TransMsgToShenYuServer shenyuTransMsg = new TransMsgToShenYuServer() { Msg = msgToOther, WorldId = -1 };
				ServiceManager.Instance.ReceiveTask(ServiceType.LOGINSERVER, shenyuTransMsg);
			}
			else
			{
				BroadcastMsgToAllUserTsk vUserTask = new BroadcastMsgToAllUserTsk();
				vUserTask.GCMsg = vMsg;
				vUserTask.WorldId = bIsContainOtherWorld ? -1 : DBConfig.WorldId;
				if (vUserTask.GCMsg == null)
				{
					Config.Warn("ChatServer System Shout, vMsg is null !");
				}
				ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
			}
		}

		/// <summary>
		/// Same as the ShenYu variant except that the message goes to other servers only when the
		/// caller asks with bIsSendOtherServer and world server 0 is enabled. The cached-item
		/// re-attach here also covers YuanShen links.
		/// </summary>
		public void SendSystemShoutMessage(int nStrDicId, ESystemMessageType type, 
			bool bIsSendOtherServer, bool bIsContainOtherWorld, string strUserName = null, long lUserGuid = -1, List<string> lstParams = null, List<UrlData> url = null,bool isUewNewGuid = true)
		{
			GC_SystemBroadcastMsg vMsg = new GC_SystemBroadcastMsg();
			vMsg.DicId = nStrDicId;
			vMsg.SystemType = (int)type;
			if (!string.IsNullOrEmpty(strUserName))
			{
				vMsg.UserName = strUserName;
			}
			if (lUserGuid > 0)
			{
				vMsg.UserGuid = lUserGuid;
			}
			if (lstParams != null && lstParams.Count > 0)
			{
				vMsg.ParamList.AddRange(lstParams);
			}

			if (isUewNewGuid)
			{
				AsycUrlData(url);
			}
			else
			{
				AddUrlData(url);
			}

			if (url != null)
			{
				vMsg.url.AddRange(url);
			}

			if (bIsSendOtherServer && WorldServerTool.IsWorldServerEnable(0))
			{
				for (int i = 0; i < vMsg.url.Count; i++)
				{

					UrlData vUrl = vMsg.url[i];
                    if (vUrl.UrlType == (int)EChatUrlType.E_ChatUrl_Equip 
                        || vUrl.UrlType == (int)EChatUrlType.E_ChatUrl_ShenShou
                        || vUrl.UrlType == (int) EChatUrlType.E_ChatUrl_YuanShenChat)
                    {
						if (vUrl.Params.Count > 0)
						{
							ulong vEquipGuid = 0;
							if (ulong.TryParse(vUrl.Params[0], out vEquipGuid) && m_dicEquipCachedData.ContainsKey(vEquipGuid))
							{
								vUrl.Equip = m_dicEquipCachedData[vEquipGuid];
							}
						}
					}
				}
				SS_OtherWorlSystemMsg msgToOther = new SS_OtherWorlSystemMsg();
				msgToOther.SystemMsg = vMsg;
				TransMsgToOtherServer task = new TransMsgToOtherServer();
				task.Msg = msgToOther;
				task.WorldId = -1;
				ServiceManager.Instance.ReceiveTask(ServiceType.LOGINSERVER, task);
			}
			else
			{
				BroadcastMsgToAllUserTsk vUserTask = new BroadcastMsgToAllUserTsk();
				vUserTask.GCMsg = vMsg;
				vUserTask.WorldId = bIsContainOtherWorld ? -1 : DBConfig.WorldId;
				if (vUserTask.GCMsg == null)
				{
					Config.Warn("ChatServer System Shout, vMsg is null !");
				}
				ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
			}
		}

		#endregion

		#region 易盾举报

		public override void HandleTask(SendYiDunTask vTask)
		{
			SendYiDunTaskAsync(vTask);
		}

		/// <summary>
		/// Sends the task's text to the external detection call with the same signed request as in
		/// PlayerSendChatMsgAsync. It then reports a result instead of blocking a chat.
		/// Account-creation checks go back to ACCOUNT as YiDunCreateRoleRetTask, and every other
		/// type goes to the role through MAPMGR with the original message and guild or cost
		/// details.
		/// </summary>
		public async Task SendYiDunTaskAsync(SendYiDunTask vTask)
		{
			// 0 means passed. It becomes 1 when the level is not "1" or when any step throws, so a
			// failed request counts as rejected. An empty reply leaves it at 0.
			int ret = 0;
			string message = vTask.Message;
			Default.Info("YiDun SendYiDunTaskAsync vMsg={0} yiDunGuid={1} platform_id={2}", message, vTask.yiDunGuid, vTask.platform_id);

			var bizParamsStruct = new global::c<string, string>(vTask.yiDunGuid, vTask.Message);
			string bizParams = JsonConvert.SerializeObject(bizParamsStruct);

			string apiMethod = "x7Detection.messageDetect";

			string reqTime = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
			string signKey = "YIDUN_PRIVATE_KEY_PLACEHOLDER";
			string appkey = "YIDUN_APPKEY_PLACEHOLDER";
			if (vTask.platform_id == "android")
			{
				appkey = "YIDUN_ANDROID_APPKEY_PLACEHOLDER";
			}
			string gameType = "client";
			string signStr = "POST " + apiMethod + "@" + appkey + "#" + gameType + "." + reqTime + "\n\n" + bizParams;

			try
			{
				string privateNetKey = RSAHelper.RSAPrivateKeyJava2DotNet(signKey);

				string signature = RSAHelper.SignData(privateNetKey, signStr, "sha256");
				string urlbizParams = YSDKPaymentVerifyTask.UrlEncode(bizParams);
				string urlapiMethod = YSDKPaymentVerifyTask.UrlEncode(apiMethod);
				string urlreqTime = YSDKPaymentVerifyTask.UrlEncode(reqTime);
				string urlappkey = YSDKPaymentVerifyTask.UrlEncode(appkey);
				string urlgameType = YSDKPaymentVerifyTask.UrlEncode(gameType);
				string urlsignature = YSDKPaymentVerifyTask.UrlEncode(signature);
				string content = "bizParams=" + urlbizParams + "&apiMethod=" + urlapiMethod + "&reqTime=" + urlreqTime + "&appkey=" + urlappkey + "&gameType=" + urlgameType + "&signature=" + urlsignature;

				string date = await HttpWebUtility.CreateYiDunChatPostHttpRequestAsync(content, null, Default);
				Default.Info("YiDun 2 CreateYiDunChatPostHttpRequestAsync date={0}", date);
				if (!string.IsNullOrEmpty(date))
				{
					JObject jd = JsonConvert.DeserializeObject(date) as JObject;
					if (jd != null)
					{
						JObject bizResp = JsonConvert.DeserializeObject(jd["bizResp"].ToString()) as JObject;
						if (bizResp != null)
						{
							JObject detectResult = JsonConvert.DeserializeObject(bizResp["detectResult"].ToString()) as JObject;
							string code = detectResult["level"].ToString();
							if (!code.Equals("1"))
							{
								ret = 1;
								Default.Error("YiDun SendYiDunTaskAsync dataJson={0}", detectResult.ToString());
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				Config.Warn("YiDun SendYiDunTaskAsync failed, reason: {0}", e.ToString());
				ret = 1;
			}
			if (vTask.Type == (int) YiDunType.CreateAccountSet)
			{
				YiDunCreateRoleRetTask vRetTask = new YiDunCreateRoleRetTask();
				vRetTask.IdPlayer = vTask.IdPlayer;
				vRetTask.vMsg = vTask.vMsg;
				vRetTask.Ret = ret;
				ServiceManager.Instance.ReceiveTask(ServiceType.ACCOUNT, vRetTask);
			}
			else
			{
				TransportToUserTask vTransTask = new TransportToUserTask();
				vTransTask.m_Guid.m_lGuid = vTask.RoleGuid;
				vTransTask.m_Task = new YiDunRoleOptRetTask(){Ret = ret,UserGuid = vTask.RoleGuid,Type = vTask.Type,Message = vTask.Message, 
					vKingMessageMsg = vTask.vKingMessageMsg,vCreateGuildMsg = vTask.vCreateGuildMsg,cost = vTask.cost,costType = vTask.costType,
					GuildId = vTask.GuildId};
				ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vTransTask);
			}
		}
        #endregion
        #region FlowerEffect
        /// <summary>
        /// Queue of flower item ids, one entry per item sent, drained one at a time by
        /// TickFlowerEffect.
        /// </summary>
        private List<int> FlowerEffect = new List<int>();
        /// <summary>
        /// Adds ItemCount copies of ItemId when ItemId is not 0, then always tells the sender where
        /// its batch sits in the queue.
        /// </summary>
        public override void HandleTask(FlowerEffectTask vTask)
        {
            if (vTask.ItemId != 0)
            {
                for (int i = 0; i < vTask.ItemCount; i++)
                {
                    FlowerEffect.Add(vTask.ItemId);
                }
            }
            RetFlowerEffectTask rettask = new RetFlowerEffectTask();
            // This gives the 1-based queue position of the first entry just added. With 3 already
            // queued and ItemCount 2, the count becomes 5 and the number is 5 - 2 + 1 = 4.
            rettask.number = FlowerEffect.Count - vTask.ItemCount + 1;
            rettask.m_Guid = vTask.PlayerId;
            rettask.ItemId = vTask.ItemId;
            TransportToUserTask vUserTask = new TransportToUserTask();
            vUserTask.m_Guid.m_lGuid = vTask.PlayerId;
            vUserTask.m_Task = rettask;
            ServiceManager.Instance.ReceiveTask(ServiceType.MAPMGR, vUserTask);
        }
        #endregion
        #endregion

        /// <summary>
        /// Holds the world id, type and running serial between ItemCachedGuid reads, and is set up
        /// on the first read.
        /// </summary>
        private Guid64 _itemCachedGuid64 = default(Guid64);

		/// <summary>
		/// Body of the monitor JSON. Every field is a string and each field name becomes a JSON key
		/// as written.
		/// </summary>
		public class ChatInfo
		{
			public string platformId;
			public string platformName;
			public string serverId;
			public string serverName;
			public string message;
			public string roleId;
			public string messageType;
			public string roleName;
			public string menpai;
			public string level;
			public string sendTime;
			public string channelId;
			public string channelName;
			public string userId;
			public string sceneId;
			public string targetId;
		}
	}
}
