using Shark;

namespace Shark
{
    public class CG_GetDividend_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
