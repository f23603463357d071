/*
 * Records which other player in the current copy scene the requester chose. It does this by
 * queuing a SaveChooseQingYuanTask to the MySQL service with both guids and the ChooseType.
 * Nothing is saved unless the player is in a copy scene holding at least two users.
 */
using System.Data;
using CoreLib;

namespace Shark
{
    public class CG_ChooseQingYuan_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ChooseQingYuan_Ask CGMsg = msg as CG_ChooseQingYuan_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            Scene scene = player.GetScene();
            CopyScene copyScene = scene as CopyScene;
            if (null == copyScene || copyScene.GetSceneUserCount() <= 1)
            {
                return;
            }

            // Scans users by index and takes the first non-null one whose ObjId differs from the
            // requester. With three users present, only that first match is saved, then the method
            // returns.
            for (int i = 0; i < copyScene.GetSceneUserCount(); ++i)
            {
                Obj_User other = scene.GetUserByIdx(i);
                if (null == other)
                {
                    continue;
                }
                if (player.ObjId != other.ObjId)
                {
                    long oGuid = other.GetGuid().m_lGuid;
                    long myGuid = player.GetGuid().m_lGuid;

                    SaveChooseQingYuanTask task = new SaveChooseQingYuanTask();
                    task.MyUserGuid = myGuid;
                    task.ChooseType = CGMsg.ChooseType;
                    task.OtherGuid = oGuid;
                    ServiceManager.Instance.ReceiveTask(ServiceType.Service_MySqlService, task);

                    return;
                }
            }
        }
    }
}
