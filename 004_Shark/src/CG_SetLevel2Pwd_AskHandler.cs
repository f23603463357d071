/*
 * Dispatches second-level password actions by Level2PwdType to the matching user method. Set,
 * UnLock, Change and Clear run only when every message field they use is marked specified;
 * otherwise they are silently ignored, as are unknown types. Lock, ForceUnlock and
 * CancelForceUnlock need no fields.
 */
using System;
using CoreLib;
using Shark;

public class CG_SetLevel2Pwd_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_SetLevel2Pwd_Ask objMsg = msg as CG_SetLevel2Pwd_Ask;
        if (null == objMsg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
            return;

        switch ((Level2PwdType)objMsg.Level2PwdType)
        {
            case Level2PwdType.Set:
                // Set needs strParam_1, intParam_1 and strParam_2, passed in that order.
                if (objMsg.strParam_1Specified && objMsg.intParam_1Specified && objMsg.strParam_2Specified)
                {
                    objUser.SetLevel2Pwd(objMsg.strParam_1, objMsg.intParam_1, objMsg.strParam_2);
                }
                break;
            case Level2PwdType.UnLock:
                if (objMsg.strParam_1Specified)
                {
                    objUser.UnLockLevel2Pwd(objMsg.strParam_1);
                }
                break;
            case Level2PwdType.Lock:
                objUser.LockLevel2Pwd();
                break;
            case Level2PwdType.Change:
                // Change passes strParam_1, strParam_2 and strParam_3 in that order.
                if (objMsg.strParam_1Specified && objMsg.strParam_2Specified && objMsg.strParam_3Specified)
                {
                    objUser.ChangeLevel2Pwd(objMsg.strParam_1, objMsg.strParam_2, objMsg.strParam_3);
                }
                break;
            case Level2PwdType.Clear:
                // Clear takes intParam_1 first and strParam_1 second, the reverse of Set's order
                // for those two fields.
                if (objMsg.intParam_1Specified && objMsg.strParam_1Specified)
                {
                    objUser.ClearLevel2Pwd(objMsg.intParam_1, objMsg.strParam_1);
                }
                break;
            case Level2PwdType.ForceUnlock:
                objUser.ForceUnLockLevel2Pwd();
                break;
            case Level2PwdType.CancelForceUnlock:
                objUser.CancelForceUnLockLevel2Pwd();
                break;
        }
    }
}
