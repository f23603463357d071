/*
 * Asks the user to add level-seal experience for the requested Type. When CostType is absent from
 * the message, the cost type passed is 0, so an unset field and an explicit 0 behave the same.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_RequestLevelSealLevelUpHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestLevelSealLevelUp vMessage = msg as CG_RequestLevelSealLevelUp;
            if (vMessage == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;
            
            vUser.RequestAddLevelSealExp(vMessage.Type, vMessage.CostTypeSpecified ? vMessage.CostType : 0);
            
        }
    }
}
