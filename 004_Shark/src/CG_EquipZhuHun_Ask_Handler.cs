/*
 * Applies ZhuHun to one equipment by guid through ItemOperator, passing along the type and the
 * client's Succeed value. If the ZhuHun function bit is not set, the request is dropped without a
 * reply.
 */
using Shark;

public class CG_EquipZhuHun_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EquipZhuHun_Ask message = msg as CG_EquipZhuHun_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User pObj = vPlayer.GetObjUser();
        if(pObj == null)
        {
            return;
        }

        //判断开启
        if (!BitOperator.GetBitFlag(pObj.GetFunctionOpen(), (int)EOpenFunction.EOpenFunction_ZhuHun_FunctionOpen))
            return;

        ItemOperator.EquipZhuHun(pObj, message.EquipGuid, message.Type, message.Succeed);
    }
}
