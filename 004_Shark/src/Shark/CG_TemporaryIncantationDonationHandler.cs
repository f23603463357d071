using Shark;

namespace Shark
{
    public class CG_TemporaryIncantationDonationHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
