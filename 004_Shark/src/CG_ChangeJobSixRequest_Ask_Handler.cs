/*
 * Checks the message type and the player's Obj_User, then branches on Type. Neither case 1 nor
 * case 2 calls anything, and other values match no case, so the handler returns without changing
 * state.
 */
using System;
using Shark;

public class CG_ChangeJobSixRequest_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_ChangeJobSixRequest_Ask vMessage = msg as Shark.CG_ChangeJobSixRequest_Ask;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }
        switch (vMessage.Type)
        {
            case 1:
                {
                    break;
                }
            case 2:
                {
                    break;
                }
        }
    }
}
