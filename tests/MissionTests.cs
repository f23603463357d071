namespace SharkTests
{
    using System.Collections.Generic;
    using DotNetty.Buffers;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class MissionTests
    {
        private static string Row(params object[] cells)
        {
            return string.Join("\t", cells);
        }

        // Mission 401 delivers (done on accept) and leads to 402, which asks for two kills of any
        // monster (target 0) once 401 is done.
        private static string Mission(int id, int limitId, int logicType, int next)
        {
            return Row(id, 0, 0, -1, -1, -1, -1, 0, 0, -1, 0, -1, -1, -1, -1, -1, "FALSE", limitId, id, logicType, 1, -1, next, id, -1, -1, 0, 0, 0, -1);
        }

        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "Table/SceneClass.txt", Row(1, 0, "FALSE", "FALSE", "FALSE", "TRUE", "FALSE", -1, "FALSE", 0, 0, 0, 0, 0, 0, 0, 0, "FALSE", "FALSE", 100, 0, "Field", 0, 0, 0, 0, 0, 0, 0, "0", 1, 100, -1, "FALSE", "FALSE", 0, 100, 0, 16) },
            { "Table/MissionBase.txt", Mission(401, 401, 3, 402) + "\n" + Mission(402, 402, 2, -1) },
            { "Table/MissionLimit.txt", Row(401, "FALSE", 0, -1, 0, -1) + "\n" + Row(402, "FALSE", 0, -1, 0, 401) },
            { "Table/MissionDelivery.txt", Row(401, 0, -1) },
            { "Table/MissionKillMonster.txt", Row(402, "FALSE", 2, 0, -1) },
            // Reached on completing mission 401 (type 17, mission id as param 0); pays 100 bound
            // money (bonus type 1).
            { "Table/AchievementBase.txt", Row(401, 0, "-1|-1", "100|0", "1|-1", 1, "401|0", "0|-1", 17) + "\n" + Row(402, 0, "-1|-1", "100|0", "1|-1", 1, "402|0", "0|-1", 17) },
            { "Table/TitleBase.txt", Row(130004001, "0", 0, "", "") },
        };

        private static Obj_User NewUser(EmbeddedChannel channel)
        {
            // The other tables are the shipped ones.
            DataProvider.Instance.Init(name => Tables.TryGetValue(name, out string text) ? text : MainClass.ReadTxtTable(name) ?? "", error => { });
            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 1;
            scene.InitZone();
            // The first tick builds the scene's Lua interface.
            scene.Tick(0);
            Player player = new Player();
            player.OnReconnectTCP(channel);
            Obj_User user = new Obj_User(player);
            scene.AddUserImmediate(user, false);
            user.Active = true;
            return user;
        }

        private static List<object> Sent(EmbeddedChannel channel)
        {
            List<object> sent = new List<object>();
            for (IByteBuffer frame = channel.ReadOutbound<IByteBuffer>(); frame != null; frame = channel.ReadOutbound<IByteBuffer>())
            {
                while ((frame.ReadByte() & 0x80) != 0)
                {
                }
                byte[] body = new byte[frame.ReadableBytes];
                frame.ReadBytes(body);
                sent.Add(Serialize.Decode(body, 0));
            }
            return sent;
        }

        [Fact]
        public void AcceptedMissionProgressesByKillsAndCompletes()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewUser(channel);

            Assert.True(user.Mission_Accept(401));
            Assert.Equal(EMission_State.MISSION_STATE_COMPLETE, user.GetMissionState(401));
            // A held mission can't be taken again.
            Assert.False(user.Mission_Accept(401));
            Assert.True(user.Mission_Complete(401));
            Assert.False(user.IsHaveMission(401));
            // Script 401 pays 50 coins on completion.
            Assert.Equal(50, user.GetMoneyByType(MONEYTYPE.MONEY_UNBIND_COIN));
            // The next mission of the chain is taken at once and waits for its kills.
            Assert.Equal(EMission_State.MISSION_STATE_ACCEPT, user.GetMissionState(402));
            Assert.False(user.Mission_Complete(402));

            user.Mission_OnKillObject(9100, 1);
            Assert.Equal(1, user.GetMissionParam(402, 1));
            user.Mission_OnKillObject(9100, 2);
            Assert.Equal(EMission_State.MISSION_STATE_COMPLETE, user.GetMissionState(402));
            Assert.True(user.Mission_Complete(402));
            Assert.False(user.IsHaveMission(402));
            Assert.Equal(150, user.GetMoneyByType(MONEYTYPE.MONEY_UNBIND_COIN));
            // A mission done and not repeatable is refused.
            Assert.False(user.Mission_Accept(401));
            List<object> sent = Sent(channel);
            Assert.Contains(sent, m => m is GC_AddMission add && add.missionUnit.MissionId == 402);
            Assert.Contains(sent, m => m is GC_DelMission del && del.missionId == 402);
        }

        [Fact]
        public void ReachedAchievementPaysOnceAndAnUnreachedOneNothing()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            AchievementSystem.Instance.Init();
            Assert.False(user.Achievement_GetAward(401));
            user.Mission_Accept(401);
            user.Mission_Complete(401);
            Assert.True(user.Achievement_GetAward(401));
            Assert.Equal(100, user.GetMoneyByType(MONEYTYPE.MONEY_BIND));
            Assert.False(user.Achievement_GetAward(401));
            Assert.False(user.Achievement_GetAward(402));
        }

        [Fact]
        public void OnlyAnOwnedTitleIsWorn()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            Assert.False(user.Title_ChangeCurrnet(130004001));
            // Granting recomputes the properties, which read the global exp rates.
            new GlobalDataService().Init();
            user.Title_Grant(130004001);
            Assert.True(user.Title_ChangeCurrnet(0));
            Assert.True(user.Title_ChangeCurrnet(130004001));
            Assert.Equal(130004001, user.CurrentTitle);
        }

        [Fact]
        public void MissionWhosePreviousMissionIsNotDoneIsRefused()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            Assert.False(user.Mission_Accept(402));
            Assert.False(user.IsHaveMission(402));
        }
    }
}
