/*
 * Routes YunGou requests by OptType: 0 fetches base data, 2 fetches the last gift, and 3 and 7
 * both call PreBuyYunGou, with false and true respectively.
 */
using CoreLib;

namespace Shark
{
    public class CG_YunGou_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_YunGou_Ask vMessage = msg as CG_YunGou_Ask;
            if (vMessage == null)
                return;

            Obj_User vPlayerUser = vPlayer.GetObjUser();
            if (vPlayerUser == null)
                return;

            switch (vMessage.OptType)
            {
                case 0:
                    vPlayerUser.GetYunGouBaseData();
                    break;
                case 1:
                    // OptType 1 is accepted but does nothing, like any value not listed in the
                    // switch.
                    break;
                case 2:
                    vPlayerUser.GetLastGift();
                    break;
                case 3:
                    vPlayerUser.PreBuyYunGou(false);
                    break;
                case 7:
                    vPlayerUser.PreBuyYunGou(true);
                    break;
            }
        }
    }
}
