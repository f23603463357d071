/*
 * Restores a reconnecting character. The user object handles the reconnect message, the scene
 * rebroadcasts the user's creation to its zone, and a copy scene gets its reconnect hook. Then
 * recharges, friends, relationship status and team state are synced again. A guid of zero or below
 * stops all of this before it starts.
 */
using System;
using System.Data;
using CoreLib;

namespace Shark
{
    public class CG_ReconnectCreateObj_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ReconnectCreateObj_Ask CGMsg = msg as CG_ReconnectCreateObj_Ask;
            if (CGMsg == null)
            {
                return;
            }

            Obj_User user = vPlayer.GetObjUser();
            if (user.GetGuid().m_lGuid <= 0)
            {
                return;
            }

            user.OnClientReconnect(CGMsg);
            Shark.Scene scene = user.GetScene();
            if (null != scene)
            {
                scene.BroadCastCreateMsg(user, user.ZoneID);
                if (scene.IsCopyScene())
                {
                    CopyScene copyScene = scene as CopyScene;
                    if (null != copyScene)
                    {
                        copyScene.OnUserReconnect(user);
                    }
                }
            }
            // Queued to the MySQL service after the scene work, so recharges left incomplete for
            // this guid are pulled once the user is back in the scene.
            PullUncompletedRechargeTask pullRecharge = new PullUncompletedRechargeTask() { Charguid = user.GetGuid().m_lGuid };
            ServiceManager.Instance.ReceiveTask(ServiceType.Service_MySqlService, pullRecharge);

            user.SyncFriends();

            UpateFriendOnLineByChangeWorldStatusTask updateStatus = new UpateFriendOnLineByChangeWorldStatusTask();
            updateStatus.Guid = user.GetGuid().m_lGuid;
            updateStatus.OtherWorldStatus = false;
            ServiceManager.Instance.ReceiveTask(ServiceType.Service_Relationship, updateStatus);

            user.TeamOnLogin(true);
        }
    }
}
