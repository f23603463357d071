namespace SharkTests
{
    using System.Collections.Generic;
    using DotNetty.Buffers;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class MissionTests
    {
        /// <summary>
        /// Shared with other test classes: builds a level 1 user in a fresh main scene, with its
        /// messages going to the given channel.
        /// </summary>
        internal static Obj_User NewUser(EmbeddedChannel channel)
        {
            // The shipped tables: missions 401 (delivery, done on accept) then 402 (two kills of any
            // monster), guide mission 403 (guide 401); achievements 401 and 402 reached by
            // completing those missions, paying 100 bound money; title 130004001.
            DataProvider.Instance.Init(MainClass.ReadTxtTable, error => { });
            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 190;
            scene.InitZone();
            // The first tick builds the scene's Lua interface.
            scene.Tick(0);
            Player player = new Player();
            // Binding the player to the embedded channel captures everything sent to the user,
            // which Frames.Received reads back.
            player.OnReconnectTCP(channel);
            Obj_User user = new Obj_User(player);
            scene.AddUserImmediate(user, false);
            user.Active = true;
            user.Level = 1;
            return user;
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
            // The second kill brings the count to two, which completes 402.
            user.Mission_OnKillObject(9100, 2);
            Assert.Equal(EMission_State.MISSION_STATE_COMPLETE, user.GetMissionState(402));
            Assert.True(user.Mission_Complete(402));
            Assert.False(user.IsHaveMission(402));
            // 150 is 50 from 401 plus 100 from 402.
            Assert.Equal(150, user.GetMoneyByType(MONEYTYPE.MONEY_UNBIND_COIN));
            // A mission done and not repeatable is refused.
            Assert.False(user.Mission_Accept(401));
            List<object> sent = Frames.Received(channel);
            Assert.Contains(sent, m => m is GC_AddMission add && add.missionUnit.MissionId == 402);
            Assert.Contains(sent, m => m is GC_DelMission del && del.missionId == 402);
        }

        [Fact]
        public void MissionScriptsHoldEveryFunctionTheMissionFlowCalls()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            Scene scene = user.GetScene();
            LuaInterface lua = scene.GetLuaInterface();
            // 404 is the round mission used by the commit group test.
            foreach (int id in new[] { 401, 402, 404 })
            {
                // A missing function answers null; one that returns nothing, an empty array.
                Assert.Equal(1, System.Convert.ToInt32(Assert.Single(lua.ExeScript(id, ScriptDef.DEF_MISSION_CHECK_COMPLETED, scene, user.ObjId, id))));
                Assert.NotNull(lua.ExeScript(id, ScriptDef.DEF_MISSIONBIND_ON_COMPLETED, scene, user.ObjId, id, 0L));
                Assert.NotNull(lua.ExeScript(id, ScriptDef.DEF_MISSION_AFTER_BONUS, scene, user.ObjId, id));
                Assert.NotNull(lua.ExeScript(id, ScriptDef.DEF_MISSION_ON_ABANDON, scene, user.ObjId, id));
            }
        }

        [Fact]
        public void ReachedAchievementPaysOnceAndAnUnreachedOneNothing()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            // Set up after NewUser has loaded the tables it reads.
            AchievementSystem.Instance.Init();
            Assert.False(user.Achievement_GetAward(401));
            user.Mission_Accept(401);
            user.Mission_Complete(401);
            Assert.True(user.Achievement_GetAward(401));
            Assert.Equal(100, user.GetMoneyByType(MONEYTYPE.MONEY_BIND));
            // A reward already taken is not paid again.
            Assert.False(user.Achievement_GetAward(401));
            Assert.False(user.Achievement_GetAward(402));
        }

        [Fact]
        public void OnlyAnOwnedTitleIsWorn()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            // The title is not owned yet, so wearing it is refused.
            Assert.False(user.Title_ChangeCurrnet(130004001));
            // Granting recomputes the properties, which read the global exp rates.
            new GlobalDataService().Init();
            user.Title_Grant(130004001);
            // 0 clears the current title; this is allowed while the title is owned.
            Assert.True(user.Title_ChangeCurrnet(0));
            Assert.True(user.Title_ChangeCurrnet(130004001));
            Assert.Equal(130004001, user.CurrentTitle);
        }

        [Fact]
        public void SkippedGuideMissionCanBeHandedIn()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            Assert.True(user.Mission_Accept(403));
            Assert.False(user.Mission_Complete(403));
            user.MissionSkip(403, 0);
            // Skipping sets the flag named by the guide id, 401, not the mission id, 403.
            Assert.True(user.GetMissionMF((EMissionFlagId)401));
            Assert.True(user.Mission_Complete(403));
        }

        [Fact]
        public void LastRoundOfCommitGroupIsHandedInOnlyByRoundReward()
        {
            EmbeddedChannel channel = new EmbeddedChannel();
            Obj_User user = NewUser(channel);
            // Round logic reads tables loaded by NewUser, so it is set up after it.
            MissionRoundManager.Instance.InitLogic();
            // Round 11 gives 404, done on accept; MissionRoundCommit 11 makes its first round the last.
            Assert.True(user.Mission_Accpet_Round(11));
            Assert.False(user.Mission_Complete(404));
            Assert.True(user.IsHaveMission(404));
            user.GetRoundMissionReward(404);
            // The second claim must pay nothing; the 20 coins and the single 50 exp message below
            // check that.
            user.GetRoundMissionReward(404);
            Assert.False(user.IsHaveMission(404));
            // Script 404 pays 50 exp and 20 coins, once.
            Assert.Equal(20, user.GetMoneyByType(MONEYTYPE.MONEY_UNBIND_COIN));
            List<object> sent = Frames.Received(channel);
            Assert.Single(sent, m => m is GC_GainExp exp && exp.ExpGain == 50);
            Assert.Contains(sent, m => m is GC_DelMission del && del.missionId == 404);
        }

        [Fact]
        public void MissionWhosePreviousMissionIsNotDoneIsRefused()
        {
            Obj_User user = NewUser(new EmbeddedChannel());
            // 402 follows 401 in the chain, and 401 is not done yet.
            Assert.False(user.Mission_Accept(402));
            Assert.False(user.IsHaveMission(402));
        }
    }
}
