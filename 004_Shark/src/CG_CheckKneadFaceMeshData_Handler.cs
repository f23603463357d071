/*
 * Asks the player's user object to check its final face-mesh data; the message itself is never
 * read.
 */
using Shark;
using CoreLib;
using System;

/// <summary>
/// 检测捏脸数据
/// </summary>
public class CG_CheckKneadFaceMeshData_Handler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        objUser.CheckKneadFaceFinalData();
    }
}
