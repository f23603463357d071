using Shark;

namespace Shark
{
    public class CG_TemporaryIncantation_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
