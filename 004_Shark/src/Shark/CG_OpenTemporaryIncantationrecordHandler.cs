using Shark;

namespace Shark
{
    public class CG_OpenTemporaryIncantationrecordHandler
    {
        public static void Exectute(object msg, Player vPlayer)
        {
        }
    }
}
