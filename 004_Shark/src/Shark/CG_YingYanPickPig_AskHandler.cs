/*
 * Forwards a YingYan pick to the user's YingYanPickPig; no message field is read, and a failed
 * cast is logged at debug level.
 */
using Shark;

namespace Shark
{
    public class CG_YingYanPickPig_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var vMsg = msg as CG_YingYanPickPig_Ask;
            if (vMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_YingYanPickPig_Ask message failed!");
                return;
            }
            vPlayer.GetObjUser().YingYanPickPig();
        }
    }
}
