namespace SharkTests
{
    using System.Collections.Generic;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using Xunit;

    public class ObjTests
    {
        private static string Row(params object[] cells)
        {
            return string.Join("\t", cells);
        }

        // Tables held in memory: a scene class, a skill (logic 0) whose impact (logic 0) always
        // hits for a fixed 400 (SkillCalculate 9003), and a monster role.
        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "Table/SceneClass.txt", Row(1, 0, "FALSE", "FALSE", "FALSE", "TRUE", "FALSE", -1, "FALSE", 0, 0, 0, 0, 0, 0, 0, 0, "FALSE", "FALSE", 100, 0, "Field", 0, 0, 0, 0, 0, 0, 0, "0", 1, 100, -1, "FALSE", "FALSE", 0, 100, 0, 16) },
            { "Table/SkillEx.txt", Row(9000, 9000, -1, "TRUE", "", "", 0, "", "", "9002", "FALSE", "TRUE", "FALSE", "FALSE", "", -1, 10, 0, 0, 9000, 0, -1, 1) },
            { "Table/SkillBase.txt", Row(9000, 1, 1, 1, 1, -1, 0, 0) },
            { "Table/Impact.txt", Row(9002, 0, 0, -1, "FALSE", 9002, "FALSE", "FALSE", "FALSE", 0, 1, 0, 0, "-1|0|-1|9003|10000|1|0|0|0|0|0|-1") },
            { "Table/SkillCalculate.txt", Row(9003, 400, 1, 400, -1) },
            { "Table/ClientConfig.txt", System.IO.File.ReadAllText("data/Table/ClientConfig.txt") },
            { "Table/RoleBaseAttr.txt", Row(9100, -1, 0, 0, 0, 1, 1, 0, -1, 0, -1, 0, "FALSE", "FALSE", "FALSE", 0, "FALSE", 1, 0, 0, "Wolf", 0, "", 0, 0, -1, 0, "", 0, -1, 0) },
        };

        [Fact]
        public void UserSkillHurtsMonsterUntilItDies()
        {
            DataProvider.Instance.Init(name => Tables.TryGetValue(name, out string text) ? text : "", error => { });
            Impact_Core.Init();

            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 1;
            scene.InitZone();

            Obj_User user = new Obj_User();
            scene.AddUserImmediate(user, false);
            user.Active = true;
            user.ActualProperty.SetHpMax(Operate_Type.OT_Base, 1000);
            user.SetHp(1000);
            user.SetScenePos(10f, 10f);
            user.m_OwnSkills[9000] = new SkillCommonData(9000);

            Obj_Monster monster = scene.CreateMonster(DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(9100), 0f, 12f, 10f);
            monster.SetHp(1000);
            Assert.Same(monster, scene.GetObjById(monster.ObjId, true));

            OperateResult ret = Skill_Core.Instance.ProcessSkillRequest(user, 9000, monster.ObjId);
            Assert.Equal(OperateResult.RE_SUCCESS, ret);
            Assert.True(monster.Hp < 1000);
            Assert.True(monster.IsAlive);

            for (int i = 0; i < 10 && monster.IsAlive; i++)
            {
                Skill_Core.Instance.ProcessSkillRequest(user, 9000, monster.ObjId);
            }
            Assert.False(monster.IsAlive);
            Assert.Equal(0, monster.Hp);
        }

        // A slot of three swords picked with room for one (bag full of notes, temp bag full): the
        // two left stay in the slot for a later pick, so the player ends with three, neither
        // more nor less.
        [Fact]
        public void EquipCopiesThatDoNotFitStayInTheDropSlot()
        {
            Obj_User user = ItemTests.NewUserWithRows();
            Assert.True(ItemOperator.CreateItemToBag(user, 100003001, user.AvailableBagSize * 99, false, EItemSource.GM, true));
            Assert.True(ItemOperator.CreateItemToBag(user, 110003001, user.TmpBagSize, false, EItemSource.GM, true));
            Assert.Equal(0, user.AvailableBagSize);
            Assert.Equal(0, user.AvailabelTmpBagSize);
            Assert.True(ItemOperator.DeleteItemByGuid(user, user.GetItemBag().GetItemGuidByDataId(100003001), EItemDel.EID_USEITEM, 99));

            Obj_DropBox box = new Obj_DropBox();
            box.Init(new List<SimpleItem> { new SimpleItem(110003002, 3) }, false, user.GetGuid().m_lGuid, 0, "Wolf", 1, -1, false);
            box.AddItemToUser(user, 0);
            Assert.Equal(1, user.GetItemBag().GetItemCountById(110003002));

            for (int i = 0; i < 3; i++)
            {
                Assert.True(ItemOperator.DeleteItemByGuid(user, user.GetItemBag().GetItemGuidByDataId(100003001), EItemDel.EID_USEITEM, 99));
            }
            box.AddItemToUser(user, 0);
            box.AddItemToUser(user, 0);
            Assert.Equal(3, user.GetItemBag().GetItemCountById(110003002));
            Assert.Equal(1, user.AvailableBagSize);
        }

        // A note (logic 8, 100 bound money) that may be used once: the second use is refused and
        // the note stays in the bag.
        [Fact]
        public void ItemPastItsUseLimitIsRefusedAndKept()
        {
            // ItemTests' type initializer, run by this call, sets up the item logics once.
            Obj_User user = ItemTests.NewUserWithRows("Table/CommonItem.txt", "100003009\t0\tFALSE\tTRUE\t10\t-1\t-1\t-1\tTRUE\tTRUE\tFALSE\tFALSE\t-1\t0\t999\t99\t-1\t0\t1\t0\tOnceNote\t1\t5\t2\t-1\t0\t1\t0\t8\t100\t0");
            Assert.Equal(1, DataInstance<Tab_CommonItem>.Instance.GetDataById(100003009).UseLimitNumTotal);
            ItemOperator.CreateItemToBag(user, 100003009, 2, false, EItemSource.GM, true);
            long note = user.GetItemBag().GetItemGuidByDataId(100003009);

            Assert.True(ItemOperator.UseItem(user, note, 1, false));
            Assert.Equal(100, user.GetMoneyByType(MONEYTYPE.MONEY_BIND_MONEY));
            Assert.False(ItemOperator.UseItem(user, note, 1, false));
            Assert.Equal(1, user.GetItemBag().GetItemCountById(100003009));
            Assert.Equal(100, user.GetMoneyByType(MONEYTYPE.MONEY_BIND_MONEY));
        }

        // A player sent into a scene instance counts as entering it until the instance has added it.
        [Fact]
        public void PlayerSentIntoASceneCountsAsEnteringUntilItIsAdded()
        {
            Obj_User user = ItemTests.NewUserWithRows();
            MainSceneClass sceneClass = new MainSceneClass(ServerConfig.Instance.BornSceneId);
            Scene scene = sceneClass.GetScene(0);

            Assert.True(sceneClass.ChangeTo(user.GetPlayer(), 0).m_bCan);
            Assert.Equal(1, scene.EnteringPlayerCount);
            scene.HandleAllTask();
            Assert.Same(scene, user.GetScene());
            Assert.Equal(0, scene.EnteringPlayerCount);
        }

        // A level 1 player whose PK value reaches the threshold is sent to the first prison, 160
        // (band of 10 levels), and told so.
        [Fact]
        public void PkValueAtTheThresholdSendsALowLevelPlayerToPrison160()
        {
            Obj_User user = ItemTests.NewUserWithRows("Table/SceneClass.txt", Row(160, 0, "FALSE", "FALSE", "FALSE", "TRUE", "FALSE", -1, "FALSE", 0, 0, 0, 20, 0, 20, 0, 0, "FALSE", "FALSE", 200, 0, "Prison", 0, 0, 0, 0, 0, 0, 0, "0", 160, 200, -1, "FALSE", "FALSE", 0, 200, 0, 20));
            EmbeddedChannel channel = new EmbeddedChannel();
            user.GetPlayer().OnReconnectTCP(channel);
            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 190;
            scene.InitZone();
            scene.AddUserImmediate(user, false);
            int oldBand = ServerConfig.Instance.PrisonAdaptLvl, oldPk = ServerConfig.Instance.PrisonPkValue;
            ServerConfig.Instance.PrisonAdaptLvl = 10;
            ServerConfig.Instance.PrisonPkValue = 100;
            try
            {
                user.PkValue = 100;
                Assert.Contains(Frames.Received(channel), m => m is GC_Tips tip && tip.StrContent == "#{1410001}");
            }
            finally
            {
                ServerConfig.Instance.PrisonAdaptLvl = oldBand;
                ServerConfig.Instance.PrisonPkValue = oldPk;
            }
        }

        // Stands in for the rank service: keeps the rank entries sent to it.
        private class RankSide : Service
        {
            public readonly List<AddRankTask> Got = new List<AddRankTask>();

            public override CoreLib.ServiceType GetServiceId()
            {
                return CoreLib.ServiceType.E_SERVICE_RANK;
            }

            public override void HandleTask(AddRankTask vTask)
            {
                Got.Add(vTask);
            }
        }

        // Feeding the mount (level 1, 100 exp) two 60-exp foods raises it to level 2, which goes
        // to the 7-day mount board while that board is open.
        [Fact]
        public void MountLevelGoesToTheSevenDayMountBoard()
        {
            Obj_User user = ItemTests.NewUserWithRows();
            user.SetPetLevel(1);
            Assert.True(ItemOperator.CreateItemToBag(user, 100009002, 2, false, EItemSource.GM, true));
            RankSide side = new RankSide();
            CoreLib.ServiceManager.Instance.RegistService(side);
            System.DateTime oldBegin = ServerConfig.Instance.SevenDaysMountBegin, oldEnd = ServerConfig.Instance.SevenDaysMountEnd;
            ServerConfig.Instance.SevenDaysMountBegin = System.DateTime.Now.AddDays(-1);
            ServerConfig.Instance.SevenDaysMountEnd = System.DateTime.Now.AddDays(1);
            try
            {
                user.UseItemGetPetExp(true, 0);
                Assert.Equal(2, user.PetLevel);
                side.HandleAllTask();
                Assert.Contains(side.Got, t => t.m_eRankId == ERankId.ERI_Kaifu7DaysRankMount && t.m_RankTask.IntParam1 == 2);
            }
            finally
            {
                ServerConfig.Instance.SevenDaysMountBegin = oldBegin;
                ServerConfig.Instance.SevenDaysMountEnd = oldEnd;
            }
        }

        // In the SHUIJING scene a player with a formation keeps the guild formation buff from tick
        // to tick, even in a team (TickGuildFormationBuff has no caller yet; called directly).
        [Fact]
        public void ShuijingKeepsTheGuildFormationBuffForAPlayerInATeam()
        {
            Obj_User user = ItemTests.NewUserWithRows("Table/GuildFormationBase.txt", "1001\t0\t0\t0\t-1\t0\t-1");
            Impact_Core.Init();
            user.CurSceneClassId = (int)SCENE_ID.SCENE_STATUS_SHUIJING;
            user.GetFormation().AddRange(new[] { 0, 1 });
            user.TeamId = 7;

            for (int i = 0; i < 3; i++)
            {
                user.TickGuildFormationBuff();
                Assert.Equal(EGuildFormationType.guild, user.GuildFormationBuffState);
            }
        }

        // When a finished copy scene's end countdown runs out, a ladder guest (here one who came
        // for the battle royale) goes home through QuitIsland, which clears its patrol invites,
        // and only a player who came from the ladder is kicked.
        [Fact]
        public void ClosingCopySceneSendsTheLadderGuestHomeAndKicksThePlayerFromTheLadder()
        {
            DataProvider.Instance.Init(MainClass.ReadTxtTable, error => { });
            CopyScene scene = new CopyScene(new SceneConfigInfo());
            scene.SetReady();
            var players = new List<Player>();
            foreach (EUserServerType type in new[] { EUserServerType.EUser_ServerType_MianLand, EUserServerType.ELadder })
            {
                SMDFullUserData data = new DBFullUserData().GetSMD();
                data.basedata.CharGuid = 5500 + (int)type;
                PlayerPool.Instance.AddLadderPlayer("t55-" + data.basedata.CharGuid, data, type);
                players.Add(PlayerPool.Instance.GetPlayerBySession("t55-" + data.basedata.CharGuid));
                scene.HandleTask(new PlayerEnterScene { m_Player = players[players.Count - 1] });
            }
            EmbeddedChannel channel = new EmbeddedChannel();
            players[0].OnReconnectTCP(channel);

            // The end wait (3 s) falls by one step on each one-second tick, then the scene closes.
            scene.SetCSFinish();
            for (int i = 0; i < 3; i++)
            {
                System.Threading.Thread.Sleep(1010);
                scene.Tick(0);
            }

            Assert.False(players[0].Kicked);
            Assert.Contains(Frames.Received(channel), m => m is GC_ClearEvent e && e.EventType == EC_CLEAR_EVENT.ECE_TEAM_INVITE_XUNLUO);
            Assert.True(players[1].Kicked);
        }
    }
}
