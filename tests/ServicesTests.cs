namespace SharkTests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using CoreLib;
    using DotNetty.Buffers;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using SharkServer;
    using Xunit;

    /// <summary>
    /// Sign-in, orders, recharges, VIP and rewards, time-limited activities and mop-up, with the
    /// shipped tables and settings (and, for orders, the MariaDB that setup-db.sh prepares).
    /// </summary>
    public class ServicesTests
    {
        /// <summary>
        /// Runs once per run of this class. It forces ItemTests' class constructor, so the item
        /// logics exist even when ItemTests has not run yet.
        /// </summary>
        static ServicesTests()
        {
            // The item logics are registered once a run, by ItemTests' class constructor.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ItemTests).TypeHandle);
            Impact_Core.Init();
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so tables and settings are reloaded before
        /// every test.
        /// </summary>
        public ServicesTests()
        {
            DataProvider.Instance.Init(name => File.Exists("data/" + name) ? File.ReadAllText("data/" + name) : "", error => { });
            ServerConfig.Instance.LoadSettings(ServerConfig.SETTINGS_FILE_PATH);
        }

        private class LoginSide : Service
        {
            public RetVerifyAccountTsk Got;

            public override ServiceType GetServiceId()
            {
                // ServiceMain is the service RetVerifyAccountTsk is sent to.
                return ServiceType.ServiceMain;
            }

            public override void HandleTask(RetVerifyAccountTsk vTask)
            {
                Got = vTask;
            }
        }

        private static Player NewPlayer(EmbeddedChannel channel)
        {
            Player player = new Player();
            // An EmbeddedChannel keeps what is sent to the player in memory, where Frames.Received
            // reads it.
            player.OnReconnectTCP(channel);
            player.GetObjUser().Level = 1;
            return player;
        }

        // Null when the login got no verify result.
        private static EVerifyResult? SignIn(LoginSide side, string token, string sdkUserId = "default")
        {
            // Cleared first, so a missing result reads as null and not as the previous sign-in's.
            side.Got = null;
            Msg_CS_Ask_Login login = new Msg_CS_Ask_Login { strAccount = "v", sessionId = token, strSign = "x", channelData = "", channelId = 1, sdkUserId = sdkUserId };
            // Blocks until verification has finished. HandleAllTask then delivers the result to
            // Got.
            new VerifyAccountTask { MsgLogin = login, IdPlayer = 1 }.Execute().Wait();
            side.HandleAllTask();
            return side.Got?.Result;
        }

        // Takes the tasks sent to the DB service.
        private class DbSide : Service
        {
            public readonly List<DBOptReqTask> Got = new List<DBOptReqTask>();

            public override ServiceType GetServiceId()
            {
                return ServiceType.SERVICE_DB;
            }

            public override void HandleTask(DBOptReqTask vTask)
            {
                Got.Add(vTask);
            }
        }

        [Fact]
        public void SignInOfAChannelAsksTheVerifyServiceForItsToken()
        {
            // Verification must be on in the settings, or OK would say nothing about the token.
            Assert.True(ServerConfig.Instance.IsLoginVerify);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string host = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // A stub verify service on a free port stands in for the real one.
            HttpListener stand = Shark.Stubs.VerifyServices.Start(host + "/");
            string oldHost = ServerConfig.VerifyServiceHost;
            // VerifyServiceHost is static, so it is restored in finally.
            ServerConfig.VerifyServiceHost = host;
            LoginSide side = new LoginSide();
            ServiceManager.Instance.RegistService(side);
            try
            {
                Assert.Equal(EVerifyResult.OK, SignIn(side, "token"));
                // An empty token is refused by the verify service.
                Assert.Equal(EVerifyResult.Fail, SignIn(side, ""));
            }
            finally
            {
                ServerConfig.VerifyServiceHost = oldHost;
                stand.Stop();
            }
        }

        [Fact]
        public void SignInWithANonNumericChannelIsRefused()
        {
            LoginSide side = new LoginSide();
            ServiceManager.Instance.RegistService(side);
            // A non-numeric sdkUserId is refused even with a token.
            Assert.Equal(EVerifyResult.Fail, SignIn(side, "token", "abc"));
            // The GM and editor channel (0, no session) is let in unverified.
            Assert.Equal(EVerifyResult.OK, SignIn(side, "", "0"));
        }

        [Fact]
        public void PushAndGlobalDataAreSavedAtShutdownOnlyOnceLoaded()
        {
            DbSide db = new DbSide();
            ServiceManager.Instance.RegistService(db);
            PushService push = new PushService();
            GlobalDataService global = new GlobalDataService();
            global.Init();
            // Shut down before the stored data came back: nothing may be written over it.
            push.Shutdown();
            global.Shutdown();
            db.HandleAllTask();
            // Neither service wrote anything while its data was unloaded.
            Assert.Empty(db.Got);

            // Loading the push data is what permits the save at shutdown.
            push.HandleTask(new LoadJPushTask { Data = new SMDJPushData() });
            push.Shutdown();
            db.HandleAllTask();
            // Only the push data is saved. The global data was never loaded.
            Assert.IsType<SMDJPushData>(((DBServerDataTask)Assert.Single(db.Got).DBTask).DataToSave);
        }

        [Fact]
        public void AFriendMessageFromAMutedFriendIsNotPushed()
        {
            // The shipped RemoteNotification table has no friend-message template (trigger type 3,
            // param 1), so one is added.
            ItemTests.NewUserWithRows("Table/RemoteNotification.txt", "1\tTRUE\tFALSE\tFriend\t{0} wrote\t60\t1\t0\t3");
            PushService push = new PushService();
            push.OpenUp();
            push.HandleTask(new UpdateJPushIdTask { Charguid = 1, JPushId = "device" });
            push.HandleTask(new SetFriendMsgNoPushTask { CharGuid = 1, FriendGuid = 2, IsNoPush = true });
            // The JPush client sits in a private static field and is read by reflection.
            var client = (cn.jpush.api.JPushClient)typeof(JPushManager).GetField("m_ixvivexJPushClient", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            // The client is static and keeps pushes from other tests, so the count is taken first.
            int before = client.Pushed.Count;

            PushTask message = new PushTask { RandomPushType = ERandomPushType.FriendMsg, Charguid = 1, SenderGuid = 2, PlayerName = "B", JPushChannelId = JPushManager.EJPChannelId.Ixvivex };
            push.HandleTask(message);
            Assert.Equal(before, client.Pushed.Count);
            // Sender 3 is not muted, so exactly one push is sent.
            message.SenderGuid = 3;
            push.HandleTask(message);
            Assert.Equal(before + 1, client.Pushed.Count);
        }

        [Fact]
        public void OrderGetsASerialAndABillingRowOnAnExecutorConnection()
        {
            // Order creation is assigned directly, so the task can run on this connection.
            Assert.True(new DBService().IsCanDirectAssigned(DB_TASK_TYPE.DB_TASK_TYPE_ORDER_CREATE));
            DBConfig.WorldId = 1;
            ODBCInterface odbc = new ODBCInterface();
            odbc.Init("127.0.0.1", 3306, "shark", "shark", "shark");
            DBCreateOrderTask task = new DBCreateOrderTask { ChannelType = 1, ProductId = 6, CharGuid = 7, GameId = "shark" };
            task.Execute(odbc, new LibMemInterface());
            Assert.Equal(DBCreateOrderTask.CreateOrderResult.SUCCESSED, task.Result);

            odbc.SetCmdText("SELECT `status` FROM `billing` WHERE `orderid` = @orderid;");
            odbc.AddParameterWithValue("@orderid", task.OrderId);
            using (var reader = odbc.ExecuteReader())
            {
                Assert.True(reader.Read());
                Assert.Equal((int)EOrderStatus.Create, Convert.ToInt32(reader[0]));
            }
            // Closes the connection the test opened itself.
            odbc.Close();
        }

        [Fact]
        public void RechargeDeliversItsRmbRowTimesTheCount()
        {
            Obj_User user = NewPlayer(new EmbeddedChannel()).GetObjUser();
            user.ReceiveRMBItem(new SendRMBItemTask { rmbId = 800, nCount = 2 });
            // Row 800 pays 60 yuanbao, and a count of 2 makes 2 × 60 = 120.
            Assert.Equal(120, user.GetMoneyByType(MONEYTYPE.MONEY_YUANBAO));
            user.ReceiveRMBItem(new SendRMBItemTask { rmbId = 799 });
            // rmbId 799 adds nothing.
            Assert.Equal(120, user.GetMoneyByType(MONEYTYPE.MONEY_YUANBAO));
        }

        [Fact]
        public void VipDailyGiftIsGivenOnceAndAgainAtAHigherVipLevel()
        {
            Player player = NewPlayer(new EmbeddedChannel());
            Obj_User user = player.GetObjUser();
            CG_GetVipDailyGift_Handler.Execute(new CG_GetVipDailyGift(), player);
            CG_GetVipDailyGift_Handler.Execute(new CG_GetVipDailyGift(), player);
            // The second ask the same day gives nothing more.
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100008001));

            // The VIP card is paid in yuanbao; a card level the shop has not is refused.
            user.AddMoney(MONEYTYPE.MONEY_YUANBAO, 300, EMoneySource.GM);
            CG_BuyVipCard_Handler.Execute(new CG_BuyVipCard { VipCardLvl = 3 }, player);
            // Level 3 is refused, and the 300 yuanbao are untouched.
            Assert.Equal(300, user.GetMoneyByType(MONEYTYPE.MONEY_YUANBAO));
            CG_BuyVipCard_Handler.Execute(new CG_BuyVipCard { VipCardLvl = 1 }, player);
            // The level 1 card costs 300 − 12 = 288 yuanbao and raises VIP to level 1.
            Assert.Equal(12, user.GetMoneyByType(MONEYTYPE.MONEY_YUANBAO));
            Assert.Equal(1, user.GetVipLvl());
            CG_GetVipDailyGift_Handler.Execute(new CG_GetVipDailyGift(), player);
            // At VIP level 1 the gift is given again, adding 2 and bringing the count from 1 to 3.
            Assert.Equal(3, user.GetItemBag().GetItemCountById(100008001));
        }

        [Fact]
        public void LevelRewardIsGivenOnce()
        {
            Obj_User user = NewPlayer(new EmbeddedChannel()).GetObjUser();
            user.SetMissionMD(EMissionDataId.TA_USERLVWHENRECEIVED, 12000);
            user.GetLevelReward();
            user.GetLevelReward();
            // The second call adds nothing.
            Assert.Equal(3, user.GetItemBag().GetItemCountById(100008001));
        }

        [Fact]
        public void TimeLimitedRankAnswersOnlyWhileItsWindowIsOpen()
        {
            new GlobalDataService().Init();
            EmbeddedChannel channel = new EmbeddedChannel();
            Player player = NewPlayer(channel);
            CG_TimeLimitActivity_Ask ask = new CG_TimeLimitActivity_Ask { TimeLimitActivityId = ActivityConfigs.ACTIVITY_FOUR };
            CG_TimeLimitActivity_AskHandler.Execute(ask, player);
            // No answer is sent while the rank window is closed.
            Assert.Empty(Frames.Received(channel).OfType<GC_TimeLimitActivity_Ret>());

            // What the script's XianYuShengHuiOpen sets for a rank activity (type 4).
            DateTime oldEnd = ServerConfig.Instance.ActivityRankEndTime;
            // The window is opened one minute in the past and closed an hour ahead, so the current
            // time falls inside it.
            ServerConfig.Instance.SetActivityRankStartTime(DateTime.Now.AddMinutes(-1));
            ServerConfig.Instance.SetActivityRankEndTime(DateTime.Now.AddMinutes(60));
            try
            {
                CG_TimeLimitActivity_AskHandler.Execute(ask, player);
                Assert.Single(Frames.Received(channel).OfType<GC_TimeLimitActivity_Ret>());
            }
            finally
            {
                ServerConfig.Instance.SetActivityRankEndTime(oldEnd);
            }
        }

        [Fact]
        public void MopUpIsRefusedUntilTheCopySceneIsPassed()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewPlayer(channel).GetObjUser();
            ItemOperator.CreateItemToBag(user, 100008001, 2, false, EItemSource.GM, true);
            user.MopUpCopyScene(951);
            // The refused mop-up took none of the two items.
            Assert.Equal(2, user.GetItemBag().GetItemCountById(100008001));

            // Passing the trial opens its pass index (CopyScene.BindMoneyCSEnd).
            user.SetFunctionOpenByIndex(800, true);
            user.MopUpCopyScene(951);
            // A mop-up costs one 100008001.
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100008001));
            // Only the mop-up that went through sends a reply.
            Assert.Single(Frames.Received(channel).OfType<GC_MopUpCopyScene_Ret>());
        }

        [Fact]
        public void VipQueryStoresTheVipDataThatLoadsBack()
        {
            var db = new MysqlDbWrapper();
            db.Init("127.0.0.1", 3306, "shark", "shark", "shark");
            typeof(DBService).GetField("DbWrapper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, db);
            DBConfig.WorldId = 1;
            string account = "v" + System.Guid.NewGuid().ToString("N").Substring(0, 16);
            var create = new DBCreateCharTask { Account = account, CharName = account, Menpai = 2, Sex = 1 };
            Assert.True(create.Load());
            // The character's first save writes the char_extra row the query updates.
            Assert.True(new DBUserExtraDataTask { Charguid = create.Charguid, Data = new DBFullUserData().GetSMD().binarydata }.SaveToDB());

            string answer = null;
            var query = new System.Collections.Specialized.NameValueCollection { { "guid", create.Charguid.ToString() }, { "vipLvl", "2" }, { "vipExp", "30" } };
            // The handler's callback stores the answer text.
            GMQuery.Instance.SetPlayerVIPLvlAndExp(new HttpHandler(query, text => answer = text));
            // code 1 is the success answer that the ban query above also gives.
            Assert.Contains("\"code\":\"1\"", answer);
            var extra = new DBUserExtraDataTask { Charguid = create.Charguid, Data = new DBFullUserData().GetSMD().binarydata };
            Assert.True(extra.Load());
            Assert.Equal(2, extra.Data.VIPInfo.VIPLvl);
            Assert.Equal(30, extra.Data.VIPInfo.VIPExp);
        }
    }
}
