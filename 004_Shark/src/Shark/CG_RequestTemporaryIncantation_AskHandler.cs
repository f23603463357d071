using Shark;

namespace Shark
{
    public class CG_RequestTemporaryIncantation_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {

        }
    }
}
