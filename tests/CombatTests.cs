namespace SharkTests
{
    using System.IO;
    using Shark;
    using Xunit;

    public class CombatTests
    {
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
    }
}
