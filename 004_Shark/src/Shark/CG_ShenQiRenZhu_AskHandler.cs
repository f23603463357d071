/*
 * Handles a ShenQiRenZhu request for the message's Index. Type 0 calls GetRewardByShenQiRenZhu,
 * and any other Type calls GetArtifactByShenQiRenZhu.
 */
using System;


namespace Shark
{
      public class CG_ShenQiRenZhu_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ShenQiRenZhu_Ask CGMsg = msg as CG_ShenQiRenZhu_Ask;
            if (null == CGMsg)
                return;
           if (CGMsg.Type == 0)
            {
                vPlayer.GetObjUser().GetRewardByShenQiRenZhu(CGMsg.Index);
            }
            else
            {
                vPlayer.GetObjUser().GetArtifactByShenQiRenZhu(CGMsg.Index);
            }
        }
    }
}
