/*
 * Passes Type, ItemIdList, ItemCountList, ZiType and IsPatch to Obj_User.WarPetCompound. The lists
 * are forwarded as received, with no length or content checks here.
 */
using Shark;
using System;

/// <summary>
/// 请求进阶以及战宠吸星合成。
/// </summary>
public class CG_WarPetCompoundAsk_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetCompoundAsk vMessage = msg as Shark.CG_WarPetCompoundAsk;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.WarPetCompound(vMessage.Type, vMessage.ItemIdList, vMessage.ItemCountList, vMessage.ZiType, vMessage.IsPatch);
        }
    }
}
