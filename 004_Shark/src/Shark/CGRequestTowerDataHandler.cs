/*
 * Execute returns at once; the message and the player are not read.
 */
using Shark;

using CoreLib;

namespace Shark
{
public class CGRequestTowerDataHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
    }
}
}
