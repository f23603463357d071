using Shark;

using CoreLib;
using GameMessage;
using ManagedIce;

namespace Shark
{
public class CGOpenCSItemBoxHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
    }
}
}
