/*
 * Routes treasure-place actions: OptType 0 claims the gift at the given box and index through
 * GetCangBaoGift, and OptType 1 moves the user to the next layer. Any other OptType is ignored.
 */
using System;
using System.Linq;
using CoreLib;

namespace Shark
{
    public class CG_TreasurePlace_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_TreasurePlace_Ask vMessage = msg as CG_TreasurePlace_Ask;
            if (vMessage == null)
                return;

            Obj_User vPlayerUser = vPlayer.GetObjUser();
            if (vPlayerUser == null)
                return;

            switch (vMessage.OptType)
            {
                case 0:
                    vPlayerUser.GetCangBaoGift(vMessage.BoxId, vMessage.Index);
                    break;
                case 1:
                    vPlayerUser.NextTreasurePlaceLayer();
                    break;
            }
        }
    }
}
