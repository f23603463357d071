/*
 * Passes the component, index and lock flag from the message to the user's LockXiLianAttr,
 * returning quietly on a wrong message type or a missing user object.
 */
using System;
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_LockXiLianAttrHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LockXiLianAttr_Ask vMsg = msg as CG_LockXiLianAttr_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LockXiLianAttr(vMsg.Component, vMsg.Index, vMsg.IsLock);
        }

    }
}
