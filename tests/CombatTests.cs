namespace SharkTests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using DotNetty.Transport.Channels.Embedded;
    using Shark;
    using SharkServer;
    using Xunit;

    public class CombatTests
    {
        private static string Row(params object[] cells)
        {
            return string.Join("\t", cells);
        }

        // Over the shipped tables: a skill (logic 0) whose impact (logic 0) always hits for 400
        // (SkillCalculate 9003); a monster role giving 120 exp and drop box 9200 (item 100002001,
        // always); the exp of levels 1-3.
        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "Table/SceneClass.txt", Row(1, 0, "FALSE", "FALSE", "FALSE", "TRUE", "FALSE", -1, "FALSE", 0, 0, 0, 0, 0, 0, 0, 0, "FALSE", "FALSE", 100, 0, "Field", 0, 0, 0, 0, 0, 0, 0, "0", 1, 100, -1, "FALSE", "FALSE", 0, 100, 0, 16) },
            { "Table/SkillEx.txt", Row(9000, 9000, -1, "TRUE", "", "", 0, "", "", "9002", "FALSE", "TRUE", "FALSE", "FALSE", "", -1, 10, 0, 0, 9000, 0, -1, 1) },
            { "Table/SkillBase.txt", Row(9000, 1, 1, 1, 1, -1, 0, 0) },
            { "Table/Impact.txt", Row(9002, 0, 0, -1, "FALSE", 9002, "FALSE", "FALSE", "FALSE", 0, 1, 0, 0, "-1|0|-1|9003|10000|1|0|0|0|0|0|-1") },
            { "Table/SkillCalculate.txt", Row(9003, 400, 1, 400, -1) },
            { "Table/RoleBaseAttr.txt", Row(9100, -1, 0, 1, 0, 0, 1, 0, -1, 0, 9200, 120, "FALSE", "FALSE", "FALSE", 0, "FALSE", 1, 0, 0, "Wolf", 0, "", 0, 0, -1, 0, "", 0, -1, 0) },
            { "Table/DropBox.txt", Row(9200, 0, 0, 0, 1, 0, "1", "1", "FALSE", "1000000", "100002001", "", "", "", "", 0, 1) },
            { "Table/MissionLimit.txt", Row(1632, "FALSE", 0, -1, 100, -1) },
            { "Table/LevelExp.txt", Row(10001, 100, 1) + "\n" + Row(10002, 200, 2) + "\n" + Row(10003, 300, 3) },
        };

        [Fact]
        public void SkillKillsMonsterAndTheKillerGetsItsExpAndDrop()
        {
            DataProvider.Instance.Init(name => Tables.TryGetValue(name, out string text) ? text : File.ReadAllText("data/" + name), error => { });
            Impact_Core.Init();
            new GlobalDataService().Init();

            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 1;
            scene.InitZone();

            Obj_User user = new Player().GetObjUser();
            scene.AddUserImmediate(user, false);
            user.Active = true;
            user.Level = 1;
            user.CampId = CampIdEnum.NoCamp;
            user.ActualProperty.SetHpMax(Operate_Type.OT_Base, 1000);
            user.SetHp(1000);
            user.SetScenePos(10f, 10f);
            user.m_OwnSkills[9000] = new SkillCommonData(9000);

            Obj_Monster monster = scene.CreateMonster(DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(9100), 0f, 12f, 10f);
            monster.SetHp(1000);

            // A skill the user does not own is refused.
            Assert.Equal(OperateResult.OR_Unknow, Skill_Core.Instance.ProcessSkillRequest(user, 9001, monster.ObjId));
            for (int i = 0; i < 10 && monster.IsAlive; i++)
            {
                Assert.Equal(OperateResult.RE_SUCCESS, Skill_Core.Instance.ProcessSkillRequest(user, 9000, monster.ObjId));
            }
            Assert.False(monster.IsAlive);

            // 120 exp: level 2 (100) and 20 left.
            Assert.Equal(2, user.Level);
            Assert.Equal(20, user.GetCurrentExp());

            Obj_DropBox box = null;
            for (int id = monster.ObjId + 1; id < monster.ObjId + 100 && box == null; id++)
            {
                box = scene.GetObjById(id, true) as Obj_DropBox;
            }
            Assert.NotNull(box);
            Assert.Equal(new List<long> { user.GetGuid().m_lGuid }, box.OwnerGuidList);
            Assert.Equal(new List<int> { 100002001 }, ((GC_DROPITEM_INFO)box.CreateNewObjectMsg()).dropItemIds);
        }
        // A character asked to change to the Terror state enters it, and its AI then runs the
        // Terror logic rather than that of the state it was in.
        [Fact]
        public void MonsterAskedToChangeToTerrorIsInTheTerrorState()
        {
            DataProvider.Instance.Init(name => Tables.TryGetValue(name, out string text) ? text : File.ReadAllText("data/" + name), error => { });
            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 1;
            scene.InitZone();
            Obj_Monster monster = scene.CreateMonster(DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(9100), 0f, 12f, 10f);
            AI_Character ai = monster.GetAI();
            Assert.Equal(AIStateType.AIState_Born, ai.GetAIState().GetAIStateType());

            ai.ChangeState(AIStateType.AIState_Terror);
            Assert.Equal(AIStateType.AIState_Terror, ai.GetAIState().GetAIStateType());
            ai.Logic(0);
            Assert.Equal(AIStateType.AIState_Terror, ai.GetAIState().GetAIStateType());
        }

        [Fact]
        public void LuaFunctionReturnsWhatTheScriptComputesAndCommonEventFillsTheDialog()
        {
            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 7;
            Obj_User user = new Obj_User();
            scene.AddUserImmediate(user, false);

            Directory.CreateDirectory("data/Public/Data/Script/Test");
            File.WriteAllText("data/Public/Data/Script/Test/Calc.lua",
                "function x099001_Calc(scene, a, b) return GetSceneClassId(scene) * 100 + a * b end");
            ScriptFileManager.Instance.ScriptFileDict[99001] = new ScriptFileManager.ScriptFileData { id = 99001, filleName = ScriptFileManager.SCRIPT_ROOT_PATH + "/Test/Calc.lua" };

            LuaInterface lua = new LuaInterface(scene);
            object[] ret = lua.ExeScript(99001, "Calc", scene, 3, 4);
            Assert.Equal(712L, ret[0]);
            Assert.Null(lua.ExeScript(99001, "Missing", scene));
            Assert.Null(lua.ExeScript(99002, "Calc", scene, 3, 4));

            // The shipped common-event script (20005) answers with a dialog naming the index.
            lua.ExeScript(20005, ScriptDef.DEF_COMMON_EVENT_FUNC_NAME, scene, user.ObjId, 5);
            Assert.Equal("Event 5", scene.GetMisBufList().Get(0).Data[0]);
        }

        // The skill test's scene with extra rows (table, row, ...) added to its tables: a user at
        // (10, 10) owning skill 9000 and a wolf (9100) at (x, 10).
        private static Obj_Monster NewFight(out Obj_User user, float x, params string[] rows)
        {
            Dictionary<string, string> tables = new Dictionary<string, string>(Tables);
            for (int i = 0; i < rows.Length; i += 2)
            {
                tables[rows[i]] += "\n" + rows[i + 1];
            }
            DataProvider.Instance.Init(name => tables.TryGetValue(name, out string text) ? text : File.ReadAllText("data/" + name), error => { });
            Impact_Core.Init();
            MainScene scene = new MainScene(new SceneConfigInfo());
            scene.SceneClassId = 1;
            scene.InitZone();
            user = new Player().GetObjUser();
            scene.AddUserImmediate(user, false);
            user.Active = true;
            user.Level = 1;
            user.CampId = CampIdEnum.NoCamp;
            user.ActualProperty.SetHpMax(Operate_Type.OT_Base, 1000);
            user.SetHp(1000);
            user.SetScenePos(10f, 10f);
            user.m_OwnSkills[9000] = new SkillCommonData(9000);
            Obj_Monster monster = scene.CreateMonster(DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(9100), 0f, x, 10f);
            monster.SetHp(1000);
            return monster;
        }

        // A damage impact sent with no skill (as scripts and passives send it) is dealt.
        [Fact]
        public void DamageImpactSentWithoutASkillIsDealt()
        {
            Obj_Monster monster = NewFight(out Obj_User user, 12f);
            Assert.True(Impact_Core.Instance.SendImpactToUnit(monster, 9002, user.ObjId));
            Assert.Equal(600, monster.Hp);
        }

        // A shield with no pool breaks on its first heartbeat, and the buff it leaves keeps the
        // shield's origin target and goes one level deeper.
        [Fact]
        public void BrokenShieldBuffKeepsTheShieldsOriginTargetAndDepth()
        {
            NewFight(out Obj_User user, 12f,
                "Table/Impact.txt", Row(9010, 1, 60000, -1, "FALSE", 9010, "FALSE", "FALSE", "FALSE", 38, 1, 0, 0, "0"),
                "Table/Impact.txt", Row(9012, 1, 60000, -1, "FALSE", 9012, "FALSE", "FALSE", "FALSE", 4, 1, 0, 0, "0|0|-1|0|0|9010|0"));
            Assert.True(Impact_Core.Instance.SendImpactToUnit(user, 9012, user.ObjId));
            ImpactLogic shield = user.GetImpactById(9012);
            user.Tick();
            Assert.False(user.IsContainsImpact(9012));
            ImpactLogic broken = user.GetImpactById(9010);
            Assert.Equal(shield.SkillOriginTargetId, broken.SkillOriginTargetId);
            Assert.Equal(shield.StackCount + 1, broken.StackCount);
        }

        // The impacts an around impact (logic 40) grants while a monster is near leave with it.
        [Fact]
        public void ImpactsGrantedWhileTargetsAreNearLeaveWithTheAroundImpact()
        {
            NewFight(out Obj_User user, 12f,
                "Table/Impact.txt", Row(9010, 1, 60000, -1, "FALSE", 9010, "FALSE", "FALSE", "FALSE", 38, 1, 0, 0, "0"),
                "Table/Impact.txt", Row(9011, 1, 60000, -1, "FALSE", 9011, "FALSE", "FALSE", "FALSE", 40, 1, 0, 0, "5|1|9010|-1|-1|-1|-1|-1|-1|-1"));
            Assert.True(Impact_Core.Instance.SendImpactToUnit(user, 9011, user.ObjId));
            // Its area check runs at most once a second.
            System.Threading.Thread.Sleep(1100);
            user.Tick();
            Assert.True(user.IsContainsImpact(9010));

            user.RemoveImpactById(9011);
            user.Tick();
            Assert.False(user.IsContainsImpact(9011));
            Assert.False(user.IsContainsImpact(9010));
        }

        // A front-and-recover dash that runs to its end brings the caster back to its start when
        // the skill finishes.
        [Fact]
        public void RecoverDashReturnsTheCasterToItsStartAfterRunningToItsEnd()
        {
            Obj_Monster monster = NewFight(out Obj_User user, 20f,
                "Table/SkillEx.txt", Row(9020, 9000, -1, "TRUE", "", "", 0, "", "", "-1", "FALSE", "FALSE", "FALSE", "FALSE", "1|500|0|0", -1, 20, 500, 0, 9020, 3, -1, 1));
            user.m_OwnSkills[9020] = new SkillCommonData(9020);
            Assert.Equal(OperateResult.RE_SUCCESS, Skill_Core.Instance.ProcessSkillRequest(user, 9020, monster.ObjId));
            user.NowTime = 300;
            user.Tick();
            Assert.Equal(15f, user.GetScenePos().x, 3);
            user.NowTime = 600;
            user.Tick();
            Assert.Equal(10f, user.GetScenePos().x, 3);
        }

        // Counting the monsters of a kind in a circle from a script counts only those inside and
        // leaves them active.
        [Fact]
        public void ScriptCountingMonstersInRangeLeavesThemActive()
        {
            Obj_Monster near = NewFight(out Obj_User user, 12f);
            Obj_Monster far = near.GetScene().CreateMonster(DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(9100), 0f, 30f, 10f);
            Directory.CreateDirectory("data/Public/Data/Script/Test");
            File.WriteAllText("data/Public/Data/Script/Test/CountMon.lua",
                "function x099003_Count(scene) return GetMonCountInRange(scene, 9100, 10, 10, 5) end");
            ScriptFileManager.Instance.ScriptFileDict[99003] = new ScriptFileManager.ScriptFileData { id = 99003, filleName = ScriptFileManager.SCRIPT_ROOT_PATH + "/Test/CountMon.lua" };

            Assert.True(near.Active);
            object[] ret = new LuaInterface(near.GetScene()).ExeScript(99003, "Count", near.GetScene());
            Assert.Equal(1L, ret[0]);
            Assert.True(near.Active);
            Assert.True(far.Active);
        }

        [Fact]
        public void GMCommandRunsByItsNumberOnlyWhenOnAndForAGMAccount()
        {
            var db = new MysqlDbWrapper();
            db.Init("127.0.0.1", 3306, "shark", "shark", "shark");
            typeof(DBService).GetField("DbWrapper", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, db);
            DBConfig.WorldId = 1;
            ServerConfig.Instance.GMCommandOn = 1;

            // The player is not on a local address, so its account must be a GM account.
            Player player = new Player();
            player.OnReconnectTCP(new EmbeddedChannel());
            player.GetObjLogin().Account = "gm" + Guid.NewGuid().ToString("N").Substring(0, 16);
            Obj_User user = player.GetObjUser();
            CG_GMCommand money = new CG_GMCommand { CommandId = (int)EGMCommand.EGMCommand_Money, Param3 = 500 };

            GMManager.Instance.ProcessGMCommand(money, user);
            Assert.Equal(0, user.GetMoneyByType(MONEYTYPE.MONEY_NORMAL));

            using (var conn = db.GetConnection())
            {
                conn.Open();
                using (var comm = conn.CreateCommand())
                {
                    comm.CommandText = "insert into account_gm (account) values (@account);";
                    DbHelper.AddParameter(comm, "@account", player.GetObjLogin().Account);
                    comm.ExecuteNonQuery();
                }
            }
            GMManager.Instance.ProcessGMCommand(money, user);
            Assert.Equal(500, user.GetMoneyByType(MONEYTYPE.MONEY_NORMAL));

            // An unknown number does nothing, and nothing runs while the GM commands are off.
            GMManager.Instance.ProcessGMCommand(new CG_GMCommand { CommandId = 999, Param3 = 500 }, user);
            ServerConfig.Instance.GMCommandOn = 0;
            GMManager.Instance.ProcessGMCommand(money, user);
            Assert.Equal(500, user.GetMoneyByType(MONEYTYPE.MONEY_NORMAL));
        }

        // A pet attack converted to HP is scored once: 1000 star-soul attack at ratio 10000 adds
        // 1000 HP, and at ratio 20000 2000, each scored at the shipped HP ratio 1 (ShenYuIncPercent
        // 2000 gives its HpMax term no weight).
        [Fact]
        public void PetAttackConvertedToHpIsScoredOnce()
        {
            Obj_User user = ItemTests.NewUserWithRows();
            user.ActualProperty.SetStarSoulAttack(Operate_Type.O_Absolute, 1000);
            user.ActualProperty.SetShenYuIncPercent(Operate_Type.O_Absolute, 2000);
            user.ActualProperty.SetPetAttackToHpRatio(Operate_Type.O_Absolute, 10000);
            user.CalcCombatPower();
            long atRatio10000 = user.m_nCombatPower;
            user.ActualProperty.SetPetAttackToHpRatio(Operate_Type.O_Absolute, 20000);
            user.CalcCombatPower();
            Assert.Equal(1000, user.m_nCombatPower - atRatio10000);
        }
    }
}
