using Shark.ShareCommon;
using Shark.ShareCommonTask;
using Shark;
using Broadcast = Shark.ShareCommon.Broadcast;

namespace Shark
{
    public class CG_OpenTemporaryIncantationrecordHandler
    {
        public static void Exectute(object msg, Player vPlayer)
        {
        }
    }
}
