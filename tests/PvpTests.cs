namespace SharkTests
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Text;
    using CoreLib;
    using DotNetty.Transport.Channels.Embedded;
    using LadderServer;
    using Shark;
    using SharkServer;
    using SharkServer.DB.DBTask;
    using Xunit;

    /// <summary>
    /// The GM queries and the ladder server's messages on the web listener (HttpPort), and the
    /// ladder type names that reach the 1v1 ladder. The GM queries use the shared database
    /// shark (004_Shark/sql/setup-db.sh).
    /// </summary>
    public class PvpTests
    {
        private static ushort StartWebListener()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            ServerConfig.Instance.HttpPort = (ushort)((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            MainClass.StartWebListener();
            return ServerConfig.Instance.HttpPort;
        }

        [Fact]
        public void GmQueriesAnswerFromTheDatabaseAndBanAndLiftTheBan()
        {
            var db = new MysqlDbWrapper();
            db.Init("127.0.0.1", 3306, "shark", "shark", "shark");
            typeof(DBService).GetField("DbWrapper", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, db);
            DBConfig.WorldId = 1;
            string account = "g" + System.Guid.NewGuid().ToString("N").Substring(0, 16);
            var create = new DBCreateCharTask { Account = account, CharName = account, Menpai = 2, Sex = 1 };
            Assert.True(create.Load());
            long guid = create.Charguid;
            Assert.True(new DBUserExtraDataTask { Charguid = guid, Data = new DBFullUserData().GetSMD().binarydata }.SaveToDB());

            string url = "http://127.0.0.1:" + StartWebListener() + "/";
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    string list = client.GetStringAsync(url + "OnQueryCharList?type=1&userId=" + account).Result;
                    Assert.Contains("\"roleId\":\"" + guid + "\"", list);
                    Assert.Contains("\"roleName\":\"" + account + "\"", list);
                    Assert.Contains("no player", client.GetStringAsync(url + "OnQueryCharInfo?roleId=0").Result);

                    // A ban (type 0) in effect is what DBFullUserDataTask.Load refuses at select;
                    // lifting it (type 1) stores BanStatus -1.
                    Assert.Contains("\"code\":\"1\"", client.GetStringAsync(url + "OnBanChar?type=0&bannedType=0&bannedTime=1&roleId=" + guid).Result);
                    var extra = new DBUserExtraDataTask { Charguid = guid, Data = new DBFullUserData().GetSMD().binarydata };
                    Assert.True(extra.Load());
                    Assert.Equal(0, extra.Data.BanStatus);
                    Assert.True(extra.Data.BanEndTime > ServerHelper.GetServerTime());
                    client.GetStringAsync(url + "OnBanChar?type=1&roleId=" + guid).Wait();
                    extra = new DBUserExtraDataTask { Charguid = guid, Data = new DBFullUserData().GetSMD().binarydata };
                    Assert.True(extra.Load());
                    Assert.Equal(-1, extra.Data.BanStatus);
                }
            }
            finally
            {
                EvhttpSystem.Shutdown();
            }
        }

        // Stands in for the scene service: takes the tasks the ladder handlers send to users.
        private class SceneSide : Service
        {
            public readonly BlockingCollection<TransportToUserTask> Got = new BlockingCollection<TransportToUserTask>();

            public override ServiceType GetServiceId()
            {
                return ServiceType.SERVICE_SCENE_MANAGER;
            }

            public override void Init()
            {
                AddInvoker(new Invoker(this, 10, 10));
            }

            public override void HandleTask(TransportToUserTask vTask)
            {
                Got.Add(vTask);
            }
        }

        [Fact]
        public void LadderServerMessageReachesTheUserAndGarbageIsRefused()
        {
            SceneSide scene = new SceneSide();
            ServiceManager.Instance.RegistService(scene);
            ServiceManager.Instance.Start();
            string url = "http://127.0.0.1:" + StartWebListener() + "/ladder";
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    var found = new LGC_LadderMatchComplete { MyGuid = 77, TargetGuid = 78, TargetName = "Rival", TargerServerid = "1", TargetServerName = "", TargetPlatformName = "" };
                    HttpResponseMessage ok = client.PostAsync(url, new ByteArrayContent(Serialize.Encode(found))).Result;
                    Assert.Equal("OK", ok.Content.ReadAsStringAsync().Result);
                    Assert.True(scene.Got.TryTake(out TransportToUserTask task, 5000));
                    Assert.Equal(77, task.m_Guid.m_lGuid);
                    Assert.Equal("Rival", Assert.IsType<LadderMatchCompleteTask>(task.m_Task).Msg.TargetName);

                    HttpResponseMessage bad = client.PostAsync(url, new ByteArrayContent(Encoding.UTF8.GetBytes("no message"))).Result;
                    Assert.Equal("EXCEPTION", bad.Content.ReadAsStringAsync().Result);
                }
            }
            finally
            {
                EvhttpSystem.Shutdown();
                ServiceManager.Instance.Shutdown(5000);
            }
        }

        [Fact]
        public void BothPlayersOfOneServerAreSentIntoTheReadySoloMatchScene()
        {
            SceneSide scene = new SceneSide();
            ServiceManager.Instance.RegistService(scene);
            ServiceManager.Instance.Start();
            string url = "http://127.0.0.1:" + StartWebListener() + "/ladder";
            try
            {
                var ready = new GLG_SoloMatchReady { CopySceneId = 55, SceneClassId = 770, HostInternalIp = ServerConfig.InternalServerIp, HostGuid = 81, GuestInternalIp = ServerConfig.InternalServerIp, GuestGuid = 82 };
                using (HttpClient client = new HttpClient())
                {
                    client.PostAsync(url, new ByteArrayContent(Serialize.Encode(ready))).Wait();
                }
                foreach (long guid in new long[] { 81, 82 })
                {
                    Assert.True(scene.Got.TryTake(out TransportToUserTask task, 5000));
                    Assert.Equal(guid, task.m_Guid.m_lGuid);
                    Assert.Equal(770, Assert.IsType<RetRequestCopyScene>(task.m_Task).m_nSceneClassId);
                }
            }
            finally
            {
                EvhttpSystem.Shutdown();
                ServiceManager.Instance.Shutdown(5000);
            }
        }

        [Fact]
        public void SoloMatchEndScoresTheWinnerAndTheLoserOfOneServer()
        {
            // The shipped Ladder row 1 pays JiFenReward 100.
            DataProvider.Instance.Init(name => System.IO.File.Exists("data/" + name) ? System.IO.File.ReadAllText("data/" + name) : "", error => { });
            MainScene field = new MainScene(new SceneConfigInfo());
            var inField = (ScenePlayerManager)typeof(Scene).GetField("m_ScenePlayerManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(field);
            var users = new System.Collections.Generic.List<Obj_User>();
            foreach (long guid in new long[] { 81, 82 })
            {
                Player player = new Player();
                typeof(Obj_User).GetField("m_guid", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(player.GetObjUser(), new Guid64 { m_lGuid = guid });
                inField.Add(player, PlayerManager.EReasonForAddPlayer.Add_For_ChangeScene);
                users.Add(player.GetObjUser());
            }
            int winnerScore = users[0].LadderData.Score, loserScore = users[1].LadderData.Score;

            SceneSide scene = new SceneSide();
            ServiceManager.Instance.RegistService(scene);
            ServiceManager.Instance.Start();
            string url = "http://127.0.0.1:" + StartWebListener() + "/ladder";
            try
            {
                // The host (81) won; both players are of this server.
                var end = new GLG_SoloMatchEnd { HostInternalIp = ServerConfig.InternalServerIp, HostGuid = 81, GuestInternalIp = ServerConfig.InternalServerIp, GuestGuid = 82, Result = 1 };
                using (HttpClient client = new HttpClient())
                {
                    client.PostAsync(url, new ByteArrayContent(Serialize.Encode(end))).Wait();
                }
                for (int i = 0; i < 2; i++)
                {
                    Assert.True(scene.Got.TryTake(out TransportToUserTask task, 5000));
                    field.HandleTask(Assert.IsType<SoloMatchEndTask>(task.m_Task));
                }
            }
            finally
            {
                EvhttpSystem.Shutdown();
                ServiceManager.Instance.Shutdown(5000);
            }

            // The winner gets the row's 100 and a win, the loser 60 % of it.
            Assert.Equal(winnerScore + 100, users[0].LadderData.Score);
            Assert.Equal(1, users[0].LadderData.WinCount);
            Assert.Equal(loserScore + 60, users[1].LadderData.Score);
            Assert.Equal(0, users[1].LadderData.WinCount);
        }

        // A battle-royale death of a player with no recorded address still shows that player the
        // end panel, and the last one left alive is then shown the winner's panel.
        [Fact]
        public void ChiJiDeathOfAPlayerWithNoRecordedAddressShowsTheEndPanelAndEndsTheMatch()
        {
            CopyScene scene = new CopyScene(new SceneConfigInfo());
            var inScene = (ScenePlayerManager)typeof(Scene).GetField("m_ScenePlayerManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scene);
            var channels = new System.Collections.Generic.List<EmbeddedChannel>();
            foreach (long guid in new long[] { 101, 102 })
            {
                Player player = new Player();
                channels.Add(new EmbeddedChannel());
                player.OnReconnectTCP(channels[channels.Count - 1]);
                typeof(Obj_User).GetField("m_guid", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(player.GetObjUser(), new Guid64 { m_lGuid = guid });
                inScene.Add(player, PlayerManager.EReasonForAddPlayer.Add_For_ChangeScene);
                scene.vChiJiPlayers[guid] = new ChiJiPlayerInfo { PlayerName = "P" + guid };
            }
            // Param 0 set: a match in progress, which ends when one player is left.
            scene.SetCSParamByIdx(0, 1);
            scene.PlayerIpDic[102] = ServerConfig.InternalServerIp;

            // How a player leaving the scene, or a death with no user killer, reports it.
            scene.DelChiJiPlayerByGuid(101, -1);

            Assert.Equal(2, Assert.Single(Frames.Received(channels[0]).OfType<GC_ShowChiJiEndPanel>()).Rank);
            Assert.Equal(1, Assert.Single(Frames.Received(channels[1]).OfType<GC_ShowChiJiEndPanel>()).Rank);
            Assert.True(scene.vChiJiPlayers[102].IsDie);
        }

        [Fact]
        public void LadderTypeNamesOfTheCallersReachTheOneVersusOneLadder()
        {
            Obj_User user = new Obj_User();
            int score = user.LadderData.Score;
            // Scene.3 (a fight's end), the GM command and the item use pass these names.
            user.AddLadderScore(ELadderType.Solo, 10);
            user.AddLadderScore(ELadderType.LADDER_TYPE_1V1, 20);
            user.AddLadderScore(ELadderType.ELT_1V1, 30);
            Assert.Equal(score + 60, user.LadderData.Score);
        }

        // Also takes the copy scenes the PvP service asks for.
        private class CopySceneSide : SceneSide
        {
            public readonly System.Collections.Generic.List<RequestCopyScene> Scenes = new System.Collections.Generic.List<RequestCopyScene>();

            public override void HandleTask(RequestCopyScene vTask)
            {
                Scenes.Add(vTask);
            }
        }

        [Fact]
        public void TwoEnrolledPlayersOfAServiceStartedInTheWindowMeetInThePvpCopyScene()
        {
            // Row 8 open from 2000 to 2099, so the service starts inside its window.
            DataProvider.Instance.Init(name => name == "Table/ActivityBase.txt" ? "8\t0\t0\t-1\t-1\t50\t20991231\t-1\t60\t0\t-1\t-1\t-1\t-1\t20000101\t2\t0\t0\t10\t0"
                : System.IO.File.Exists("data/" + name) ? System.IO.File.ReadAllText("data/" + name) : "", error => { });
            CopySceneSide scene = new CopySceneSide();
            ServiceManager.Instance.RegistService(scene);
            PvpService pvp = new PvpService();
            var users = new System.Collections.Generic.List<SMDFullUserData>();
            foreach (long guid in new long[] { 91, 92 })
            {
                pvp.ReceiveTask(new PvpEnrollTask { PlayerId = guid, PlayerName = "P" + guid, PvpType = 1 });
                users.Add(new SMDFullUserData { basedata = new SMDBaseData { CharGuid = guid, Level = 200 } });
            }
            typeof(PvpService).GetMethod("RecordAllUserData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pvp, new object[] { users });
            pvp.Tick(1);
            pvp.Tick(1001);
            foreach (long guid in new long[] { 91, 92 })
            {
                var data = new SMDPvpMatchData { PlayerId = guid, LeaderGuid = guid };
                data.PlayerGuidList.Add(guid);
                data.PlayerLevelList.Add(200);
                pvp.ReceiveTask(new ApplyPvpMatchTask { MatchData = data });
            }
            pvp.HandleAllTask();
            scene.HandleAllTask();

            // Each enters copy scene 50 (scene 53) against the other's saved character.
            Assert.Equal(2, scene.Scenes.Count);
            Assert.All(scene.Scenes, s => Assert.Equal(53, s.m_nSceneClassId));
            Assert.Equal(new long[] { 91 }, scene.Scenes[0].m_lstMemGuidTeam1);
            Assert.Equal(92, scene.Scenes[0].m_PvpFullUserData.basedata.CharGuid);
            Assert.Equal(new long[] { 92 }, scene.Scenes[1].m_lstMemGuidTeam1);
            Assert.Equal(91, scene.Scenes[1].m_PvpFullUserData.basedata.CharGuid);
        }

        [Fact]
        public void TheSavedCharacterAPvpOpponentIsMadeFromStaysWholeAfterItsPlayerLoadsAndLeaves()
        {
            // PvpService picks opponents from the DB service's records (getAllUserData).
            SMDFullUserData saved = new DBFullUserData().GetSMD();
            saved.basedata.CharGuid = 93;
            saved.basedata.Name = "P93";
            saved.basedata.MenPai = 10;
            DBService.UpdateAllChar(93, saved);
            DBFullUserDataTask load = new DBFullUserDataTask { Charguid = 93 };
            Assert.True(load.Load());
            Obj_User user = new Obj_User();
            // How Obj_User.LoadChar takes it.
            user.UserData.m_DBFullUserData.InitFromSMD(load.FullUserData);
            // A user object is cleaned up to be reused for the next login.
            user.CleanUp();

            Assert.Equal(10, saved.basedata.MenPai);
            Assert.Equal("P93", saved.basedata.Name);
        }
    }
}
