using Shark;

using CoreLib;
using GameMessage;
using ManagedIce;

namespace Shark
{
public class CGRequestTowerDataHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
    }
}
}
