/*
 * Records the client version, the device model and a device identifier on the player's Obj_User
 * through SetExtraFieldInfo. The identifier is logged at debug level first.
 */
using Shark;

public class CG_SynchronizeInformation_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_SynchronizeInformation vMessage = msg as Shark.CG_SynchronizeInformation;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }
        string acc = "";
        // iOS logins report DeviceSN as the identifier. Any other login uses IMEI instead.
        if (vPlayer.GetObjLogin().IsiOS == true)
        {
            acc = vPlayer.DeviceSN;
        }
        else
        {
            acc = vPlayer.IMEI;
        }
        LogSystem.Default.Debug("aaaaaaaaa{0}", acc);
        tempUser.SetExtraFieldInfo(vMessage.ClientVersion, vMessage.ModelInformation, acc);
    }
}
