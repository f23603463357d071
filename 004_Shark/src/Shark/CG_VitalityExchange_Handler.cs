/*
 * Exchanges vitality through the user's VitalityExchange, passing Type and VitalityConsumed.
 */
using System;

namespace Shark
{
    public class CG_VitalityExchange_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_VitalityExchange retMsg = msg as CG_VitalityExchange;
            if (retMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser != null)
            {
                // The three-argument overload is used only when Param is present, so an unset
                // Param is never passed on as a default value.
                if (retMsg.ParamSpecified)
                {
                    vUser.VitalityExchange(retMsg.Type, retMsg.VitalityConsumed, retMsg.Param);
                }
                else
                {
                    vUser.VitalityExchange(retMsg.Type, retMsg.VitalityConsumed);
                }
            }
            
        }


    }
}
