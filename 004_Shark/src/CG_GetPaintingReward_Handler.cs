/*
 * Claims a painting reward through Obj_User, using Type to choose between the missed reward for a
 * given TabId and the plain reward.
 */
using Shark;
using System;


public class CG_GetPaintingReward_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_GetPaintingReward vMessage = msg as Shark.CG_GetPaintingReward;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            // Only Type 1 uses TabId. A Type of 0, 2 or any other value calls GetPaintingReward,
            // and TabId is ignored.
            if(vMessage.Type == 1)
            {
                tempUser.GetPaintingMissReward(vMessage.TabId);
            }
            else
            {
                tempUser.GetPaintingReward();
            }
        }
    }
}
