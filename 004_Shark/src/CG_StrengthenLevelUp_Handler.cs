/*
 * Passes Type, WarPetGuid and EquipGuid to Obj_User.StrengthenLevelUp. The handler only confirms
 * the message type and that the player has an Obj_User.
 */
using Shark;
using System;

/// <summary>
/// 装备强化升级
/// </summary>
public class CG_StrengthenLevelUp_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_StrengthenLevelUp vMessage = msg as Shark.CG_StrengthenLevelUp;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.StrengthenLevelUp(vMessage.Type, vMessage.WarPetGuid, vMessage.EquipGuid);
        }
    }
}
