/*
 * Runs ZhuHun on an equipment part, by its id and type, after checking that the ZhuHun function
 * bit is set for the user.
 */
using Shark;

public class CG_EquipPartZhuHun_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_EquipPartZhuHun_Ask message = msg as CG_EquipPartZhuHun_Ask;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null)
        {
            return;
        }

        //判断开启
        if (!BitOperator.GetBitFlag(user.GetFunctionOpen(), (int)EOpenFunction.EOpenFunction_ZhuHun_FunctionOpen))
        {
            // A closed function is answered with a server tip that ends in the numeric function
            // id, and the request stops.
            user.SendServerTips("功能未开启" + (int)EOpenFunction.EOpenFunction_ZhuHun_FunctionOpen);
            return;
        }

        //根据部件ID进行铸魂
        user.EquipPartZhuHun(message.EquipPartid, message.Type);
    }
}
