/*
 * Hands the equipment guid from the message to the user object's ShenZhuangDecompose once the
 * message type matches.
 */
using Shark;

public class CG_ShenZhuangDecompose_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ShenZhuangDecompose_Ask message = msg as CG_ShenZhuangDecompose_Ask;
        if(message == null)
        {
            return;
        }

        vPlayer.GetObjUser().ShenZhuangDecompose(message.EquipGuid);
    }
}
