/*
 * Claims an activity gift for the index carried in the message's Type field.
 */
using System;

namespace Shark
{
    public class CG_CheckActivityNum_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_CheckActivityNum vMsg = msg as CG_CheckActivityNum;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;

            // Type 0 is ignored and gives no gift; any other value, negatives included, goes to
            // GiveActivityGiftByIndex.
            if (vMsg.Type != 0)
            {
                vUser.GiveActivityGiftByIndex(vMsg.Type);
            }
        }
    }
}
