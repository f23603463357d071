/*
 * Stores the client's JPush registration ID for the character selected at login by queuing an
 * UpdateJPushIdTask to the socket service. It then logs the ID through PlayerDevelopment.
 */
using CoreLib;
using static LogSystem;

namespace Shark
{
    public class CG_UploadJPushRegistrationIDHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_UploadJPushRegistrationID CGMsg = msg as CG_UploadJPushRegistrationID;

            if (CGMsg == null)
                return;

            // Reads Obj_Login rather than Obj_User, because the charguid comes from
            // SelectedCharguid on the login object.
            Shark.Obj_Login login = vPlayer.GetObjLogin();
            if (login == null)
                return;

            // 异步写入到数据库中
            UpdateJPushIdTask updateTask = new UpdateJPushIdTask() { JPushId = CGMsg.RegistrationID, Charguid = login.SelectedCharguid };
            ServiceManager.Instance.ReceiveTask(ServiceType.Service_Socket, updateTask);

            PlayerDevelopment.Info("JPush RegistrationID={0}", CGMsg.RegistrationID);
        }
    }
}
