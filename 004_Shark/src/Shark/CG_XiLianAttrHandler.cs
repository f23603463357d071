/*
 * Passes the component, index and XiLian type from the message to the user's XiLian, returning
 * with no reply on a mismatched message type or a missing user object.
 */
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_XiLianAttrHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_XiLianAttr_Ask vMsg = msg as CG_XiLianAttr_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.XiLian(vMsg.Component, vMsg.nIndex, vMsg.XiLianType);
        }

    }
}
