/*
 * Passes Guid, SkillId and Component to Obj_User.WarPetSkillLevelUp after confirming the message
 * type and that the player has an Obj_User.
 */
using Shark;
using System;

/// <summary>
/// 战宠技能升级
/// </summary>
public class CG_WarPetSkillLevelUp_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetSkillLevelUp vMessage = msg as Shark.CG_WarPetSkillLevelUp;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WarPetSkillLevelUp(vMessage.Guid, vMessage.SkillId, vMessage.Component);
    }
}
