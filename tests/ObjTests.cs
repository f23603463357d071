namespace SharkTests
{
    using System.Collections.Generic;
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
    }
}
