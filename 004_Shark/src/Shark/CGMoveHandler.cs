/*
 * Handles a client move request. It checks that the path is well formed and that the mover may
 * act, then reconciles the server position with the path's first point. It passes the whole path
 * to CommandMoveTo and snaps bound children onto the owner.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class CGMoveHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MOVE message = msg as CG_MOVE;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MOVE message failed!");
                return;
            }

            // The path needs at least two points and x and z lists whose lengths match poscount;
            // otherwise the message is dropped silently.
            if (message.poscount != message.posx.Count || message.poscount != message.posz.Count || message.poscount < 2)
            {
                return;
            }

            Obj_User owner = vPlayer.GetObjUser();

            if (!owner.IsAlive)
                return;

            if (owner.IsBindParentExist())
                return;

            if (owner.IsChangeSceneFlag())
                return;

            // 当前玩家位置是否在场景中
            if (message.SceneId != owner.CurSceneClassId ||
                message.SceneInstId != owner.CurSceneInstId)
            {
                return;
            }

            Vector3 ownerCurPos = new Vector3(message.posx[0], 0, message.posz[0]);

            // Within 10 units, the client's start point is accepted: 4 units off snaps the owner
            // there, while 12 units off keeps the server position instead.
            if (MyUtility.GetDistance2D(ownerCurPos, owner.GetScenePos())<10f)
            {
                owner.TeleMoveTo(ownerCurPos);
            }
            else
            {
                owner.TeleMoveTo(owner.GetScenePos().x, owner.GetScenePos().z, 0, 0, false);
            }

            

            List<Vector3> destPos = new List<Vector3>();
            for (int idx = 0; idx < message.poscount; ++idx)
            {
                destPos.Add(new Vector3(message.posx[idx], 0, message.posz[idx]));
            }

            owner.CommandMoveTo(destPos, (float)message.stoprange);


            // 移动跟随子物体
            if (owner.BindChildren.Count > 0)
            {
                // Children are placed at the owner's position at this moment, not at the end of
                // the path.
                for (int i = 0; i < owner.BindChildren.Count; i++)
                {
                    Obj_User tmpObj = owner.GetScene().GetObjById(owner.BindChildren[i].BindObjId) as Obj_User;

                    if (tmpObj != null)
                    {
                        var vOwnerPos = owner.GetScenePos();

                        tmpObj.SetScenePos(vOwnerPos.x, vOwnerPos.z, vOwnerPos.y, 100); // 暂时瞬移
                    }
                }
            }

        }
    }
}
