/*
 * Passes Guid, SkillId, IsBindYuanBao and IsForgetAllSkill to Obj_User.WarPetSkillForget. SkillId
 * is forwarded even when IsForgetAllSkill is set, so that method makes the choice.
 */
using Shark;
using System;

/// <summary>
/// 战宠技能遗忘
/// </summary>
public class CG_WarPetSkillForget_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetSkillForget vMessage = msg as Shark.CG_WarPetSkillForget;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WarPetSkillForget(vMessage.Guid, vMessage.SkillId
                , vMessage.IsBindYuanBao, vMessage.IsForgetAllSkill);
    }
}
