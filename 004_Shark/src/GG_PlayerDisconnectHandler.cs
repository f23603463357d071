/*
 * Forwards a disconnect message to the Player's OnDisconnect; the message contents are only
 * type-checked.
 */
using CoreLib;
using Shark;
using System;

public class GG_PlayerDisconnectHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        GG_PlayerDisconnect message = msg as GG_PlayerDisconnect;
        if (null == message)
        {
            return;
        }
        vPlayer.OnDisconnect();
    }
}
