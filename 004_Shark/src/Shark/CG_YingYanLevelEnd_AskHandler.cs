/*
 * Reports the end of a YingYan level, with its result and find count, to YingYanLevelEnd; a
 * wrongly typed message is only logged.
 */
using Shark;

namespace Shark
{
    public class CG_YingYanLevelEnd_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_YingYanLevelEnd_Ask vMsg = msg as CG_YingYanLevelEnd_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_YingYanLevelEnd_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().YingYanLevelEnd(vMsg.Ret, vMsg.FindCount);
        }
    }
}
