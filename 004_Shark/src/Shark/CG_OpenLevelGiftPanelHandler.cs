/*
 * Answers a level-gift panel request by copying GlobalDataService.LevelGiftsNum into the reply's
 * LevelLimit list and sending it. No user object lookup is made.
 */
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public class CG_OpenLevelGiftPanelHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_OpenLevelGiftPanel_Ask CGMsg = msg as CG_OpenLevelGiftPanel_Ask;
            if (null == CGMsg)
                return;

            GC_OpenLevelGiftPanel_Ret ret = new GC_OpenLevelGiftPanel_Ret();
            ret.LevelLimit.AddRange(GlobalDataService.LevelGiftsNum);
            vPlayer.SendMessage(ret);

            
            
        }
    }
}
