using Shark;

namespace Shark
{
    public class CG_DonateGuildFood_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            
        }
    }
}
