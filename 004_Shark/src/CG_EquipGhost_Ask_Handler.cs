/*
 * Routes an EquipGhost request to the user method that matches its operation type. Every branch
 * passes the same Param.
 */
using Shark;

public class CG_EquipGhost_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EquipGhost_Ask message = msg as CG_EquipGhost_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        // Active unlocks FuLing, LevelUp raises FuLing and CALM raises HuLing. Any other type is
        // ignored without a reply.
        if (message.OptType == (int)CG_EquipGhost_Ask.ECG_EquipGhost_OptType.ECG_EquipGhost_OptType_Active)
        {
            user.UnLockFuLing(message.Param);
        }
        else if (message.OptType == (int)CG_EquipGhost_Ask.ECG_EquipGhost_OptType.ECG_EquipGhost_OptType_LevelUp)
        {
            user.FuLingLevelUp(message.Param);
        }
        else if (message.OptType == (int)CG_EquipGhost_Ask.ECG_EquipGhost_OptType.ECG_EquipGhost_OptType_CALM)
        {
            user.HuLingLevelUp(message.Param);
        }
    }
}
