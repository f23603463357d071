/*
 * Draws from the new treasure pavilion, casting the message's TreasureType and DrawType to their
 * enums as received and passing both to DrawNewTreasure.
 */
using Shark;
using CoreLib;

//新藏宝阁
public class CG_NewTreasure_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_NewTreasure_Ask cg_msg = msg as CG_NewTreasure_Ask;
        if (null == cg_msg)
            return;

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
            return;

        objUser.DrawNewTreasure((ETreasureType)cg_msg.TreasureType, (ETreasureCountType)cg_msg.DrawType);
    }
}
