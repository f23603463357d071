/*
 * Manages Peishi units for players with function 193 open. OptType 0 adds a unit from an item, 1
 * changes to the unit ID and 2 unequips it. Other OptType values, and any failed check, return
 * with no reply.
 */
using CoreLib;

namespace Shark
{
    public class CG_Peishi_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_Peishi_Ask message = msg as CG_Peishi_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }

            if (!pUser.IsOpenFunction(193, false))
            {
                return;
            }

            switch(message.OptType)
            {
                case 0:
                    // Only the add path uses the message's ItemGuid.
                    pUser.AddNewPeiShiUnit(message.ID, message.ItemGuid);
                    break;
                case 1:
                    pUser.ChangePeiShiUnit(message.ID);
                    break;
                case 2:
                    pUser.UnEqipPeiShiUnit(message.ID);
                    break;
            }
        }
    }
}
