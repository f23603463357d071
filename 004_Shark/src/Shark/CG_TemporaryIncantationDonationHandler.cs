using Shark.ShareCommon;
using Shark.ShareCommonTask;
using Shark;
using Broadcast = Shark.ShareCommon.Broadcast;

namespace Shark
{
    public class CG_TemporaryIncantationDonationHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
