/*
 * Execute ignores its message and player and returns at once.
 */
namespace Shark
{
    public class MsgTransmitHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
        }
    }
}
