namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        // 真武挑战成功 (script LuaFnGodWordResults): the challenge mission that
        // GodWordChallengeCreateMonster accepted for this tattoo level is completed.
        public void OnGodWordChallengeSuccess()
        {
            Tab_GodWordBase godWordBase = DataInstance<Tab_GodWordBase>.Instance.GetDataById(GetTattooLevel());
            if (godWordBase == null || godWordBase.CopySceneID == -1)
                return;
            Mission_Complete(godWordBase.CopySceneMissionId);
        }
    }
}
