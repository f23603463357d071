using CoreLib;
using Shark;

namespace Shark
{
    public class CG_OpenEquipXiLianHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_OpenEquipXiLian_Ask vMsg = msg as CG_OpenEquipXiLian_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.OpenEquipCompareXiLian(vMsg.OpenPoint);
        }
    }
}
