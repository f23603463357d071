/*
 * Writes the client's LevelId into the EMDI_CombatPetLevel mission data slot. This handler applies
 * no range check to LevelId before calling SetMissionMD.
 */
using Shark;

public class CG_EnterCombatPetScene_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_EnterCombatPetScene vMessage = msg as Shark.CG_EnterCombatPetScene;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.SetMissionMD(EMissionDataId.EMDI_CombatPetLevel, vMessage.LevelId );
        }
    }
}
